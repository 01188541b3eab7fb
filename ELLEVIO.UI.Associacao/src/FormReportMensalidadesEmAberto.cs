/*
 * Builds a report of members with unpaid monthly fees for one chosen fiscal year and month range.
 * On load, the year list is fetched on a worker thread, the lookup is filled, the last returned
 * year is preselected, and the months default to 1 through the current month. Clicking Visualizar
 * validates the inputs and copies them into fields. ProcessarAsync then queries that year's table
 * in the background, keeps each member row with an Aberto month in range, and builds the report.
 * Finally the form hides, the viewer shows the report and the form closes. While the progress bar
 * is visible, closing is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Associacao.Comandos;
using ELLEVIO.Model.Associacao.Dto;
using ELLEVIO.UI.Shared;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Business.Associacao;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Representa o formulário do relatório de mensalidades em aberto.
    /// </summary>
    public partial class FormReportMensalidadesEmAberto : DevExpress.XtraEditors.XtraForm, ELLEVIO.UI.Shared.ITelaRelatorio
    {
        #region Adapters

        /// <summary>
        /// Wraps the marquee bar; its Visible flag also serves as the busy marker that Form_Closing
        /// checks.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        /// <summary>
        /// Assigned only in PopularDependencias; the Visualizar button stays disabled until that
        /// has run.
        /// </summary>
        private IDXSearchLookUpEditController<Exercicio> LookupExercicios { get; set; }


        #endregion

        #region Declarações

        /// <summary>
        /// Unfiltered query result for the selected year; the printed subset is built separately in
        /// ProcessarAsync.
        /// </summary>
        private IList<QuadroDoExercicioDto> _lista = null;
        private IList<Exercicio> _listaExercicios = null;

        /// <summary>
        /// Filter values copied from the controls on click, so the background task reads fields
        /// instead of touching UI controls from a worker thread.
        /// </summary>
        private Exercicio _exercicio;
        private int _mesInicial;
        private int _mesFinal;

        /// <summary>
        /// Created inside ProcessarAsync and handed to the viewer by Visualizar.
        /// </summary>
        private ReportMensalidadesEmAberto _report = null;
        private IPreferencias _preferencias;
        private IReportViewer _viewer;


        #endregion

        #region Construtores

        public FormReportMensalidadesEmAberto(IPreferencias preferencias, IReportViewer viewer)
        {
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _preferencias = preferencias;
            _viewer = viewer;

        }

        #endregion

        #region Eventos

        /// <summary>
        /// Buttons stay disabled until the lookup is populated. On failure only Cancelar is
        /// re-enabled, and the form is then closed.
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
            catch (Exception ex)
            {
                btnCancelar.Enabled = true;
                _progressInfoAdapter.Visible = false;

                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

        /// <summary>
        /// Blocks every close request, including the window's close box, while loading or
        /// processing is in progress.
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
            #region Validação

            if (LookupExercicios.GetSelectedItem() == null)
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Selecione o exercício.");
                this.ChangeFocus(ctlExercicio);
                return;
            }

            // No order between the two months is enforced; with an initial month of 5 and a final
            // month of 3, the loop in ProcessarAsync never runs and the report is empty.
            if (txtMesInicial.Text.ToIntOrZero() < 1 || txtMesInicial.Text.ToIntOrZero() > 12)
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Informe o mês inicial de referência.");
                this.ChangeFocus(txtMesInicial);
                return;
            }

            if (txtMesFinal.Text.ToIntOrZero() < 1 || txtMesFinal.Text.ToIntOrZero() > 12)
            {
                ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Informe o mês final de referência.");
                this.ChangeFocus(txtMesFinal);
                return;
            }

            #endregion

            _exercicio = LookupExercicios.GetSelectedItem();
            // Validation checked Text, but the stored values come from EditValue.
            _mesInicial = txtMesInicial.EditValue.ToInt();
            _mesFinal = txtMesFinal.EditValue.ToInt();

            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await ProcessarAsync();

                _progressInfoAdapter.Visible = false;
                // The form is hidden while the viewer shows the report, and it is closed after
                // Show returns.
                this.Hide();
                Visualizar();

                this.Close();
            }
            catch (Exception ex)
            {
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;

                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region ITelaBasica Members

        /// <summary>
        /// Runs the query off the UI thread; the list is assigned to the field inside the lambda so
        /// PopularDependencias can read it after the await.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            // Exercicio
            await Task.Run(() => _listaExercicios = new ControladorExercicio().Consultar().ToList());

        }

        public void PopularDependencias()
        {
            // Exercicio
            LookupExercicios = new DXSearchLookUpEditController<Exercicio>();
            LookupExercicios.Control(ctlExercicio)
                               .ValueProperty(x => x.ExercicioId)
                               .TextProperty(x => x.ExercicioId)
                               .Separator(" / ")
                               .DisplayLenght(4)
                               .UpdateDataSource(_listaExercicios);

            // With no years returned, the lookup is left without a selection, and the Visualizar
            // click then warns to select one.
            if (_listaExercicios.Count > 0)
            {
                ctlExercicio.EditValue = _listaExercicios.Last().ExercicioId;
            }

            txtMesInicial.EditValue = 1;
            // Overrides the designer's default of 12 with the current month.
            txtMesFinal.EditValue = DateTime.Now.Month;
        }

        #endregion

        #region Métodos Privados (internos)

        /// <summary>
        /// Example: for months 3 to 5, a row with Mes04 Aberto is added once. A row with both Mes03
        /// and Mes05 Aberto is added on the first match, and the later call finds its registration
        /// already listed.
        /// </summary>
        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                _lista = new ComandoConsultaQuadroDoExercicio().Executar(_exercicio);

                var _listaParaImpressao = new List<QuadroDoExercicioDto>();
                
                foreach (var item in _lista)
                {
                    // For each value of i, at most one of the twelve conditions below can be true.
                    for (int i = _mesInicial; i <= _mesFinal; i++)
                    {
                        if (i == 1 && item.Mes01 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 2 && item.Mes02 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 3 && item.Mes03 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 4 && item.Mes04 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 5 && item.Mes05 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 6 && item.Mes06 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 7 && item.Mes07 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 8 && item.Mes08 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 9 && item.Mes09 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 10 && item.Mes10 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 11 && item.Mes11 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                        if (i == 12 && item.Mes12 == SituacaoDoAssociado.Aberto)
                            AdicionarParaImpressao(ref _listaParaImpressao, item);

                    }                    
                }

                // The report is built inside the background task, using the logo and company name
                // from preferences plus the month range for the header.
                _report = new ReportMensalidadesEmAberto(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial, _mesInicial, _mesFinal);
                _report.DataSource = _listaParaImpressao;
            });
        }

        /// <summary>
        /// Deduplicates by Matricula.MatriculaId with a linear scan, so each member appears once,
        /// in the order first met in _lista.
        /// </summary>
        private void AdicionarParaImpressao(ref List<QuadroDoExercicioDto> lista, QuadroDoExercicioDto registro)
        {
            var item = lista.Where(x => x.Matricula.MatriculaId == registro.Matricula.MatriculaId).FirstOrDefault();
            if (item == null)
                lista.Add(registro);

        }

        public void Visualizar()
        {
            _viewer.Show(_report, "Relatório de mensalidades em aberto", true);
        }


        #endregion
    }
}
