/*
 * Sort keys for the member report, with Codigo as the zero default.
 */
namespace ELLEVIO.Model.Convencao.Tipos
{
    public enum OrdemRelatorioMembro
    {
        Codigo = 0,
        Nome = 1,
        Cargo = 2,
        Igreja = 3
    }
}
