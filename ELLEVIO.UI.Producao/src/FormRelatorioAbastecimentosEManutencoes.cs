/*
 * Collects a date range, an optional machine, an optional product and a grouping mode, then
 * fetches the repository's fuel and maintenance movement rows for the logged-in branch and shows
 * them in a report. Form_Load loads the machine and product lists on a worker thread and binds
 * them to the two search lookups. The Visualizar button validates the inputs, copies them into
 * fields, queries and sorts on a worker thread, then hides the form, opens the report and closes.
 * While the marquee bar is visible, the buttons are disabled and closing is cancelled.
 * _agruparPorData picks both the sort order and the report class.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Business.Producao;
using ELLEVIO.Dal.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    public partial class FormRelatorioAbastecimentosEManutencoes : XtraForm, ITelaRelatorio
    {
        #region -- Campos privados --

        private readonly IAcionadorDeMenus _menusModuloProducao;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Filled by CarregarDependenciasAsync on a worker thread and read afterwards by
        /// PopularDependencias on the UI thread.
        /// </summary>
        private IList<PatrimonioProducao> _listaPatrimonio;
        private IList<Produto> _listaProduto;
        /// <summary>
        /// Input values copied from the controls on the UI thread, so the Task.Run in
        /// ProcessarAsync never reads a control; _resultado carries the sorted rows on to
        /// Visualizar.
        /// </summary>
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        private PatrimonioProducao _patrimonio;
        private Produto _produto;
        private IList<MovimentoItemDto> _resultado;

        #endregion

        #region -- Propriedades --

        /// <summary>
        /// Created in PopularDependencias and null before that, which is one reason both buttons
        /// stay disabled until loading succeeds.
        /// </summary>
        private IDXSearchLookUpEditController<PatrimonioProducao> LookupPatrimonio { get; set; }
        private IDXSearchLookUpEditController<Produto> LookupProduto { get; set; }

        #endregion

        public FormRelatorioAbastecimentosEManutencoes(IAcionadorDeMenus acionadorDeMenus)
        {
            // Must run first, because the progress adapter below wraps marqueeProgressBarControl1,
            // which exists only after this call.
            InitializeComponent();
            // 
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            // 
            _menusModuloProducao = acionadorDeMenus;
            // 
            cboAgrupar.SelectedIndex = 0;
        }

        #region -- Eventos --

        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            // Besides showing progress, a visible bar makes Form_Closing refuse to close the form
            // until loading ends.
            _progressInfoAdapter.Visible = true;
            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
                // 
                this.ChangeFocus(txtDataInicial);
            }
            catch (Exception ex)
            {
                // ---
                TratadorDeErro.Instancia.Tratar(ex);
                // 
                _progressInfoAdapter.Visible = false;
                // The bar is hidden first; otherwise Form_Closing would cancel this Close.
                Close();
            }
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Evita fechar o formulário durante o carregamento
            // ---
            if (_progressInfoAdapter.Visible)
            {
                // Covers the title-bar close and any Close call made while the bar is visible.
                e.Cancel = true;
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Faz as validações
            // ---
            if (!Validar()) return;
            // Configura o ambiente e inicia o processamento
            // ---
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;
            // Atualiza os campos
            // ---
            _dataInicial = txtDataInicial.EditValue.ToDateTime();
            _dataFinal = txtDataFinal.EditValue.ToDateTime();
            // Validar does not require a machine or product, so whatever GetSelectedItem returns,
            // including possibly null, goes to the repository as that filter.
            _patrimonio = LookupPatrimonio.GetSelectedItem();
            _produto = LookupProduto.GetSelectedItem();
            // 
            _agruparPorData = cboAgrupar.SelectedIndex == 0;
            // 
            try
            {
                await ProcessarAsync();
                _progressInfoAdapter.Visible = false;
                // The form is hidden before the report opens and closed only after Visualizar
                // returns.
                Hide();
                Visualizar();
                Close();
            }
            catch (Exception ex)
            {
                // ---
                TratadorDeErro.Instancia.Tratar(ex);
                // On failure the form stays open with its inputs intact, so the user can correct
                // them and try again.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
            }
        }

        /// <summary>
        /// True when the first combo item ("Data") is selected and false for "Máquina"; the
        /// constructor preselects index 0, and it is set before ProcessarAsync because both
        /// ProcessarAsync and Visualizar read it.
        /// </summary>
        private bool _agruparPorData;

        private bool Validar()
        {
            // Checks run in order; the first one that fails shows a warning, focuses its control
            // and stops.
            if (!txtDataInicial.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage(@"Informe a data inicial.");
                this.ChangeFocus(txtDataInicial);
                return false;
            }
            // 
            if (!txtDataFinal.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage(@"Informe a data final.");
                this.ChangeFocus(txtDataFinal);
                return false;
            }
            // 
            if (txtDataInicial.EditValue.ToDateTime() > txtDataFinal.EditValue.ToDateTime())
            {
                // Equal start and end dates pass, because only a start later than the end is
                // rejected.
                CustomMessageBox.Instance.ShowWarningMessage(@"A data inicial não pode ser maior que a data final.");
                this.ChangeFocus(txtDataInicial);
                return false;
            }
            // 
            if (cboAgrupar.SelectedIndex == -1)
            {
                // -1 means no item is selected, for example after the user clears the combo.
                CustomMessageBox.Instance.ShowWarningMessage(@"Informe o modo de agrupamento do relatório.");
                this.ChangeFocus(cboAgrupar);
                return false;
            }
            // 
            return true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region -- Métodos públicos --

        public async Task CarregarDependenciasAsync()
        {
            // https://coderwall.com/p/cqvtla/c-simultaneous-programming-execution-with-the-new-async-and-await-operators
            await Task.Run(() =>
            {
                // Both queries run one after the other in a single worker task; an exception from
                // either is rethrown by the await and handled in Form_Load's catch.
                _listaPatrimonio = new ControladorPatrimonio()
                    .Consultar()
                    .ToList();

                _listaProduto = new ControladorProduto()
                    .Consultar()
                    .ToList();
            });
        }

        public void PopularDependencias()
        {
            LookupPatrimonio = new DXSearchLookUpEditController<PatrimonioProducao>();
            LookupPatrimonio
                .Control(ctlLookupPatrimonio)
                .ValueProperty(x => x.PatrimonioId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupPatrimonio)
                .DisplayLenght(5)
                .UpdateDataSource(_listaPatrimonio);

            LookupProduto = new DXSearchLookUpEditController<Produto>();
            LookupProduto
                .Control(ctlLookupProduto)
                .ValueProperty(x => x.ProdutoId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtLookupProduto)
                .DisplayLenght(4)
                .UpdateDataSource(_listaProduto);
            // Keeps the read-only unit-of-measure box in step with the chosen product.
            LookupProduto.SelectionChanged += LookupProduto_SelectionChanged;
        }

        private void LookupProduto_SelectionChanged(object sender, EventArgs e)
        {
            // When no product is selected, the null-conditional chain yields null and the box is
            // cleared.
            txtUnidadeMedida.Text = LookupProduto.GetSelectedItem()?.UnidadeMedida.Sigla ?? string.Empty;
        }

        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                // The repository is configured through a callback that sets the branch, the period
                // and the optional machine and product filters.
                var dal = new RepositorioMovimentacaoEstoque(p =>
                {
                    p.Filial = FilialSingleton.Instancia.FilialLogada;
                    p.DataInicial = _dataInicial;
                    p.DataFinal = _dataFinal;
                    p.Patrimonio = _patrimonio;
                    p.Produto = _produto;
                });
                // 
                _resultado = dal.ConsultarAbastecimentosEManutencoes();
                // 
                if (_agruparPorData)
                {
                    // For example, rows (day 2, A), (day 1, B), (day 1, A) sort by date as (day 1,
                    // A), (day 1, B), (day 2, A); the else branch gives (day 1, A), (day 2, A),
                    // (day 1, B).
                    _resultado = _resultado
                        .OrderBy(x => x.DataEmissao)
                        .ThenBy(x => x.Destino)
                        .ToList();
                }
                else
                {
                    _resultado = _resultado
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
                // Both branches pass the same header arguments and only the report class differs;
                // _resultado has already been sorted to match the chosen class.
                var rpt = new ReportAbastecimentosEManutencoes_Data(
                    _menusModuloProducao.Preferencias.ParametroGeralLogotipoImagem,
                    _menusModuloProducao.Preferencias.FilialRazaoSocial,
                    _dataInicial, _dataFinal,
                    _patrimonio);
                rpt.DataSource = _resultado;
                _menusModuloProducao.ReportViewer.Show(rpt, "Abastecimentos e manutenções", true);
            }
            else
            {
                var rpt = new ReportAbastecimentosEManutencoes_Maquina(
                    _menusModuloProducao.Preferencias.ParametroGeralLogotipoImagem,
                    _menusModuloProducao.Preferencias.FilialRazaoSocial,
                    _dataInicial, _dataFinal,
                    _patrimonio);
                rpt.DataSource = _resultado;
                _menusModuloProducao.ReportViewer.Show(rpt, "Abastecimentos e manutenções", true);
            }
        }

        #endregion
    }
}
