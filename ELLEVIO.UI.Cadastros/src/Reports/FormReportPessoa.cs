/*
 * Dialog that lets the user choose whether the person report is sorted by code or by name, builds
 * the report off the UI thread and passes it to the injected report viewer. Form_Load and the
 * preview button follow the same sequence: disable the buttons, show the marquee bar, await
 * background work, then restore the buttons or close. The progress bar's visibility also serves as
 * a busy flag, which Form_Closing checks to block closing. ProcessarAsync stores the finished
 * report in _report, which Visualizar reads, so it must run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros.Reports
{
    public partial class FormReportPessoa : XtraForm, ITelaRelatorio
    {
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IReportViewer _reportviewer;
        private Image _logotipo;
        private string _filial;
        private ReportPessoa _report;
        /// <summary>
        /// Copied from radioButton1 on the UI thread before ProcessarAsync starts, so the
        /// background task reads this field rather than the control.
        /// </summary>
        private bool _ordenadoPorCodigo;

        /* Construtor */
        public FormReportPessoa(IReportViewer reportViewer, Image logotipo, string filial)
        {
            InitializeComponent();
            // Wraps the designer's marquee bar so the rest of the class can show, hide and query
            // it through the adapter.
            this._progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);
            this._reportviewer = reportViewer;
            this._logotipo = logotipo;
            this._filial = filial;
        }

        /* Eventos */
        private async void Form_Load(object sender, System.EventArgs e)
        {
            this.btnCancelar.Enabled = false;
            this.btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await this.CarregarDependenciasAsync();
                this.PopularDependencias();

                this._progressInfoAdapter.Visible = false;
                this.btnCancelar.Enabled = true;
                this.btnVisualizar.Enabled = true;

                this.ChangeFocus(this.radioButton1);

            }
            catch (System.Exception ex)
            {
                this.btnCancelar.Enabled = true;
                // Hidden before Close is called, otherwise Form_Closing would see the form as busy
                // and cancel the close.
                this._progressInfoAdapter.Visible = false;

                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Bloqueia fechamento da tela durante processamento
            if (this._progressInfoAdapter.Visible)
            {
                // Keeps the window open while load or preview work is still running.
                e.Cancel = true;
            }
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
                // Must be hidden before Close below, or Form_Closing would cancel it; on failure
                // the buttons are re-enabled so the user can retry.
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

        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /* Métodos | Implementação: ITelaRelatorio */
        public async Task CarregarDependenciasAsync()
        {
            // The lambda body is empty, so this await only switches to the thread pool and back.
            await Task
                .Run(() =>
                {

                });
        }

        public void PopularDependencias()
        {
        }

        public async Task ProcessarAsync()
        {

            await Task
                .Run(() =>
                {
                    // Loads every person and sorts in memory, by PessoaId when code was chosen and
                    // by RazaoSocial otherwise; OrderBy is stable, so equal keys keep their loaded
                    // order.
                    var dados = new ControladorPessoa().Consultar().ToList();

                    if (this._ordenadoPorCodigo)
                    {
                        dados = dados.OrderBy(c => c.PessoaId).ToList();
                    }
                    else
                    {
                        dados = dados.OrderBy(c => c.RazaoSocial).ToList();
                    }

                    this._report = new ReportPessoa(this._logotipo, this._filial);
                    this._report.DataSource = dados;
                });
        }

        public void Visualizar()
        {
            // Reads the _report set by ProcessarAsync; if called before that, null is passed to
            // the viewer.
            this._reportviewer.Show(this._report, "Relatório de pessoas", true);
        }
    }
}
