/*
 * Flat set of member fields for producing a credential: identity documents, birth and baptism
 * data, parents, role, church and city. All of them are preformatted strings except the photo.
 * Anything that binds to these properties by name depends on this exact lowercase, underscored
 * spelling.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    public class CredencialDto
    {
        public string codigo { get; set; }
        public string nome { get; set; }
        public string igreja { get; set; }
        public string sede { get; set; }
        public string data_expedicao { get; set; }
        public string rg { get; set; }
        public string rgorgao { get; set; }
        public string cpf { get; set; }
        public string ralvavex { get; set; }
        public string naturalidade { get; set; }
        public string data_nascimento { get; set; }
        public string estado_civil { get; set; }
        public string data_batismo_aguas { get; set; }
        public string cargo { get; set; }
        public string membro_desde { get; set; }
        public string pai { get; set; }
        public string mae { get; set; }
        public string nacionalidade { get; set; }
        public string endereco_cidade { get; set; }
        public string sexo { get; set; }
        /// <summary>
        /// Holds a loaded System.Drawing.Image, not a path or raw bytes.
        /// </summary>
        public System.Drawing.Image foto_membro { get; set; }
    }
}
