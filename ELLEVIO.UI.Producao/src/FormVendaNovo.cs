/*
 * Edits one sale (Venda) record. On load, the form fetches plantings, production assets and
 * persons on a background thread and binds them to three search lookups. When the id is above
 * zero, it also loads that sale and fills the fields from it. Saving validates the fields, copies
 * them into Entidade, stores it in the background and refreshes the owning grid. It then either
 * clears the form for another insert or closes. IniciarOperacao and FinalizarOperacao bracket
 * every async step by disabling both buttons and showing the marquee bar.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Producao;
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
    public partial class FormVendaNovo : XtraForm, ITelaEdicao
    {
        private int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IList<Plantio> _listaPlantio;
        private IList<PatrimonioProducao> _listaPatrimonio;
        private IList<ELLEVIO.Model.Cadastros.Pessoa> _listaPessoa;

        private IDXSearchLookUpEditController<Plantio> LookupPlantio { get; set; }
        private IDXSearchLookUpEditController<PatrimonioProducao> LookupPatrimonio { get; set; }
        private IDXSearchLookUpEditController<ELLEVIO.Model.Cadastros.Pessoa> LookupPessoa { get; set; }

        public FormVendaNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            // A value above zero makes Form_Load fetch an existing sale; any other value starts a
            // blank one.
            _id = id.ToIntOrZero();
            this.Modo = modo;
            this.TelaGrid = telaGrid;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            // View mode turns cancel into a plain close button and hides save.
            this.btnCancelar.Text = this.Modo == ModoTela.Visualizacao ? "Fechar" : "&Cancelar";

            this.btnSalvar.Visible = this.Modo == ModoTela.Visualizacao ? false : true;

            IniciarOperacao();

            try
            {
                // Entidade gets a fresh Venda before anything else, so the insert path always has
                // an object to fill; CarregarEntidadeAsync replaces it when _id is above zero.
                this.Entidade = new Venda();

                // The lists must be loaded before PopularDependencias binds them, and the lookups
                // must be bound before Popular sets their EditValue to ids.
                await this.CarregarDependenciasAsync();
                this.PopularDependencias();

                if (this._id > 0)
                {
                    await this.CarregarEntidadeAsync(this._id);
                    this.Popular();
                }

                FinalizarOperacao();

                this.ChangeFocus(ctlLookupPlantio);

                if (this.Modo == ModoTela.Visualizacao)
                    DesabilitarCampos();
            }
            catch (Exception ex)
            {
                // Hiding the bar and re-enabling the buttons on failure keeps the form usable
                // after the shared handler reports the error.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validation runs before IniciarOperacao, so a failed check leaves the buttons enabled
            // and the bar hidden.
            if (!this.Validar())
                return;

            IniciarOperacao();

            try
            {
                this.PopularEntidade();
                await this.SalvarAsync(this.Entidade);
                this.DadosModificados = true;

                // The grid is refreshed only after the save succeeded, so it shows the new or
                // changed row.
                if (this.TelaGrid != null)
                    await this.TelaGrid.AtualizarAsync();


                // In insert mode the form stays open with a new Venda and cleared fields for the
                // next sale. Other modes close right after saving.
                if (this.Modo == ModoTela.Insercao)
                {
                    this.Entidade = new Venda();
                    this.LimparCampos();
                    FinalizarOperacao();

                    this.ChangeFocus(ctlLookupPlantio);
                }
                else
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #region "Implementação ITelaEdicao"

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }

        public async Task CarregarDependenciasAsync()
        {
            // The three queries run one after another on a thread-pool thread. The lists are
            // assigned there and read on the UI thread only after the await completes.
            await Task.Run(() =>
            {
                _listaPlantio = new ControladorPlantio().Consultar().ToList();

                _listaPatrimonio = new ControladorPatrimonio().Consultar().ToList();

                _listaPessoa = new ControladorPessoa().Consultar().ToList();

            });
        }

        public async Task CarregarEntidadeAsync(object id)
        {
            // A zero id leaves Entidade unchanged.
            if (id.ToIntOrZero() == 0)
                return;

            await Task.Run(() =>
            {
                int codigo = id.ToInt();
                // Fetches all sales and picks the one whose VendaId matches. If none match,
                // FirstOrDefault stores null in Entidade.
                this.Entidade = new ControladorVenda().Consultar().Where(x => x.VendaId == codigo).FirstOrDefault();
            });
        }

        public void PopularDependencias()
        {


            // Each controller ties a lookup to its list. The value property is the id kept in
            // EditValue, and the text property is shown in the read-only box beside the lookup.
            this.LookupPlantio = new DXSearchLookUpEditController<Plantio>();
            this.LookupPlantio.Control(ctlLookupPlantio)
                     .ValueProperty(x => x.PlantioId)
                     .TextProperty(x => x.Area.Nome)
                     .TextControl(txtLookupPlantio)
                     .DisplayLenght(2)
                     .UpdateDataSource(_listaPlantio);


            this.LookupPatrimonio = new DXSearchLookUpEditController<PatrimonioProducao>();
            this.LookupPatrimonio.Control(ctlLookupSilo)
                     .ValueProperty(x => x.PatrimonioId)
                     .TextProperty(x => x.Nome)
                     .TextControl(txtLookupSilo)
                     .DisplayLenght(2)
                     .UpdateDataSource(_listaPatrimonio);

            this.LookupPessoa = new DXSearchLookUpEditController<ELLEVIO.Model.Cadastros.Pessoa>();
            this.LookupPessoa.Control(ctlLookupDestino)
                     .ValueProperty(x => x.PessoaId)
                     .TextProperty(x => x.RazaoSocial)
                     .TextControl(txtLookupDestino)
                     .DisplayLenght(2)
                     .UpdateDataSource(_listaPessoa);

        }

        public void Popular()
        {
            // Only ids are assigned to the lookups; the controllers match them against the lists
            // bound in PopularDependencias.
            Venda entidade = Entidade as Venda;

            this.txtVendaId.EditValue = entidade.VendaId;
            this.ctlLookupPlantio.EditValue = entidade.PlantioId;
            this.ctlLookupSilo.EditValue = entidade.SiloId;
            this.ctlLookupDestino.EditValue = entidade.DestinoId;
            this.txtData.EditValue = entidade.Data;
            this.txtQuantidade.EditValue = entidade.Quantidade;
            this.txtObservacoes.EditValue = entidade.Observacoes;
        }

        public void PopularEntidade()
        {
            Venda entidade = Entidade as Venda;

            entidade.VendaId = this.txtVendaId.EditValue.ToInt();
            // Unlike Popular, which reads ids, this assigns the selected objects themselves to the
            // navigation properties.
            entidade.Plantio = this.LookupPlantio.GetSelectedItem();
            entidade.Silo = this.LookupPatrimonio.GetSelectedItem();
            entidade.Destino = this.LookupPessoa.GetSelectedItem();
            // Validar has already checked IsDateTime on this value, so the conversion runs on a
            // date the user entered.
            entidade.Data = this.txtData.EditValue.ToDateTime();
            entidade.Quantidade = this.txtQuantidade.EditValue.ToDecimalOrZero();
            // Text is read here rather than EditValue, which matches the IsNullOrEmpty check in
            // Validar.
            entidade.Observacoes = this.txtObservacoes.Text;
        }

        public void DesabilitarCampos()
        {
            this.Controls.MakeAllDXControlsReadOnly();
        }

        public void LimparCampos()
        {
            // Puts the editors back near their designer defaults; the lookups become null, so
            // GetSelectedItem returns nothing until the user picks again.
            this.txtVendaId.EditValue = 0;
            this.ctlLookupPlantio.EditValue = null;
            this.ctlLookupSilo.EditValue = null;
            this.ctlLookupDestino.EditValue = null;
            this.txtData.EditValue = string.Empty;
            this.txtQuantidade.EditValue = 0;
            this.txtObservacoes.EditValue = string.Empty;
        }

        public bool Validar()
        {
            // Checks run in field order and stop at the first failure. Each failure warns the user
            // and moves focus to the offending control.
            if (LookupPlantio.GetSelectedItem() == null)
            {         
                CustomMessageBox.Instance.ShowWarningMessage("Informe o PlantioId.");
                this.ChangeFocus(ctlLookupPlantio);
                return false;
            }

            if (LookupPatrimonio.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o SiloId.");
                this.ChangeFocus(ctlLookupSilo);
                return false;
            }

            if (LookupPessoa.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o DestinoId.");
                this.ChangeFocus(ctlLookupDestino);
                return false;
            }

            if (!this.txtData.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a Data.");
                this.ChangeFocus(txtData);
                return false;
            }

            if (string.IsNullOrEmpty(txtObservacoes.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o Observacoes.");
                this.ChangeFocus(txtObservacoes);
                return false;
            }

            return true;
        }

        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                // This runs on a thread-pool thread. Any exception surfaces through the await into
                // the catch block of btnSalvar_Click.
                new ControladorVenda().Salvar(entidade as Venda);
            });
        }

        public void IniciarOperacao()
        {
            // Disabling both buttons blocks a second save or a close while the background work
            // runs.
            this.btnCancelar.Enabled = false;
            this.btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            this.btnCancelar.Enabled = true;
            this.btnSalvar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }
        #endregion
    }
}
