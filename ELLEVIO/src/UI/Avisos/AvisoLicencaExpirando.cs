/*
 * Shows a ribbon warning when the license due date in Preferencias has passed, is today, or is at
 * most five days away.
 */
using ELLEVIO.Business;
using ELLEVIO.UI.Shared.DX.Services;
using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Avisos
{
    public sealed class AvisoLicencaExpirando
    {
        public DXRibbonMessageHelper RibbonMessageHelper { get; private set; }

        public AvisoLicencaExpirando(DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl)
        {
            RibbonMessageHelper = new DXRibbonMessageHelper(ribbonControl);
        }

        /// <summary>
        /// When the due date is null, neither condition below can hold (the null-conditional Days
        /// gives null), so nothing is shown.
        /// </summary>
        public void Mostrar()
        {
            // Dropping the time of day makes the subtraction below count whole days from midnight.
            DateTime dataAtual = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            if (Preferencias.Instancia.ParametroGeralDataVencimentoLicenca != null && dataAtual > Preferencias.Instancia.ParametroGeralDataVencimentoLicenca)
            {
                RibbonMessageHelper.ShowMessage(
                    "Licença",
                    "Atenção: a licença de uso do sistema expirou. " +
                    " Entre em contato com o suporte para regularização. ",
                    MessageBoxIcon.Hand,
                    DialogResult.OK,
                    "OK",
                    null,
                    0);
            }
            else if ((Preferencias.Instancia.ParametroGeralDataVencimentoLicenca - dataAtual)?.Days == 0)
            {
                // Days is 0 when the due date falls later today.
                RibbonMessageHelper.ShowMessage(
                    "Licença",
                    "Atenção: a licença de uso do sistema expira hoje. " +
                    " Entre em contato com o suporte para regularização. ",
                   MessageBoxIcon.Exclamation,
                   DialogResult.OK,
                   "OK",
                   null,
                   0);
            }
            else if ((Preferencias.Instancia.ParametroGeralDataVencimentoLicenca - dataAtual)?.Days <= 5)
            {
                // Only 1 to 5 days can reach this point, because past dates are caught above. For
                // example, a due date three days ahead shows "3 dias", and one day ahead shows "1
                // dia".
                var dataVencimento = Preferencias.Instancia.ParametroGeralDataVencimentoLicenca - dataAtual;
                string complemento = dataVencimento.Value.Days == 1 ? "dia" : "dias";

                RibbonMessageHelper.ShowMessage(
                    "Licença",
                    String.Format("Atenção: a licença de uso do sistema vai expirar em {0} {1}. ", dataVencimento.Value.Days, complemento),
                    MessageBoxIcon.Exclamation,
                    DialogResult.OK,
                    "OK",
                    null,
                    0);
            }
        }
    }
}
