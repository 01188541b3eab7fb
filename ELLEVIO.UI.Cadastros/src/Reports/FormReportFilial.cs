/*
 * Asks for the order of the branches report, then builds it on a worker thread and opens it in the
 * given viewer. Clicking Visualizar records the chosen order, disables the buttons and shows the
 * marquee. ProcessarAsync then queries the branches, sorts them and binds them to a new
 * ReportFilial. On success the dialog hides, the viewer opens and the dialog closes; on failure
 * the controls are re-enabled and the error is handled.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.UI.Shared;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros.Reports
{
    /// <summary>
    /// Options dialog of the branches report, the same as the persons one: order by code or by
    /// name, then the report opens in the viewer and this dialog closes.
    /// </summary>
    public class FormReportFilial : XtraForm, ITelaRelatorio
    {
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly IReportViewer _reportviewer;
        private readonly Image _logotipo;
        private readonly string _filial;
        private ReportFilial _report;
        /// <summary>
        /// Copied from the radio button on the UI thread before ProcessarAsync reads it on the
        /// worker.
        /// </summary>
        private bool _ordenadoPorCodigo;

        private SimpleButton btnCancelar;
        private SimpleButton btnVisualizar;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private RadioButton radioButton1;

        public FormReportFilial(IReportViewer reportViewer, Image logotipo, string filial)
        {
            InitializeComponent();
            this._progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);
            this._reportviewer = reportViewer;
            this._logotipo = logotipo;
            this._filial = filial;
        }

        /// <summary>
        /// Builds the controls in code; the FormClosing handler cancels closing while the marquee
        /// is visible, that is while the report is being built, and Load focuses the Código option.
        /// </summary>
        private void InitializeComponent()
        {
            marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Size = new Size(385, 8), Visible = false };
            var groupControl1 = new GroupControl { Text = "Ordem", Location = new Point(12, 14), Size = new Size(362, 122) };
            radioButton1 = new RadioButton { Text = "Código", Checked = true, AutoSize = true, Location = new Point(54, 51) };
            groupControl1.Controls.AddRange(new Control[] { radioButton1, new RadioButton { Text = "Nome", AutoSize = true, Location = new Point(54, 74) } });
            btnVisualizar = new SimpleButton { Text = "&Visualizar", Location = new Point(218, 142), Size = new Size(75, 26) };
            btnCancelar = new SimpleButton { Text = "&Cancelar", Location = new Point(299, 142), Size = new Size(75, 26) };
            btnVisualizar.Click += btnVisualizar_Click;
            btnCancelar.Click += (s, e) => this.Close();
            ClientSize = new Size(385, 176);
            Controls.AddRange(new Control[] { marqueeProgressBarControl1, groupControl1, btnVisualizar, btnCancelar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Relatório de filiais";
            FormClosing += (s, e) => e.Cancel = this._progressInfoAdapter.Visible;
            Load += (s, e) => this.ChangeFocus(this.radioButton1);
        }

        private async void btnVisualizar_Click(object sender, System.EventArgs e)
        {
            this._ordenadoPorCodigo = this.radioButton1.Checked;
            this.btnCancelar.Enabled = false;
            this.btnVisualizar.Enabled = false;
            this._progressInfoAdapter.Visible = true;

            try
            {
                await this.ProcessarAsync();
                // The marquee must be hidden before the Close below, or the FormClosing handler
                // would cancel the close.
                this._progressInfoAdapter.Visible = false;

                this.Hide();
                this.Visualizar();
                this.Close();
            }
            catch (System.Exception ex)
            {
                this._progressInfoAdapter.Visible = false;
                this.btnCancelar.Enabled = true;
                this.btnVisualizar.Enabled = true;
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /* Métodos | Implementação: ITelaRelatorio */
        public Task CarregarDependenciasAsync()
        {
            return Task.CompletedTask;
        }

        public void PopularDependencias()
        {
        }

        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                var dados = new ControladorFilial().Consultar().ToList();
                // Orders by FilialId when Código was chosen, otherwise by RazaoSocial.
                dados = this._ordenadoPorCodigo ? dados.OrderBy(c => c.FilialId).ToList() : dados.OrderBy(c => c.RazaoSocial).ToList();

                this._report = new ReportFilial(this._logotipo, this._filial);
                this._report.DataSource = dados;
            });
        }

        public void Visualizar()
        {
            this._reportviewer.Show(this._report, "Relatório de filiais", true);
        }
    }
}
