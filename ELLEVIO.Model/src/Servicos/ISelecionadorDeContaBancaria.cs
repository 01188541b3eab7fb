/*
 * Picks a ContaBancaria for a given Filial, leaving the rule for choosing to each implementation.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Model.Servicos
{
    public interface ISelecionadorDeContaBancaria
    {
        ContaBancaria Selecionar(Filial filial);
    }
}
