/*
 * Makes Ctrl+C in a grid view copy only the focused cell's text. Subscribe attaches the key
 * handler, which puts that value on the clipboard, clears the clipboard when the value is null or
 * empty, and marks the key as handled.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace ELLEVIO.UI.Shared
{
    public static class DXGridClipboardInterceptor
    {
        public static void Subscribe(GridView view)
        {
            if (view == null)
            {
                return;
            }

            // Removing the handler before adding it keeps a repeated Subscribe from attaching it
            // twice.
            view.KeyDown -= View_KeyDown;
            view.KeyDown += View_KeyDown;
        }

        private static void View_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.Control && e.KeyCode == Keys.C)
            {
                string text = view.GetRowCellValue(view.FocusedRowHandle, view.FocusedColumn).ToStringOrEmpty();
                if (text.Length > 0)
                {
                    Clipboard.SetText(text);
                }
                else
                {
                    Clipboard.Clear();
                }
                e.Handled = true;
            }
        }
    }
}
