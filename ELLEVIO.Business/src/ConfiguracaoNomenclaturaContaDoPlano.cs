/*
 * Naming mode for accounts of the plan. Nenhum is 0, and the later members are 1 to 3.
 */
namespace ELLEVIO.Business
{
    public enum ConfiguracaoNomenclaturaContaDoPlano
    {
        Nenhum = 0,
        Setor,
        CentroCustoOuReceita,
        SubNiveis
    }
}
