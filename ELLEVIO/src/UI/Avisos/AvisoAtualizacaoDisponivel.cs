/*
 * Shows a ribbon notice that a new version is available.
 */
using System;
using System.Windows.Forms;
using ELLEVIO.UI.Shared.DX.Services;

namespace ELLEVIO.UI.Avisos
{
    public sealed class AvisoAtualizacaoDisponivel
    {
        public DXRibbonMessageHelper RibbonMessageHelper { get; private set; }

        public AvisoAtualizacaoDisponivel(DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl)
        {
            RibbonMessageHelper = new DXRibbonMessageHelper(ribbonControl);
        }

        /// <summary>
        /// Without an action, the message tells the user to contact the administrator and offers
        /// only "OK". With an action, the action is passed to the helper together with a " Fazer
        /// download " button.
        /// </summary>
        public void Mostrar(string versao, Action action)
        {
            if (action == null)
            {
                RibbonMessageHelper.ShowMessage(
                    "Atenção!",
                    "Está disponível uma nova atualização. Versão: " + versao + ". Contate o administrador do sistema.",
                    MessageBoxIcon.Asterisk,
                    DialogResult.OK,
                    "OK",
                    null,
                    30);
            }
            else
            {
                RibbonMessageHelper.ShowMessage(
                    "Atenção!",
                    "Está disponível uma nova atualização para o sistema. Versão: " + versao + ".",
                    MessageBoxIcon.Asterisk,
                    DialogResult.OK,
                    " Fazer download ",
                    action,
                    45);
            }
        }
    }
}
