using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Options dialog of a production report, in the flow of the other report dialogs: the
    /// choices are validated, the data is read on a worker thread, then the report opens in the
    /// viewer and this dialog closes.
    /// </summary>
    public abstract class FormRelatorioProducao : XtraForm, ITelaRelatorio
    {
        protected readonly IAcionadorDeMenus Menus;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        private readonly SimpleButton btnVisualizar = new SimpleButton { Text = "&Visualizar", Size = new Size(75, 26) };
        private readonly SimpleButton btnCancelar = new SimpleButton { Text = "&Cancelar", Size = new Size(75, 26) };

        protected FormRelatorioProducao(IAcionadorDeMenus acionadorDeMenus, string titulo, int largura, int altura)
        {
            Menus = acionadorDeMenus;
            Text = titulo;
            ClientSize = new Size(largura, altura);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            btnVisualizar.Location = new Point(largura - 168, altura - 36);
            btnCancelar.Location = new Point(largura - 87, altura - 36);
            btnVisualizar.Click += btnVisualizar_Click;
            btnCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { marqueeProgressBarControl1, btnVisualizar, btnCancelar });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
            Load += Form_Load;
        }

        protected T Campo<T>(string rotulo, T controle, int x, int y, int largura) where T : Control
        {
            Controls.Add(new LabelControl { Text = rotulo, Location = new Point(x, y) });
            controle.Location = new Point(x, y + 16);
            controle.Width = largura;
            Controls.Add(controle);
            return controle;
        }

        protected static TextEdit Data()
        {
            var texto = new TextEdit { EnterMoveNextControl = true };
            texto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            texto.Properties.Mask.EditMask = "dd/MM/yyyy";
            return texto;
        }

        protected bool Exigir(bool valido, string mensagem, Control campo)
        {
            if (valido) return true;
            CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            this.ChangeFocus(campo);
            return false;
        }

        public virtual Task CarregarDependenciasAsync() => Task.CompletedTask;

        protected virtual void PopularDependencias()
        {
        }

        protected abstract bool Validar();

        /// <summary>Runs on the UI thread; the reading it starts runs on a worker thread.</summary>
        public abstract Task ProcessarAsync();

        protected abstract void Visualizar();

        private void Operacao(bool emAndamento)
        {
            btnVisualizar.Enabled = btnCancelar.Enabled = !emAndamento;
            _progressInfoAdapter.Visible = emAndamento;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            Operacao(true);
            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();
                Operacao(false);
            }
            catch (Exception ex)
            {
                Operacao(false);
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (!Validar()) return;

            Operacao(true);
            try
            {
                await ProcessarAsync();
                Operacao(false);
                Hide();
                Visualizar();
                Close();
            }
            catch (Exception ex)
            {
                Operacao(false);
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
