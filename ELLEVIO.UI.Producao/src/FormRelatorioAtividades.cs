/*
 * Collects a date range, a grouping mode and a planting, loads the logged-in branch's activity
 * movements on a worker thread, sorts them and opens one of two reports. On load, plantings are
 * fetched in the background and then bound to the lookup, and the binding depends on that fetch
 * having finished. Clicking Visualizar validates, copies the control values into fields, and
 * ProcessarAsync and Visualizar work only from those fields. While the progress bar is visible,
 * both buttons are disabled and closing is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Producao;
using ELLEVIO.Dal.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using ELLEVIO.Shared.Services;

namespace ELLEVIO.UI.Producao
{
    public partial class FormRelatorioAtividades : XtraForm, ITelaRelatorio
    {
        private readonly IAcionadorDeMenus _menusModuloProducao;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Assigned only in PopularDependencias; btnVisualizar stays disabled until then, so the
        /// click handler never reaches GetSelectedItem before it exists.
        /// </summary>
        private IDXSearchLookUpEditController<Plantio> LookupPlantio { get; set; }

        /// <summary>
        /// These fields are filled on the UI thread before ProcessarAsync runs, so the worker
        /// thread reads plain values instead of touching controls.
        /// </summary>
        private IList<Plantio> _listaPlantio;
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        private Plantio _plantio;
        private IList<MovimentoItemDto> _resultado;
        private bool _agruparPorData;

        public FormRelatorioAtividades(IAcionadorDeMenus acionadorDeMenus)
        {
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            _menusModuloProducao = acionadorDeMenus;

            // Index 0 is "Data", so the report groups by date unless the user changes it.
            cboAgrupar.SelectedIndex = 0;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            // Keeps Visualizar from running before the lookup is built and Cancelar from closing
            // mid-load.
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

                this.ChangeFocus(txtDataInicial);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
                // Hiding the progress first matters, because Form_Closing cancels any close while
                // it is visible.
                _progressInfoAdapter.Visible = false;
                Close();
            }
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (_progressInfoAdapter.Visible)
            {
                // Covers every close path, including the title-bar button, while a load or query
                // is running.
                e.Cancel = true;
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (!Validar())
            {
                return;
            }

            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            // Validar has already checked IsDateTime on both values before these conversions run.
            _dataInicial = txtDataInicial.EditValue.ToDateTime();
            _dataFinal = txtDataFinal.EditValue.ToDateTime();
            // Index 0 is "Data" and index 1 is "Plantio"; Validar has ruled out -1.
            _agruparPorData = cboAgrupar.SelectedIndex == 0;
            // Validar does not require a planting, so the report can run without one chosen.
            _plantio = LookupPlantio.GetSelectedItem();

            try
            {
                await ProcessarAsync();

                _progressInfoAdapter.Visible = false;

                // Progress was hidden just above, so the Close after the report passes
                // Form_Closing.
                Hide();
                Visualizar();
                Close();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
                _progressInfoAdapter.Visible = false;
                // Buttons come back so the user can correct the input and retry.
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
            }
        }

        private bool Validar()
        {
            if (!txtDataInicial.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data inicial.");
                this.ChangeFocus(txtDataInicial);

                return false;
            }

            if (!txtDataFinal.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data final.");
                this.ChangeFocus(txtDataFinal);

                return false;
            }

            // Equal dates pass, so a single-day range is allowed.
            if (txtDataInicial.EditValue.ToDateTime() > txtDataFinal.EditValue.ToDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("A data inicial não pode ser maior que a data final.");
                this.ChangeFocus(txtDataInicial);

                return false;
            }

            // The constructor sets index 0, but the user can still clear the selection, which
            // leaves -1.
            if (cboAgrupar.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o modo de agrupamento do relatório.");
                this.ChangeFocus(cboAgrupar);

                return false;
            }

            return true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        public async Task CarregarDependenciasAsync()
        {
            // The query runs on the thread pool; PopularDependencias reads _listaPlantio only
            // after this await returns to the UI thread.
            await Task.Run(() =>
            {
                _listaPlantio = new ControladorPlantio().Consultar().ToList();
            });
        }

        public void PopularDependencias()
        {
            LookupPlantio = new DXSearchLookUpEditController<Plantio>();
            LookupPlantio
                .Control(ctlPlantio)
                .ValueProperty(x => x.PlantioId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtLookupPlantio)
                .DisplayLenght(5)
                .UpdateDataSource(_listaPlantio);
        }

        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                // The filter combines the logged-in branch with the values copied in
                // btnVisualizar_Click.
                var repositorioMovimentacaoEstoque = new RepositorioMovimentacaoEstoque(p =>
                {
                    p.Filial = FilialSingleton.Instancia.FilialLogada;
                    p.DataInicial = _dataInicial;
                    p.DataFinal = _dataFinal;
                    p.Plantio = _plantio;
                });

                _resultado = repositorioMovimentacaoEstoque.ConsultarAtividades();

                // With date grouping, rows sort by DataEmissao then Destino, so two rows on the
                // same day with Destino "B" and "A" come out A then B; planting grouping swaps the
                // two keys.
                if (_agruparPorData)
                {
                    _resultado = 
                        _resultado
                            .OrderBy(x => x.DataEmissao)
                            .ThenBy(x => x.Destino)
                            .ToList();
                }
                else
                {
                    _resultado =
                        _resultado
                            .OrderBy(x => x.Destino)
                            .ThenBy(x => x.DataEmissao)
                            .ToList();
                }
            });
        }

        public void Visualizar()
        {
            if (_agruparPorData)
            {
                // Both report types take the same constructor arguments and the same sorted list;
                // only the type depends on _agruparPorData.
                var report = new ReportAtividadesPorData(_menusModuloProducao.Preferencias.ParametroGeralLogotipoImagem, _menusModuloProducao.Preferencias.FilialRazaoSocial, _dataInicial, _dataFinal, _plantio);
                report.DataSource = _resultado;

                _menusModuloProducao.ReportViewer.Show(report, "Atividades produtivas", true);
            }
            else
            {
                var report = new ReportAtividadesPorPlantio(_menusModuloProducao.Preferencias.ParametroGeralLogotipoImagem, _menusModuloProducao.Preferencias.FilialRazaoSocial, _dataInicial, _dataFinal, _plantio);
                report.DataSource = _resultado;

                _menusModuloProducao.ReportViewer.Show(report, "Atividades produtivas", true);
            }
        }
    }
}
