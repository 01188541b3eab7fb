/*
 * Edit form for one Tamanho record: it loads the record on open, validates and saves its
 * description through ControladorTamanho, then refreshes the owning grid. Form_Load and
 * btnSalvar_Click wrap their async work in IniciarOperacao and FinalizarOperacao, which disable
 * both buttons and show the marquee bar; the catch blocks also call FinalizarOperacao so the
 * buttons come back after a failure. The ITelaEdicao members share Entidade: Popular copies it
 * into the editors, and PopularEntidade copies the description back before SalvarAsync.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model.Estoque;
using ELLEVIO.UI.Shared;
using ELLEVIO.Shared.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Estoque
{
    public partial class FormTamanhoNovo : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Record key from the constructor, converted with ToIntOrZero; zero or less means nothing
        /// is loaded and the form starts blank.
        /// </summary>
        private int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        public FormTamanhoNovo(
            object id,
            ModoTela modo,
            ELLEVIO.UI.Shared.ITelaGrid telaGrid)
        {
            InitializeComponent();

            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            // Consulta mode makes the form view-only: Cancelar reads Fechar and Salvar is hidden.
            btnCancelar.Text = Modo == ModoTela.Consulta ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Consulta;

            IniciarOperacao();
            try
            {
                // A fresh Tamanho gives a new record an object to fill; CarregarEntidadeAsync
                // replaces it only when _id is positive.
                Entidade = new ELLEVIO.Model.Estoque.Tamanho();

                await CarregarDependenciasAsync();
                PopularDependencias();

                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }

                FinalizarOperacao();

                this.ChangeFocus(txtDescricao);

                if (Modo == ModoTela.Consulta)
                {
                    // Fields are locked only after FinalizarOperacao and the focus change, so the
                    // buttons are re-enabled first.
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!Validar())
            {
                return;
            }

            IniciarOperacao();
            try
            {
                PopularEntidade();

                await SalvarAsync(Entidade);

                // Set right after a successful save and before the grid refresh, so it stays true
                // even if AtualizarAsync throws.
                DadosModificados = true;

                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }

                if (Modo == ModoTela.Incluir)
                {
                    // After an insert, a new Tamanho and cleared editors let the user type the
                    // next size without reopening the form; other modes close instead.
                    Entidade = new ELLEVIO.Model.Estoque.Tamanho();
                    LimparCampos();

                    FinalizarOperacao();

                    this.ChangeFocus(txtDescricao);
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

        #region Interface ITelaEdicao

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }

        public async System.Threading.Tasks.Task CarregarDependenciasAsync()
        {
            // There is nothing to load; awaiting the empty task simply completes.
            await System.Threading.Tasks.Task.Run(() => { });
        }

        public async System.Threading.Tasks.Task CarregarEntidadeAsync(object id)
        {
            if (id.ToIntOrZero() == 0)
            {
                return;
            }

            // The lookup runs on a thread-pool thread. It fetches all sizes through Consultar and
            // keeps the first one whose TamanhoId matches, so Entidade becomes null if none match.
            await System.Threading.Tasks.Task.Run(() =>
            {
                int codigo = id.ToInt();
                var controlador = new ELLEVIO.Business.Estoque.ControladorTamanho();
                Entidade = controlador.Consultar().Where(x => x.TamanhoId == codigo).FirstOrDefault();
            });
        }

        public void PopularDependencias()
        {
        }

        public void Popular()
        {
            var e = Entidade as ELLEVIO.Model.Estoque.Tamanho;

            txtTamanhoId.EditValue = e.TamanhoId;
            txtDescricao.EditValue = e.Descricao;
        }

        public void PopularEntidade()
        {
            var e = Entidade as ELLEVIO.Model.Estoque.Tamanho;

            // Only Descricao is written back; TamanhoId keeps whatever Entidade already holds, for
            // example 0 on a new Tamanho.
            e.Descricao = txtDescricao.Text;
        }

        public void DesabilitarCampos()
        {
            Controls.MakeAllDXControlsReadOnly();
        }

        public void LimparCampos()
        {
            txtTamanhoId.EditValue = 0;
            txtDescricao.EditValue = string.Empty;
        }

        public bool Validar()
        {
            // Only an empty description is rejected, so whitespace-only text passes; the editor
            // already uppercases input and caps it at 50 characters.
            if (string.IsNullOrEmpty(txtDescricao.Text))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a descrição.");
                this.ChangeFocus(txtDescricao);
                return false;
            }

            return true;
        }

        public async System.Threading.Tasks.Task SalvarAsync(object entidade)
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                // Salvar receives Entidade cast to Tamanho and runs off the UI thread.
                var controlador = new ELLEVIO.Business.Estoque.ControladorTamanho();
                controlador.Salvar(entidade as ELLEVIO.Model.Estoque.Tamanho);
            });
        }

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
    }
}
