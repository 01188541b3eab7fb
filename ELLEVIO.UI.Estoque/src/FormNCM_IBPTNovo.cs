/*
 * Runs an edit dialog for one NCM_IBPT record in insert, alter or view mode. On load it starts
 * with an empty entity and, when the id given is above zero, loads the matching record on a worker
 * thread and copies its fields into the editors. Saving validates the editors in order, copies
 * them back into the entity, saves it on a worker thread and refreshes the calling grid. After
 * that it either clears the form for another insert or closes it. IniciarOperacao and
 * FinalizarOperacao bracket each async step by disabling both buttons and showing the marquee bar.
 */
namespace ELLEVIO.UI.Estoque
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using DevExpress.XtraEditors;
    using ELLEVIO.Business.Cadastros;
    using ELLEVIO.Business.Estoque;
    using ELLEVIO.Model;
    using ELLEVIO.Model.Estoque;
    using ELLEVIO.Shared.Services;
    using ELLEVIO.UI.Shared;

    public partial class FormNCM_IBPTNovo : XtraForm, ITelaEdicao
    {
        #region Campos

        /// <summary>
        /// Parsed with ToIntOrZero, so a null or unparsable id becomes zero, and Form_Load then
        /// skips loading and treats the form as a new record.
        /// </summary>
        private int _id;
        /// <summary>
        /// Wraps the marquee bar created by InitializeComponent; only IniciarOperacao and
        /// FinalizarOperacao toggle it.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        #endregion

        #region Construtores

        public FormNCM_IBPTNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            // Must run before the adapter is built, because the adapter needs
            // marqueeProgressBarControl1, which InitializeComponent creates.
            this.InitializeComponent();
            this._progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);
            this._id = id.ToIntOrZero();
            this.Modo = modo;
            this.TelaGrid = telaGrid;
            // Preselects the first type, "0 - NCM", so a new record starts with a valid choice and
            // Validar's -1 check only trips if the selection is cleared.
            this.cboTipo.SelectedIndex = 0;
        }

        #endregion

        #region Propriedades 

        public ITelaGrid TelaGrid { get; set; }

        public ModoTela Modo { get; set; }

        /// <summary>
        /// Typed as object to fit ITelaEdicao; Popular, PopularEntidade and SalvarAsync all cast it
        /// to NCM_IBPT.
        /// </summary>
        public object Entidade { get; set; }

        /// <summary>
        /// Set to true only after a save completes without throwing.
        /// </summary>
        public bool DadosModificados { get; set; }

        #endregion

        #region Eventos

        private async void Form_Load(object sender, EventArgs e)
        {
            // View mode relabels Cancel as "Fechar" and hides Save, so the form can only be
            // closed.
            this.btnCancelar.Text = Modo == ModoTela.Consultar ? "Fechar" : "&Cancelar";
            this.btnSalvar.Visible = Modo != ModoTela.Consultar;

            this.IniciarOperacao();
            try
            {
                // A fresh entity is set first, so a new record has an object for PopularEntidade
                // to fill even when no load happens.
                this.Entidade = new NCM_IBPT();
                await this.CarregarDependenciasAsync();
                this.PopularDependencias();
                if (this._id > 0)
                {
                    await this.CarregarEntidadeAsync(this._id);
                    this.Popular();
                }
                // Ends the operation before focusing, because the buttons must be enabled again
                // and the bar hidden before the user can act.
                this.FinalizarOperacao();

                this.ChangeFocus(this.txtCodigoNCM);

                if (this.Modo == ModoTela.Consultar)
                {
                    this.DesabilitarCampos();
                }
                else if (this.Modo == ModoTela.Alterar)
                {
                    // In alter mode the code field is locked, because the record is looked up by
                    // CodigoNCM and changing it would point at a different record.
                    this.txtCodigoNCM.Properties.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                // Re-enables the buttons on failure so the form is not left stuck in its busy
                // state, then passes the exception to TratadorDeErro.
                this.FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validation runs before IniciarOperacao, so a rejected form never disables the
            // buttons or shows the bar.
            if (!this.Validar()) { return; }

            this.IniciarOperacao();
            try
            {
                this.PopularEntidade();
                await this.SalvarAsync(this.Entidade);

                this.DadosModificados = true;

                if (this.TelaGrid != null)
                {
                    // Refreshes the grid that opened this form, if any, so the saved row shows
                    // there before the form clears or closes.
                    await this.TelaGrid.AtualizarAsync();
                }

                // Insert mode keeps the form open. A new NCM_IBPT replaces the saved one, so the
                // next save fills a separate object instead of the one just stored.
                if (this.Modo == ModoTela.Inserir)
                {
                    this.Entidade = new NCM_IBPT();
                    this.LimparCampos();
                    this.FinalizarOperacao();

                    this.ChangeFocus(this.txtCodigoNCM);
                }
                else
                {
                    // Alter mode closes right away, so FinalizarOperacao is not needed on this
                    // path.
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                this.FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        #endregion

        #region Metodos

        public async Task CarregarDependenciasAsync()
        {
            // Completes immediately; there are no dependencies to load, and it exists to satisfy
            // the interface's load order.
            await Task.Run(() => { });
        }

        public async Task CarregarEntidadeAsync(object id)
        {
            // A zero or unparsable id returns without touching Entidade, which keeps the empty
            // entity set in Form_Load.
            if (id.ToIntOrZero() == 0) { return; }
            await Task.Run(() =>
            {
                // The id is the NCM code itself. Consultar's results are filtered by CodigoNCM,
                // and the first match, or null, is assigned to Entidade from the worker thread.
                int codigo = id.ToInt();
                this.Entidade = new ControladorNCM_IBPT().Consultar().Where(x => x.CodigoNCM == codigo).FirstOrDefault();
            });
        }

        public void PopularDependencias()
        {

        }

        public void Popular()
        {
            NCM_IBPT e = this.Entidade as NCM_IBPT;

            this.txtCodigoNCM.EditValue = e.CodigoNCM;
            this.txtDescricao.EditValue = e.Descricao;            
            this.txtExNCMTIPI.EditValue = e.ExNCMTIPI;
            // The enum value is used directly as the combo index, so the enum order must match the
            // items "0 - NCM", "1 - NBS", "2 - LC116". For example, Tipo 2 selects "2 - LC116".
            this.cboTipo.SelectedIndex = (int)e.Tipo;
            this.txtAliquotaNacional.EditValue = e.AliquotaNacional;
            this.txtAliquotaImportacao.EditValue = e.AliquotaImportacao;
            this.txtAliquotaEstadual.EditValue = e.AliquotaEstadual;
            this.txtAliquotaMunicipal.EditValue = e.AliquotaMunicipal;
            this.txtUF.EditValue = e.UF;
            this.txtVigenciaInicio.EditValue = e.VigenciaInicio;
            this.txtVigenciaFinal.EditValue = e.VigenciaFinal;
            this.txtChave.EditValue = e.Chave;
            this.txtVersao.EditValue = e.Versao;
        }

        public void PopularEntidade()
        {
            NCM_IBPT e = this.Entidade as NCM_IBPT;

            // The reverse of Popular. Numeric fields go through ToIntOrZero or ToDecimal, so an
            // emptied code field is stored as 0 rather than throwing.
            e.CodigoNCM = this.txtCodigoNCM.EditValue.ToIntOrZero();
            e.Descricao = this.txtDescricao.Text;
            e.ExNCMTIPI = this.txtExNCMTIPI.EditValue.ToIntOrZero();
            // Casts the combo index back to the enum, relying on the same item-to-value order as
            // Popular.
            e.Tipo = (TipoNCM_IBPT)this.cboTipo.SelectedIndex;
            e.AliquotaNacional = this.txtAliquotaNacional.EditValue.ToDecimal();
            e.AliquotaImportacao = this.txtAliquotaImportacao.EditValue.ToDecimal();
            e.AliquotaEstadual = this.txtAliquotaEstadual.EditValue.ToDecimal();
            e.AliquotaMunicipal = this.txtAliquotaMunicipal.EditValue.ToDecimal();
            e.UF = this.txtUF.Text;
            // Converts the dates with ToDateTime, which Validar has already checked with
            // IsDateTime before this runs.
            e.VigenciaInicio = this.txtVigenciaInicio.EditValue.ToDateTime();
            e.VigenciaFinal = this.txtVigenciaFinal.EditValue.ToDateTime();
            e.Chave = this.txtChave.Text;
            e.Versao = this.txtVersao.Text;
        }

        public void DesabilitarCampos()
        {
            // Sets every DevExpress editor on the form to read-only instead of disabling it.
            this.Controls.MakeAllDXControlsReadOnly();
        }

        public void LimparCampos()
        {
            // Resets numeric editors to 0 and text and date editors to empty, and returns the type
            // combo to its first item, matching the state the constructor sets up.
            this.txtCodigoNCM.EditValue = 0;
            this.txtDescricao.EditValue = string.Empty;            
            this.txtExNCMTIPI.EditValue = 0;
            this.cboTipo.SelectedIndex = 0;
            this.txtAliquotaNacional.EditValue = 0;
            this.txtAliquotaImportacao.EditValue = 0;
            this.txtAliquotaEstadual.EditValue = 0;
            this.txtAliquotaMunicipal.EditValue = 0;
            this.txtUF.EditValue = string.Empty;
            this.txtVigenciaInicio.EditValue = string.Empty;
            this.txtVigenciaFinal.EditValue = string.Empty;
            this.txtChave.EditValue = string.Empty;
            this.txtVersao.EditValue = string.Empty;
        }

        public bool Validar()
        {
            // Checks run in screen order and stop at the first failure, showing a warning and
            // moving focus to that editor. The NCM code must be above zero.
            if (this.txtCodigoNCM.EditValue.ToIntOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o código do NCM.");
                this.ChangeFocus(this.txtCodigoNCM);
                return false;
            }

            if (string.IsNullOrEmpty(this.txtDescricao.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a descrição.");
                this.ChangeFocus(this.txtDescricao);
                return false;
            }

            // Only a negative value stops the save here; zero passes.
            if (this.txtExNCMTIPI.EditValue.ToDecimalOrZero() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O código da exceção fiscal deve estar entre 0 e 99.");
                this.ChangeFocus(this.txtExNCMTIPI);
                return false;
            }

            if (this.cboTipo.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o tipo.");
                this.ChangeFocus(this.cboTipo);
                return false;
            }

            // The same rule applies to all four rates: zero passes and only a negative value stops
            // the save.
            if (this.txtAliquotaNacional.EditValue.ToDecimalOrZero() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a alíquota nacional.");
                this.ChangeFocus(this.txtAliquotaNacional);
                return false;
            }

            if (this.txtAliquotaImportacao.EditValue.ToDecimalOrZero() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a alíquota de importação.");
                this.ChangeFocus(this.txtAliquotaImportacao);
                return false;
            }

            if (this.txtAliquotaEstadual.EditValue.ToDecimalOrZero() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a alíquota estadual.");
                this.ChangeFocus(this.txtAliquotaEstadual);
                return false;
            }

            if (this.txtAliquotaMunicipal.EditValue.ToDecimalOrZero() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a alíquota municipal.");
                this.ChangeFocus(this.txtAliquotaMunicipal);
                return false;
            }

            if (string.IsNullOrEmpty(this.txtUF.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o estado.");
                this.ChangeFocus(this.txtUF);
                return false;
            }

            // After the empty check, the two-letter UF must also be accepted by
            // ControladorEstado.EhValido; both checks show the same message.
            if (!new ControladorEstado().EhValido(this.txtUF.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o estado.");
                this.ChangeFocus(this.txtUF);
                return false;
            }

            // Each vigência date must parse as a date; start and end are checked separately and
            // are not compared with each other.
            if (!this.txtVigenciaInicio.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de início de vigência.");
                this.ChangeFocus(this.txtVigenciaInicio);
                return false;
            }

            if (!this.txtVigenciaFinal.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de fim de vigência.");
                this.ChangeFocus(this.txtVigenciaFinal);
                return false;
            }

            if (string.IsNullOrEmpty(this.txtChave.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a chave.");
                this.ChangeFocus(this.txtChave);
                return false;
            }

            if (string.IsNullOrEmpty(this.txtVersao.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a versão.");
                this.ChangeFocus(this.txtVersao);
                return false;
            }

            return true;
        }

        public async Task SalvarAsync(object entidade)
        {
            // Runs Salvar on a worker thread; any exception it throws surfaces at the await and is
            // handled by btnSalvar_Click's catch.
            await Task.Run(() => new ControladorNCM_IBPT().Salvar(entidade as NCM_IBPT));
        }

        public void IniciarOperacao()
        {
            // Both buttons are disabled while work is pending, so Cancel cannot close the form and
            // Save cannot start a second save during an await.
            this.btnCancelar.Enabled = false;
            this.btnSalvar.Enabled = false;
            this._progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            this.btnCancelar.Enabled = true;
            this.btnSalvar.Enabled = true;
            this._progressInfoAdapter.Visible = false;
        }

        #endregion
    }
}
