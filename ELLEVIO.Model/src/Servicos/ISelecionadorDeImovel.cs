/*
 * Picks an Imovel for a given Filial, leaving the rule for choosing to each implementation.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.Model.Servicos
{
    public interface ISelecionadorDeImovel
    {
        Imovel Selecionar(Filial filial);
    }
}
