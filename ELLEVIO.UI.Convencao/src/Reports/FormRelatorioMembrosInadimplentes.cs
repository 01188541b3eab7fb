/*
 * Runs a filter dialog for a member report. On load it fetches field, church, city and position
 * lists on a worker thread and binds them to search lookups. On Visualizar it reads the chosen
 * filters, bonus year, sort order and grouping into fields. ProcessarAsync then fetches and sorts
 * the members returned by ListarInadimplentes, and MontarRelatorio builds one of three report
 * classes for the injected viewer. The marquee bar's visibility acts as a busy flag: Form_Closing
 * refuses to close while it is shown, so every path that closes the form hides it first.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELLEVIO.UI.Shared;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao.Tipos;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace ELLEVIO.UI.Convencao.Reports
{
    /// <summary>
    /// Selections are captured into fields by the click handler, so the background work and report
    /// building read a fixed snapshot rather than the live controls.
    /// </summary>
    public class FormRelatorioMembrosInadimplentes : DevExpress.XtraEditors.XtraForm, ITelaRelatorio
    {
        /// <summary>
        /// Filled on a worker thread by CarregarDependenciasAsync, and null until it completes;
        /// PopularDependencias binds them to the lookups afterwards.
        /// </summary>
        private IList<Cargo> _listaCargos;
        private IList<ClsConvencaoIgrejaDto> _listaIgrejas;
        private IList<Municipio> _listaCidades;
        private IList<Campo> _listaCampos;

        /// <summary>
        /// Its Visible flag is both the progress indicator and the busy state that Form_Closing
        /// checks.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Result of ProcessarAsync; if the controller returns null, sorting is skipped and the
        /// report gets a null DataSource.
        /// </summary>
        private IList<MembroDto> _lista;

        private Campo _campo;
        private ClsConvencaoIgrejaDto _igreja;
        private Cargo _cargo;
        private Municipio _cidade;
        /// <summary>
        /// Never negative after the click handler clamps it; it is passed both to the query and to
        /// each report constructor.
        /// </summary>
        private int _anoLimiteBonificacao;
        /// <summary>
        /// Set from cboOrdem by index; an index outside 0..3 leaves the previous value, which is
        /// the enum default before the first click.
        /// </summary>
        private OrdemRelatorioMembro _ordem;
        /// <summary>
        /// 0 builds the ungrouped report, 1 groups by field, and any other value groups by church,
        /// following the order of the cboAgrupado items.
        /// </summary>
        private int _agrupamento;

        private IReportViewer _viewer;
        private IPreferencias _preferencias;

        /// <summary>
        /// InitializeComponent must run first, because the progress adapter wraps the marquee
        /// control that it creates.
        /// </summary>
        public FormRelatorioMembrosInadimplentes(IReportViewer viewer, IPreferencias preferencias)
        {
            InitializeComponent();           
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _viewer = viewer;
            _preferencias = preferencias;
        }

        /// <summary>
        /// Buttons stay disabled and the bar stays visible until both load steps succeed, so the
        /// user cannot filter on lists that are not yet bound.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            // Index 1 is "Por campo", so grouping by field is the default.
            cboAgrupado.SelectedIndex = 1;

            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();

                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;

                //Muda o foco para o filtro de campo.
                this.ChangeFocus(ctlCampo);
            }
            catch (Exception ex)
            {
                // The bar is hidden before Close; otherwise Form_Closing would see the form as
                // busy and cancel the close.
                _progressInfoAdapter.Visible = false;
                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

        /// <summary>
        /// Cancels any close request, including the user's, while a background step is running.
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (_progressInfoAdapter.Visible)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Filters are read on the UI thread before any await, because ProcessarAsync runs on a
        /// worker thread and must not touch controls.
        /// </summary>
        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            _campo = CampoLookUp.GetSelectedItem();
            _igreja = IgrejaLookupController.GetSelectedItem();
            _cidade = CidadeLookUp.GetSelectedItem();
            _cargo = CargoLookupController.GetSelectedItem();
            
            // Negative results are clamped to 0 below, for example -5 becomes 0.
            _anoLimiteBonificacao = txtAnoBonificacao.EditValue.ToIntOrZero();

            if (_anoLimiteBonificacao < 0)
                _anoLimiteBonificacao = 0;

            _agrupamento = cboAgrupado.SelectedIndex;

            // The indices follow the cboOrdem items CÓDIGO, NOME, CARGO and IGREJA; with no item
            // selected (-1) no case matches and _ordem is unchanged.
            switch (cboOrdem.SelectedIndex)
            {
                case 0:
                    _ordem = OrdemRelatorioMembro.Codigo;
                    break;
                case 1:
                    _ordem = OrdemRelatorioMembro.Nome;
                    break;
                case 2:
                    _ordem = OrdemRelatorioMembro.Cargo;
                    break;
                case 3:
                    _ordem = OrdemRelatorioMembro.Igreja;
                    break;
            }

            // Disabling both buttons stops a second click from starting an overlapping query.
            btnVisualizar.Enabled = false;
            btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await ProcessarAsync();

                _progressInfoAdapter.Visible = false;

                // The dialog is hidden while the viewer is shown and closed once Show returns; the
                // bar was hidden first, so Form_Closing does not cancel.
                this.Hide();

                Visualizar();

                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open; hiding the bar lets it be closed again, and the
                // error goes to TratadorDeErro.
                _progressInfoAdapter.Visible = false;
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// Only hides the dialog; it is not closed or disposed here, so FormClosing is not raised.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Hide();          
        }

        /// <summary>
        /// All four queries run in one Task.Run inside one UnidadeDeTrabalho, which is passed to
        /// the church and city controllers only. Each list is sorted by the text its lookup
        /// displays. The fields are written on the worker thread and read by PopularDependencias
        /// after the await.
        /// </summary>
        public async Task CarregarDependenciasAsync()    
        {
            await Task.Run(() =>
            {
                //Criando transação para consultar as dependências
                using (UnidadeDeTrabalho unidadeDeTrabalho = new UnidadeDeTrabalho())
                {
                    //Executando as consultas
                    _listaCampos = (from x in new ControladorCampo().Consultar() orderby x.Nome select x).ToList();
                    _listaIgrejas = (from x in new ControladorIgrejaDto(unidadeDeTrabalho).ListarTodosComPermissao() orderby x.RazaoSocial select x).ToList();
                    _listaCidades = (from x in new ControladorCidade(unidadeDeTrabalho).Consultar() orderby x.Nome select x).ToList();
                    _listaCargos = (from x in new ControladorCargo().Consultar() orderby x.Descricao select x).ToList();
                }
            });
        }

        /// <summary>
        /// Must run after CarregarDependenciasAsync, since it binds those lists; each call replaces
        /// the four lookup controllers with new ones.
        /// </summary>
        public void PopularDependencias()
        {
            CampoLookUp = new DXSearchLookUpEditController<Campo>();
            CampoLookUp.Control(ctlCampo)
               .ValueProperty(x => x.CampoId)
               .TextProperty(x => x.Nome)
               .TextControl(txtNomeCampo)
               .DisplayLenght(3)
               .UpdateDataSource(_listaCampos);

            IgrejaLookupController = new DXSearchLookUpEditController<ClsConvencaoIgrejaDto>();
            IgrejaLookupController.Control(ctlIgreja)
               .ValueProperty(x => x.IgrejaId)
               .TextProperty(x => x.RazaoSocial)
               .TextControl(txtNomeIgreja)
               .DisplayLenght(3)
               .UpdateDataSource(_listaIgrejas);

            CidadeLookUp = new DXSearchLookUpEditController<Municipio>();
            // City entries also show Estado after the name, with "-" as the separator.
            CidadeLookUp.Control(ctlCidade)
                .ValueProperty(x => x.MunicipioId)
                .TextProperty(x => x.Nome)
                .Text2Property(x => x.Estado)
                .Separator("-")
                .TextControl(txtNomeCidade)
                .DisplayLenght(3)
                .UpdateDataSource(_listaCidades);

            CargoLookupController = new DXSearchLookUpEditController<Cargo>();
            CargoLookupController.Control(ctlCargo)
               .ValueProperty(x => x.CargoId)
               .TextProperty(x => x.Descricao)
               .TextControl(txtDescricaoCargo)
               .DisplayLenght(2)
               .UpdateDataSource(_listaCargos);

            // Default order is CÓDIGO.
            cboOrdem.SelectedIndex = 0;
        }

        /// <summary>
        /// Missing filters become 0, for example no field and church 12 call ListarInadimplentes(0,
        /// 12, …). OrderBy is stable, so members with equal keys keep the order the controller
        /// returned, and string keys use the default comparer.
        /// </summary>
        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                _lista = new ControladorMembroDto().ListarInadimplentes(_campo?.CampoId ?? 0,
                    _igreja?.IgrejaId ?? 0,
                    _cidade?.MunicipioId ?? 0,
                    _cargo?.CargoId ?? 0,
                    _anoLimiteBonificacao);

                if (_lista != null)
                {
                    switch (_ordem)
                    {
                        case OrdemRelatorioMembro.Codigo:
                            _lista = _lista.OrderBy(x => x.MembroId).ToList();
                            break;
                        case OrdemRelatorioMembro.Nome:
                            _lista = _lista.OrderBy(x => x.Nome).ToList();
                            break;
                        case OrdemRelatorioMembro.Cargo:
                            _lista = _lista.OrderBy(x => x.Cargo).ToList();
                            break;
                        case OrdemRelatorioMembro.Igreja:
                            _lista = _lista.OrderBy(x => x.IgrejaRazaoSocial).ToList();
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Depends on ProcessarAsync having filled _lista and on the click handler having set the
        /// filter fields.
        /// </summary>
        public void Visualizar()
        {
            XtraReport relatorio = MontarRelatorio(_lista, _campo, _igreja, _cidade, _cargo, _ordem);
            _viewer.Show(relatorio, "Relatório de inadimplentes", true);
        }

        /// <summary>
        /// Picks the report class from _agrupamento; all three receive the logo, branch name and
        /// bonus year from the constructor.
        /// </summary>
        private XtraReport MontarRelatorio(IList<MembroDto> dados, Campo campo, ClsConvencaoIgrejaDto igreja, Municipio cidade, Cargo cargo, OrdemRelatorioMembro ordem)
        {
            if (_agrupamento == 0)
                return MontarRelatorioSemAgrupamento(dados, campo, igreja, cidade, cargo, ordem);
            else if (_agrupamento == 1)
                return MontarRelatorioAgrupadoPorCampo(dados, campo, igreja, cidade, cargo, ordem);
            else
                return MontarRelatorioAgrupadoPorIgreja(dados, campo, igreja, cidade, cargo, ordem);
        }

        /// <summary>
        /// The only variant that fills lblOrdem. Ids are zero-padded in the filter labels, for
        /// example field 7 becomes "Campo: 007 - name" and city 25 becomes "0025".
        /// </summary>
        private XtraReport MontarRelatorioSemAgrupamento(IList<MembroDto> dados, Campo campo, ClsConvencaoIgrejaDto igreja, Municipio cidade, Cargo cargo, OrdemRelatorioMembro ordem)
        {
            ReportMembrosInadimplentes relatorio = new ReportMembrosInadimplentes(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial, _anoLimiteBonificacao);

            relatorio.lblFiltroCampo.Text = campo != null ? "Campo: " + campo.CampoId.ToString("000") + " - " + campo.Nome : "Campo: TODOS";
            relatorio.lblFiltroIgreja.Text = igreja != null ? "Igreja: " + igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial : "Igreja: TODAS";
            relatorio.lblFiltroCidade.Text = cidade != null ? "Cidade: " + cidade.MunicipioId.ToString("0000") + " - " + cidade.Nome : "Cidade: TODAS";
            relatorio.lblFiltroCargo.Text = cargo != null ? "Cargo: " + cargo.Descricao : "Cargo: TODOS";
            // The starting value covers any enum value the switch does not list.
            string descOrdem = "CÓDIGO";
            switch (ordem)
            {
                case OrdemRelatorioMembro.Codigo:
                    descOrdem = "CÓDIGO";
                    break;
                case OrdemRelatorioMembro.Igreja:
                    descOrdem = "IGREJA";
                    break;
                case OrdemRelatorioMembro.Nome:
                    descOrdem = "NOME";
                    break;
                case OrdemRelatorioMembro.Cargo:
                    descOrdem = "CARGO";
                    break;
            }

            // Only replaces the "@ordem" placeholder in the label's existing text; if the
            // placeholder is absent, the text stays as it is.
            relatorio.lblOrdem.Text = relatorio.lblOrdem.Text.Replace("@ordem", descOrdem);

            relatorio.DataSource = dados;

            return relatorio;
        }

        /// <summary>
        /// Sets only the four filter labels and the data source; no order label is written for this
        /// layout.
        /// </summary>
        private XtraReport MontarRelatorioAgrupadoPorIgreja(IList<MembroDto> dados, Campo campo, ClsConvencaoIgrejaDto igreja, Municipio cidade, Cargo cargo, OrdemRelatorioMembro ordem)
        {
            ReportMembrosInadimplentesPorIgreja relatorio = new ReportMembrosInadimplentesPorIgreja(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial, _anoLimiteBonificacao);

            relatorio.lblFiltroCampo.Text = campo != null ? "Campo: " + campo.CampoId.ToString("000") + " - " + campo.Nome : "Campo: TODOS";
            relatorio.lblFiltroIgreja.Text = igreja != null ? "Igreja: " + igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial : "Igreja: TODAS";
            relatorio.lblFiltroCidade.Text = cidade != null ? "Cidade: " + cidade.MunicipioId.ToString("0000") + " - " + cidade.Nome : "Cidade: TODAS";
            relatorio.lblFiltroCargo.Text = cargo != null ? "Cargo: " + cargo.Descricao : "Cargo: TODOS";

            relatorio.DataSource = dados;

            return relatorio;
        }

        /// <summary>
        /// Same labels and data source as the church-grouped variant, on the field-grouped report
        /// class.
        /// </summary>
        private XtraReport MontarRelatorioAgrupadoPorCampo(IList<MembroDto> dados, Campo campo, ClsConvencaoIgrejaDto igreja, Municipio cidade, Cargo cargo, OrdemRelatorioMembro ordem)
        {
            ReportMembrosInadimplentesPorCampo relatorio = new ReportMembrosInadimplentesPorCampo(_preferencias.ParametroGeralLogotipoImagem, _preferencias.FilialRazaoSocial, _anoLimiteBonificacao);

            relatorio.lblFiltroCampo.Text = campo != null ? "Campo: " + campo.CampoId.ToString("000") + " - " + campo.Nome : "Campo: TODOS";
            relatorio.lblFiltroIgreja.Text = igreja != null ? "Igreja: " + igreja.IgrejaId.ToString("000") + " - " + igreja.RazaoSocial : "Igreja: TODAS";
            relatorio.lblFiltroCidade.Text = cidade != null ? "Cidade: " + cidade.MunicipioId.ToString("0000") + " - " + cidade.Nome : "Cidade: TODAS";
            relatorio.lblFiltroCargo.Text = cargo != null ? "Cargo: " + cargo.Descricao : "Cargo: TODOS";

            relatorio.DataSource = dados;

            return relatorio;
        }

        #region Dependências de pesquisa

        /// <summary>
        /// All four lookup controllers are null until PopularDependencias runs; the click handler
        /// reads their selected items, and is reachable only after load enables the button.
        /// </summary>
        IDXSearchLookUpEditController<ClsConvencaoIgrejaDto> IgrejaLookupController
        {
            get;
            set;
        }

        IDXSearchLookUpEditController<Cargo> CargoLookupController
        {
            get;
            set;
        }

        IDXSearchLookUpEditController<Municipio> CidadeLookUp
        {
            get;
            set;
        }

        IDXSearchLookUpEditController<Campo> CampoLookUp
        {
            get;
            set;
        }
        #endregion

        #region Componentes
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// The item order must match the index switch in btnVisualizar_Click.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboOrdem;
        public DevExpress.XtraEditors.TextEdit txtNomeIgreja;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlIgreja;
        private System.Windows.Forms.BindingSource igrejaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colIgrejaId;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlCargo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoId1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao3;
        private DevExpress.XtraGrid.Columns.GridColumn colSigla;
        public DevExpress.XtraEditors.TextEdit txtDescricaoCargo;
        private System.Windows.Forms.BindingSource cargoBindingSource;
        private System.Windows.Forms.BindingSource cidadeBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit txtNomeCidade;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlCidade;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCidadeId;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCep;
        private System.Windows.Forms.BindingSource bindingSourceCampo;
        public DevExpress.XtraEditors.TextEdit txtNomeCampo;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlCampo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Starts at "0" with an n0 mask and at most 4 characters, so a year is entered as a whole
        /// number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAnoBonificacao;
        /// <summary>
        /// The item order must match the _agrupamento dispatch in MontarRelatorio.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboAgrupado;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        /// <summary>
        /// Disposes the designer container when present, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the Click, Load and FormClosing handlers that drive the
        /// flow above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelatorioMembrosInadimplentes));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cboAgrupado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAnoBonificacao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeCampo = new DevExpress.XtraEditors.TextEdit();
            this.ctlCampo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceCampo = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeCidade = new DevExpress.XtraEditors.TextEdit();
            this.ctlCidade = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cidadeBindingSource = new System.Windows.Forms.BindingSource();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCidadeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescricaoCargo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.ctlCargo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCargoId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNomeIgreja = new DevExpress.XtraEditors.TextEdit();
            this.ctlIgreja = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.igrejaBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIgrejaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboOrdem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.cargoBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnoBonificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCampo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCampo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCampo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cidadeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeIgreja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlIgreja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.igrejaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(444, 333);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.Location = new System.Drawing.Point(363, 333);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(75, 26);
            this.btnVisualizar.TabIndex = 1;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(508, 312);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cboAgrupado);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.txtAnoBonificacao);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.txtNomeCampo);
            this.xtraTabPage1.Controls.Add(this.ctlCampo);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.txtNomeCidade);
            this.xtraTabPage1.Controls.Add(this.ctlCidade);
            this.xtraTabPage1.Controls.Add(this.txtDescricaoCargo);
            this.xtraTabPage1.Controls.Add(this.labelControl40);
            this.xtraTabPage1.Controls.Add(this.ctlCargo);
            this.xtraTabPage1.Controls.Add(this.txtNomeIgreja);
            this.xtraTabPage1.Controls.Add(this.ctlIgreja);
            this.xtraTabPage1.Controls.Add(this.cboOrdem);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(506, 310);
            this.xtraTabPage1.Text = "Filtro";
            // 
            // cboAgrupado
            // 
            this.cboAgrupado.EnterMoveNextControl = true;
            this.cboAgrupado.Location = new System.Drawing.Point(217, 247);
            this.cboAgrupado.Name = "cboAgrupado";
            this.cboAgrupado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAgrupado.Properties.Items.AddRange(new object[] {
            "Não agrupar",
            "Por campo",
            "Por igreja"});
            this.cboAgrupado.Size = new System.Drawing.Size(150, 28);
            this.cboAgrupado.TabIndex = 17;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(217, 228);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(47, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Agrupado";
            // 
            // txtAnoBonificacao
            // 
            this.txtAnoBonificacao.EditValue = "0";
            this.txtAnoBonificacao.EnterMoveNextControl = true;
            this.txtAnoBonificacao.Location = new System.Drawing.Point(106, 247);
            this.txtAnoBonificacao.Name = "txtAnoBonificacao";
            this.txtAnoBonificacao.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnoBonificacao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAnoBonificacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAnoBonificacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAnoBonificacao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAnoBonificacao.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtAnoBonificacao.Properties.MaskSettings.Set("mask", "n0");
            this.txtAnoBonificacao.Properties.MaxLength = 4;
            this.txtAnoBonificacao.Size = new System.Drawing.Size(105, 28);
            this.txtAnoBonificacao.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(106, 228);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Bonificar até o ANO";
            // 
            // txtNomeCampo
            // 
            this.txtNomeCampo.EnterMoveNextControl = true;
            this.txtNomeCampo.Location = new System.Drawing.Point(106, 35);
            this.txtNomeCampo.Name = "txtNomeCampo";
            this.txtNomeCampo.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtNomeCampo.Properties.MaxLength = 60;
            this.txtNomeCampo.Size = new System.Drawing.Size(392, 28);
            this.txtNomeCampo.TabIndex = 2;
            this.txtNomeCampo.TabStop = false;
            // 
            // ctlCampo
            // 
            this.ctlCampo.EditValue = "";
            this.ctlCampo.EnterMoveNextControl = true;
            this.ctlCampo.Location = new System.Drawing.Point(16, 35);
            this.ctlCampo.Name = "ctlCampo";
            this.ctlCampo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlCampo.Properties.DataSource = this.bindingSourceCampo;
            this.ctlCampo.Properties.DisplayMember = "CampoId";
            this.ctlCampo.Properties.NullText = "";
            this.ctlCampo.Properties.PopupView = this.gridView1;
            this.ctlCampo.Properties.ValueMember = "CampoId";
            this.ctlCampo.Size = new System.Drawing.Size(84, 28);
            this.ctlCampo.TabIndex = 1;
            // 
            // bindingSourceCampo
            // 
            this.bindingSourceCampo.DataSource = typeof(Campo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.DisplayFormat.FormatString = "000";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "CampoId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Nome";
            this.gridColumn2.MinWidth = 90;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 184;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 16);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(33, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Campo";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(16, 122);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "Cidade";
            // 
            // txtNomeCidade
            // 
            this.txtNomeCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeCidade.EnterMoveNextControl = true;
            this.txtNomeCidade.Location = new System.Drawing.Point(106, 141);
            this.txtNomeCidade.Name = "txtNomeCidade";
            this.txtNomeCidade.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtNomeCidade.Properties.ReadOnly = true;
            this.txtNomeCidade.Size = new System.Drawing.Size(392, 28);
            this.txtNomeCidade.TabIndex = 8;
            this.txtNomeCidade.TabStop = false;
            this.txtNomeCidade.Tag = "";
            // 
            // ctlCidade
            // 
            this.ctlCidade.EditValue = "";
            this.ctlCidade.EnterMoveNextControl = true;
            this.ctlCidade.Location = new System.Drawing.Point(16, 141);
            this.ctlCidade.Name = "ctlCidade";
            this.ctlCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlCidade.Properties.CharacterCasing = CharacterCasing.Upper;
            this.ctlCidade.Properties.DataSource = this.cidadeBindingSource;
            this.ctlCidade.Properties.DisplayMember = "Nome";
            this.ctlCidade.Properties.PopupView = this.searchLookUpEdit1View;
            this.ctlCidade.Properties.ValueMember = "CidadeId";
            this.ctlCidade.Size = new System.Drawing.Size(84, 28);
            this.ctlCidade.TabIndex = 7;
            this.ctlCidade.Tag = "CidadeId|TwoWay|ValueNotZero|Informe a cidade.";
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCidadeId,
            this.colNome,
            this.colUF,
            this.colCep});
            this.searchLookUpEdit1View.DetailHeight = 200;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCidadeId
            // 
            this.colCidadeId.AppearanceCell.Options.UseTextOptions = true;
            this.colCidadeId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCidadeId.AppearanceHeader.Options.UseTextOptions = true;
            this.colCidadeId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCidadeId.Caption = "Código";
            this.colCidadeId.DisplayFormat.FormatString = "0000";
            this.colCidadeId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCidadeId.FieldName = "MunicipioId";
            this.colCidadeId.Name = "colCidadeId";
            this.colCidadeId.OptionsColumn.FixedWidth = true;
            this.colCidadeId.Visible = true;
            this.colCidadeId.VisibleIndex = 0;
            this.colCidadeId.Width = 70;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 104;
            // 
            // colUF
            // 
            this.colUF.Caption = "Estado";
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            this.colUF.OptionsColumn.FixedWidth = true;
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 2;
            // 
            // colCep
            // 
            this.colCep.Caption = "Cep";
            this.colCep.FieldName = "Cep";
            this.colCep.Name = "colCep";
            this.colCep.OptionsColumn.FixedWidth = true;
            this.colCep.Visible = true;
            this.colCep.VisibleIndex = 3;
            this.colCep.Width = 110;
            // 
            // txtDescricaoCargo
            // 
            this.txtDescricaoCargo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoCargo.EnterMoveNextControl = true;
            this.txtDescricaoCargo.Location = new System.Drawing.Point(106, 194);
            this.txtDescricaoCargo.Name = "txtDescricaoCargo";
            this.txtDescricaoCargo.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtDescricaoCargo.Properties.ReadOnly = true;
            this.txtDescricaoCargo.Size = new System.Drawing.Size(392, 28);
            this.txtDescricaoCargo.TabIndex = 11;
            this.txtDescricaoCargo.TabStop = false;
            this.txtDescricaoCargo.Tag = "";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(16, 175);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(29, 13);
            this.labelControl40.TabIndex = 9;
            this.labelControl40.Text = "Cargo";
            // 
            // ctlCargo
            // 
            this.ctlCargo.EditValue = "";
            this.ctlCargo.EnterMoveNextControl = true;
            this.ctlCargo.Location = new System.Drawing.Point(16, 194);
            this.ctlCargo.Name = "ctlCargo";
            this.ctlCargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlCargo.Properties.CharacterCasing = CharacterCasing.Upper;
            this.ctlCargo.Properties.DisplayMember = "CargoId";
            this.ctlCargo.Properties.NullText = "";
            this.ctlCargo.Properties.PopupView = this.gridView6;
            this.ctlCargo.Properties.ValueMember = "CargoId";
            this.ctlCargo.Size = new System.Drawing.Size(84, 28);
            this.ctlCargo.TabIndex = 10;
            this.ctlCargo.Tag = "CargoId|TwoWay|ValueNotZero|Informe o cargo exercido pelo membro.";
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCargoId1,
            this.colDescricao3,
            this.colSigla});
            this.gridView6.DetailHeight = 200;
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // colCargoId1
            // 
            this.colCargoId1.AppearanceCell.Options.UseTextOptions = true;
            this.colCargoId1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCargoId1.Caption = "Código";
            this.colCargoId1.DisplayFormat.FormatString = "00";
            this.colCargoId1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoId1.FieldName = "CargoId";
            this.colCargoId1.Name = "colCargoId1";
            this.colCargoId1.OptionsColumn.FixedWidth = true;
            this.colCargoId1.Visible = true;
            this.colCargoId1.VisibleIndex = 0;
            // 
            // colDescricao3
            // 
            this.colDescricao3.Caption = "Descrição";
            this.colDescricao3.FieldName = "Descricao";
            this.colDescricao3.Name = "colDescricao3";
            this.colDescricao3.Visible = true;
            this.colDescricao3.VisibleIndex = 1;
            this.colDescricao3.Width = 234;
            // 
            // colSigla
            // 
            this.colSigla.Caption = "Sigla";
            this.colSigla.FieldName = "Sigla";
            this.colSigla.Name = "colSigla";
            this.colSigla.OptionsColumn.FixedWidth = true;
            this.colSigla.Visible = true;
            this.colSigla.VisibleIndex = 2;
            this.colSigla.Width = 120;
            // 
            // txtNomeIgreja
            // 
            this.txtNomeIgreja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeIgreja.EnterMoveNextControl = true;
            this.txtNomeIgreja.Location = new System.Drawing.Point(106, 88);
            this.txtNomeIgreja.Name = "txtNomeIgreja";
            this.txtNomeIgreja.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtNomeIgreja.Properties.ReadOnly = true;
            this.txtNomeIgreja.Size = new System.Drawing.Size(392, 28);
            this.txtNomeIgreja.TabIndex = 5;
            this.txtNomeIgreja.TabStop = false;
            this.txtNomeIgreja.Tag = "";
            // 
            // ctlIgreja
            // 
            this.ctlIgreja.EditValue = "";
            this.ctlIgreja.EnterMoveNextControl = true;
            this.ctlIgreja.Location = new System.Drawing.Point(16, 88);
            this.ctlIgreja.Name = "ctlIgreja";
            this.ctlIgreja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlIgreja.Properties.CharacterCasing = CharacterCasing.Upper;
            this.ctlIgreja.Properties.DataSource = this.igrejaBindingSource;
            this.ctlIgreja.Properties.DisplayMember = "IgrejaId";
            this.ctlIgreja.Properties.PopupView = this.gridView5;
            this.ctlIgreja.Properties.ValueMember = "IgrejaId";
            this.ctlIgreja.Size = new System.Drawing.Size(84, 28);
            this.ctlIgreja.TabIndex = 4;
            this.ctlIgreja.Tag = "IgrejaId|TwoWay|ValueNotZero|Informe a igreja à qual o membro está ligado.";
            // 
            // igrejaBindingSource
            // 
            this.igrejaBindingSource.DataSource = typeof(ELLEVIO.Model.Convencao.Dto.ClsConvencaoIgrejaDto);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIgrejaId,
            this.colRazaoSocial,
            this.colCidade});
            this.gridView5.DetailHeight = 200;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colIgrejaId
            // 
            this.colIgrejaId.AppearanceCell.Options.UseTextOptions = true;
            this.colIgrejaId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colIgrejaId.Caption = "Código";
            this.colIgrejaId.DisplayFormat.FormatString = "000";
            this.colIgrejaId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIgrejaId.FieldName = "IgrejaId";
            this.colIgrejaId.Name = "colIgrejaId";
            this.colIgrejaId.OptionsColumn.FixedWidth = true;
            this.colIgrejaId.Visible = true;
            this.colIgrejaId.VisibleIndex = 0;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.Caption = "Nome da igreja";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 1;
            // 
            // colCidade
            // 
            this.colCidade.Caption = "Cidade";
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 2;
            // 
            // cboOrdem
            // 
            this.cboOrdem.EnterMoveNextControl = true;
            this.cboOrdem.Location = new System.Drawing.Point(16, 247);
            this.cboOrdem.Name = "cboOrdem";
            this.cboOrdem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrdem.Properties.Items.AddRange(new object[] {
            "CÓDIGO",
            "NOME",
            "CARGO",
            "IGREJA"});
            this.cboOrdem.Size = new System.Drawing.Size(84, 28);
            this.cboOrdem.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 228);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Ordem";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Igreja";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(531, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormRelatorioMembrosInadimplentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 366);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormRelatorioMembrosInadimplentes.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRelatorioMembrosInadimplentes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório de membros inadimplentes";
            this.FormClosing += new FormClosingEventHandler(this.Form_Closing);
            this.Load += new EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgrupado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnoBonificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCampo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCampo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCampo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cidadeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeIgreja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlIgreja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.igrejaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
	    #endregion
    }
}
