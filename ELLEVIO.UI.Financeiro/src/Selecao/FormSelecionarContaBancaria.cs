/*
 * Selection dialog for bank accounts. The loader lambda keeps only accounts whose FilialId matches
 * the branch passed in. Because filial is captured and dereferenced inside the lambda, it must not
 * be null when the list loads.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Cadastros;
using System.Linq;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>Picks one of the branch's bank accounts.</summary>
    public class FormSelecionarContaBancaria : FormSelecionar<ContaBancaria>
    {
        /// <summary>
        /// Every account is fetched and then filtered in memory by branch.
        /// </summary>
        public FormSelecionarContaBancaria(Filial filial) : base("Selecionar conta bancária", () =>
            new ControladorContaBancaria().Consultar().Where(x => x.FilialId == filial.FilialId).ToList())
        {
            Coluna("ContaId", "Código", 60, "{0:000}");
            Coluna("BancoId", "Banco", 60, "{0:000}");
            Coluna("Agencia", "Agência", 80);
            Coluna("Numero", "Número", 100);
            Coluna("Nome", "Nome", 250);
        }

        public ContaBancaria ContaSelecionada => Selecionado;
    }
}
