/*
 * Asset row for a church with reference, description, total quantity and available quantity, both
 * quantities held as double.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    public class PatrimonioDto
    {
        public int Codigo { get; set; }
        public string Referencia { get; set; }
        public string Descricao { get; set; }
        public string Igreja { get; set; }
        public double Quantidade { get; set; }
        public double QuantidadeDisponivel { get; set; }
    }
}
