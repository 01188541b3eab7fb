/*
 * Choice between selecting a single item or several.
 */
namespace ELLEVIO.UI.Igrejas.Servicos
{
    public enum ModoSelecao
    {
        Simples,
        Multipla
    }
}
