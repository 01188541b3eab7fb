/*
 * Attaches an export menu for a grid to a drop-down button. Construction stores the grid, hides
 * the export progress window and builds a popup with six formats: CSV, HTML, XLSX, PDF, RTF and
 * text. Each menu item asks for a target file, exports the grid's default view when it is a
 * GridView, and by default opens the saved file. CreatePopupMenu copies the images into the menu
 * items only once, and the constructor already calls Initialize. So images set after construction
 * appear only if Initialize is called again.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Shared
{
    public class DXGridExporterHelper
    {
        /// <summary>
        /// Set by Initialize; every export handler and GetGridView throw while it is still null.
        /// </summary>
        private GridControl _gridControl;
        /// <summary>
        /// Menu icons, read only when the popup is built; changing them later does not update a
        /// menu that already exists.
        /// </summary>
        public Image ExportToCsvImage { get; set; }
        public Image ExportToHtmlImage { get; set; }
        public Image ExportToXlsxImage { get; set; }
        public Image ExportToPdfImage { get; set; }
        public Image ExportToRtfImage { get; set; }
        public Image ExportToTextImage { get; set; }
        /// <summary>
        /// When true, each completed export opens the saved file; the constructor sets it to true.
        /// </summary>
        public bool OpenFileAfterExport { get; set; }

        public DXGridExporterHelper(GridControl gridControl, DropDownButton dropDownButton, bool hideImagesInButtons = false)
        {
            OpenFileAfterExport = true;
            // Unless images are hidden, only the XLSX and PDF entries get icons; the other four
            // stay null unless set before a later Initialize call.
            if (!hideImagesInButtons) 
            {
                ExportToXlsxImage = Properties.Resources.excel_16px;
                ExportToPdfImage = Properties.Resources.pdf_2_16px;
            }
            // Initialize is public and can be called again to rebind the helper to another grid or
            // button, rebuilding the menu with the current images.
            Initialize(gridControl, dropDownButton);
        }

        public void Initialize(GridControl gridControl, DropDownButton dropDownButton)
        {
            // Both arguments are checked before any state changes, so a failed call keeps the
            // previous grid.
            if (gridControl == null)
            {
                throw new ArgumentNullException("gridControl");
            }

            if (dropDownButton == null)
            {
                throw new ArgumentNullException("dropDownButton");
            }

            _gridControl = gridControl;
            // Requires the grid's default view to be a GridView; otherwise GetGridView returns
            // null and this line throws.
            GetGridView().OptionsPrint.ShowPrintExportProgress = false;
            // A new popup is built on every call and replaces any drop-down already on the button.
            dropDownButton.DropDownControl = CreatePopupMenu();
        }

        private DXPopupMenu CreatePopupMenu()
        {

            // Items appear in the menu in the order they are added below.
            var popupMenu = new DXPopupMenu();
            
            // Each DXMenuItem is given its click handler directly; the handlers ignore sender and
            // args.
            var csvMenuItem = new DXMenuItem("Arquivo CSV", ExportToCsv);
            csvMenuItem.Image = ExportToCsvImage;
            popupMenu.Items.Add(csvMenuItem);
            
            var htmlMenuItem = new DXMenuItem("Arquivo HTML", ExportToHtml);
            htmlMenuItem.Image = ExportToHtmlImage;
            popupMenu.Items.Add(htmlMenuItem);
            
            var xlsxMenuItem = new DXMenuItem("Planilha do Excel", ExportToXlsx);
            xlsxMenuItem.Image = ExportToXlsxImage;
            popupMenu.Items.Add(xlsxMenuItem);
            
            var pdfMenuItem = new DXMenuItem("Documento PDF", ExportToPdf);
            pdfMenuItem.Image = ExportToPdfImage;
            popupMenu.Items.Add(pdfMenuItem);
            
            var rtfMenuItem = new DXMenuItem("Documento RTF", ExportToRtf);
            rtfMenuItem.Image = ExportToRtfImage;
            popupMenu.Items.Add(rtfMenuItem);


            var txtMenuItem = new DXMenuItem("Documento de Texto", ExportToTxt);
            txtMenuItem.Image = ExportToTextImage;
            popupMenu.Items.Add(txtMenuItem);

            return popupMenu;
        }

        /// <summary>
        /// The same flow runs in all six handlers. It checks the grid, asks for a file name,
        /// exports only if the user confirms and the view is a GridView, and then optionally opens
        /// the file.
        /// </summary>
        private void ExportToCsv(object sender, EventArgs e)
        {
            if (_gridControl == null)
            {
                throw new NullReferenceException("GridControl");
            }

            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Arquivo CSV|*.csv";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var gridView = GetGridView();
                    // A null view means nothing is written, even though the user has already
                    // picked a file name.
                    if (gridView != null)
                    {
                        gridView.ExportToCsv(saveFileDialog.FileName);
                        if (OpenFileAfterExport) 
                        {
                            OpenFile(saveFileDialog.FileName);
                        }
                    }
                }
            }
        }

        private void ExportToHtml(object sender, EventArgs e)
        {
            if (_gridControl == null)
            {
                throw new NullReferenceException("GridControl");
            }

            using (var saveFileDialog = new SaveFileDialog())
            {
                // The filter offers only the .htm extension for HTML output.
                saveFileDialog.Filter = "Arquivo HTML|*.htm";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var gridView = GetGridView();
                    if (gridView != null)
                    {
                        gridView.ExportToHtml(saveFileDialog.FileName);
                        if (OpenFileAfterExport)
                        {
                            OpenFile(saveFileDialog.FileName);
                        }
                    }
                }
            }
        }

        private void ExportToXlsx(object sender, EventArgs e)
        {
            if (_gridControl == null)
            {
                throw new NullReferenceException("GridControl");
            }

            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Planilha do Excel XLSX|*.xlsx"; 
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var gridView = GetGridView();
                    if (gridView != null)
                    {
                        gridView.ExportToXlsx(saveFileDialog.FileName);
                        if (OpenFileAfterExport)
                        {
                            OpenFile(saveFileDialog.FileName);
                        }
                    }
                }
            }
        }

        private void ExportToPdf(object sender, EventArgs e)
        {
            if (_gridControl == null)
            {
                throw new NullReferenceException("GridControl");
            }

            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Documento PDF|*.pdf"; 
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var gridView = GetGridView();
                    if (gridView != null)
                    {
                        gridView.ExportToPdf(saveFileDialog.FileName);
                        if (OpenFileAfterExport)
                        {
                            OpenFile(saveFileDialog.FileName);
                        }
                    }
                }
            }
        }

        private void ExportToRtf(object sender, EventArgs e)
        {
            if (_gridControl == null)
            {
                throw new NullReferenceException("GridControl");
            }

            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Documento RTF|*.rtf";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var gridView = GetGridView();
                    if (gridView != null)
                    {
                        gridView.ExportToRtf(saveFileDialog.FileName);
                        if (OpenFileAfterExport)
                        {
                            OpenFile(saveFileDialog.FileName);
                        }
                    }
                }
            }
        }

        private void ExportToTxt(object sender, EventArgs e)
        {
            if (_gridControl == null)
            {
                throw new NullReferenceException("GridControl");
            }

            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Documento de Texto|*.txt";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var gridView = GetGridView();
                    if (gridView != null)
                    {
                        // The text export uses ExportToText, which the menu caption and filter
                        // call a text document.
                        gridView.ExportToText(saveFileDialog.FileName);
                        if (OpenFileAfterExport)
                        {
                            OpenFile(saveFileDialog.FileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the view on every call instead of caching it, so a default view replaced after
        /// Initialize is still used at export time.
        /// </summary>
        private GridView GetGridView()
        {
            if (_gridControl == null)
            {
                throw new NullReferenceException("GridControl");
            }

            var gridView = _gridControl.DefaultView as GridView;
            if (gridView != null)
            {
                // Applied again on every lookup, so the progress window stays hidden for whatever
                // view is current.
                gridView.OptionsPrint.ShowPrintExportProgress = false;
            }
            return gridView;
        }

        void OpenFile(string fileName)
        {
            // On .NET Framework, where shell execution is the default, this opens the file in the
            // program registered for its extension. It throws if no program is registered or the
            // file cannot be opened.
            Process.Start(fileName);
        }
    }


}
