using System.Runtime.Serialization;

namespace ELLEVIO.Model.Cadastros.Dto
{
    /// <summary>
    /// Maps a company lookup response from the receitaws public service. Property names stay lower
    /// case so they match the JSON keys without a Name override.
    /// </summary>
    [DataContract]
    public class ConsultaReceitawsDto
    {
        [DataMember]
        public string status { get; set; }

        [DataMember]
        public string cnpj { get; set; }

        [DataMember]
        public string tipo { get; set; }

        [DataMember]
        public string abertura { get; set; }

        [DataMember]
        public string nome { get; set; }

        [DataMember]
        public string fantasia { get; set; }

        /// <summary>
        /// The dotted Name only matches a key literally named this way. A nested object in the
        /// response does not bind here, so the field stays null.
        /// </summary>
        [DataMember(Name = "atividade_principal.code")]
        public string atividade_principal_cnae { get; set; }

        [DataMember(Name = "atividade_principal.text")]
        public string atividade_principal { get; set; }

        [DataMember]
        public string natureza_juridica { get; set; }

        [DataMember]
        public string logradouro { get; set; }

        [DataMember]
        public string numero { get; set; }

        [DataMember]
        public string complemento { get; set; }

        [DataMember]
        public string cep { get; set; }

        [DataMember]
        public string bairro { get; set; }

        [DataMember]
        public string municipio { get; set; }

        [DataMember]
        public string uf { get; set; }

        [DataMember]
        public string email { get; set; }

        [DataMember]
        public string telefone { get; set; }
    }
}
