/*
 * Shows a ribbon warning with the count of bills above a minimum amount that are due within a
 * given number of days.
 */
using ELLEVIO.Business;
using ELLEVIO.UI.Shared.DX.Services;
using System.Windows.Forms;

namespace ELLEVIO.UI.Avisos
{
    public sealed class AvisoVencimentoTitulos
    {
        public DXRibbonMessageHelper RibbonMessageHelper { get; private set; }

        public AvisoVencimentoTitulos(DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl)
        {
            RibbonMessageHelper = new DXRibbonMessageHelper(ribbonControl);
        }

        /// <summary>
        /// The message is shown whatever the count, including zero. The amount uses two decimals
        /// with the current culture's separators.
        /// </summary>
        public void Mostrar(int qtdTitulos, decimal valorMinimo, int dias)
        {
            RibbonMessageHelper.ShowMessage(
                   "Atenção!",
                   string.Format("Há {0} título(s) acima de R$ {1:n2} vencendo nos próximos {2} dias.", qtdTitulos, valorMinimo, dias),
                   MessageBoxIcon.Exclamation,
                   DialogResult.OK,
                   " OK ",
                   null,
                   45);
        }
    }
}
