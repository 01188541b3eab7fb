/*
 * Holds the registration data of a Pessoa: documents, main and billing addresses, contacts and a
 * set of boolean Atributo flags. The constructor turns two of those flags on, and EnderecoCompleto
 * composes a one-line address from the main address only. The internal TipoString and
 * EstadoCivilString properties translate Tipo and EstadoCivil to and from single-letter codes.
 * Both throw on any letter outside their sets.
 */
using System;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Cadastros
{
	public class Pessoa
    {
       /// <summary>
       /// Every new Pessoa starts with AtributoCliente and AtributoContador set; all other Atributo
       /// flags start false.
       /// </summary>
       public Pessoa()
        {
            AtributoCliente = true;
            AtributoContador = true;
        }

        public int PessoaId { get; set; }
		public string RazaoSocial { get; set; }
		public string NomeFantasia { get; set; }
		public string Endereco { get; set; }
		public string Bairro { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Municipio Municipio { get; set; }
		public string Cep { get; set; }
        /// <summary>
        /// Tipo is skipped by JSON and TipoString is internal, so a JSON round trip leaves Tipo at
        /// its Fisica default.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public TipoPessoa Tipo { get; set; } = TipoPessoa.Fisica;
		public string CpfCnpj { get; set; }
		public string Rg { get; set; }
        public string RgOrgaoEmissor { get; set; }
        public DateTime? RgDataEmissao { get; set; }
        public string InscricaoEstadual { get; set; }
		public string EnderecoCobranca { get; set; }
		public string BairroCobranca { get; set; }
        /// <summary>
        /// Also excluded from JSON. MunicipioCobrancaId is nullable, unlike MunicipioId, and is not
        /// synchronized with this object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Municipio MunicipioCobranca { get; set; }
		public string CepCobranca { get; set; }
		public string CaixaPostal { get; set; }
		public DateTime? DataNascimento { get; set; }
		public EstadoCivil EstadoCivil { get; set; }
		public string TelefoneComercial { get; set; }
		public string TelefoneResidencial { get; set; }
		public string TelefoneFax { get; set; }
		public string TelefoneCelular { get; set; }
		public string Email { get; set; }
		public string WebSite { get; set; }
		public string Observacoes { get; set; }
		public SituacaoPessoa Situacao { get; set; }
		public bool AtributoFornecedor { get; set; }
		public bool AtributoCliente { get; set; }
		public bool AtributoFuncionario { get; set; }
		public bool AtributoTransportadora { get; set; }
		public bool AtributoMotorista { get; set; }
		public bool AtributoVendedor { get; set; }
		public bool AtributoComprador { get; set; }
		public bool AtributoContador { get; set; }
		public bool AtributoContribuinteICMS { get; set; }
		public bool AtributoContribuinteIPI { get; set; }
		public bool AtributoConsumidorFinal { get; set; }
        public int MunicipioId { get; set; }
        public int? MunicipioCobrancaId { get; set; }

        public string EnderecoCompleto
        {
            get
            {
                // Only Endereco, Bairro and Municipio are used; the Cobranca fields play no part.
                // Example: "Rua B", "Vila", Nome "Cidade" and Estado "UF" give "Rua B - Vila -
                // Cidade - UF". If Bairro is missing, only "Cidade - UF" remains.
                var endereco = new System.Text.StringBuilder();
                if (Endereco != null && Bairro != null && Endereco.Length > 0 && Bairro.Length > 0)
                    endereco.Append(Endereco + " - " + Bairro + " - ");
                
                if (Municipio != null)
                    endereco.Append(Municipio.Nome + " - " + Municipio.Estado);

                return endereco.ToString();
            }
        }

        internal string TipoString
        {
            get
            {
                return Tipo.ConverterParaString();
            }

            set
            {

                // Case-sensitive: only "F" and "J" map to a TipoPessoa. Anything else, such as
                // "j", throws ArgumentOutOfRangeException.
                if (value.Equals("F"))
                {
                    Tipo = TipoPessoa.Fisica;
                }
                else if (value.Equals("J"))
                {
                    Tipo = TipoPessoa.Juridica;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("value");
                }   
            }
        }

        internal string EstadoCivilString
        {
            get
            {
                return EstadoCivil.ConverterParaString();
            }

            set
            {

                // S maps to Solteiro, C to Casado, D to Divorciado, V to Viuvo and N to
                // NaoInformado. Lowercase or any other letter throws ArgumentOutOfRangeException,
                // and null fails on Equals.
                if (value.Equals("S"))
                {
                    EstadoCivil = EstadoCivil.Solteiro;
                }
                else if (value.Equals("C"))
                {
                    EstadoCivil = EstadoCivil.Casado;
                }
                else if(value.Equals("D"))
                {
                    EstadoCivil = EstadoCivil.Divorciado;
                }
                else if (value.Equals("V"))
                {
                    EstadoCivil = EstadoCivil.Viuvo;
                }
                else if (value.Equals("N"))
                {
                    EstadoCivil = EstadoCivil.NaoInformado;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("value");
                }   
            }
        }
	}
}
