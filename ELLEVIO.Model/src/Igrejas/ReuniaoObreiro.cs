/*
 * Attendance of one member at a meeting with a time text. RegistroId can only be set within the
 * assembly.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class ReuniaoObreiro
    {
        internal int RegistroId { get; set; }
        public Reuniao Reuniao { get; set; }
        public int MembroId { get; set; }
        public string Hora { get; set; }
    }
}
