/*
 * A worker present at a Culto, identified by MembroId, with a time. RegistroId is internal and
 * stays 0 until stored.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class CultoObreiro
    {
        internal int RegistroId { get; set; }

        public Culto Culto { get; set; }
        public int MembroId { get; set; }       
        public string Hora { get; set; }
    }
}
