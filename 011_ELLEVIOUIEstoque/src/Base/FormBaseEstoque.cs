using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Dialog of the stock module: fields laid out in rows (label above the editor), a marquee bar
    /// at the top and the confirm/cancel buttons at the bottom right.
    /// </summary>
    public class FormBaseEstoque : XtraForm
    {
        #region Campos

        protected readonly IProgressInfoAdapter _progressInfoAdapter;
        protected readonly SimpleButton btnConfirmar;
        protected readonly SimpleButton btnCancelar;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1;
        private int _x = 12, _y = 16, _direita, _baixo;

        #endregion

        #region Construtores

        protected FormBaseEstoque(string titulo, string textoConfirmar)
        {
            SuspendLayout();
            marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8, Visible = false };
            btnConfirmar = new SimpleButton { Text = textoConfirmar, Size = new Size(85, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancelar = new SimpleButton { Text = "&Cancelar", Size = new Size(85, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnConfirmar.Click += async (s, e) => await ConfirmarAsync();
            btnCancelar.Click += (s, e) => Close();
            Controls.Add(marqueeProgressBarControl1);
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            Text = titulo;
            AutoScaleMode = AutoScaleMode.Font;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        #endregion

        #region Layout

        /// <summary>
        /// Puts a labelled editor at the current position of the row and moves right.
        /// </summary>
        protected T Campo<T>(string rotulo, T controle, int largura) where T : Control
        {
            if (rotulo.Length > 0)
            {
                var label = new LabelControl { Text = rotulo, Location = new Point(_x, _y), AutoSize = true };
                label.Font = new Font(label.Font, FontStyle.Bold);
                Controls.Add(label);
            }
            controle.Location = new Point(_x, _y + 19);
            controle.Width = largura;
            if (controle is TextEdit t) t.EnterMoveNextControl = true;
            Controls.Add(controle);
            _x += largura + 8;
            _direita = Math.Max(_direita, _x);
            _baixo = Math.Max(_baixo, controle.Bottom);
            return controle;
        }

        protected void NovaLinha(int altura = 52)
        {
            _x = 12;
            _y += altura;
        }

        protected TextEdit Texto(string rotulo, int largura, int tamanhoMaximo = 0, bool somenteLeitura = false)
        {
            var txt = Campo(rotulo, new TextEdit(), largura);
            txt.Properties.CharacterCasing = CharacterCasing.Upper;
            txt.Properties.MaxLength = tamanhoMaximo;
            txt.Properties.ReadOnly = somenteLeitura;
            txt.TabStop = !somenteLeitura;
            return txt;
        }

        protected TextEdit Numero(string rotulo, int largura, string mascara = "n2")
        {
            var txt = Campo(rotulo, new TextEdit(), largura);
            txt.Properties.Mask.MaskType = MaskType.Numeric;
            txt.Properties.Mask.EditMask = mascara;
            txt.Properties.Mask.UseMaskAsDisplayFormat = true;
            txt.TextAlign = HorizontalAlignment.Right;
            txt.EditValue = 0m;
            return txt;
        }

        protected TextEdit Data(string rotulo)
        {
            var txt = Campo(rotulo, new TextEdit(), 100);
            txt.Properties.Mask.MaskType = MaskType.DateTime;
            txt.Properties.Mask.EditMask = "dd/MM/yyyy";
            txt.EditValue = DateTime.Today;
            return txt;
        }

        protected ComboBoxEdit Combo(string rotulo, int largura, params object[] itens)
        {
            var cbo = Campo(rotulo, new ComboBoxEdit(), largura);
            cbo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbo.Properties.Items.AddRange(itens);
            cbo.SelectedIndex = 0;
            return cbo;
        }

        protected CheckEdit Opcao(string texto, int largura)
        {
            var chk = Campo("", new CheckEdit(), largura);
            chk.Properties.Caption = texto;
            return chk;
        }

        /// <summary>
        /// Code look-up with the description of the chosen row in a read-only box beside it.
        /// </summary>
        protected IDXSearchLookUpEditController<T> Lookup<T>(string rotulo, int largura, Expression<Func<T, object>> valor,
            Expression<Func<T, object>> texto, out SearchLookUpEdit controle, int digitos = 5) where T : class
        {
            controle = Campo(rotulo, new SearchLookUpEdit(), 90);
            controle.Properties.NullText = "";
            controle.EnterMoveNextControl = true;
            _x -= 4;
            var txt = Campo("", new TextEdit(), largura - 90);
            txt.Properties.ReadOnly = true;
            txt.TabStop = false;
            return new DXSearchLookUpEditController<T>().Control(controle).ValueProperty(valor).TextProperty(texto)
                .TextControl(txt).DisplayLenght(digitos);
        }

        /// <summary>
        /// Sizes the window to the fields and puts the buttons under them.
        /// </summary>
        protected void FinalizarLayout(int larguraMinima = 0)
        {
            int largura = Math.Max(Math.Max(_direita + 4, larguraMinima), 2 * 85 + 30);
            ClientSize = new Size(largura, _baixo + 52);
            btnCancelar.Location = new Point(largura - 85 - 12, _baixo + 16);
            btnConfirmar.Location = new Point(btnCancelar.Left - 85 - 6, _baixo + 16);
            Controls.Add(btnConfirmar);
            Controls.Add(btnCancelar);
        }

        #endregion

        #region Operação

        protected virtual Task ConfirmarAsync() => Task.CompletedTask;

        public void IniciarOperacao()
        {
            btnCancelar.Enabled = false;
            btnConfirmar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            btnCancelar.Enabled = true;
            btnConfirmar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }

        protected bool Exigir(bool condicao, string mensagem, Control controle)
        {
            if (condicao) return true;
            CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            this.ChangeFocus(controle);
            return false;
        }

        #endregion
    }
}
