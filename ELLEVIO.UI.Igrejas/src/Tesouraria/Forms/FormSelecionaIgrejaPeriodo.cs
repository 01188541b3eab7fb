/*
 * Shows a small fixed-size dialog where the user picks a month from a list and types a year. OK
 * checks the year and stores the choice in Periodo. The Cancel button closes the dialog and leaves
 * Periodo unset. A subclass keeps the same layout and only changes the caption.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Shared.Services;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Forms
{
    /// <summary>
    /// Asks the month and year of reference of the cash movement. OK keeps the choice in Periodo;
    /// Cancelar leaves it null.
    /// </summary>
    public class FormSelecionaIgrejaPeriodo : XtraForm
    {
        private readonly ComboBoxEdit cboMes = new ComboBoxEdit { Location = new Point(12, 28), Width = 140, EnterMoveNextControl = true };
        private readonly TextEdit txtAno = new TextEdit { Location = new Point(160, 28), Width = 70, EnterMoveNextControl = true };

        public FormSelecionaIgrejaPeriodo() : this("Selecionar período de referência")
        {
        }

        /// <summary>
        /// The protected constructor lets a subclass set the caption. The public one passes the
        /// default title.
        /// </summary>
        protected FormSelecionaIgrejaPeriodo(string titulo)
        {
            Text = titulo;
            ClientSize = new Size(244, 104);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            // The text editor is disabled, so the month can only come from the list, and
            // SelectedIndex stays within the twelve items.
            cboMes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Item i holds the name of month i+1, and btnOk_Click relies on that when it adds one
            // to the index. The year given here only serves to get the name.
            for (int mes = 1; mes <= 12; mes++) cboMes.Properties.Items.Add(new Periodo(mes, DateTime.Today.Year).NomeDoMes);
            // Preselects the current month: for example, month 3 selects index 2.
            cboMes.SelectedIndex = DateTime.Today.Month - 1;
            txtAno.Properties.MaxLength = 4;
            txtAno.EditValue = DateTime.Today.Year;
            var btnOk = new SimpleButton { Text = "&OK", Location = new Point(74, 68), Size = new Size(75, 26) };
            var btnCancelar = new SimpleButton { Text = "&Cancelar", Location = new Point(155, 68), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            AcceptButton = btnOk;
            CancelButton = btnCancelar;
            Controls.AddRange(new Control[] { new LabelControl { Text = "Mês", Location = new Point(12, 12) }, cboMes,
                new LabelControl { Text = "Ano", Location = new Point(160, 12) }, txtAno, btnOk, btnCancelar });
        }

        /// <summary>
        /// Stays null until OK passes the year check.
        /// </summary>
        public Periodo Periodo { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Text that ToIntOrZero turns into 0 falls below the lower bound and is rejected.
            int ano = txtAno.EditValue.ToIntOrZero();
            // Accepts years 1900 to 9999. MaxLength 4 already limits typing to four characters. On
            // failure the dialog stays open and focus returns to the year box.
            if (ano < 1900 || ano > 9999)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o ano.");
                this.ChangeFocus(txtAno);
                return;
            }
            // Turns the list position back into a month number: index 11 becomes month 12.
            Periodo = new Periodo(cboMes.SelectedIndex + 1, ano);
            // The OK button has no DialogResult of its own, so the dialog closes only here, after
            // the year has passed the check.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>The same choice of month and year, for reports that have no reference of their own.</summary>
    public class FormSelecionaIgrejaPeriodoSemReferencia : FormSelecionaIgrejaPeriodo
    {
        public FormSelecionaIgrejaPeriodoSemReferencia() : base("Selecionar período")
        {
        }
    }
}
