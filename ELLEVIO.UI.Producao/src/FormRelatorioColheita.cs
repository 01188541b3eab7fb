/*
 * Collects filter choices for a harvest report, runs a query for the matching harvest records off
 * the UI thread, and passes the rows to a report viewer. On load, each lookup list is fetched in a
 * background task and then bound to its search lookup on the UI thread. Clicking Visualizar
 * validates the inputs and copies the current selections into fields. ProcessarAsync reads only
 * those fields while it builds one query and a readable filter summary, and Visualizar then makes
 * the report from the rows and that summary. While the marquee bar is visible, the buttons are
 * disabled and closing is refused.
 */
using DevExpress.Data.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    public partial class FormRelatorioColheita : XtraForm, ITelaRelatorio
    {
        #region Atributos privados
        private readonly IAcionadorDeMenus _menusModuloProducao;
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        private IList<Area> _listaArea;
        private IList<Safra> _listaSafra;
        private IList<Produto> _listaProduto;
        /// <summary>
        /// The location and driver lists both hold every Pessoa from the same query, but each comes
        /// from its own call, so the two lookups do not share one list instance.
        /// </summary>
        private IList<Pessoa> _listaLocalArmazenagem;
        private IList<Pessoa> _listaMotorista;

        private IDXSearchLookUpEditController<Area> LookupArea { get; set; }
        private IDXSearchLookUpEditController<Safra> LookupSafra { get; set; }
        private IDXSearchLookUpEditController<Produto> LookupProduto { get; set; }
        private IDXSearchLookUpEditController<Pessoa> LookupLocalArmazenagem { get; set; }
        private IDXSearchLookUpEditController<Pessoa> LookupMotorista { get; set; }

        /// <summary>
        /// Holds the readable filter text that ProcessarAsync appends to and Visualizar passes to
        /// the report.
        /// </summary>
        private StringBuilder _filtro = new StringBuilder();

        /// <summary>
        /// Snapshot of the form inputs taken in btnVisualizar_Click, which the background query
        /// reads instead of the controls; a null selection means that criterion is not filtered.
        /// </summary>
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        private Safra _safra;
        private Produto _produto;
        private Pessoa _localArmazenagem;
        private Area _area;
        private Pessoa _motorista;
        private string _placa;

        private IList<Colheita> _listaColheita;
        #endregion

        #region Construtores
        public FormRelatorioColheita(IAcionadorDeMenus acionadorDeMenus)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the marquee bar this adapter drives;
            // the adapter's Visible flag also serves as the busy state that Form_Closing checks.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _menusModuloProducao = acionadorDeMenus;
        }
        #endregion

        #region Eventos privados
        /// <summary>
        /// This is an async void handler, so failures are caught here rather than propagated; both
        /// buttons stay disabled until loading and binding have both succeeded.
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
                this.ChangeFocus(txtDataInicial);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
                // The progress bar is hidden before Close because Form_Closing would otherwise
                // cancel the close.
                _progressInfoAdapter.Visible = false;
                this.Close();
            }
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (_progressInfoAdapter.Visible)
            {
                // Refuses to close while a background load or query is still running.
                e.Cancel = true;
            }
        }

        private async void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (!Validar())
                return;

            // Selections are copied here on the UI thread because ProcessarAsync runs inside
            // Task.Run and reads only these fields.
            _dataInicial = txtDataInicial.EditValue.ToDateTime();
            _dataFinal = txtDataFinal.EditValue.ToDateTime();
            _safra = LookupSafra.GetSelectedItem();
            _produto = LookupProduto.GetSelectedItem();
            _localArmazenagem = LookupLocalArmazenagem.GetSelectedItem();
            _area = LookupArea.GetSelectedItem();
            _motorista = LookupMotorista.GetSelectedItem();
            _placa = txtPlaca.EditValue.ToStringOrEmpty();

            btnCancelar.Enabled = false;
            btnVisualizar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await ProcessarAsync();
                // Progress must be hidden before Close, or Form_Closing cancels it; the form is
                // hidden first so that only the report viewer is left on screen.
                _progressInfoAdapter.Visible = false;
                this.Hide();
                Visualizar();
                this.Close();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
                _progressInfoAdapter.Visible = false;
                btnCancelar.Enabled = true;
                btnVisualizar.Enabled = true;
            }
        }

        /// <summary>
        /// Checks that both dates parse, that the start is not after the end, and that a product is
        /// selected; on the first failure it warns, moves focus and returns false. Area, crop,
        /// location, driver and plate are optional.
        /// </summary>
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
                this.ChangeFocus(txtDataInicial);
                return false;
            }

            if (txtDataInicial.EditValue.ToDateTime() > txtDataFinal.EditValue.ToDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("A data inicial não pode ser maior que a data final.");
                this.ChangeFocus(txtDataInicial);
                return false;
            }


            if(LookupProduto.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o produto.");
                this.ChangeFocus(ctlLookupProduto);
                return false;
            }

            return true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Runs the five catalogue queries on a thread-pool thread so the form stays responsive; it
        /// fills only the list fields and touches no controls.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                _listaArea = new ControladorArea().Consultar().ToList();
                _listaSafra = new ControladorSafra().Consultar().ToList();
                _listaProduto = new ControladorProduto().Consultar().ToList();
                _listaLocalArmazenagem = new ControladorPessoa().Consultar().ToList();
                _listaMotorista = new ControladorPessoa().Consultar().ToList();
            });
        }

        /// <summary>
        /// Must run on the UI thread after CarregarDependenciasAsync, since it binds those lists to
        /// controls. The DisplayLenght values 4, 3 and 5 equal the digit counts of the code formats
        /// in the matching popup grid columns ("0000", "000", "00000").
        /// </summary>
        public void PopularDependencias()
        {
            LookupArea = new DXSearchLookUpEditController<Area>();
            LookupArea.Control(ctlLookupArea)
                .ValueProperty(x => x.AreaId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupArea)
                .DisplayLenght(4)
                .UpdateDataSource(_listaArea);
            LookupSafra = new DXSearchLookUpEditController<Safra>();
            LookupSafra.Control(ctlLookupSafra)
                .ValueProperty(x => x.SafraId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupSafra)
                .DisplayLenght(3)
                .UpdateDataSource(_listaSafra);
            LookupProduto = new DXSearchLookUpEditController<Produto>();
            LookupProduto.Control(ctlLookupProduto)
                .ValueProperty(x => x.ProdutoId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtLookupProduto)
                .DisplayLenght(5)
                .UpdateDataSource(_listaProduto);
            LookupLocalArmazenagem = new DXSearchLookUpEditController<Pessoa>();
            LookupLocalArmazenagem.Control(ctlLookupLocalArmazenagem)
                .ValueProperty(x => x.PessoaId)
                .TextProperty(x => x.RazaoSocial)
                .TextControl(txtLookupLocalArmazenagem)
                .DisplayLenght(5)
                .UpdateDataSource(_listaLocalArmazenagem);
            LookupMotorista = new DXSearchLookUpEditController<Pessoa>();
            LookupMotorista.Control(ctlLookupMotorista)
                .ValueProperty(x => x.PessoaId)
                .TextProperty(x => x.RazaoSocial)
                .TextControl(txtLookupMotorista)
                .DisplayLenght(5)
                .UpdateDataSource(_listaMotorista);
        }

        public async Task ProcessarAsync()
        {
            await Task.Run(() =>
            {
                // Each Where below composes onto the query from Consultar, and all of them run
                // together at the final ToList; both date bounds are inclusive.
                var query = new ControladorColheita().Consultar()
                .Where(x => x.Data >= _dataInicial && x.Data <= _dataFinal);

                // Product is filtered every time because Validar requires a selection, so _produto
                // is not null here.
                query = query.Where(x => x.Plantio.Produto.ProdutoId == _produto.ProdutoId);
                _filtro.Append(string.Format(" Produto: {0:00000} - {1} ", _produto.ProdutoId, _produto.Descricao));
                if(_safra != null)
                {
                    query = query.Where(x => x.Plantio.Safra.SafraId == _safra.SafraId);
                    _filtro.Append(string.Format("Data: {0:dd/MM/yyyy} até {1:dd/MM/yyyy} ", _dataInicial, _dataFinal));
                }
               
                if (_localArmazenagem != null)
                {
                    query = query.Where(x => x.LocalArmazenagem.PessoaId == _localArmazenagem.PessoaId);
                    _filtro.Append(string.Format(" Local de armazenagem: {0:00000} - {1} ", _localArmazenagem.PessoaId, _localArmazenagem.RazaoSocial));
                }

                if (_area != null)
                {
                    query = query.Where(x => x.Plantio.Area.AreaId == _area.AreaId);
                    _filtro.Append(string.Format(" Área: {0:000} - {1} ", _area.AreaId, _area.Nome));
                }

                if (_motorista != null)
                {
                    query = query.Where(x => x.Motorista.PessoaId == _motorista.PessoaId);
                    _filtro.Append(string.Format(" Motorista: {0:00000} - {1} ", _motorista.PessoaId, _motorista.RazaoSocial));
                }

                // The plate mask does not save its literal, so the value has no hyphen; the
                // summary puts it back after the third character, turning ABC1D23 into ABC-1D23,
                // while the query compares PlacaVeiculo with the unhyphenated value.
                if (_placa.Length > 0)
                {
                    query = query.Where(x => x.PlacaVeiculo.Equals(_placa));
                    _filtro.Append(" Placa: " + _placa.Substring(0, 3) + "-" + _placa.Substring(3) + " ");
                }

                // AsNoTracking loads the entities without change tracking, since the report only
                // reads them.
                _listaColheita = query.AsNoTracking().ToList();
            });
        }

        /// <summary>
        /// Must run after ProcessarAsync has filled _listaColheita and _filtro; the report also
        /// gets the logo and branch name from the menu preferences.
        /// </summary>
        public void Visualizar()
        {
            var report = new ReportColheita(_menusModuloProducao.Preferencias.ParametroGeralLogotipoImagem,
                                            _menusModuloProducao.Preferencias.FilialRazaoSocial,
                                            _filtro.ToString());
            report.DataSource = _listaColheita;
            _menusModuloProducao.ReportViewer.Show(report, "Relatório de colheita", true);
        }
        #endregion
    }
}
