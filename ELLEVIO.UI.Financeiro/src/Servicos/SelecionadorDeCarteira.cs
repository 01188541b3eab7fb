/*
 * Shows FormSelecionarCarteira as a modal dialog and returns its CarteiraSelecionada. The value is
 * read after the dialog closes and before the using block disposes the form.
 */
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.UI.Financeiro.Servicos
{
    public class SelecionadorDeCarteira
    {
        public ClsCarteira Selecionar()
        {
            ClsCarteira carteira;
            using (var form = new FormSelecionarCarteira())
            {
                form.ShowDialog();
                carteira = form.CarteiraSelecionada;
                form.Close();
            }

            return carteira;
        }
    }
}
