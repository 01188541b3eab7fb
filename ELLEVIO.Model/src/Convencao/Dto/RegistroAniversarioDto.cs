/*
 * Birthday listing row with member, role, church and address, where the birth date is given only
 * as preformatted strings.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    public class RegistroAniversarioDto
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string Cargo { get; set; }
        public string Igreja { get; set; }
        public string DiaMes { get; set; }
        public string DataFormatada { get; set; }
        public string DataFormatada2 { get; set; }
        public string Endereco { get; set; }
        public string Cidade { get; set; }
    }
}
