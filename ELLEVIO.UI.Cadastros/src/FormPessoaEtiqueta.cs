/*
 * Builds the label-printing window in code. On load it fetches the persons from ControladorPessoa
 * on a background task, keeps only those with Situacao Ativo, and binds them to a grid whose rows
 * are marked with check boxes. Visualizar collects the marked rows as Pessoa objects and passes
 * them as the data source of a ReportPessoaEtiqueta to the injected report viewer. The Visualizar
 * button stays disabled until a load succeeds, and the marquee bar shows while loading.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros.Reports;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// Mailing labels of the active persons marked in the grid.
    /// </summary>
    public class FormPessoaEtiqueta : XtraForm
    {
        private readonly IReportViewer _reportViewer;
        /// <summary>
        /// Wraps the marquee bar built in the constructor so that Form_Load can show and hide it.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly GridControl grdDados = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new GridView();
        private readonly SimpleButton btnVisualizar = new SimpleButton { Text = "&Visualizar", Location = new Point(8, 7), Size = new Size(90, 26) };
        private readonly SimpleButton btnFechar = new SimpleButton { Text = "&Fechar", Location = new Point(104, 7), Size = new Size(90, 26) };

        public FormPessoaEtiqueta(IReportViewer reportViewer)
        {
            _reportViewer = reportViewer;
            Text = "Impressão de etiquetas (Pessoa)";
            ClientSize = new Size(760, 520);
            var marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
            var pnlBotoes = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            pnlBotoes.Controls.AddRange(new Control[] { btnVisualizar, btnFechar });
            grdDados.MainView = gridView1;
            gridView1.GridControl = grdDados;
            // Only the four columns added below appear. Municipio.Nome and Municipio.Estado read
            // the related Municipio of each row.
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
            // Marking a row's check box is what selects it, so GetSelectedRows in
            // btnVisualizar_Click returns exactly the marked rows.
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.Columns.AddRange(new[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "PessoaId", Caption = "Código", Width = 70, Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RazaoSocial", Caption = "Razão social / Nome", Width = 360, Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Municipio.Nome", Caption = "Município", Width = 200, Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Municipio.Estado", Caption = "UF", Width = 40, Visible = true } });
            // The Fill grid is added first and the top-docked bars after it. WinForms docks the
            // last-added control first, so the progress bar sits at the very top, the button panel
            // sits below it, and the grid takes the rest.
            Controls.AddRange(new Control[] { grdDados, pnlBotoes, marqueeProgressBarControl1 });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            grdDados.ConfigureGridControlStyle();
            btnVisualizar.Click += btnVisualizar_Click;
            btnFechar.Click += (s, e) => Close();
            Load += Form_Load;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            // Visualizar is disabled first and re-enabled only when the query succeeds. On failure
            // the error goes to TratadorDeErro and the button stays off.
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;
            try
            {
                // The query and the Ativo filter run on a pool thread. The await then resumes on
                // the UI thread, where the grid is bound.
                grdDados.DataSource = await Task.Run(() => new ControladorPessoa().Consultar().Where(p => p.Situacao == SituacaoPessoa.Ativo).ToList());
                grdDados.RefreshDataSource();
                btnVisualizar.Enabled = true;
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
            // Reached after both the success path and the catch, so the bar is hidden once loading
            // ends.
            _progressInfoAdapter.Visible = false;
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Turns the selected row handles into row objects. OfType<Pessoa> keeps only Pessoa
            // rows and drops nulls.
            var pessoas = gridView1.GetSelectedRows().Select(h => gridView1.GetRow(h)).OfType<Pessoa>().ToList();
            // With nothing marked, only a warning is shown and no report is built.
            if (pessoas.Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Marque as pessoas das etiquetas.");
                return;
            }

            _reportViewer.Show(new ReportPessoaEtiqueta { DataSource = pessoas }, "Etiquetas de pessoas", true);
        }
    }
}
