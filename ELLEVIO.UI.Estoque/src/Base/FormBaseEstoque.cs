/*
 * Lays out a stock dialog's editors in rows from code: each helper builds one kind of editor, sets
 * its defaults and hands it to Campo, which places it at a moving cursor. The cursor starts at
 * (12, 16). Campo moves it right past each editor, and NovaLinha sends it back to the left edge of
 * the next row. Campo also records the right-most cursor position and the lowest editor bottom,
 * which FinalizarLayout turns into the client size, so FinalizarLayout must run after the last
 * field.
 */
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Dialog of the stock module: fields laid out in rows (label above the editor).
    /// </summary>
    public class FormBaseEstoque : FormDialogo
    {
        /// <summary>
        /// _x and _y are the top-left of the next field. _direita is the largest _x reached,
        /// counting the 8-pixel gap after the last editor, and _baixo is the largest editor bottom.
        /// </summary>
        private int _x = 12, _y = 16, _direita, _baixo;

        protected FormBaseEstoque(string titulo, string textoConfirmar) : base(titulo, textoConfirmar)
        {
        }

        #region Layout

        /// <summary>
        /// Puts a labelled editor at the current position of the row and moves right.
        /// </summary>
        protected T Campo<T>(string rotulo, T controle, int largura) where T : Control
        {
            // With an empty label nothing is drawn, but the editor still sits 19 pixels down so it
            // lines up with labelled editors in the same row; a null label throws here.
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
            // Example: at _x 12, a 400-wide editor spans 12 to 412 and moves the cursor to 420.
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
            // Typed text is turned to upper case, so the names and descriptions the forms copy
            // from these boxes are in capitals.
            txt.Properties.CharacterCasing = CharacterCasing.Upper;
            txt.Properties.MaxLength = tamanhoMaximo;
            txt.Properties.ReadOnly = somenteLeitura;
            // A read-only box is also taken out of the tab order.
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
            // Starts at decimal zero so an untouched field still reads as a number.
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
            // DisableTextEditor limits the combo to its own items, and the first one is
            // preselected, so forms can map SelectedIndex straight to a value.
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
            // Narrows the usual 8-pixel gap to 4. With largura 400 at _x 12, the code box spans
            // 12–102, the description box spans 106–416, and the cursor ends at 424.
            _x -= 4;
            // The description box is read-only and skipped by Tab, and it is handed to the
            // controller through TextControl; digitos goes to DisplayLenght unchanged.
            var txt = Campo("", new TextEdit(), largura - 90);
            txt.Properties.ReadOnly = true;
            txt.TabStop = false;
            return new DXSearchLookUpEditController<T>().Control(controle).ValueProperty(valor).TextProperty(texto)
                .TextControl(txt).DisplayLenght(digitos);
        }

        /// <summary>
        /// Sizes the window to the fields; the buttons go under them.
        /// </summary>
        protected void FinalizarLayout(int larguraMinima = 0)
        {
            // Width is the largest of the right edge plus 4, larguraMinima and 200, and height
            // adds 52 below the lowest editor. Example: a single 400-wide text field gives
            // _direita 420, so the width is 424.
            ClientSize = new Size(Math.Max(Math.Max(_direita + 4, larguraMinima), 2 * 85 + 30), _baixo + 52);
        }

        #endregion
    }
}
