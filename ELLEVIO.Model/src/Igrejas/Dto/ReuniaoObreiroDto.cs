/*
 * Links a member id and name to a meeting record, with a time held as text.
 */
namespace ELLEVIO.Model.Igrejas.Dto
{
    public class ReuniaoObreiroDto
    {
        public int RegistroId { get; set; }
        public int MembroId { get; set; }
        public string Nome { get; set; }
        public string Hora { get; set; }
    }
}
