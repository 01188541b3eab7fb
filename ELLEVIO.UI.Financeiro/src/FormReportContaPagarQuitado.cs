/*
 * Collects filter choices for a report of paid (quitados) payable titles, runs the query on a
 * worker thread and hands the finished report to an IReportViewer. Form_Load loads the pick lists
 * in the background with CarregarDependenciasAsync and then binds them to lookup controllers in
 * PopularDependencias. btnVisualizar_Click turns the control values into a FiltroRelatorioTitulo
 * plus two flags. ProcessarAsync reads that state, sorts the rows and picks the report class, and
 * Visualizar shows the result. While either background step runs, both buttons are disabled and
 * the visible progress bar stops the form from closing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using ELLEVIO.Business;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Producao;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Financeiro
{
    using System.Drawing;

    public partial class FormReportContaPagarQuitado : XtraForm, ITelaRelatorio
    {
        /// <summary>
        /// InitializeComponent must run first because the progress adapter wraps
        /// marqueeProgressBarControl1, which is created there. Setting cboAgrupamento to index 0
        /// ("Data") raises cboAgrupamento_SelectedIndexChanged, which keeps the report-type label
        /// and combo hidden.
        /// </summary>
        public FormReportContaPagarQuitado(IReportViewer reportViewer, Image logotipo, string filial)
        {
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            _reportViewer = reportViewer;
            _logotipo = logotipo;
            _filial = filial;

            this.cboAgrupamento.SelectedIndex = 0;
            this.cboTipoRelatorio.SelectedIndex = 0;
        }

        /// <summary>
        /// Its Visible value also serves as the busy flag that Form_Closing checks.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IReportViewer _reportViewer;
        private Image _logotipo;
        private string _filial;

        /// <summary>
        /// These lists are filled on a worker thread by CarregarDependenciasAsync and read only
        /// afterwards by PopularDependencias. Pessoas and destinatários come from two separate
        /// queries, so each lookup is bound to its own list.
        /// </summary>
        IList<Pessoa> _listaPessoas;
        IList<Pessoa> _listaDestinatarios;
        IList<Conta> _listaContas;
        IList<Model.Producao.Safra> _listaSafra;
        IList<ContaBancaria> _listaContasBancarias;
        IList<Filial> _listaFiliais;
        /// <summary>
        /// btnVisualizar_Click writes the filter and both flags on the UI thread before
        /// ProcessarAsync reads them in Task.Run. ProcessarAsync assigns _report, and Visualizar
        /// reads it.
        /// </summary>
        private FiltroRelatorioTitulo _filtro;
        private XtraReport _report;
        private Boolean _agrupadoPorData;
        private Boolean _sintetico;

        /// <summary>
        /// Both buttons stay disabled until loading ends, so no report can be requested with
        /// unbound lookups. While the bar is visible, Form_Closing also refuses to close the form.
        /// Index 0 of cboFiltroContaBancaria is "Todas".
        /// </summary>
        private async void Form_Load(Object sender, EventArgs e)
        {
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            cboFiltroContaBancaria.SelectedIndex = 0;

            try
            {
                await this.CarregarDependenciasAsync();
                // This runs after the await, back on the UI thread, because it configures
                // controls.
                this.PopularDependencias();

                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;

                this.ChangeFocus(txtDataPagamentoInicio);
            }
            catch (Exception ex)
            {
                // The bar is hidden before Close; otherwise Form_Closing would cancel that Close
                // and leave a form whose buttons stay disabled.
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = false;
                btnVisualizar.Enabled = false;
                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

        /// <summary>
        /// Blocks closing while a load or query is in progress, because the background task would
        /// still write fields of this form.
        /// </summary>
        private void Form_Closing(Object sender, FormClosingEventArgs e)
        {
            if (_progressInfoAdapter.Visible == true)
            {
                e.Cancel = true;
            }
        }

        #region "IGNORAR"

        private async void btnVisualizar_Click(Object sender, EventArgs e)
        {
            // Index 0 is "Data" and index 1 is "Pessoa", matching the designer item order.
            _agrupadoPorData = cboAgrupamento.SelectedIndex == 0;

            _filtro = new FiltroRelatorioTitulo();
            _filtro.Classificacao = FiltroClassificacaoTitulo.Todos;
            _filtro.Situacao = FiltroSituacaoTitulo.Quitados;

            // A range is applied only when both ends parse as dates. If only one end is filled,
            // that range is dropped entirely rather than treated as open-ended. The same rule
            // holds for vencimento and pagamento below.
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

            if (txtDataPagamentoInicio.Text.IsDateTime() && txtDataPagamentoFinal.Text.IsDateTime())
            {
                _filtro.DataPagamentoInicio = txtDataPagamentoInicio.Text.ToDateTime();
                _filtro.DataPagamentoFinal = txtDataPagamentoFinal.Text.ToDateTime();
            }

            // Each lookup is optional; with no selection the matching filter fields keep their
            // defaults.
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

            // Indexes follow the items "Todas", "Sem vínculo" and "Específica".
            switch (cboFiltroContaBancaria.SelectedIndex)
            {
                case 0:
                    _filtro.TipoFiltroContaBancaria = FiltroContaBancaria.Todas;
                    break;

                case 1:
                    _filtro.TipoFiltroContaBancaria = FiltroContaBancaria.SemVinculo;
                    break;

                case 2:
                    // This return happens before the buttons are disabled, so the form stays
                    // usable after the warning.
                    if (ContaBancariaLookUp.GetSelectedItem() == null)
                    {
                        CustomMessageBox.Instance.ShowWarningMessage("Selecione uma conta bancária.");
                        this.ChangeFocus(ctlContaBancaria);
                        return;
                    }

                    var contaBancaria = this.ContaBancariaLookUp.GetSelectedItem();
                    _filtro.TipoFiltroContaBancaria = FiltroContaBancaria.Especifica;
                    _filtro.ContaBancariaId = contaBancaria.ContaId;
                    // For example, BancoId 1, agência "1234" and número "5678" give "001 / 1234 /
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

            // A test of <= 0 also treats no selection (-1) the same as "TODAS".
            if (cboFiliais.SelectedIndex <= 0)
            {
                _filtro.FilialId = 0;
            }
            else
            {
                // Relies on the "{0:00} - ..." text built in PopularDependencias: the text before
                // the first space is the branch id, so "07 - ..." gives 7. Index 0 is the "TODAS"
                // entry, and FilialId 0 stands for every branch.
                _filtro.FilialId = cboFiliais.Text.Split(' ')[0].ToInt();
            }

            // This flag matters only when grouping by Pessoa, because ProcessarAsync returns early
            // for date grouping.
            _sintetico = this.cboTipoRelatorio.SelectedIndex == 1;

            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;

            _progressInfoAdapter.Visible = true;

            try
            {
                // If the query throws, the catch block re-enables the buttons so the user can
                // change filters and try again.
                await this.ProcessarAsync();

                _progressInfoAdapter.Visible = false;

                // The form is hidden before the viewer opens. Close then succeeds because the
                // progress bar is already hidden.
                base.Hide();

                this.Visualizar();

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

        private void btnCancelar_Click(Object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region "METODOS"

        /// <summary>
        /// Only assigns the list fields and touches no control, which is why it can run inside
        /// Task.Run. From the ConsultaDependenciasDeTitulo result for Sinal.Debito, only Item2 is
        /// used, as the list of cost accounts.
        /// </summary>
        public async System.Threading.Tasks.Task CarregarDependenciasAsync()
        {
            await System.Threading.Tasks.Task.Run(() =>
            { 
                _listaPessoas = new ControladorPessoa().Consultar().ToList();
                _listaDestinatarios = new ControladorPessoa().Consultar().ToList();

                var dependencias = new ConsultaDependenciasDeTitulo().Executar(Sinal.Debito);

                _listaContas = dependencias.Item2;
                _listaSafra = new ControladorSafra().Consultar().OrderBy(x => x.Nome).ToList();
                _listaContasBancarias = new ControladorContaBancaria().Consultar().OrderBy(x => x.BancoId).ThenBy(x => x.Numero).ToList();

                // AsNoTracking reads the branches without Entity Framework change tracking; they
                // are only formatted into combo text.
                _listaFiliais = new ControladorFilial().Consultar().AsNoTracking().OrderBy(x => x.FilialId).ToList();
            });
        }

        /// <summary>
        /// Must run on the UI thread after CarregarDependenciasAsync has finished; otherwise the
        /// lists are null. It is called once from Form_Load, so the SelectionChanged handler and
        /// the "TODAS" entry are each added once.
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

            LookupSafra = new DXSearchLookUpEditController<Model.Producao.Safra>();
            LookupSafra.Control(ctlLookupSafra)
                .ValueProperty(x => x.SafraId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupSafra)
                .DisplayLenght(3)
                .UpdateDataSource(_listaSafra);

            ContaBancariaLookUp = new DXSearchLookUpEditController<ContaBancaria>();
            ContaBancariaLookUp.Control(this.ctlContaBancaria)
                .ValueProperty(x => x.Numero)
                .TextProperty(x => x.Nome)
                .TextControl(this.txtNome)
                .UpdateDataSource(this._listaContasBancarias);

            // Keeps txtNome in step with the selected bank account.
            this.ContaBancariaLookUp.SelectionChanged += this.SelecaoModificada;

            //popular filial
            Int32 registros = 0;

            // "TODAS" occupies index 0, so after the increment registros equals the combo index of
            // the branch just added. For example, if the logged branch is third in the list,
            // idSelecionado becomes 3. If no branch matches, it stays 0 and "TODAS" is selected.
            Int32 idSelecionado = 0;

            cboFiliais.Properties.Items.Add("TODAS");

            foreach (var item in this._listaFiliais)
            {
                // {0:00} pads the id to two digits, so id 7 becomes "07 - ...".
                // btnVisualizar_Click recovers the id by splitting this text at the first space.
                cboFiliais.Properties.Items.Add(string.Format("{0:00} - {1} - {2}", item.FilialId, item.RazaoSocial, item.CpfCnpj.FormatarCPFOuCNPJ()));
                registros++;

                if (item.FilialId == FilialSingleton.Instancia.FilialLogada.FilialId)
                {
                    idSelecionado = registros;
                }
            }

            cboFiliais.SelectedIndex = idSelecionado;
        }

        /// <summary>
        /// Clears txtNome when the selection is removed; otherwise it writes the bank id padded to
        /// three digits, the agência and the name.
        /// </summary>
        private void SelecaoModificada(object sender, EventArgs e)
        {
            var contaBancaria = this.ContaBancariaLookUp.GetSelectedItem();

            this.txtNome.EditValue = contaBancaria != null ? string.Format("{0:000} / {1} / {2}", contaBancaria.Banco.BancoId, contaBancaria.Agencia, contaBancaria.Nome) : string.Empty;
        }

        /// <summary>
        /// When grouping by date, rows are sorted by DataBaixa and then by PessoaRazaoSocial, and
        /// the method returns early. Otherwise rows are sorted by pessoa and then by date, and
        /// _sintetico chooses between the summary and the detailed per-person report. Each report
        /// receives the header text built from the same _filtro.
        /// </summary>
        public async System.Threading.Tasks.Task ProcessarAsync()
        {
            await System.Threading.Tasks.Task.Run(() => 
            {
                var lista = new ConsultaBaixas().ConsultarBaixas(_filtro).ToList();

                if (_agrupadoPorData)
                {
                    lista = lista.OrderBy(x => x.DataBaixa).ThenBy(x => x.PessoaRazaoSocial).ToList();
                    _report = new ReportContaPagarQuitadaPorData(_logotipo, _filial, _filtro.GerarCabecalho());

                    _report.DataSource = lista;

                    return;
                }

                lista = lista.OrderBy(x => x.PessoaRazaoSocial).ThenBy(x => x.DataBaixa).ToList();

                if (_sintetico)
                {
                    _report = new ReportContaPagarQuitadaPorPessoaSintetico(_logotipo, _filial, _filtro.GerarCabecalho());
                }
                else
                {
                    _report = new ReportContaPagarQuitadaPorPessoa(_logotipo, _filial, _filtro.GerarCabecalho());
                }

                _report.DataSource = lista;
            });
        }

        /// <summary>
        /// Depends on ProcessarAsync having set _report; btnVisualizar_Click calls it only after
        /// that await succeeds.
        /// </summary>
        public void Visualizar()
        {
            _reportViewer.Show(_report, "Relatório de contas pagas", true);
        }

        /// <summary>
        /// The report-type choice is shown only for grouping by Pessoa (index 1), the only path
        /// where ProcessarAsync reads it.
        /// </summary>
        private void cboAgrupamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelControl9.Visible = cboAgrupamento.SelectedIndex == 1;
            cboTipoRelatorio.Visible = cboAgrupamento.SelectedIndex == 1;
        }

        #endregion
        #region "PROPRIEDADES"

        /// <summary>
        /// These controllers stay null until PopularDependencias runs. btnVisualizar_Click uses
        /// them, but the button is enabled only after loading succeeds.
        /// </summary>
        private IDXSearchLookUpEditController<Pessoa> LookUpPessoas
        {
            get;
            set;
        }

        private IDXSearchLookUpEditController<Pessoa> LookUpDestinatarios
        {
            get;
            set;
        }

        private IDXSearchLookUpEditController<Conta> LookUpContas
        {
            get;
            set;
        }

        private IDXSearchLookUpEditController<Model.Producao.Safra> LookupSafra
        {
            get;
            set;
        }

        private IDXSearchLookUpEditController<ContaBancaria> ContaBancariaLookUp
        {
            get;
            set;
        }

        #endregion
    }
}
