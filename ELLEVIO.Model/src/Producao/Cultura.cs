/*
 * Plain id-and-name record referenced by Plantio through CulturaId.
 */
namespace ELLEVIO.Model.Producao
{
    public class Cultura
    {
        public int CulturaId { get; set; }
        public string Nome { get; set; }
    }
}
