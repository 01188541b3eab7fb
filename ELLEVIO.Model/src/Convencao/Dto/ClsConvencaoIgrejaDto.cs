/*
 * Settable properties with no behavior; unlike ClsIgrejaDto, it carries Cnpj, Campo and the Sede
 * flag but no UF.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    /// <summary>
    /// Church summary for listings and lookups.
    /// </summary>
    public class ClsConvencaoIgrejaDto
    {
        public int IgrejaId { get; set; }
        public string RazaoSocial { get; set; }
        public string Cnpj { get; set; }
        public string Pastor { get; set; }
        public string Cidade { get; set; }
        public string Fone { get; set; }
        public string Endereco { get; set; }
        public string Campo { get; set; }
        public bool Sede { get; set; }
    }
}
