/*
 * Collects filters for a report of open receivable titles, loads the lookup data in the
 * background, then builds and shows the report. Form_Load awaits CarregarDependenciasAsync, which
 * fills the list fields. PopularDependencias then binds those lists to the lookup controllers and
 * the branch combo. btnVisualizar_Click turns the controls into _filtro and the two flags.
 * ProcessarAsync queries and picks a report class from those fields, and Visualizar hands the
 * resulting _report to the viewer. Each step reads state the previous one wrote, so the order is
 * fixed.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormReportContaReceberAberto : XtraForm, ITelaRelatorio
    {
        #region Propriedades

        /// <summary>
        /// These controllers are created only in PopularDependencias. The buttons stay disabled
        /// until Form_Load gets that far, because btnVisualizar_Click dereferences all four without
        /// a null check.
        /// </summary>
        private IDXSearchLookUpEditController<Pessoa> LookUpPessoas { get; set; }
        private IDXSearchLookUpEditController<Pessoa> LookUpDestinatarios { get; set; }
        private IDXSearchLookUpEditController<Conta> LookUpContas { get; set; }

        private IDXSearchLookUpEditController<Safra> LookupSafra { get; set; }

        #endregion

        #region Campos

        /// <summary>
        /// Wraps the marquee bar. Its Visible flag also serves as the busy flag: Form_Closing reads
        /// it to refuse closing while loading or processing.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IReportViewer _reportViewer;
        private Image _logotipo;
        private string _filial;
        private IList<Pessoa> _listaPessoas;
        private IList<Pessoa> _listaDestinatarios;
        private IList<Conta> _listaContas;
        private IList<Safra> _listaSafra;
        private IList<Filial> _listaFiliais;
        /// <summary>
        /// Written by btnVisualizar_Click and read inside the ProcessarAsync background task,
        /// together with _agrupadoPorData, _imprimirHistorico and the resulting _report.
        /// </summary>
        private FiltroRelatorioTitulo _filtro;
        private XtraReport _report;
        private bool _agrupadoPorData;
        private bool _imprimirHistorico;

        #endregion

        #region Construtores

        /// <summary>
        /// The combo indexes are set after InitializeComponent, so the grouping starts on "Data"
        /// (index 0) and the history option starts on "Não" (index 1).
        /// </summary>
        public FormReportContaReceberAberto(IReportViewer reportViewer, Image logotipo, string filial)
        {
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _reportViewer = reportViewer;
            _logotipo = logotipo;
            _filial = filial;
            cboAgrupamento.SelectedIndex = 0;
            cboImprimirHistorico.SelectedIndex = 1;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The progress bar is hidden before Close in the error path. Otherwise Form_Closing would
        /// see it visible and cancel the close. The buttons are left disabled because the lookups
        /// were never populated.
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
                this.ChangeFocus(txtDataVencimentoInicio);
            }
            catch(Exception erro)
            {
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = false;
                btnVisualizar.Enabled = false;
                TratadorDeErro.Instancia.Tratar(erro);
                this.Close();
            }
        }

        /// <summary>
        /// Covers the window's close box and Alt+F4, which the disabled Cancel button does not.
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if(_progressInfoAdapter.Visible)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reads every filter on the UI thread before any await, so the background task sees a
        /// finished _filtro. Index 0 of each combo means "Data" grouping and "Sim" for history.
        /// </summary>
        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            _agrupadoPorData = cboAgrupamento.SelectedIndex == 0;
            _imprimirHistorico = cboImprimirHistorico.SelectedIndex == 0;

            _filtro = new FiltroRelatorioTitulo();
            _filtro.Situacao = FiltroSituacaoTitulo.EmAberto;

            // A date range is applied only when both ends parse. A single filled end is ignored,
            // and the filter leaves that range unset.
            if(txtDataEmissaoInicio.Text.IsDateTime() && txtDataEmissaoFinal.Text.IsDateTime())
            {
                _filtro.DataEmissaoInicio = txtDataEmissaoInicio.Text.ToDateTime();
                _filtro.DataEmissaoFinal = txtDataEmissaoFinal.Text.ToDateTime();
            }

            if(txtDataVencimentoInicio.Text.IsDateTime() && txtDataVencimentoFinal.Text.IsDateTime())
            {
                _filtro.DataVencimentoInicio = txtDataVencimentoInicio.Text.ToDateTime();
                _filtro.DataVencimentoFinal = txtDataVencimentoFinal.Text.ToDateTime();
            }

            if(LookUpPessoas.GetSelectedItem() != null)
            {
                _filtro.PessoaId = LookUpPessoas.GetSelectedItem().PessoaId;
                _filtro.PessoaRazaoSocial = LookUpPessoas.GetSelectedItem().RazaoSocial;
            }

            if(LookUpDestinatarios.GetSelectedItem() != null)
            {
                _filtro.DestinatarioId = LookUpDestinatarios.GetSelectedItem().PessoaId;
                _filtro.DestinatarioRazaoSocial = LookUpDestinatarios.GetSelectedItem().RazaoSocial;
            }

            if(LookUpContas.GetSelectedItem() != null)
            {
                _filtro.ContaId = LookUpContas.GetSelectedItem().ContaId;
                _filtro.ContaNome = LookUpContas.GetSelectedItem().Nome;
            }

            if (LookupSafra.GetSelectedItem() != null)
            {
                _filtro.SafraId = LookupSafra.GetSelectedItem().SafraId;
                _filtro.SafraNome = LookupSafra.GetSelectedItem().Nome;
            }

            // Index 0 is the "TODAS" item and -1 means nothing is selected; both become FilialId
            // 0.
            if (cboFiliais.SelectedIndex <= 0)
            {
                _filtro.FilialId = 0;
            }
            else
            {
                // Reads the branch number from the text before the first space, which PopularDependencias
                // writes with "{0:00} - ". For example, "07 - ..." gives 7. Changing that item
                // format breaks this parse.
                _filtro.FilialId =  cboFiliais.Text.Split(' ')[0].ToInt();
            }
            
            // Making the progress bar visible here also blocks closing until the report is built
            // or the task fails.
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;
            try
            {
                await ProcessarAsync();
                _progressInfoAdapter.Visible = false;

                // The form hides before the viewer is shown and closes afterwards. On failure it
                // stays open with the buttons re-enabled, so the user can change filters and
                // retry.
                this.Hide();
                Visualizar();

                this.Close();
            }
            catch(Exception erro)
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

        #region Metodos

        /// <summary>
        /// All queries run on a thread pool thread and only assign fields. The UI thread reads them
        /// after the await, in PopularDependencias. Pessoas and destinatarios come from two
        /// separate queries, so each lookup gets its own list. Only the contas part of the
        /// credit-side dependency tuple is kept.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                _listaPessoas = new ControladorPessoa().Consultar().AsNoTracking().ToList();

                _listaDestinatarios = new ControladorPessoa().Consultar().AsNoTracking().ToList();

                var (documentos, contas, centroResultados) = new ConsultaDependenciasDeTitulo().Executar(Sinal.Credito);
                _listaContas = contas;

                _listaSafra = new ControladorSafra().Consultar()
                    .AsNoTracking()
                    .OrderBy(x => x.Nome).ToList();

                _listaFiliais = new ControladorFilial().Consultar().OrderBy(x => x.FilialId)
                    .AsNoTracking()
                    .ToList();
            });
        }

        /// <summary>
        /// Touches controls, so it must run on the UI thread, after CarregarDependenciasAsync has
        /// filled the lists.
        /// </summary>
        public void PopularDependencias()
        {
            LookUpPessoas = new DXSearchLookUpEditController<Pessoa>();
            LookUpPessoas.Control(ctlPessoa)
                         .ValueProperty(x => x.PessoaId)
                         .TextProperty(x => x.RazaoSocial)
                         .Text2Property(x => x.NomeFantasia)
                         .Separator(" / ")
                         .TextControl(txtPessoa)
                         .DisplayLenght(5)
                         .UpdateDataSource(_listaPessoas);

            LookUpDestinatarios = new DXSearchLookUpEditController<Pessoa>();
            LookUpDestinatarios.Control(ctlDestinatario)
                               .ValueProperty(x => x.PessoaId)
                               .TextProperty(x => x.RazaoSocial)
                               .Text2Property(x => x.NomeFantasia)
                               .Separator(" / ")
                               .TextControl(txtDestinatario)
                               .DisplayLenght(5)
                               .UpdateDataSource(_listaDestinatarios);

            LookUpContas = new DXSearchLookUpEditController<Conta>();
            LookUpContas.Control(ctlConta)
                        .ValueProperty(x => x.ContaId)
                        .TextProperty(x => x.Nome)
                        .Separator("-")
                        .TextControl(txtConta)
                        .DisplayLenght(5)
                        .UpdateDataSource(_listaContas);

            LookupSafra = new DXSearchLookUpEditController<Safra>();

            LookupSafra.Control(ctlLookupSafra).ValueProperty(x => x.SafraId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupSafra)
                .DisplayLenght(3)
                .UpdateDataSource(_listaSafra);

            // The counter is incremented before the comparison, so it equals the combo index of
            // the item just added, offset by the leading "TODAS". Example: branches 1, 3 and 7
            // with branch 3 logged in give items TODAS, 01, 03, 07. The counter is 2 at branch 3,
            // which selects "03 - ...". If the logged branch is not in the list, index 0 ("TODAS")
            // stays selected.
            var contadorArray = 0;
            var filialLogadaIndex = 0;

            cboFiliais.Properties.Items.Add("TODAS");

            foreach (var filial in _listaFiliais)
            {
                cboFiliais.Properties.Items.Add(string.Format("{0:00} - {1} - {2}", filial.FilialId,
                    filial.RazaoSocial, filial.CpfCnpj.FormatarCPFOuCNPJ()));


                contadorArray++;

                if(filial.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                {
                    filialLogadaIndex = contadorArray;
                }
            }

            cboFiliais.SelectedIndex = filialLogadaIndex;
        }

        /// <summary>
        /// Builds the report object inside the background task as well as running the query.
        /// Visualizar must only be called after this task completes.
        /// </summary>
        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                var consulta = new ConsultaTitulos();
                var query = consulta.ConsultarTitulosAReceber(_filtro);
                if (_agrupadoPorData)
                {
                    // Data grouping orders by branch, then due date, then the person's razão
                    // social. The report class depends on _imprimirHistorico only in this branch.
                    query = query.OrderBy(x => x.FilialId).ThenBy(x => x.DataVencimento).ThenBy(x => x.Pessoa.RazaoSocial).ToList();
                    if (!_imprimirHistorico)
                    {
                        _report = new ReportContaReceberAbertoPorData(_logotipo, _filial, _filtro.GerarCabecalho());    
                    }
                    else
                    {
                        _report = new ReportContaReceberAbertoPorDataComHistorico(_logotipo, _filial,
                            _filtro.GerarCabecalho());
                    }
                    
                    _report.DataSource = query;
                }
                else
                {
                    // Person grouping ends up ordered by razão social, then due date. It has a
                    // single report class, and _imprimirHistorico does not affect it, which
                    // matches the history combo being hidden for this option.
                    query = query.OrderBy(x => x.FilialId).OrderBy(x => x.Pessoa.RazaoSocial).ThenBy(x => x.DataVencimento).ToList();
                    _report = new ReportContaReceberAbertoPorPessoa(_logotipo, _filial, _filtro.GerarCabecalho());
                    _report.DataSource = query;
                }
            });
        }

        /// <summary>
        /// The report shown is whatever the last ProcessarAsync stored in _report.
        /// </summary>
        public void Visualizar()
        {
            _reportViewer.Show(_report, "Relatório de contas a receber", true);
        }

        #endregion

        /// <summary>
        /// Shows the history option only while index 0 ("Data") is selected, the only grouping
        /// whose report choice uses it.
        /// </summary>
        private void cboAgrupamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblImprimirHistorico.Visible = cboAgrupamento.SelectedIndex == 0;
            cboImprimirHistorico.Visible = cboAgrupamento.SelectedIndex == 0;
        }
    }
}
