/*
 * Shows a ribbon warning with the number of insurance policies that expire within the next 15
 * days.
 */
using ELLEVIO.UI.Shared.DX.Services;
using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Avisos
{
    public sealed class AvisoApolicesVencendo
    {
        public DXRibbonMessageHelper RibbonMessageHelper { get; private set; }

        public AvisoApolicesVencendo(DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl)
        {
            RibbonMessageHelper = new DXRibbonMessageHelper(ribbonControl);
        }

        public void Mostrar(int qtdApolicesVencendo)
        {
            // A count of zero shows nothing.
            if (qtdApolicesVencendo != 0)
            {

                // The wording follows the count: 1 gives "Existe 1 apólice", and 3 gives "Existem
                // 3 apólices".
                string texto = (qtdApolicesVencendo == 1) ?
                    String.Format("Existe {0} apólice vencendo nos próximos 15 dias. ", qtdApolicesVencendo)
                    : String.Format("Existem {0} apólices vencendo nos próximos 15 dias. ", qtdApolicesVencendo);


                RibbonMessageHelper.ShowMessage(
                    "Atenção!",
                    texto,
                    MessageBoxIcon.Asterisk,
                    DialogResult.OK,
                    "OK",
                    null,
                    120);
            }
        }
    }
}
