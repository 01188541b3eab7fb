/*
 * Edits one alert tied to a machine or vehicle. On load it shows the progress bar, loads the asset
 * list on a worker thread and binds it to the search lookup. When an id above zero was given, it
 * also loads that alert and fills the fields, and view mode then makes the controls read-only.
 * Saving validates the fields, copies them into Entidade, saves on a worker thread and refreshes
 * the owning grid, then either clears the form for another insert or closes it. IniciarOperacao
 * and FinalizarOperacao bracket each async step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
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
    public partial class FormAlertaNovo : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Form_Load loads an existing alert only when this is above zero, so an id that converts
        /// to 0 opens an empty form.
        /// </summary>
        private int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        /// <summary>
        /// Filled by CarregarDependenciasAsync and read by PopularDependencias, so the load must
        /// finish before the lookup is bound.
        /// </summary>
        private IList<PatrimonioProducao> _listaPatrimonio;

        /// <summary>
        /// The id is converted with ToIntOrZero; telaGrid may be null, and btnSalvar_Click checks
        /// for that before refreshing it.
        /// </summary>
        public FormAlertaNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;
        }

        /// <summary>
        /// A new Alerta is created before loading, so insert mode has an object for PopularEntidade
        /// to fill; an existing id replaces it with the loaded alert.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Text = Modo == ModoTela.Visualizar ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = !(Modo == ModoTela.Visualizar);

            // Index 1 is "Não", so new alerts start as non-recurring, and the change event
            // disables txtIntervalo.
            cboRecorrente.SelectedIndex = 1;

            IniciarOperacao();
            try
            {
                Entidade = new Alerta();
                await CarregarDependenciasAsync();

                PopularDependencias();

                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }

                FinalizarOperacao();

                this.ChangeFocus(ctlLookupPatrimonio);

                if (Modo == ModoTela.Visualizar)
                {
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                // Re-enables the buttons and hides the progress bar before reporting the error, so
                // the form stays usable after a failed load.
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
            // Validation runs before IniciarOperacao, so a failed check leaves both buttons
            // enabled and shows no progress.
            if (!Validar())
            {
                return;
            }

            IniciarOperacao();

            try
            {
                PopularEntidade();
                await SalvarAsync(Entidade);

                DadosModificados = true;

                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }

                // In insert mode the form stays open with a fresh Alerta and cleared fields for
                // the next entry; other modes close after saving.
                if (Modo == ModoTela.Inserir)
                {
                    Entidade = new Alerta();
                    LimparCampos();
                    FinalizarOperacao();

                    this.ChangeFocus(ctlLookupPatrimonio);

                    return;
                }

                this.Close();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();

                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// Set in PopularDependencias; Validar and PopularEntidade read the selected asset through
        /// it, so they depend on the load having completed.
        /// </summary>
        private IDXSearchLookUpEditController<PatrimonioProducao> LookupPatrimonio { get; set; }

        #region ITelaEdicao

        public ITelaGrid TelaGrid { get; set; }

        public ModoTela Modo { get; set; }

        public object Entidade { get; set; }

        public bool DadosModificados { get; set; }

        public async Task CarregarDependenciasAsync()
        {
            // The query runs on a worker thread, and ToList materialises the whole list there
            // rather than on the UI thread.
            await Task.Run(() =>
            {
                var controladorPatrimonio = new ControladorPatrimonio();
                _listaPatrimonio = controladorPatrimonio.Consultar().ToList();
            });
        }

        public async Task CarregarEntidadeAsync(object id)
        {
            // With id 0 this returns at once and leaves Entidade as it was.
            if (id.ToIntOrZero() == 0)
            {
                return;
            }

            await Task.Run(() =>
            {
                var alertaId = id.ToInt();
                var controlador = new ControladorAlerta();
                // Takes the first alert whose AlertaId matches, or null when none does.
                Entidade = controlador.Consultar().Where(x => x.AlertaId == alertaId).FirstOrDefault();
            });
        }

        public void PopularDependencias()
        {
            LookupPatrimonio = new DXSearchLookUpEditController<PatrimonioProducao>();
            // Stores PatrimonioId as the value and shows Nome in the read-only txtLookupPatrimonio
            // beside it.
            LookupPatrimonio.Control(this.ctlLookupPatrimonio)
                .ValueProperty(x => x.PatrimonioId)
                .TextProperty(x => x.Nome)
                .TextControl(this.txtLookupPatrimonio)
                .DisplayLenght(5)
                .UpdateDataSource(_listaPatrimonio);
        }

        public void Popular()
        {
            var alerta = Entidade as Alerta;

            // Zero-padded to six digits, so alert 42 shows as "000042".
            txtNumero.EditValue = $"{alerta.AlertaId:000000}";
            ctlLookupPatrimonio.EditValue = alerta.Patrimonio.PatrimonioId;
            txtMensagem.EditValue = alerta.Mensagem;
            txtDataAlerta.EditValue = alerta.DataAlerta;

            // Sets index 0 ("Sim") when recurring and index 1 ("Não") otherwise, which enables or
            // disables the interval through the change event.
            cboRecorrente.SelectedIndex = alerta.Recorrente ? 0 : 1;

            txtIntervalo.EditValue = alerta.IntervaloEmDias;
            txtDataUltimaManutencao.EditValue = alerta.DataUltimaManutencao;
        }

        public void PopularEntidade()
        {
            var alerta = Entidade as Alerta;

            alerta.Patrimonio = LookupPatrimonio.GetSelectedItem();
            alerta.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            alerta.Mensagem = txtMensagem.Text;
            // Validar has already checked this date with IsDateTime, while the last-maintenance
            // date below may stay empty and becomes null.
            alerta.DataAlerta = txtDataAlerta.EditValue.ToDateTime();
            alerta.Recorrente = cboRecorrente.SelectedIndex == 0;
            // A non-recurring alert always stores 0: "Não" with 30 typed in the field saves an
            // interval of 0.
            alerta.IntervaloEmDias = alerta.Recorrente ? txtIntervalo.EditValue.ToInt() : 0;
            alerta.DataUltimaManutencao = txtDataUltimaManutencao.EditValue.ToDateTimeOrNull();
        }

        public void DesabilitarCampos()
        {
            ControlExtensions.MakeAllDXControlsReadOnly(this.Controls);
        }

        public void LimparCampos()
        {
            txtNumero.EditValue = string.Empty;
            ctlLookupPatrimonio.EditValue = null;
            txtMensagem.EditValue = string.Empty;
            txtDataAlerta.EditValue = string.Empty;
            // Going back to "Não" also disables txtIntervalo again.
            cboRecorrente.SelectedIndex = 1;
            txtIntervalo.EditValue = 0;
            txtDataUltimaManutencao.EditValue = string.Empty;
        }

        public bool Validar()
        {
            // The checks run in order and stop at the first failure, each one warning and focusing
            // the offending field.
            if (LookupPatrimonio.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage($"Informe a máquina ou veículo.");

                this.ChangeFocus(ctlLookupPatrimonio);

                return false;
            }

            if (string.IsNullOrEmpty(txtMensagem.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a mensagem de alerta.");

                this.ChangeFocus(txtMensagem);

                return false;
            }

            if (!txtDataAlerta.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data do próximo alerta.");

                this.ChangeFocus(txtDataAlerta);

                return false;
            }

            if (cboRecorrente.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe se o alerta é recorrente.");

                this.ChangeFocus(cboRecorrente);

                return false;
            }

            // The interval is required only for "Sim"; ToIntOrZero makes empty text count as 0, so
            // it fails this check.
            if (cboRecorrente.SelectedIndex == 0 && txtIntervalo.EditValue.ToIntOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o intervalo entre os alertas, em dias corridos.");

                this.ChangeFocus(txtIntervalo);

                return false;
            }

            return true;
        }

        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                var controlador = new ControladorAlerta();
                controlador.Salvar(entidade as Alerta);
            });
        }

        #endregion

        #region IDialog

        /// <summary>
        /// Both buttons stay disabled while an async step runs, which stops a second save or a
        /// close mid-operation.
        /// </summary>
        public void IniciarOperacao()
        {
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            btnCancelar.Enabled = true;
            btnSalvar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }

        #endregion
        private void cboRecorrente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interval is editable only while "Sim" is selected.
            txtIntervalo.Enabled = cboRecorrente.SelectedIndex == 0;
        }
    }
}
