/*
 * Settable properties with no behavior; a narrower church summary than ClsConvencaoIgrejaDto that
 * adds UF but has no Cnpj, Campo or Sede.
 */
namespace ELLEVIO.Model.Igrejas.Dto
{
    /// <summary>
    /// Church summary for listings and lookups.
    /// </summary>
    public class ClsIgrejaDto
    {
        public int IgrejaId { get; set; }
        public string RazaoSocial { get; set; }
        public string Pastor { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Fone { get; set; }
        public string Endereco { get; set; }
    }
}
