/*
 * Links a member code and name to a service, with a time held as text.
 */
namespace ELLEVIO.Model.Igrejas.Dto
{
    public class CultoObreiroDto
    {
        public int Codigo { get; set; }
        public int CodigoMembro { get; set; }
        public string Nome { get; set; }
        public string Hora { get; set; }
    }
}
