/*
 * Lets the user pick an exercise and opens a report of the matriculas in it. Form_Load runs
 * CarregarDependenciasAsync on a worker thread to fill _listaExercicios, then PopularDependencias
 * binds that list to the lookup and preselects the last exercise. btnVisualizar_Click stores the
 * chosen exercise in _exercicio, ProcessarAsync loads and sorts its matriculas into _lista and
 * builds _report, and Visualizar hands _report to the viewer. Each step reads the fields the one
 * before it set, so this order must be kept.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    public partial class FormReportMatriculadosDoExercicio : XtraForm, ITelaRelatorio
    {
        /// <summary>
        /// Its Visible flag also marks the form as busy, and Form_Closing uses it to block closing.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IList<Matricula> _lista;
        private IList<Exercicio> _listaExercicios;
        private Exercicio _exercicio;
        private ReportRelacaoMatriculados _report;
        private IPreferencias _preferencias;
        private IReportViewer _viewer;
        /// <summary>
        /// Stays null until PopularDependencias runs. The buttons stay disabled until then, so the
        /// click handler cannot reach a null lookup.
        /// </summary>
        private IDXSearchLookUpEditController<Exercicio> LookupExercicios { get; set; }

        public FormReportMatriculadosDoExercicio(IPreferencias preferencias, IReportViewer viewer)
        {
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _preferencias = preferencias;
            _viewer = viewer;
        }

        #region Eventos

        /// <summary>
        /// On failure only Cancelar is turned back on. The progress bar is hidden before Close,
        /// because Form_Closing would cancel the close while it is visible.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();

                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;

                this.ChangeFocus(ctlExercicio);
            }
            catch (Exception erro)
            {
                btnCancelar.Enabled = true;
                _progressInfoAdapter.Visible = false;
                TratadorDeErro.Instancia.Tratar(erro);
                this.Close();
            }
        }
        /// <summary>
        /// Closing is refused while a load or report is running, including clicks on the window's
        /// close button.
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (_progressInfoAdapter.Visible)
            {
                e.Cancel = true;
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {

            // With no selection the form stays open and nothing is loaded.
            if (LookupExercicios.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione o exercício.");
                this.ChangeFocus(ctlExercicio);
                return;
            }

            _exercicio = LookupExercicios.GetSelectedItem();
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await ProcessarAsync();
                _progressInfoAdapter.Visible = false;
                // The form is hidden while the report is shown, then closed once Visualizar
                // returns.
                this.Hide();
                Visualizar();
                this.Close();
            }
            catch (Exception erro)
            {
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
                TratadorDeErro.Instancia.Tratar(erro);
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Métodos
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                ControladorExercicio controlador = new ControladorExercicio();
                _listaExercicios = controlador.Consultar().ToList();
                return _listaExercicios;
            });
        }
        public void PopularDependencias()
        {
            LookupExercicios = new DXSearchLookUpEditController<Exercicio>();
            LookupExercicios.Control(ctlExercicio)
                .ValueProperty(x => x.ExercicioId)
                .TextProperty(x => x.ExercicioId)
                .Separator(" / ")
                .DisplayLenght(4)
                .UpdateDataSource(_listaExercicios);

          
            // If the list is empty nothing is preselected, and clicking Visualizar only shows the
            // warning. Otherwise the last exercise, in the order Consultar returns them, is
            // chosen.
            if (_listaExercicios.Count > 0)
            {
                ctlExercicio.EditValue = _listaExercicios.Last().ExercicioId;
            }
        }

        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                ControladorMatricula controlador = new ControladorMatricula();

                // Runs on the worker thread. It reads _exercicio, which the click handler set
                // before starting the task.
                _lista = (from e in controlador.ConsultarSemRastreamento()
                          where e.ExercicioId == _exercicio.ExercicioId
                          orderby e.Pessoa.RazaoSocial ascending
                          select e).ToList();

                foreach (var item in _lista)
                {
                    // Rewrites each phone number in place on the loaded objects, so the report
                    // shows the formatted value.
                    item.Pessoa.TelefoneCelular = item.Pessoa.TelefoneCelular.FormatarTelefone();
                }

                // The report is created inside the task with the logo, the branch name and the
                // exercise id. Visualizar only displays it afterwards.
                _report = new ReportRelacaoMatriculados(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial,_exercicio.ExercicioId);
                _report.DataSource = _lista;
            });
        }
        public void Visualizar()
        {
            _viewer.Show(_report, "Relatório de matriculados do exercício", true);
        }
        #endregion
    }
}
