/*
 * Records a church's real-estate asset: location, ownership and acquisition, measurements, photo
 * bytes, improvement and deed data, third-party owner details, status, occupation, IPTU flags and
 * audit user/date fields. Nullable enums and dates hold data that may be absent. The Auxiliares
 * region keeps flat ids next to the navigation objects Igreja, LocalizacaoMunicipio and
 * PropriedadeTerceiroMunicipio. These are separate properties that nothing here keeps in sync, so
 * code that saves or loads the asset must set each pair consistently. ObterNomeParaAuditoria
 * returns "Patrimônio - imóvel".
 */
using System;
using System.Drawing;
using System.IO;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class PatrimonioImovel : IEntidade
    {
        #region Atributos

        public int PatrimonioId { get; set; }
        public ClsIgreja Igreja { get; set; }
        public string LocalizacaoEndereco { get; set; }
        public string LocalizacaoNumero { get; set; }
        public string LocalizacaoComplemento { get; set; }
        public string LocalizacaoBairro { get; set; }
        public Municipio LocalizacaoMunicipio { get; set; }
        public string LocalizacaoCep { get; set; }
        public PatrimonioTipoPropriedade Propriedade { get; set; }
        /// <summary>
        /// Acquisition form, acquisition date and rental responsibility are nullable. No code here
        /// checks them against Propriedade.
        /// </summary>
        public PatrimonioFormaAquisicao? PropriedadeAquisicaoForma { get; set; }
        public DateTime? PropriedadeAquisicaoData { get; set; }
        public PatrimonioResponsavelAluguel? PropriedadeAluguelResponsavel { get; set; }
        public PatrimonioTipoImovel TipoImovel { get; set; }
        /// <summary>
        /// Side measurements and both area values are stored independently. Nothing in this class
        /// derives MedidaAreaTotal or MedidaAreaTotalHA from the others.
        /// </summary>
        public decimal MedidaFrente { get; set; }
        public decimal MedidaFundo { get; set; }
        public decimal MedidaLateralDireita { get; set; }
        public decimal MedidaLateralEsquerda { get; set; }
        public decimal MedidaAreaTotal { get; set; }
        public decimal MedidaAreaTotalHA { get; set; }
        /// <summary>
        /// Raw photo bytes. FotoImagem decodes them on read, and null means no photo.
        /// </summary>
        public byte[] Foto { get; set; }
        public PatrimonioTipoBenfeitoria? TipoBenfeitoria { get; set; }
        public string TipoBenfeitoriaDescricao { get; set; }
        public decimal ValorVenal { get; set; }
        public bool PossuiAtoDeclaratorio { get; set; }
        public PatrimonioTipoDocumento? TipoDocumento { get; set; }
        public string EscrituraNumero { get; set; }
        public string EscrituraCartorio { get; set; }
        public string EscrituraLivro { get; set; }
        public string EscrituraFolhas { get; set; }
        public string TituloPublicoNumero { get; set; }
        public PatrimonioTituloEmissor? TituloPublicoEmissor { get; set; }
        public bool DocumentoAguaEmNomeALRELIN { get; set; }
        public bool DocumentoEnergiaEmNomeALRELIN { get; set; }
        /// <summary>
        /// The third-party owner fields that follow are plain properties. Nothing here requires
        /// them to be filled only when this flag is true.
        /// </summary>
        public bool PropriedadeDeTerceiro { get; set; }
        public string PropriedadeTerceiroNome { get; set; }
        public string PropriedadeTerceiroRG { get; set; }
        public string PropriedadeTerceiroCpf { get; set; }
        public string PropriedadeTerceiroEndereco { get; set; }
        public Municipio PropriedadeTerceiroMunicipio { get; set; }
        public string PropriedadeTerceiroFone { get; set; }
        public PatrimonioSituacaoImovel Situacao { get; set; }
        public bool Averbado { get; set; }
        public PatrimonioTipoOcupacao TipoOcupacao { get; set; }
        public bool RecebeNotificacaoIptu { get; set; }
        public bool IsentoIptu { get; set; }
        public string Observacoes { get; set; }
        /// <summary>
        /// The inclusion date is non-nullable. The alteration user and date stay empty until a
        /// change is recorded.
        /// </summary>
        public string AuditoriaUsuarioInclusao { get; set; }
        public DateTime AuditoriaDataInclusao { get; set; }
        public string AuditoriaUsuarioAlteracao { get; set; }
        public DateTime? AuditoriaDataAlteracao { get; set; }

        #endregion

        #region Propriedades

        /// <summary>
        /// Decodes the stored photo on every read and gives null when there is none. The stream is
        /// left open for the lifetime of the Image, as GDI+ requires.
        /// </summary>
        public Image FotoImagem
        {
            get
            {
                if (Foto == null)
                    return null;

                var ms = new MemoryStream(Foto);
                return Image.FromStream(ms);
            }
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// Flat church id, set independently of Igreja.
        /// </summary>
        public int IgrejaId { get; set; }

        public int LocalizacaoMunicipioId { get; set; }

        /// <summary>
        /// Nullable because a third-party municipality may be absent.
        /// </summary>
        public int? PropriedadeTerceiroMunicipioId { get; set; }

        #endregion

        #region "Métodos de `IEntidade`"

        public string ObterNomeParaAuditoria()
        {
            return "Patrimônio - imóvel";
        }

        #endregion
    }
}
