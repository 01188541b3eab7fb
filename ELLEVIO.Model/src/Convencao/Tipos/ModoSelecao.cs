/*
 * Single or multiple selection; Simples, being zero, is the default.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum ModoSelecao
    {
        Simples = 0,
        Multipla = 1
    }
}
