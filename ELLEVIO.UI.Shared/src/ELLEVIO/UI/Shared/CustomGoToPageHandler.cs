/*
 * Takes over the print preview's go-to-page command. It claims only the GoToPage command, shows a
 * page-number dialog limited to the document's page count, and moves the viewer to the page the
 * user chose.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Shared
{
    public class CustomGoToPageHandler : ICommandHandler
    {
        public bool CanHandleCommand(PrintingSystemCommand command,
                                     IPrintControl printControl)
        {
            return command == PrintingSystemCommand.GoToPage;
        }

        public void HandleCommand(PrintingSystemCommand command,
                                  object[] args,
                                  IPrintControl printControl,
                                  ref bool handled)
        {
            // Set before the dialog opens, so the built-in go-to-page handling is skipped even
            // when the user cancels.
            handled = true;
            using (GoToPageDialog dialog = new GoToPageDialog(printControl.PrintingSystem.Pages.Count))
                if (DialogRunner.ShowDialog(dialog, (printControl as Control).FindForm()) == DialogResult.OK)
                    if (dialog.PageNumber > 0)
                        (printControl as DevExpress.DocumentView.Controls.DocumentViewerBase).SelectedPageIndex = dialog.PageNumber - 1;
        }
    }

}
