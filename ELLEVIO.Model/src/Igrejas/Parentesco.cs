/*
 * Plain kinship type holding a numeric code and a description.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class Parentesco
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
