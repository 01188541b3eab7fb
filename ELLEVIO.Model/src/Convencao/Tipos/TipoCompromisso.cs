/*
 * Commitment kinds, with Nenhum as zero and so the default when unset.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum TipoCompromisso
    {
        Nenhum = 0,
        Culto = 1,
        Visita = 2,
        Outro = 3
    }
}
