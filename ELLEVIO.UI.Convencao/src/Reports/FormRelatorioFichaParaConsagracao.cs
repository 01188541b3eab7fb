/*
 * Collects three inputs for the RALVAVEX form: whether the consecration is to the pastor's cargo,
 * its date and its place. These are passed to
 * GerenciadorDeRelatoriosConvencao.MontarRelatorioFichaRALVAVEX. The date is required; the place
 * is typed in upper case. Whether the report is built or throws, the ribbon state is set back to
 * Normal with "Pronto.", and errors go to TratadorDeErro.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// RALVAVEX form for consecration: asks whether it is for the pastor's cargo, the date and the
    /// place of the consecration, then the member (GerenciadorDeRelatoriosConvencao).
    /// </summary>
    public class FormRelatorioFichaParaConsagracao : XtraForm
    {
        private readonly IPreferencias _preferencias;
        private readonly IReportViewer _viewer;
        private readonly CheckEdit chkCargoPastor = new CheckEdit { Text = "Consagração ao cargo de pastor", Location = new Point(12, 12), Width = 300 };
        private readonly TextEdit txtData = new TextEdit { Location = new Point(12, 60), Width = 110 };
        private readonly TextEdit txtLocal = new TextEdit { Location = new Point(12, 104), Width = 400 };

        public FormRelatorioFichaParaConsagracao(IPreferencias preferencias, IReportViewer viewer)
        {
            _preferencias = preferencias;
            _viewer = viewer;
            Text = "Ficha para consagração";
            ClientSize = new Size(424, 176);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // Letters are converted to upper case as they are typed, so the place always reaches
            // the report in capitals.
            txtLocal.Properties.CharacterCasing = CharacterCasing.Upper;
            var btnOk = new SimpleButton { Text = "&Imprimir", Location = new Point(256, 140), Size = new Size(75, 26) };
            var btnCancelar = new SimpleButton { Text = "&Cancelar", Location = new Point(337, 140), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            CancelButton = btnCancelar;
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { chkCargoPastor, new LabelControl { Text = "Data da consagração", Location = new Point(12, 44) }, txtData,
                new LabelControl { Text = "Local", Location = new Point(12, 88) }, txtLocal, btnOk, btnCancelar });
        }

        private async void btnOk_Click(object sender, EventArgs e)
        {
            var data = txtData.Text.ToDateTimeOrNull();
            // An empty or unreadable date shows a warning and moves focus to the date field. The
            // dialog stays open for correction.
            if (data == null)
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Informe a data da consagração.");
                this.ChangeFocus(txtData);
                return;
            }
            // The dialog closes here, before the picker and the report (Mono enables the windows ShowDialog disabled only when it closes).
            DialogResult = DialogResult.OK;
            Hide();
            try
            {
                // The already checked date is passed together with the checkbox state and the
                // place text as typed.
                await new GerenciadorDeRelatoriosConvencao(_preferencias, _viewer).MontarRelatorioFichaRALVAVEX(true, chkCargoPastor.Checked, data, txtLocal.Text);
                // The state is reset here and again in the catch, so the ribbon reads "Pronto."
                // whether or not the report was built.
                _preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
            }
            catch (Exception ex)
            {
                _preferencias.StateManager.ChangeState(RibbonState.Normal, "Pronto.");
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
