/*
 * Shows a modal picker over any class type. The caller supplies a title and a query, adds the grid
 * columns with Coluna, and reads Selecionado after the dialog closes. The query runs once on Load
 * on a worker thread, and its list becomes the grid's data source. Double click, Enter and the
 * Selecionar button all go through Selecionar, which sets DialogResult only when a row object is
 * focused.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// Picker dialog: lists what the query returns; Selecionar, a double click or Enter keeps the
    /// focused row in Selecionado and closes. Cancelar leaves Selecionado null.
    /// </summary>
    public class FormSelecionar<T> : XtraForm where T : class
    {
        /// <summary>
        /// Called once per Load, off the UI thread.
        /// </summary>
        private readonly Func<IEnumerable<T>> _consulta;
        private readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new GridView();

        public FormSelecionar(string titulo, Func<IEnumerable<T>> consulta)
        {
            _consulta = consulta;
            Text = titulo;
            ClientSize = new Size(620, 400);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            var pnlBotoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            var btnSelecionar = new SimpleButton { Text = "&Selecionar", Size = new Size(90, 26), Location = new Point(426, 7), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            // DialogResult Cancel together with CancelButton makes both this button and Esc close
            // the dialog with Cancel.
            var btnCancelar = new SimpleButton { Text = "&Cancelar", Size = new Size(90, 26), Location = new Point(522, 7), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            pnlBotoes.Controls.AddRange(new Control[] { btnSelecionar, btnCancelar });
            CancelButton = btnCancelar;
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            // Columns are not generated from T, so only those added through Coluna appear.
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.DoubleClick += (s, e) => Selecionar();
            gridView1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Selecionar(); };
            btnSelecionar.Click += (s, e) => Selecionar();
            Controls.AddRange(new Control[] { grdDados, pnlBotoes });
            grdDados.ConfigureGridControlStyle();
            Load += Form_Load;
        }

        public T Selecionado { get; private set; }

        /// <summary>
        /// Any formato marks the column as numeric, so it suits number patterns such as {0:n2}; the
        /// column is returned so the caller can adjust it further.
        /// </summary>
        public GridColumn Coluna(string campo, string titulo, int largura, string formato = null)
        {
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Width = largura, Visible = true };
            if (formato != null)
            {
                coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                coluna.DisplayFormat.FormatString = formato;
            }
            gridView1.Columns.Add(coluna);
            return coluna;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            try
            {
                // ToList inside Task.Run makes the whole enumeration, including any deferred query
                // work, run on the worker; the await resumes on the UI thread to bind the grid,
                // and errors land in the catch instead of escaping the async void handler.
                grdDados.DataSource = await Task.Run(() => _consulta().ToList());
                grdDados.RefreshDataSource();
                this.ChangeFocus(grdDados);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void Selecionar()
        {
            // The focused row is null with an empty list or when no data row is focused, and then
            // the dialog stays open.
            Selecionado = gridView1.GetFocusedRow() as T;
            if (Selecionado == null) return;
            // Setting DialogResult closes a dialog opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
