/*
 * Edits one fixed-asset record (Patrimonio) in a form that can insert, edit or only view it. On
 * load it fetches the index, person and group lists off the UI thread, binds them to three search
 * look-up controllers and, when a positive id was passed, loads that record and copies its fields
 * into the editors. Saving validates the fields, copies the editors back into the entity, saves it
 * on a worker thread and refreshes the owning grid. IniciarOperacao and FinalizarOperacao bracket
 * each async step, disabling the buttons and showing the marquee bar.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using Enumerable = System.Linq.Enumerable;

namespace ELLEVIO.UI.Contabilidade
{
    public partial class FormPatrimonioNovo : XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Id from the caller, converted with ToIntOrZero; a value of zero or less means no record
        /// is loaded and a blank Patrimonio is edited.
        /// </summary>
        private int _id;
        /// <summary>
        /// These lists are filled by CarregarDependenciasAsync and must be set before
        /// PopularDependencias hands them to the look-up controllers.
        /// </summary>
        private IList<IndiceContabil> _listaIndices;
        private IList<Pessoa> _listaPessoas;
        private IList<GrupoContabil> _listaGrupos;
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        private IDXSearchLookUpEditController<IndiceContabil> LookUpIndices { get; set; }
        private IDXSearchLookUpEditController<Pessoa> LookUpPessoas { get; set; }
        private IDXSearchLookUpEditController<GrupoContabil> LookUpGrupos { get; set; }

        public FormPatrimonioNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            InitializeComponent();

            // Must come after InitializeComponent, because marqueeProgressBarControl1 is created
            // there.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;
        }

        /// <summary>
        /// Step order matters: the lists must be loaded before the look-ups are bound, and the
        /// look-ups must be bound before Popular sets their EditValue. Any exception ends the
        /// operation, reports the error and closes the form.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Text = Modo == ModoTela.Visualizar ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Visualizar;

            IniciarOperacao();
            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();
                // Entidade starts as a fresh Patrimonio so insert mode has an object for
                // PopularEntidade to fill. CarregarEntidadeAsync replaces it when _id is positive.
                Entidade = new Patrimonio();
                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }
                FinalizarOperacao();
                // Any mode other than Inserir or Editar makes all DX controls read-only instead of
                // focusing the first field.
                if (Modo == ModoTela.Inserir || Modo == ModoTela.Editar)
                    this.ChangeFocus(txtCodigo);
                else
                    DesabilitarCampos();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validation runs before IniciarOperacao, so a failed check leaves the buttons enabled
            // and the form editable.
            if (!Validar()) return;
            IniciarOperacao();
            try
            {
                PopularEntidade();
                await SalvarAsync(Entidade);
                // Set only after a successful save, so the caller can tell whether anything was
                // persisted.
                DadosModificados = true;
                if (TelaGrid != null) await TelaGrid.AtualizarAsync();
                // In Inserir the form stays open with a new Patrimonio and cleared fields, ready
                // for the next record. Only this branch re-enables the buttons, because the other
                // branch closes the form.
                if (Modo == ModoTela.Inserir)
                {
                    Entidade = new Patrimonio();
                    LimparCampos();
                    FinalizarOperacao();
                    this.ChangeFocus(txtCodigo);
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }

        public async Task CarregarDependenciasAsync()
        {
            // The three queries run one after another on a thread-pool thread. The fields are
            // assigned there and only read on the UI thread after the await completes.
            await Task.Run(() =>
            {
                _listaIndices = new ControladorIndiceContabil().Consultar().ToList();
                _listaPessoas = new ControladorPessoa().Consultar().ToList();
                _listaGrupos = new ControladorGrupoContabil().Consultar().ToList();
            });
        }

        public async Task CarregarEntidadeAsync(object id)
        {
            await Task.Run(() =>
            {
                var codigo = id.ToInt();
                // Loads every record through Consultar and filters in memory by PatrimonioId. If
                // nothing matches, FirstOrDefault leaves Entidade null.
                Entidade = new ControladorPatrimonio().Consultar().Where(x => x.PatrimonioId == codigo)
                    .FirstOrDefault();
            });
        }

        /// <summary>
        /// Each controller ties a look-up control to a value property and shows the chosen item's
        /// text in a companion read-only editor. For Pessoa, that text joins RazaoSocial and
        /// NomeFantasia with " / ". The group controller sets no DisplayProperty or DisplayLenght.
        /// </summary>
        public void PopularDependencias()
        {
            LookUpIndices = new DXSearchLookUpEditController<IndiceContabil>();
            LookUpIndices.Control(ctlIndice)
                .ValueProperty(x => x.IndiceId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtIndiceDescricao)
                .DisplayProperty(x => x.IndiceId)
                .DisplayLenght(3)
                .UpdateDataSource(_listaIndices);

            LookUpPessoas = new DXSearchLookUpEditController<Pessoa>();
            LookUpPessoas.Control(ctlPessoa)
                .ValueProperty(x => x.PessoaId)
                .TextProperty(x => x.RazaoSocial).Text2Property(x => x.NomeFantasia).Separator(" / ")
                .TextControl(txtPessoa)
                .DisplayLenght(5)
                .UpdateDataSource(_listaPessoas);


            LookUpGrupos = new DXSearchLookUpEditController<GrupoContabil>();
            LookUpGrupos.Control(ctlGrupo)
                .ValueProperty(x => x.GrupoId)
                .TextProperty(x => x.CodigoGrupoFormatado)
                .TextControl(txtDescricaoGrupo)
                .UpdateDataSource(_listaGrupos);
        }

        public void Popular()
        {
            var item = ((Patrimonio)Entidade);
            // The code is shown zero-padded to five digits, so 42 becomes "00042".
            txtCodigo.EditValue = item.CodigoPatrimonio.ToString("00000");
            ctlIndice.EditValue = item.Indice.IndiceId;
            txtDescricao.EditValue = item.Descricao;
            ctlPessoa.EditValue = item.Pessoa.PessoaId;
            // Grupo may be null, and the null-conditional then leaves the look-up empty. Indice
            // and Pessoa are read without a null check.
            ctlGrupo.EditValue = item.Grupo?.GrupoId;
            txtDataAquisicao.EditValue = item.DataAquisicao;
            txtDataCadastro.EditValue = item.DataCadastro;
            txtValorAquisicaoMoedaCorrente.EditValue = item.ValorAquisicaoMoeda;
            txtValorAquisicaoIndice.EditValue = item.ValorAquisicaoIndice;
            txtValorDepreciacaoAnteriorMoedaCorrente.EditValue = item.ValorDepreciacaoAnteriorMoeda;
            txtValorDepreciacaoAnteriorIndice.EditValue = item.ValorDepreciacaoAnteriorIndice;
        }

        /// <summary>
        /// Selections come from the look-up controllers rather than from the controls' EditValue.
        /// The code field is never written back. Conversions assume Validar has already accepted
        /// the dates and amounts.
        /// </summary>
        public void PopularEntidade()
        {
            var entidade = ((Patrimonio)Entidade);
            entidade.Indice = LookUpIndices.GetSelectedItem();
            entidade.Descricao = txtDescricao.Text;
            entidade.Pessoa = LookUpPessoas.GetSelectedItem();
            entidade.Grupo = LookUpGrupos.GetSelectedItem();
            entidade.DataAquisicao = txtDataAquisicao.EditValue.ToDateTime();
            entidade.DataCadastro = txtDataCadastro.EditValue.ToDateTime();
            entidade.ValorAquisicaoMoeda = txtValorAquisicaoMoedaCorrente.EditValue.ToDecimal();
            entidade.ValorAquisicaoIndice = txtValorAquisicaoIndice.EditValue.ToDecimal();
            entidade.ValorDepreciacaoAnteriorMoeda = txtValorDepreciacaoAnteriorMoedaCorrente.EditValue.ToDecimal();
            entidade.ValorDepreciacaoAnteriorIndice = txtValorDepreciacaoAnteriorIndice.EditValue.ToDecimal();
        }

        public void DesabilitarCampos()
        {
            Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// Resets the editors for the next insert. Numeric fields go to 0.00m, matching their "0"
        /// starting values.
        /// </summary>
        public void LimparCampos()
        {
            txtCodigo.EditValue = string.Empty;
            ctlIndice.EditValue = null;
            txtDescricao.EditValue = string.Empty;
            ctlPessoa.EditValue = null;
            ctlGrupo.EditValue = null;
            txtDataAquisicao.EditValue = string.Empty;
            txtDataCadastro.EditValue = string.Empty;
            txtValorAquisicaoMoedaCorrente.EditValue = 0.00m;
            txtValorAquisicaoIndice.EditValue = 0.00m;
            txtValorDepreciacaoAnteriorMoedaCorrente.EditValue = 0.00m;
            txtValorDepreciacaoAnteriorIndice.EditValue = 0.00m;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing a warning and
        /// focusing the control at fault. Both acquisition amounts must be non-zero; for example,
        /// an empty value converts through ToDecimalOrZero to 0 and is rejected.
        /// Previous-depreciation values may be zero.
        /// </summary>
        public bool Validar()
        {
            if (LookUpIndices.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o índice de depreciação.");
                this.ChangeFocus(ctlIndice);
                return false;
            }
            else if (!txtDescricao.Text.HasText())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a descrição do bem.");
                this.ChangeFocus(txtDescricao);
                return false;
            }
            else if (LookUpPessoas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o fornecedor.");
                this.ChangeFocus(ctlPessoa);
                return false;
            }
            else if (LookUpGrupos.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o grupo de depreciação.");
                this.ChangeFocus(ctlGrupo);
                return false;
            }
            else if (!txtDataAquisicao.EditValue.ToDateTimeOrNull().HasValue)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de aquisição do bem.");
                this.ChangeFocus(txtDataAquisicao);
                return false;
            }
            else if (!txtDataCadastro.EditValue.ToDateTimeOrNull().HasValue)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de cadastro do bem.");
                this.ChangeFocus(txtDataCadastro);
                return false;
            }
            else if (txtValorAquisicaoMoedaCorrente.EditValue.ToDecimalOrZero() == decimal.Zero)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor de aquisição.");
                this.ChangeFocus(txtValorAquisicaoMoedaCorrente);
                return false;
            }
            else if (txtValorAquisicaoIndice.EditValue.ToDecimalOrZero() == decimal.Zero)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor de aquisição pelo índice selecionado.");
                this.ChangeFocus(txtValorAquisicaoIndice);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The entity is cast with as and saved on a thread-pool thread, so the UI stays responsive
        /// while the marquee runs.
        /// </summary>
        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                new ControladorPatrimonio().Salvar(entidade as Patrimonio);
            });
        }

        /// <summary>
        /// Both buttons are disabled so the user cannot close the form or save twice while an await
        /// is pending.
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
            // Salvar is re-enabled only in Inserir or Editar, so in view mode it stays disabled as
            // well as hidden.
            btnSalvar.Enabled = Modo == ModoTela.Inserir || Modo == ModoTela.Editar;
            _progressInfoAdapter.Visible = false;
        }
    }
}
