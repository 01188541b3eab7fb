/*
 * Builds the preview's print dialog in Portuguese. It creates the editor form itself and turns its
 * page-range and print-to-file options on or off from the flags. It then links the form's look and
 * feel to the caller's and walks the form's layout items to replace each known control caption.
 * Items are matched by control name; names not in the switch, and txtPageRange, keep their default
 * text. The prepared form is returned to the base runner's caller.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Preview;
using System.Drawing.Printing;


namespace ELLEVIO.UI.Shared
{
    public class CustomPrintDialogRunner : DefaultPrintDialogRunner
    {
        protected override PrintEditorForm CreatePrintDialog(PrintDocument document, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, PrintDialogAllowFlags flags)
        {
            PrintEditorForm dialog = new PrintEditorForm();
            dialog.Document = document;
            // Each Allow switch is on only if its own flag bit is set. For example, flags
            // AllPages|SomePages enable those two options and leave current page, selection and
            // print-to-file off.
            dialog.AllowAllPages = flags.HasFlag(PrintDialogAllowFlags.AllPages);
            dialog.AllowSomePages = flags.HasFlag(PrintDialogAllowFlags.SomePages);
            dialog.AllowCurrentPage = flags.HasFlag(PrintDialogAllowFlags.CurrentPage);
            dialog.AllowSelection = flags.HasFlag(PrintDialogAllowFlags.Selection);
            dialog.AllowPrintToFile = flags.HasFlag(PrintDialogAllowFlags.Print2File);
            // Parenting the look and feel makes the dialog follow the skin of the lookAndFeel
            // passed in, rather than a default one.
            dialog.LookAndFeel.ParentLookAndFeel = lookAndFeel;
            dialog.Text = " Imprimir";
            // Relies on the form's first control being its LayoutControl; any other first control
            // makes the cast null, and reading Items then throws a NullReferenceException.
            foreach (object obj in (dialog.Controls[0] as LayoutControl).Items)
            {
                // Items can also hold groups and other layout elements; only LayoutControlItem
                // entries carry a ControlName and Control, so the rest are skipped.
                LayoutControlItem item = obj as LayoutControlItem;
                if (item != null)
                    switch (item.ControlName)
                    {
                        // Matched on purpose but left untouched, so the page range box keeps
                        // whatever text it already has.
                        case "txtPageRange":
                            break;
                        case "btnCancel":
                            item.Control.Text = "Cancelar";
                            break;
                        case "btnPrint":
                            item.Control.Text = "Imprimir";
                            break;
                        case "btnPrinterPreferences":
                            item.Control.Text = "Preferências";
                            break;
                        case "elmezaCollate":
                            item.Control.Text = "Agrupar";
                            break;
                        case "lbCopies":
                            item.Control.Text = "Cópias: ";
                            break;
                        case "lbDuplex":
                            item.Control.Text = "Imprimir nos dois lados: ";
                            break;
                        case "lbFilePath":
                            item.Control.Text = "Caminho: ";
                            break;
                        case "lbPageRange":
                            item.Control.Text = "Intervalo de páginas: ";
                            break;
                        case "lbPageRangeComment":
                            item.Control.Text = "Por exemplo, 5-12";
                            break;
                        case "lbPaperSource":
                            item.Control.Text = "Origem do papel: ";
                            break;
                        case "lbPrinterCommentCaption":
                            item.Control.Text = "Comentário: ";
                            break;
                        case "lbPrinterDocumentsInQueueCaption":
                            item.Control.Text = "Documento(s) na fila: ";
                            break;
                        case "lbPrinterLocationCaption":
                            item.Control.Text = "Local: ";
                            break;
                        case "lbPrinterName":
                            item.Control.Text = "Impressora:";
                            break;
                        case "lbPrinterStatusCaption":
                            item.Control.Text = "Status: ";
                            break;
                        case "lbPrintToFile":
                            item.Control.Text = "Imprimir para arquivo: ";
                            break;
                        case "rbCurrentPage":
                            item.Control.Text = "Página atual";
                            break;
                        case "rbRangeAll":
                            item.Control.Text = "Todas";
                            break;
                        case "rbSelection":
                            item.Control.Text = "Seleção";
                            break;
                        case "rbSomePages":
                            item.Control.Text = "Páginas: ";
                            break;
                        // Sets the copies editor's text so the dialog opens showing one copy.
                        case "spCopies":
                            item.Control.Text = "1";
                            break;
                    }

            }
            // All Allow settings and captions are applied before returning, so the caller gets a
            // fully configured form.
            return dialog;
        }

    }
}
