using DevExpress.XtraEditors;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>
    /// Small dialog of the accounting module: fields laid out by Campo, a confirm and a cancel
    /// button. Confirming validates, then runs ConfirmarAsync with the buttons locked and the
    /// progress bar shown; when it returns true the dialog closes with Resultado OK. Any other
    /// way out leaves Resultado Cancel.
    /// </summary>
    public abstract class FormDialogo : XtraForm
    {
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        protected readonly SimpleButton btnConfirmar = new SimpleButton { Size = new Size(75, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        protected readonly SimpleButton btnCancelar = new SimpleButton { Text = "&Cancelar", Size = new Size(75, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        protected FormDialogo(string titulo, string textoConfirmar, int largura, int altura)
        {
            Text = titulo;
            ClientSize = new Size(largura, altura);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            btnConfirmar.Text = textoConfirmar;
            btnConfirmar.Location = new Point(largura - 168, altura - 36);
            btnCancelar.Location = new Point(largura - 87, altura - 36);
            btnConfirmar.Click += btnConfirmar_Click;
            btnCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { marqueeProgressBarControl1, btnConfirmar, btnCancelar });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            Load += Form_Load;
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
        }

        public DialogResult Resultado { get; private set; } = DialogResult.Cancel;

        protected abstract Control PrimeiroCampo { get; }

        /// <summary>Loads what the fields offer; runs before the dialog takes input.</summary>
        protected virtual Task CarregarAsync() => Task.CompletedTask;

        protected abstract bool Validar();

        /// <summary>Does the work of the dialog; true closes it with Resultado OK.</summary>
        protected virtual Task<bool> ConfirmarAsync() => Task.FromResult(true);

        private async void Form_Load(object sender, EventArgs e)
        {
            IniciarOperacao();
            try
            {
                await CarregarAsync();
                FinalizarOperacao();
                this.ChangeFocus(PrimeiroCampo);
            }
            catch (Exception ex)
            {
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
                var concluido = await ConfirmarAsync();
                FinalizarOperacao();
                if (!concluido) return;
                Resultado = DialogResult.OK;
                Close();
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

        #region Campos

        /// <summary>Puts the control at (x, y + 16) with its caption above it.</summary>
        protected T Campo<T>(string rotulo, T controle, int x, int y, int largura) where T : Control
        {
            if (rotulo != null) Controls.Add(new LabelControl { Text = rotulo, Location = new Point(x, y) });
            controle.Location = new Point(x, y + 16);
            controle.Width = largura;
            Controls.Add(controle);
            return controle;
        }

        protected static TextEdit Numero(object valor, int tamanho)
        {
            var texto = new TextEdit { EnterMoveNextControl = true, EditValue = valor };
            texto.Properties.MaxLength = tamanho;
            return texto;
        }

        protected static TextEdit Data(DateTime? valor)
        {
            var texto = new TextEdit { EnterMoveNextControl = true, EditValue = valor?.ToString("dd/MM/yyyy") };
            texto.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            texto.Properties.MaskSettings.Set("mask", "00/00/0000");
            return texto;
        }

        protected static ComboBoxEdit Opcoes(int selecionado, params object[] itens)
        {
            var combo = new ComboBoxEdit { EnterMoveNextControl = true };
            combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            combo.Properties.Items.AddRange(itens);
            combo.SelectedIndex = selecionado;
            return combo;
        }

        /// <summary>When the check fails, warns and puts the focus on the field.</summary>
        protected bool Exigir(bool valido, string mensagem, Control campo)
        {
            if (valido) return true;
            ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            this.ChangeFocus(campo);
            return false;
        }

        #endregion
    }
}
