/*
 * Origin of a command that deletes a settlement: Boleto is 0 and Titulo is 1.
 */
namespace ELLEVIO.Business.Financeiro.Comandos
{
    public enum RotinaOrigemComandoExclusaoBaixa
    {
        Boleto,
        Titulo
    }
}
