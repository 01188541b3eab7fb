/*
 * Receives the reply of the ReceitaWS company lookup through DataContract serialization. Each
 * lowercase property name is the JSON key it binds to, so renaming one leaves that value unread.
 * Every field, dates included, stays a string. The main activity is the one nested part, and
 * LerAtividadePrincipal resolves it after reading.
 */
using System.Runtime.Serialization;

namespace ELLEVIO.Model.Cadastros.Dto
{
    [DataContract]
    public class ConsultaReceitawsDto
    {
        [DataMember]
        public string status { get; set; }

        [DataMember]
        public string cnpj { get; set; }

        [DataMember]
        public string tipo { get; set; }

        /// <summary>
        /// Kept as the raw text received; no date parsing happens here.
        /// </summary>
        [DataMember]
        public string abertura { get; set; }

        [DataMember]
        public string nome { get; set; }

        [DataMember]
        public string fantasia { get; set; }

        /// <summary>
        /// The dotted Name only matches a key literally named this way. The response sends the
        /// main activity as a list of code and text, which atividades_principais reads; its first
        /// item fills these two fields once the response is read.
        /// </summary>
        [DataMember(Name = "atividade_principal.code")]
        public string atividade_principal_cnae { get; set; }

        [DataMember(Name = "atividade_principal.text")]
        public string atividade_principal { get; set; }

        /// <summary>
        /// Private but still filled, because DataContract serialization reads any member marked
        /// DataMember whatever its access.
        /// </summary>
        [DataMember(Name = "atividade_principal")]
        private Atividade[] atividades_principais { get; set; }

        /// <summary>
        /// The OnDeserialized hook runs after all members are set. A missing or empty array leaves
        /// both public activity fields as they were read.
        /// </summary>
        [OnDeserialized]
        private void LerAtividadePrincipal(StreamingContext contexto)
        {
            if (atividades_principais != null && atividades_principais.Length > 0)
            {
                atividade_principal_cnae = atividades_principais[0].code;
                atividade_principal = atividades_principais[0].text;
            }
        }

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

        /// <summary>
        /// One code and text pair of the activity list; only index 0 is used.
        /// </summary>
        [DataContract]
        public class Atividade
        {
            [DataMember]
            public string code { get; set; }

            [DataMember]
            public string text { get; set; }
        }
    }
}
