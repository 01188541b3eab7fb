/*
 * Builds an error dialog in code. A read-only memo is filled by walking the exception and its
 * inner exceptions, and a bottom panel holds the copy and close buttons.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Shows an error with its inner errors and their stack traces, read-only, with a button to
    /// copy the text.
    /// </summary>
    public class FormExceptionDetails : XtraForm
    {
        public FormExceptionDetails(Exception exception)
        {
            Text = " Detalhes do erro";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(700, 450);
            MinimizeBox = false;
            ShowInTaskbar = false;

            var detalhes = new MemoEdit { Dock = DockStyle.Fill, Text = Descrever(exception) };
            detalhes.Properties.ReadOnly = true;
            detalhes.ScrollBars = ScrollBars.Both;
            detalhes.WordWrap = false;

            var painel = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            painel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            var btnCopiar = new SimpleButton { Text = "&Copiar", Size = new Size(90, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var btnFechar = new SimpleButton { Text = "&Fechar", Size = new Size(90, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.OK };
            // The buttons are placed from the panel's width at construction and anchored right, so
            // they stay at the right edge when the form is resized.
            btnFechar.Location = new Point(painel.Width - btnFechar.Width - 8, 7);
            btnCopiar.Location = new Point(btnFechar.Left - btnCopiar.Width - 6, 7);
            // Empty text is skipped because Clipboard.SetText throws on an empty string.
            btnCopiar.Click += (s, e) => { if (detalhes.Text.Length > 0) Clipboard.SetText(detalhes.Text); };
            painel.Controls.Add(btnCopiar);
            painel.Controls.Add(btnFechar);

            // The memo is added before the bottom-docked panel. WinForms docks controls in reverse
            // order, so the panel takes the bottom strip first and the memo fills the rest.
            Controls.Add(detalhes);
            Controls.Add(painel);
            AcceptButton = btnFechar;
            // Enter and Esc both close the dialog with OK.
            CancelButton = btnFechar;
        }

        private static string Descrever(Exception exception)
        {
            if (exception == null) return "Nenhum erro registrado.";
            var texto = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
            {
                // A blank line and a marker go before each inner exception, and a null exception
                // yields a fixed message instead.
                if (texto.Length > 0) texto.AppendLine().AppendLine("--- Erro interno ---");
                texto.AppendLine(e.GetType().FullName + ": " + e.Message);
                if (!string.IsNullOrEmpty(e.StackTrace)) texto.AppendLine(e.StackTrace);
            }
            return texto.ToString();
        }
    }
}
