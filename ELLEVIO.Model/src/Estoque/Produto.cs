/*
 * Models a stock product: identification, category, brand, unit, dimensions, stock limits, prices
 * and promotion, fiscal codes, commission, an optional photo and audit stamps. The photo is kept
 * as raw bytes in Foto. CarregarFoto fills it from a file after checking the extension and size,
 * and FotoImagem turns it back into an Image on every read. AtualizarAuditoria tells an insert
 * from an update by ProdutoId being zero, so it gives the inclusion stamps only while the id is
 * still unassigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.IO;
using ELLEVIO.Model.Enumeracoes;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Cadastros;

namespace ELLEVIO.Model.Estoque
{
    public class Produto
    {
        #region Propriedades

        public int ProdutoId { get; set; }

        public string CodigoInterno { get; set; }

        public TipoProduto Tipo { get; set; }

        public bool Ativo { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// Global Trade Item Number.
        /// </summary>
        public string EANGTIN { get; set; }


        public CategoriaProduto Categoria { get; set; }

        public Marca Marca { get; set; }

        public UnidadeMedida UnidadeMedida { get; set; }

        public string Localizacao { get; set; }

        public decimal PesoBruto { get; set; }

        public decimal PesoLiquido { get; set; }

        public decimal Altura { get; set; }

        public decimal Largura { get; set; }

        public decimal Profundidade { get; set; }

        public int Validade { get; set; }

        public decimal EstoqueMinimo { get; set; }

        public decimal EstoqueMaximo { get; set; }

        public bool PermiteFracionamento { get; set; }

        public bool PermiteEstoqueNegativo { get; set; }

        public DateTime? DataUltimoPrecoCompra { get; set; }

        public decimal PrecoDeCompra { get; set; }

        public decimal PrecoCusto { get; set; }

        public decimal CustoMedio { get; set; }

        public decimal PrecoPauta { get; set; }

        public decimal PrecoVenda { get; set; }

        public string Observacoes { get; set; }

        public int CodigoNCM { get; set; }

        public string CodigoCEST { get; set; }

        public string CodigoBeneficioFiscal { get; set; }

        public bool Promocao { get; set; }

        public decimal PrecoPromocao { get; set; }

        public DateTime? DataValidadeInicioPromocao { get; set; }

        public DateTime? DataValidadeFinalPromocao { get; set; }

        public bool UsarComissaoPadrao { get; set; }

        public decimal PercentualComissao { get; set; }

        public byte[] Foto { get; set; }

        public int AuditoriaUsuarioInclusao { get; set; }
        public DateTime AuditoriaDataInclusao { get; set; }
        public int? AuditoriaUsuarioAlteracao { get; set; }
        public DateTime? AuditoriaDataAlteracao { get; set; }

        public int CategoriaId { get; set; }
        public int MarcaId { get; set; }
        public int UnidadeMedidaId { get; set; }


        #endregion Propriedades


        #region Métodos públicos

        /// <summary>
        /// Creates a fresh Image from Foto on every read, which the caller then owns; it returns
        /// null when no photo bytes are set.
        /// </summary>
        public Image FotoImagem
        {
            get
            {
                Image foto;
                if (Foto != null)
                {
                    // The stream is not disposed here. GDI+ may need the stream to stay open
                    // for the image's lifetime.
                    var stream = new MemoryStream(Foto);
                    foto = Image.FromStream(stream);
                }
                else
                {
                    return null;
                }

                return foto;
            }
        }

        /// <summary>
        /// A ProdutoId of zero counts as not yet saved, so only the inclusion user and date are
        /// set. Otherwise only the alteration pair changes. Both use local time.
        /// </summary>
        public void AtualizarAuditoria(int usuarioId)
        {
            if (ProdutoId == 0)
            {
                AuditoriaUsuarioInclusao = usuarioId;
                AuditoriaDataInclusao = DateTime.Now;
                return;
            }

            AuditoriaUsuarioAlteracao = usuarioId;
            AuditoriaDataAlteracao = DateTime.Now;
        }

        /// <summary>
        /// Checks run in order: the file must open as an image, its name must end in JPG, PNG or
        /// BMP in any case, and it must be at most 131072 bytes. Only then are the bytes read into
        /// Foto.
        /// </summary>
        public void CarregarFoto(string arquivo)
        {
            // Opening the image first means a missing or non-image file throws from Image.FromFile
            // before the extension is checked.
            using (var image = Image.FromFile(arquivo))
            {
                // Only the last three characters are compared, so "photo.jpeg" yields "PEG" and is
                // rejected.
                if (!arquivo.Substring(arquivo.Length - 3).ToUpper().EqualsAny("JPG", "PNG", "BMP"))
                {
                    throw new RegraDeNegocioException("Formato de arquivo inválido");
                }
            }

            var info = new FileInfo(arquivo);

            // A file of exactly 131072 bytes passes; 131073 bytes throws.
            if (info.Length > 128 * 1024) // 128 KiloBytes
            {
                throw new RegraDeNegocioException("Tamanho do arquivo não pode ser maior que 128 Kilobytes");
            }

            using (var fs = new FileStream(arquivo, FileMode.Open))
            using (var br = new BinaryReader(fs))
            {
                // The cast to int is within range because the check above limits the length to 128
                // KiB.
                Foto = br.ReadBytes((int)fs.Length);
            }
        }

        /// <summary>
        /// Any fractional part leaves a non-zero remainder: 2.5 gives 0.5 and is fractional, 3.0
        /// gives 0 and is not, and -1.5 gives -0.5 and is fractional.
        /// </summary>
        public bool EhQuantidadeFrancionada(decimal quantidade)
        {
            return quantidade % 1.0m != 0.0m;
        }
        #endregion
    }
}
