/*
 * Institution record with address and contact fields. Municipio and MunicipioId carry the same
 * link, once as an object and once as a key. Nothing in this class keeps the two in step.
 */
namespace ELLEVIO.Model.Associacao
{
    public class Instituicao : Interfaces.IEntidade
    {
        public int InstituicaoId { get; set; }

        public string Nome { get; set; }

        public Cadastros.Municipio Municipio { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string WebSite { get; set; }

        public int MunicipioId { get; set; }

        /// <summary>
        /// Returns the fixed name that the IEntidade contract asks for.
        /// </summary>
        public string ObterNomeParaAuditoria()
        {
            return "Instituição de ensino";
        }
    }
}
