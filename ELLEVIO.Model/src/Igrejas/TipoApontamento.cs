/*
 * Two entry kinds with fixed numbers, Compromisso = 0 and Evento = 1.
 */
namespace ELLEVIO.Model.Igrejas
{
    public enum TipoApontamento
    {
        Compromisso = 0,
        Evento = 1,
    }
}
