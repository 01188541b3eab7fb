/*
 * One member's line in a Remessa, with its own printed flag.
 */
namespace ELLEVIO.Model.Convencao
{
    public class RemessaItem
    {
        public int RemessaItemId { get; set; }
        public int RemessaId { get; set; }
        public int MembroId { get; set; }
        public bool Impresso { get; set; }
    }
}
