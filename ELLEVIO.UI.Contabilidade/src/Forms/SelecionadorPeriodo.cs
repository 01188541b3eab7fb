/*
 * Shows a modal FormSelecionarPeriodo and returns the Periodo it holds, or null when the dialog
 * result is anything but OK.
 */
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    public class SelecionadorPeriodo
    {
        public Periodo Selecionar()
        {
            // Null is the cancel value that callers must check for.
            Periodo itemSelecionado = null;

            using (FormSelecionarPeriodo fsp = new FormSelecionarPeriodo())
            {

                fsp.ShowDialog();

                if (fsp.Resultado == System.Windows.Forms.DialogResult.OK)
                {
                    itemSelecionado = fsp.Periodo;
                }

                fsp.Close();

            }

            return itemSelecionado;
        }
    }
}
