/*
 * Base for modal dialogs that gather input and run one job, with fields stacked from top to bottom
 * by a running y position. On Load the height grows to fit the fields, the buttons are placed at
 * the bottom right, and CarregarDependenciasAsync, PopularDependencias and Popular run in that
 * order under the marquee. OK runs Validar and then ConfirmarAsync between IniciarOperacao and
 * FinalizarOperacao. While the marquee is visible both buttons are disabled and the form refuses
 * to close. Periodo adds an optional date range that Validar, DataInicial and DataFinal rely on.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// Dialog: the fields laid out one under the other (or where Campo puts them), the dependencies
    /// loaded on opening, and the confirm button that runs ConfirmarAsync (closing with OK when it
    /// returns true).
    /// </summary>
    public abstract class FormDialogo : XtraForm
    {
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        protected readonly SimpleButton btnConfirmar = new SimpleButton { Text = "&OK", Size = new Size(85, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        protected readonly SimpleButton btnCancelar = new SimpleButton { Text = "&Cancelar", Size = new Size(85, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Top of the next auto-placed field. Each field advances it by 46: 16 for the caption plus
        /// room for the control.
        /// </summary>
        private int _y = 16;
        protected TextEdit txtDataInicial;
        protected TextEdit txtDataFinal;

        protected FormDialogo(string titulo, string confirmar = "&OK", int largura = 450, int altura = 0)
        {
            Text = titulo;
            // With the default height of 0, the size comes entirely from the fields, set in
            // Form_Load.
            ClientSize = new Size(largura, altura);
            btnConfirmar.Text = confirmar;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // Escape triggers Cancelar, whose DialogResult of Cancel is what the caller of
            // ShowDialog receives.
            CancelButton = btnCancelar;
            btnCancelar.Click += (s, e) => Close();
            btnConfirmar.Click += btnConfirmar_Click;
            Controls.AddRange(new Control[] { marqueeProgressBarControl1, btnConfirmar, btnCancelar });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            Load += Form_Load;
            // Closing is refused while the marquee shows, so the title bar cannot close the form
            // during a load or a confirmation.
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
        }

        /// <summary>
        /// Reads the form's DialogResult, which btnConfirmar_Click sets to OK only after
        /// ConfirmarAsync returns true.
        /// </summary>
        public DialogResult Resultado => DialogResult;

        protected virtual Control PrimeiroCampo => null;

        /// <summary>Runs the dialog's job; true closes it with OK.</summary>
        protected virtual Task<bool> ConfirmarAsync() => Task.FromResult(true);

        protected virtual void PopularDependencias()
        {
        }

        /// <summary>Fills the fields once the dependencies are in.</summary>
        protected virtual void Popular()
        {
        }

        public virtual Task CarregarDependenciasAsync() => Task.CompletedTask;

        protected virtual bool Validar()
        {
            // Dialogs without Periodo have nothing to check here. With it, the && chain stops at
            // the first failure, which Exigir has already reported and focused.
            if (txtDataInicial == null) return true;
            return Exigir(txtDataInicial.Text.IsDateTime(), "Informe a data inicial.", txtDataInicial)
                && Exigir(txtDataFinal.Text.IsDateTime(), "Informe a data final.", txtDataFinal)
                && Exigir(txtDataInicial.Text.ToDateTime() <= txtDataFinal.Text.ToDateTime(), "A data final não pode ser anterior à data inicial.", txtDataFinal);
        }

        /// <summary>
        /// Both properties parse the field text, so they need Periodo to have created the fields.
        /// </summary>
        public DateTime DataInicial => txtDataInicial.Text.ToDateTime();

        public DateTime DataFinal => txtDataFinal.Text.ToDateTime();

        #region Campos

        protected T Campo<T>(string rotulo, T controle, int largura, int x = 16) where T : Control
        {
            // Auto-placed fields start at _y = 16, so the second one has its caption at 62 and its
            // control at 78.
            Campo(rotulo, controle, x, _y, largura);
            _y += 46;
            return controle;
        }

        /// <summary>Puts the control at (x, y + 16) with its caption above it.</summary>
        protected T Campo<T>(string rotulo, T controle, int x, int y, int largura) where T : Control
        {
            if (rotulo != null) Controls.Add(new LabelControl { Text = rotulo, Location = new Point(x, y) });
            controle.Location = new Point(x, y + 16);
            controle.Width = largura;
            // Enter in a text box moves to the next control, so the dialog can be filled from the
            // keyboard.
            if (controle is TextEdit texto) texto.EnterMoveNextControl = true;
            Controls.Add(controle);
            return controle;
        }

        /// <summary>Initial and final dates, on one line; the current month by default.</summary>
        protected void Periodo(string rotulo = "Período")
        {
            txtDataInicial = Campo(rotulo, Data(), 100);
            // Rewinding _y puts the final date on the same row as the initial one, at x 130, so
            // the pair advances only one row.
            _y -= 46;
            txtDataFinal = Campo(null, Data(), 100, 130);
            var hoje = DateTime.Today;
            // Both dates are stored as dd/MM/yyyy text to match the mask; on the 15th of a month
            // the range runs from day 01 to day 15.
            txtDataInicial.EditValue = new DateTime(hoje.Year, hoje.Month, 1).ToString("dd/MM/yyyy");
            txtDataFinal.EditValue = hoje.ToString("dd/MM/yyyy");
        }

        protected static TextEdit Numero(object valor, int tamanho)
        {
            var texto = new TextEdit { EditValue = valor };
            texto.Properties.MaxLength = tamanho;
            return texto;
        }

        protected static TextEdit Data(DateTime? valor = null)
        {
            var texto = new TextEdit { EditValue = valor?.ToString("dd/MM/yyyy") };
            // The simple mask 00/00/0000 takes digits in the dd/MM/yyyy shape; Validar checks
            // whether the text is a real date.
            texto.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            texto.Properties.MaskSettings.Set("mask", "00/00/0000");
            return texto;
        }

        /// <summary>
        /// This overload always starts with the first item selected.
        /// </summary>
        protected ComboBoxEdit Opcoes(string rotulo, int largura, params object[] itens) => Campo(rotulo, Opcoes(0, itens), largura);

        protected static ComboBoxEdit Opcoes(int selecionado, params object[] itens)
        {
            var combo = new ComboBoxEdit { EnterMoveNextControl = true };
            // The text editor is disabled, so only the listed items can be chosen.
            combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            combo.Properties.Items.AddRange(itens);
            combo.SelectedIndex = selecionado;
            return combo;
        }

        protected SearchLookUpEdit Lista(string rotulo, string texto, string chave, int largura = 400)
        {
            var lookup = new SearchLookUpEdit();
            lookup.Properties.DisplayMember = texto;
            lookup.Properties.ValueMember = chave;
            // The items are supplied separately through Preencher.
            return Campo(rotulo, lookup, largura);
        }

        protected static void Preencher(SearchLookUpEdit lookup, IList itens)
        {
            lookup.Properties.DataSource = itens;
        }

        /// <summary>The row chosen in the list, or null.</summary>
        protected static T Selecionado<T>(SearchLookUpEdit lookup, IList itens) where T : class
        {
            foreach (T item in itens)
            {
                // The ValueMember property is read by reflection and compared to EditValue with
                // Equals on boxed values, so the types must match: an int key never equals a long
                // EditValue. The first match is returned.
                if (Equals(item.GetType().GetProperty(lookup.Properties.ValueMember).GetValue(item), lookup.EditValue)) return item;
            }
            return null;
        }

        protected bool Exigir(bool valido, string mensagem, Control campo)
        {
            if (valido) return true;
            CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            this.ChangeFocus(campo);
            return false;
        }

        #endregion

        private async void Form_Load(object sender, EventArgs e)
        {
            // Example: three auto-placed fields leave _y at 154, so the height becomes at least
            // 204 and the buttons sit at y 168, below the last control.
            ClientSize = new Size(ClientSize.Width, Math.Max(ClientSize.Height, _y + 50));
            // Both buttons are 85 px wide. OK ends 97 px from the right edge and Cancelar ends 8
            // px from it, leaving a 4 px gap.
            btnConfirmar.Location = new Point(ClientSize.Width - 182, ClientSize.Height - 36);
            btnCancelar.Location = new Point(ClientSize.Width - 93, ClientSize.Height - 36);
            IniciarOperacao();
            try
            {
                // Dependencies load first so lookups have their data before Popular fills the
                // fields.
                await CarregarDependenciasAsync();
                PopularDependencias();
                Popular();
                FinalizarOperacao();
                if (PrimeiroCampo != null) this.ChangeFocus(PrimeiroCampo);
            }
            catch (Exception ex)
            {
                // FinalizarOperacao must come before Close, because FormClosing cancels any close
                // while the marquee is visible.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        private async void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!Validar()) return;

            IniciarOperacao();
            try
            {
                // False keeps the dialog open for another try; an exception is reported and also
                // keeps it open.
                var fechar = await ConfirmarAsync();
                FinalizarOperacao();
                if (fechar)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        protected void IniciarOperacao()
        {
            btnConfirmar.Enabled = false;
            btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        protected void FinalizarOperacao()
        {
            btnConfirmar.Enabled = true;
            btnCancelar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }
    }
}
