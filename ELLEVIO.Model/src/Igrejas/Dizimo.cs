/*
 * One tithe line: the member's code and name and the amount.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class Dizimo
    {
        public int CodigoMembro { get; set; }
        public string NomeMembro { get; set; }
        public decimal Valor { get; set; }
    }
}
