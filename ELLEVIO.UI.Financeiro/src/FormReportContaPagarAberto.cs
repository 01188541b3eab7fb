/*
 * Collects filters for a report of open payable titles, queries the matching rows and hands the
 * built report to a viewer. Form_Load loads people, accounts, harvests and branches on a worker
 * thread through CarregarDependenciasAsync, then PopularDependencias binds them to lookup
 * controllers and fills the branch combo. btnVisualizar_Click copies the controls into _filtro and
 * two flags, ProcessarAsync fetches, sorts and picks the report class off the UI thread, and
 * Visualizar shows the result. The marquee's visibility doubles as a busy flag that Form_Closing
 * uses to block closing mid-work.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormReportContaPagarAberto : XtraForm, ITelaRelatorio
    {
        /// <summary>
        /// Its Visible value is the busy flag read by Form_Closing, so every path that shows the
        /// marquee must hide it again or the form cannot be closed.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IReportViewer _reportViewer;
        private Image _logotipo;
        /// <summary>
        /// Passed unchanged to each report constructor; it is separate from the branch picked in
        /// cboFiliais, which only reaches _filtro.FilialId.
        /// </summary>
        private string _filial;

        private IList<Pessoa> _listaPessoas;
        private IList<Pessoa> _listaDestinatarios;
        private IList<Conta> _listaContas;
        private IList<Safra> _listaSafra;
        private IList<Filial> _listaFiliais;

        /// <summary>
        /// Written on the UI thread by the click handler, read by ProcessarAsync on a worker
        /// thread, and _report is then read by Visualizar after the await.
        /// </summary>
        private FiltroRelatorioTitulo _filtro;
        private XtraReport _report;
        /// <summary>
        /// ProcessarAsync reads these fields rather than the combos, since it runs inside Task.Run.
        /// </summary>
        private bool _agrupadoPorData;
        private bool _imprimirHistorico;

        /// <summary>
        /// Null until PopularDependencias runs; the click handler dereferences them without checks,
        /// which holds only because btnVisualizar stays disabled until loading succeeds.
        /// </summary>
        private IDXSearchLookUpEditController<Pessoa> LookUpPessoas { get; set; }
        private IDXSearchLookUpEditController<Pessoa> LookUpDestinatarios { get; set; }
        private IDXSearchLookUpEditController<Conta> LookUpContas { get; set; }
        private IDXSearchLookUpEditController<Safra> LookupSafra { get; set; }

        public FormReportContaPagarAberto(IReportViewer reportViewer, Image logotipo, string filial)
        {
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _reportViewer = reportViewer;
            _logotipo = logotipo;
            _filial = filial;

            // Index 0 of cboAgrupamento is "Data" and index 1 of cboImprimirHistorico is "Não", so
            // the defaults are date grouping without history.
            cboAgrupamento.SelectedIndex = 0;
            cboImprimirHistorico.SelectedIndex = 1;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            // Buttons are disabled and the marquee shown before the await, so the user can neither
            // start a report nor close the form while lists load.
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
            catch (Exception ex)
            {
                // The marquee is hidden before Close because Form_Closing would otherwise cancel
                // that close; the buttons stay disabled since the lookups were never built.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = false;
                btnVisualizar.Enabled = false;
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Cancels any close while loading or report processing is under way.
            if (_progressInfoAdapter.Visible)
            {
                e.Cancel = true;
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Index 0 means "Data" grouping and "Sim" for history, matching the item order set in
            // InitializeComponent.
            _agrupadoPorData = cboAgrupamento.SelectedIndex == 0;
            _imprimirHistorico = cboImprimirHistorico.SelectedIndex == 0;

            _filtro = new FiltroRelatorioTitulo();
            _filtro.Situacao = FiltroSituacaoTitulo.EmAberto;

            // A range is applied only when both ends parse; a filled start with a blank or invalid
            // end leaves that range unset rather than half-open.
            if (txtDataEmissaoInicio.Text.IsDateTime() && txtDataEmissaoFinal.Text.IsDateTime())
            {
                _filtro.DataEmissaoInicio = txtDataEmissaoInicio.Text.ToDateTime();
                _filtro.DataEmissaoFinal = txtDataEmissaoFinal.Text.ToDateTime();
            }

            if (txtDataVencimentoInicio.Text.IsDateTime() && txtDataVencimentoFinal.Text.IsDateTime())
            {
                _filtro.DataVencimentoInicio = txtDataVencimentoInicio.Text.ToDateTime();
                _filtro.DataVencimentoFinal = txtDataVencimentoFinal.Text.ToDateTime();
            }

            // A lookup left empty adds no constraint; when set, both the id and the display name
            // are copied into the filter.
            if (LookUpPessoas.GetSelectedItem() != null)
            {
                _filtro.PessoaId = LookUpPessoas.GetSelectedItem().PessoaId;
                _filtro.PessoaRazaoSocial = LookUpPessoas.GetSelectedItem().RazaoSocial;
            }

            if (LookUpDestinatarios.GetSelectedItem() != null)
            {
                _filtro.DestinatarioId = LookUpDestinatarios.GetSelectedItem().PessoaId;
                _filtro.DestinatarioRazaoSocial = LookUpDestinatarios.GetSelectedItem().RazaoSocial;
            }

            if (LookUpContas.GetSelectedItem() != null)
            {
                _filtro.ContaId = LookUpContas.GetSelectedItem().ContaId;
                _filtro.ContaNome = LookUpContas.GetSelectedItem().Nome;
            }

            if (LookupSafra.GetSelectedItem() != null)
            {
                _filtro.SafraId = LookupSafra.GetSelectedItem().SafraId;
                _filtro.SafraNome = LookupSafra.GetSelectedItem().Nome;
            }

            // Index 0 is the "TODAS" entry added first in PopularDependencias and -1 means no
            // selection; both become FilialId 0.
            if (cboFiliais.SelectedIndex <= 0)
            {
                _filtro.FilialId = 0;
            }
            else
            {
                // Takes the branch id from the entry's text before its first space, which
                // PopularDependencias writes as "{FilialId:00} - ...", so "07 - ..." gives 7.
                _filtro.FilialId = cboFiliais.Text.Split(' ')[0].ToInt();
            }

            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await ProcessarAsync();

                _progressInfoAdapter.Visible = false;

                // The form is hidden while the viewer is shown and closed once Visualizar returns.
                Hide();
                Visualizar();

                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with buttons re-enabled so the filters can be
                // changed and the report retried.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the five list fields that PopularDependencias reads, so it must complete first;
        /// the queries run on a thread-pool thread.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                _listaPessoas = new ControladorPessoa()
                    .Consultar()
                    .AsNoTracking()
                    .ToList();

                // A second, separate query, so the destinatário lookup gets its own list instance
                // rather than sharing the pessoa one.
                _listaDestinatarios = new ControladorPessoa()
                    .Consultar()
                    .AsNoTracking()
                    .ToList();

                (_, _listaContas, _) = new ConsultaDependenciasDeTitulo().Executar(Sinal.Debito);

                _listaSafra = new ControladorSafra().Consultar().OrderBy(x => x.Nome).AsNoTracking().ToList();

                // Ordering by FilialId fixes the order of the branch combo entries built later.
                _listaFiliais = new ControladorFilial().Consultar().OrderBy(x => x.FilialId).AsNoTracking().ToList();
            });
        }

        public void PopularDependencias()
        {
            // Each controller ties a search lookup to an id property and writes the chosen item's
            // text into the read-only box beside it.
            LookUpPessoas = new DXSearchLookUpEditController<Pessoa>();

            LookUpPessoas
               .Control(ctlPessoa)
               .ValueProperty(x => x.PessoaId)
               .TextProperty(x => x.RazaoSocial)
               .Text2Property(x => x.NomeFantasia)
               .Separator(" / ")
               .TextControl(txtPessoa)
               .DisplayLenght(5)
               .UpdateDataSource(_listaPessoas);

            LookUpDestinatarios = new DXSearchLookUpEditController<Pessoa>();

            LookUpDestinatarios
               .Control(ctlDestinatario)
               .ValueProperty(x => x.PessoaId)
               .TextProperty(x => x.RazaoSocial)
               .Text2Property(x => x.NomeFantasia)
               .Separator(" / ")
               .TextControl(txtDestinatario)
               .DisplayLenght(5)
               .UpdateDataSource(_listaDestinatarios);

            LookUpContas = new DXSearchLookUpEditController<Conta>();

            LookUpContas
               .Control(ctlConta)
               .ValueProperty(x => x.ContaId)
               .TextProperty(x => x.Nome)
               .Separator("-")
               .TextControl(txtConta)
               .DisplayLenght(5)
               .UpdateDataSource(_listaContas);

            LookupSafra = new DXSearchLookUpEditController<Safra>();

            LookupSafra
              .Control(ctlLookupSafra)
              .ValueProperty(x => x.SafraId)
              .TextProperty(x => x.Nome)
              .TextControl(txtLookupSafra)
              .DisplayLenght(3)
              .UpdateDataSource(_listaSafra);

            // contador counts entries after "TODAS", so the n-th branch sits at combo index n;
            // with branches 1, 3 and 5 and branch 3 logged in, index becomes 2, and it stays 0
            // ("TODAS") if the logged branch is absent.
            var contador = 0;
            var index = 0;

            cboFiliais.Properties.Items.Add("TODAS");

            foreach (var item in _listaFiliais)
            {
                cboFiliais.Properties.Items.Add($"{item.FilialId:00} - {item.RazaoSocial} - {item.CpfCnpj.FormatarCPFOuCNPJ()}");
                contador++;

                if (item.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                {
                    index = contador;
                }
            }

            cboFiliais.SelectedIndex = index;
        }

        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                // Rows come back from the query and are sorted in memory; every ordering starts
                // with FilialId so branches stay contiguous.
                IList<TituloDto> dados = new ConsultaTitulos().ConsultarTitulosAPagar(_filtro);

                if (_agrupadoPorData)
                {
                    // Date grouping sorts by due date then person name, and only this path honours
                    // the history flag.
                    dados = dados.OrderBy(x => x.FilialId).ThenBy(x => x.DataVencimento).ThenBy(x => x.Pessoa.RazaoSocial).ToList();

                    if (_imprimirHistorico)
                    {
                        _report = new ReportContaPagarAbertoPorDataComHistorico(_logotipo, _filial, _filtro.GerarCabecalho());
                    }
                    else
                    {
                        _report = new ReportContaPagarAbertoPorData(_logotipo, _filial, _filtro.GerarCabecalho());
                    }

                    _report.DataSource = dados;
                }
                else
                {
                    // Person grouping sorts by name then due date and ignores _imprimirHistorico,
                    // consistent with the history combo being hidden for this choice.
                    dados = dados.OrderBy(x => x.FilialId).ThenBy(x => x.Pessoa.RazaoSocial).ThenBy(x => x.DataVencimento).ToList();

                    _report = new ReportContaPagarAbertoPorPessoa(_logotipo, _filial, _filtro.GerarCabecalho());
                    _report.DataSource = dados;
                }
            });
        }

        /// <summary>
        /// Relies on ProcessarAsync having set _report; called earlier it would pass null.
        /// </summary>
        public void Visualizar()
        {
            _reportViewer.Show(_report, "Relatório de contas a pagar", true);
        }

        /// <summary>
        /// Shows the history option only for date grouping, the one report path that reads it.
        /// </summary>
        private void cboAgrupamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblImprimirHistorico.Visible = cboAgrupamento.SelectedIndex == 0;
            cboImprimirHistorico.Visible = cboAgrupamento.SelectedIndex == 0;
        }
    }
}
