/*
 * Models a church of the convention and converts it into a legal-entity Pessoa.
 * ConverterParaPessoa copies the name, address, contact data and normalized CNPJ, reuses the main
 * address as the billing address, and fills every individual-only field with empty values. The
 * constructor creates Cidade so that the conversion can read Cidade.MunicipioId on a fresh
 * instance.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Unidade organizacional convencional
    /// </summary>
    public class ClsConvencaoIgreja : IEntidade
    {
        public int IgrejaId { get; set; }
        public string RazaoSocial { get; set; } // nome igreja
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public Municipio Cidade { get; set; }
        public string Cep { get; set; }
        public string CaixaPostal { get; set; }
        public string Cnpj { get; set; }
        public string Telefone { get; set; }
        public string EMail { get; set; }
        public string WebSite { get; set; }
        /// <summary>
        /// CodigoPastor, NomePastor, CaixaPostal, Campo and Sede are not carried into the Pessoa
        /// built by ConverterParaPessoa.
        /// </summary>
        public int CodigoPastor { get; set; }
        public string NomePastor { get; set; }
        public Campo Campo { get; set; }
        public bool Sede { get; set; }

        public ClsConvencaoIgreja()
            : base()
        {
            this.Cidade = new Municipio();
        }

        /// <summary>
        /// Converte a entidade presente da convenção para um pessoa do tipo 
        /// pessoa jurídica
        /// </summary>
        public Pessoa ConverterParaPessoa()
        {
            // RazaoSocial fills both RazaoSocial and NomeFantasia. Cnpj goes through
            // ToStringOrEmpty and then LimparEspacosEPontuacao, so the Pessoa receives that
            // normalized text, not the raw field, while the billing fields repeat the main
            // address, district, municipality and CEP.
            return new Pessoa
            {
                Tipo = TipoPessoa.Juridica,
                RazaoSocial = this.RazaoSocial,
                NomeFantasia = this.RazaoSocial,
                Endereco = this.Endereco,
                Bairro = this.Bairro,
                MunicipioId = this.Cidade.MunicipioId,
                Cep = this.Cep,
                CpfCnpj = this.Cnpj.ToStringOrEmpty().LimparEspacosEPontuacao(),

                /* pessoa física */
                Rg = String.Empty,
                RgOrgaoEmissor = String.Empty,
                RgDataEmissao = null,
                InscricaoEstadual = String.Empty,

                EnderecoCobranca = this.Endereco,
                BairroCobranca = this.Bairro,
                MunicipioCobrancaId = this.Cidade.MunicipioId,
                CepCobranca = this.Cep,
                CaixaPostal = String.Empty,
                TelefoneComercial = this.Telefone,
                TelefoneCelular = String.Empty,
                TelefoneResidencial = String.Empty,
                TelefoneFax = String.Empty,
                Email = this.EMail,
                WebSite = this.WebSite,
                Observacoes = String.Empty,
                Situacao = SituacaoPessoa.Ativo
            };
        }

        public string ObterNomeParaAuditoria()
        {
            // Fixed label used when this entity appears in audit records.
            return "Igreja";
        }
    }
}
