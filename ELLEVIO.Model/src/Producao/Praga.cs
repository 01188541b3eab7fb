/*
 * Plain id-and-name record referenced by PragaRegistro through PragaId.
 */
namespace ELLEVIO.Model.Producao
{
    public class Praga
    {
        public int PragaId { get; set; }
        public string Nome { get; set; }
    }
}
