/*
 * Data for a position (Cargo) with a description, an abbreviation (Sigla), a Fixo flag and an
 * account code.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class Cargo
    {
        public int CargoId { get; set; }
        public string Descricao { get; set; }
        public string Sigla { get; set; }
        public bool Fixo { get; set; }
        public string CodigoConta { get; set; }
    }
}
