/*
 * Collects filters for a report of receivables in the Quitados situation and builds and shows that
 * report. Form_Load runs CarregarDependenciasAsync on a worker task to fill the lists, then
 * PopularDependencias binds them to the lookups and the branch combo on the UI thread.
 * btnVisualizar_Click reads the controls into _filtro, _agrupadoPorData and _sintetico.
 * ProcessarAsync then queries the settlements off the UI thread, sorts them and stores one of
 * three report types in _report, which Visualizar hands to the viewer. While either background
 * step runs, the progress bar is visible, and that same flag makes Form_Closing refuse to close
 * the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared.Services;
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
    public partial class FormReportContaReceberQuitado : XtraForm, ITelaRelatorio
    {
        /// <summary>
        /// Wraps the marquee bar. Its Visible value also acts as the busy flag that Form_Closing
        /// checks.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IReportViewer _reportViewer;
        private Image _logotipo;
        private string _filial;
        /// <summary>
        /// These lists are written only inside the worker task of CarregarDependenciasAsync and are
        /// read afterwards by PopularDependencias. People and recipients come from two separate
        /// queries, so each lookup gets its own list instance.
        /// </summary>
        private IList<Pessoa> _listaPessoas;
        private IList<Pessoa> _listaDestinatarios;
        private IList<Conta> _listaContas;
        private IList<Safra> _listaSafra;
        private IList<Model.Financeiro.ContaBancaria> _listaContasBancarias;
        private IList<ELLEVIO.Model.Cadastros.Filial> _listaFiliais;
        /// <summary>
        /// _filtro, _agrupadoPorData and _sintetico are set on the UI thread before ProcessarAsync
        /// reads them on a worker thread. _report is that method's output for Visualizar.
        /// </summary>
        private FiltroRelatorioTitulo _filtro;
        private XtraReport _report;
        private bool _agrupadoPorData;
        private bool _sintetico;

        /// <summary>
        /// These controllers stay null until PopularDependencias runs. btnVisualizar_Click
        /// dereferences them, which is why the buttons are disabled until loading succeeds.
        /// </summary>
        private IDXSearchLookUpEditController<Pessoa> LookUpPessoas { get; set; }
        private IDXSearchLookUpEditController<Pessoa> LookUpDestinatarios { get; set; }
        private IDXSearchLookUpEditController<Conta> LookUpContas { get; set; }
        private IDXSearchLookUpEditController<Safra> LookupSafra { get; set; }
        private IDXSearchLookUpEditController<Model.Financeiro.ContaBancaria> ContaBancariaLookUp { get; set; }

        public FormReportContaReceberQuitado(IReportViewer reportViewer, Image logotipo, string filial)
        {
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            _reportViewer = reportViewer;
            _logotipo = logotipo;
            _filial = filial;
            // InitializeComponent has already wired cboAgrupamento_SelectedIndexChanged, so moving
            // from -1 to index 0 fires it. That hides the "Tipo de relatório" label and combo
            // before the form is shown.
            cboAgrupamento.SelectedIndex = 0;
            cboTipoRelatorio.SelectedIndex = 0;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            // Disabling both buttons and showing the progress bar stops the user from requesting a
            // report or closing the form while the lists load.
            _progressInfoAdapter.Visible = true;

            cboFiltroContaBancaria.SelectedIndex = 0;

            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();

                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
                this.ChangeFocus(txtDataRecebimentoInicio);
            }
            catch (Exception ex)
            {
                // The bar is hidden before Close() is called. If it were still visible,
                // Form_Closing would cancel this close.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = false;
                btnVisualizar.Enabled = false;
                TratadorDeErro.Instancia.Tratar(ex);

                Close();
            }
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (_progressInfoAdapter.Visible)
            {
                // This blocks every close, including Close() calls from code, while a load or
                // report build is running.
                e.Cancel = true;
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Index 0 is "Data" and index 1 is "Pessoa", as listed in the combo items.
            _agrupadoPorData = cboAgrupamento.SelectedIndex == 0;

            _filtro = new FiltroRelatorioTitulo();
            _filtro.Classificacao = ELLEVIO.Model.Financeiro.FiltroClassificacaoTitulo.Todos;
            _filtro.Situacao = ELLEVIO.Model.Financeiro.FiltroSituacaoTitulo.Quitados;

            // Each date range is applied only when both of its bounds parse as dates. For example,
            // a start of 01/01/2024 with an empty end leaves the emission range unset.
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
            if (txtDataRecebimentoInicio.Text.IsDateTime() && txtDataRecebimentoFinal.Text.IsDateTime())
            {
                _filtro.DataPagamentoInicio = txtDataRecebimentoInicio.Text.ToDateTime();
                _filtro.DataPagamentoFinal = txtDataRecebimentoFinal.Text.ToDateTime();
            }
            // GetSelectedItem is called again for each field. Only the id and razão social of the
            // selected person go into the filter.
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

            // The indexes follow the combo items "Todas", "Sem vínculo" and "Específica".
            switch (cboFiltroContaBancaria.SelectedIndex)
            {
                case 0:
                    _filtro.TipoFiltroContaBancaria = FiltroContaBancaria.Todas;
                    break;
                case 1:
                    _filtro.TipoFiltroContaBancaria = FiltroContaBancaria.SemVinculo;
                    break;
                case 2:
                    var contaBancaria = ContaBancariaLookUp.GetSelectedItem();
                    if (contaBancaria == null)
                    {
                        CustomMessageBox.Instance.ShowWarningMessage("Selecione uma conta bancária.");
                        this.ChangeFocus(ctlContaBancaria);

                        // This return happens before the buttons are disabled, so the form stays
                        // usable and the user can pick an account.
                        return;
                    }

                    _filtro.TipoFiltroContaBancaria = FiltroContaBancaria.Especifica;
                    _filtro.ContaBancariaId = contaBancaria.ContaId;
                    // With BancoId 1, Agencia "1234" and Numero "5678", this gives "001 / 1234 /
                    // 5678".
                    _filtro.ContaBancariaDescricao = string.Format("{0:000} / {1} / {2}", contaBancaria.BancoId, contaBancaria.Agencia, contaBancaria.Numero);
                    
                    break;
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
            // Item 0 is the "TODAS" entry added in PopularDependencias. Both that entry and no
            // selection (-1) give FilialId 0.
            if (cboFiliais.SelectedIndex <= 0)
            {
                _filtro.FilialId = 0;
            }
            else
            {
                // The prefix before the first space, written for each branch in PopularDependencias,
                // becomes the id, so "07 - …" gives FilialId 7. Changing that item format changes what is
                // parsed here.
                _filtro.FilialId = cboFiliais.Text.Split(' ')[0].ToInt();
            }

            // This value only matters when grouping by person, because ProcessarAsync ignores it
            // for the by-date report.
            _sintetico = cboTipoRelatorio.SelectedIndex == 1;

            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await ProcessarAsync();

                // The progress bar is hidden before Close(), or Form_Closing would cancel it. The
                // form is hidden while the viewer is shown, and is closed after Visualizar
                // returns.
                _progressInfoAdapter.Visible = false;
                Hide();

                Visualizar();
                Close();
            }
            catch (Exception ex)
            {
                _progressInfoAdapter.Visible = false;
                // On failure the buttons are re-enabled, so the user can change the filters and
                // try again.
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;

                TratadorDeErro.Instancia.Tratar(ex);
            }

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        public async Task CarregarDependenciasAsync()
        {
            // All queries run inside one task, so any exception reaches the catch in Form_Load,
            // which closes the form.
            await Task.Run(() =>
            {
                _listaPessoas = new ControladorPessoa().Consultar().ToList();
                _listaDestinatarios = new ControladorPessoa().Consultar().ToList();

                (var documentos, var contas, var centros) = new ConsultaDependenciasDeTitulo().Executar(ELLEVIO.Model.Sinal.Credito);
                _listaContas = contas;

                _listaSafra = new ControladorSafra().Consultar().OrderBy(x => x.Nome).ToList();

                _listaContasBancarias = new ControladorContaBancaria().Consultar().OrderBy(x => x.BancoId).ThenBy(x => x.Numero).ToList();

                _listaFiliais = new ControladorFilial().Consultar().AsNoTracking().OrderBy(x => x.FilialId).ToList();
            });
        }

        /// <summary>
        /// This must run on the UI thread after CarregarDependenciasAsync has completed, because it
        /// binds the lists it loaded to the controls.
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
            LookupSafra.Control(ctlLookupSafra)
                .ValueProperty(x => x.SafraId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupSafra)
                .DisplayLenght(3)
                .UpdateDataSource(_listaSafra);

            ContaBancariaLookUp = new DXSearchLookUpEditController<ELLEVIO.Model.Financeiro.ContaBancaria>();
            ContaBancariaLookUp.Control(ctlContaBancaria)
                .ValueProperty(x => x.Numero)
                .TextProperty(x => x.Nome)
                .TextControl(txtNome)
                .UpdateDataSource(_listaContasBancarias);
            // This keeps txtNome in step with the selected bank account.
            ContaBancariaLookUp.SelectionChanged += SelecaoModificada;

            // i counts branches starting at 1, because "TODAS" occupies item 0. If the logged-in
            // branch is the third one listed, indiceFilialDefault becomes 3. If no branch matches,
            // it stays 0, which is TODAS.
            int i = 0;
            int indiceFilialDefault = 0;

            cboFiliais.Properties.Items.Add("TODAS");
            foreach (var filial in _listaFiliais)
            {
                // The leading "{FilialId:00}" text before the first space is what
                // btnVisualizar_Click parses back into FilialId.
                cboFiliais.Properties.Items.Add($"{filial.FilialId:00} - {filial.RazaoSocial} - {filial.CpfCnpj.FormatarCPFOuCNPJ()}");
                i++;

                if (filial.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                {
                    indiceFilialDefault = i;
                }
            }

            cboFiliais.SelectedIndex = indiceFilialDefault;
        }

        private void SelecaoModificada(object sender, EventArgs e)
        {
            var contaBancaria = ContaBancariaLookUp.GetSelectedItem();
            // The display uses Banco.BancoId and the account name. The filter description in
            // btnVisualizar_Click uses BancoId and Numero instead.
            txtNome.EditValue = contaBancaria != null ? string.Format("{0:000} / {1} / {2}", contaBancaria.Banco.BancoId, contaBancaria.Agencia, contaBancaria.Nome) : string.Empty;
        }

        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                // The query is driven entirely by _filtro, which btnVisualizar_Click must set
                // before this method runs.
                var listaDeBaixas = new ConsultaBaixas().ConsultarBaixas(_filtro).ToList();

                if (_agrupadoPorData)
                {
                    // For the by-date report, rows are ordered by settlement date, with person
                    // name as the tie-breaker.
                    listaDeBaixas = listaDeBaixas.OrderBy(x => x.DataBaixa).ThenBy(x => x.PessoaRazaoSocial).ToList();

                    _report = new ReportContaReceberQuitadaPorData(_logotipo, _filial, _filtro.GerarCabecalho());
                    _report.DataSource = listaDeBaixas;
                }
                else
                {
                    // For the by-person report, the order is reversed: name first, then date. Both
                    // person reports share this ordering.
                    listaDeBaixas = listaDeBaixas.OrderBy(x => x.PessoaRazaoSocial).ThenBy(x => x.DataBaixa).ToList();

                    if (_sintetico)
                    {
                        _report = new ReportContaReceberQuitadaPorPessoaSintetico(_logotipo, _filial, _filtro.GerarCabecalho());
                    }
                    else
                    {
                        _report = new ReportContaReceberQuitadaPorPessoa(_logotipo, _filial, _filtro.GerarCabecalho());
                    }
                    _report.DataSource = listaDeBaixas;
                }
            });
        }

        public void Visualizar()
        {
            // This relies on _report having been set by a ProcessarAsync call that completed.
            _reportViewer.Show(_report, "Relatório de contas recebidas", true);
        }

        private void cboAgrupamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The report type is offered only for "Pessoa" grouping, since the by-date report has
            // a single layout.
            labelControl9.Visible = cboAgrupamento.SelectedIndex == 1;
            cboTipoRelatorio.Visible = cboAgrupamento.SelectedIndex == 1;
        }
    }
}
