/*
 * Holds a church's registration data and exposes formatted views of its phone, fax and postal
 * code, each computed on read. ConverterParaPessoa copies the data into a legal-entity Pessoa
 * record. ObterNomeParaAuditoria returns the fixed label "Igreja" that IEntidade requires.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class ClsIgreja : IEntidade
    {
        #region Atributos

        public int IgrejaId { get; set; }
        public string RazaoSocial { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        /// <summary>
        /// Navigation object for the city. ConverterParaPessoa reads its MunicipioId, so it must be
        /// set before converting or the conversion throws.
        /// </summary>
        public Municipio Municipio { get; set; }
        public string Cep { get; set; }
        public string Registro { get; set; }
        public string CNPJ { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        public string WebSite { get; set; }
        public int CodigoPastor { get; set; }
        public int CodigoSistemaConvencao { get; set; }
        public string NomePastor { get; set; }
        /// <summary>
        /// Recomputed from Telefone on every read and never cached, so a change to Telefone shows
        /// at once. FaxFormatado and CepFormatado below work the same way.
        /// </summary>
        public string TelefoneFormatado {
            get { return Telefone.FormatarTelefone(); }
        }
        public string FaxFormatado
        {
            get { return Fax.FormatarTelefone(); }
        }

        public string CepFormatado
        {
            get { return Cep.FormatarCep(); }
        }

        #endregion

        /// <summary>
        /// Stored on its own and never derived from Municipio in this class. ConverterParaPessoa
        /// ignores it and reads Municipio.MunicipioId, so the two values can differ.
        /// </summary>
        public int MunicipioId { get; set; }

        #region "Métodos"

        /// <summary>
        /// Builds a Pessoa of type Juridica. RazaoSocial fills both name fields, and the address,
        /// bairro, city and CEP are copied again into the billing fields. CNPJ goes through
        /// ToStringOrEmpty and then has spaces and punctuation stripped. Fields that only apply to
        /// a person are set empty or null. TelefoneFax is set empty even when Fax holds a value.
        /// </summary>
        public Pessoa ConverterParaPessoa()
        {
            var pessoa = new Pessoa
            {
                Tipo = TipoPessoa.Juridica,
                RazaoSocial = RazaoSocial,
                NomeFantasia = RazaoSocial,
                Endereco = Endereco,
                Bairro = Bairro,
                MunicipioId = Municipio.MunicipioId,
                Cep = Cep,
                CpfCnpj =
                    CNPJ.ToStringOrEmpty()
                        .LimparEspacosEPontuacao(),
                Rg = string.Empty,
                RgOrgaoEmissor = string.Empty,
                RgDataEmissao = null,
                InscricaoEstadual = string.Empty,
                EnderecoCobranca = Endereco,
                BairroCobranca = Bairro,
                MunicipioCobrancaId = Municipio.MunicipioId,
                CepCobranca = Cep,
                CaixaPostal = string.Empty,
                TelefoneComercial = Telefone,
                TelefoneCelular = string.Empty,
                TelefoneResidencial = string.Empty,
                TelefoneFax = string.Empty,
                Email = EMail,
                WebSite = WebSite,
                Observacoes = string.Empty,
                Situacao = SituacaoPessoa.Ativo,
            };

            return pessoa;
        }

        #endregion

        #region "Métodos de `IEntidade`"

        public string ObterNomeParaAuditoria()
        {
            return "Igreja";
        }

        #endregion
    }
}
