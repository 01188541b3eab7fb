/*
 * Defines an internal enum whose three values, Despesas, Receitas and Tudo, take the default
 * numbers 0, 1 and 2.
 */
namespace ELLEVIO.UI.Financeiro
{
    enum TipoRelatorioAnalitco
    {
        Despesas,
        Receitas,
        Tudo
    }
}
