/*
 * Plain course record with an integer key and a name.
 */
namespace ELLEVIO.Model.Associacao
{
    public class Curso
    {
        public int CursoId { get; set; }

        public string Nome { get; set; }
    }
}
