/*
 * Declares a contract with a single method, which takes a Classificacao value.
 */
using System.Windows.Forms;
using ELLEVIO.Model;

namespace ELLEVIO.UI.Financeiro.Interfaces
{
    public interface ITelaLancamentosDoCaixa
    {
        void SetarTelaAtiva(Classificacao classificacao);
    }
}
