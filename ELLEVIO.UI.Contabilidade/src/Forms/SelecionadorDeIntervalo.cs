/*
 * Shows a modal interval dialog and returns its two dates; both stay null and ok stays false
 * unless the user confirmed with OK.
 */
using System;
using ELLEVIO.Model.Contabilidade;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    public class SelecionadorDeIntervalo
    {
        public (DateTime? dataInicial, DateTime? dataFinal, bool ok) Selecionar()
        {
            DateTime? dataInicial = null;
            DateTime? dataFinal = null;
            bool ok = false;

            using (FormSelecionarIntervalo form = new FormSelecionarIntervalo())
            {

                form.ShowDialog();

                if (form.Resultado == System.Windows.Forms.DialogResult.OK)
                {
                    dataInicial = form.DataInicial;
                    dataFinal = form.DataFinal;
                    ok = true;
                }

                form.Close();

            }

            // Only the OK branch sets ok to true, so the flag alone marks whether the dialog was
            // confirmed.
            return (dataInicial,dataFinal,ok);
        }
    }
}
