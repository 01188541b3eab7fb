using DevExpress.XtraEditors;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Shared;
using ELLEVIO.Shared.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Formulário de registro de praga
    /// </summary>
    public partial class FormPragaRegistroNovo : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        private int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private IList<Praga> _listaPraga;
        private IList<Plantio> _listaPlantio;

        private IDXSearchLookUpEditController<Praga> LookupPraga { get; set; }
        private IDXSearchLookUpEditController<Plantio> LookupPlantio { get; set; }

        #region Construtor - Destrutor

        /// <summary>
        /// Inicializa nova instância
        /// </summary>
        /// <param name="id">Código do registro</param>
        /// <param name="modo">Modo de acesso à tela</param>
        /// <param name="telaGrid">Tela que chamou esta</param>
        public FormPragaRegistroNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            // Inicializa os componentes visuais
            InitializeComponent();

            // Inicializa a tela de progresso
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);

            // Recupera os valores passados por parâmetro
            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Load order matters: the dependency lists are loaded and bound to the lookups before
        /// Popular runs. Otherwise the PragaId and PlantioId values set in Popular would have no
        /// matching row in the search lists.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Text = (Modo == ModoTela.Consulta ? "Fechar" : "&Cancelar");
            btnSalvar.Visible = !(Modo == ModoTela.Consulta);

            IniciarOperacao();

            try
            {
                // An empty entity is created first, so Entidade is never null even when _id is
                // zero. When _id is positive, it is then replaced by the loaded record.
                Entidade = new PragaRegistro();
                await CarregarDependenciasAsync();
                PopularDependencias();

                // An _id of zero means a new record. ToIntOrZero in the constructor maps a null or
                // non-numeric id to zero as well.
                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }

                FinalizarOperacao();
                this.ChangeFocus(ctlLookupPraga);

                // Fields are made read-only only after they are filled, so the values still
                // display in Consulta mode.
                if (Modo == ModoTela.Consulta)
                    DesabilitarCampos();
            }
            catch (Exception ex)
            {
                // FinalizarOperacao is also called on error, so the buttons are re-enabled and the
                // progress bar is hidden before the handler shows the failure.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
            => Close();

        /// <summary>
        /// Validation runs before IniciarOperacao, so a failed check returns with both buttons
        /// still enabled and no progress bar left showing.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!Validar()) return;

            IniciarOperacao();

            try
            {
                PopularEntidade();
                await SalvarAsync(Entidade);

                // This is set only after a successful save. A failed save leaves DadosModificados
                // unchanged.
                DadosModificados = true;

                // The calling grid is refreshed after every save, including each save in Incluir
                // mode, before the form clears or closes.
                if (TelaGrid != null)
                    await TelaGrid.AtualizarAsync();

                // In Incluir mode the form stays open for the next record. A fresh PragaRegistro
                // must replace the saved one, or the next save would reuse the same object.
                if (Modo == ModoTela.Incluir)
                {
                    // Entidade is replaced before the fields are cleared. The next PopularEntidade
                    // then writes into the new object.
                    Entidade = new PragaRegistro();
                    LimparCampos();

                    FinalizarOperacao();
                    this.ChangeFocus(ctlLookupPraga);
                }
                else Close();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #endregion

        #region Atributos e Propriedades da interface ITela

        /// <summary>
        /// Obtém ou define a tela que chamou este formulário
        /// </summary>
        public ITelaGrid TelaGrid { get; set; }

        #endregion

        #region Atributos e Propriedades da interface ITelaEdicao

        /// <summary>
        /// Obtém ou define o modo de operação da tela (pode ser Consulta, Incluir ou Alterar)
        /// </summary>
        public ModoTela Modo { get; set; }

        /// <summary>
        /// Obtém ou define o objeto que armazenará os dados da tela
        /// </summary>
        public object Entidade { get; set; }

        /// <summary>
        /// Obtém um indicativo que define se houve alterações nos dados da tela
        /// </summary>
        public bool DadosModificados { get; set; }

        #endregion

        #region Métodos da interface ITelaEdicao

        /// <summary>
        /// Obtém as entidades de dependência
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            // The queries run on a worker thread so the UI thread stays free while the marquee bar
            // animates. The lists are read back on the UI thread after the await.
            await Task.Run(() =>
            {
                _listaPraga = new ControladorPraga().Consultar().ToList();
                _listaPlantio = new ControladorPlantio().Consultar().ToList();
            });
        }

        /// <summary>
        /// Obtém a entidade principal da tela
        /// </summary>
        /// <param name="id">Código da entidade</param>
        public async Task CarregarEntidadeAsync(object id)
        {
            // An id of zero or one that cannot be converted returns early, leaving Entidade as it
            // was.
            if (id.ToIntOrZero() == 0) return;

            await Task.Run(() =>
            {
                int codigo = id.ToInt();
                // FirstOrDefault yields null when no record matches this RegistroId. Entidade then
                // becomes null.
                Entidade = new ControladorPragaRegistro().Consultar().Where(x => x.RegistroId == codigo).FirstOrDefault();
            });
        }

        /// <summary>
        /// Popula as lista de opções com as entidades que servem de base de consulta
        /// </summary>
        public void PopularDependencias()
        {
            LookupPraga = new DXSearchLookUpEditController<Praga>();
            LookupPraga
                .Control(ctlLookupPraga)
                .ValueProperty(x => x.PragaId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupPraga)
                .DisplayLenght(3)
                .UpdateDataSource(_listaPraga);

            LookupPlantio = new DXSearchLookUpEditController<Plantio>();
            LookupPlantio
                .Control(ctlLookupPlantio)
                .ValueProperty(x => x.PlantioId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtLookupPlantio)
                .DisplayLenght(5)
                .UpdateDataSource(_listaPlantio);
        }

        /// <summary>
        /// Exibe as informações da entidade dentro dos objetos de tela correspondente
        /// </summary>
        public void Popular()
        {
            //Converte o objeto para o tipo esperado
            var entidade = Entidade as PragaRegistro;

            // Exibe as informações
            ctlLookupPraga.EditValue = entidade.PragaId;
            ctlLookupPlantio.EditValue = entidade.PlantioId;
            txtData.EditValue = entidade.Data;
            txtObservacoes.EditValue = entidade.Observacoes;
        }

        /// <summary>
        /// Atribui os valores dos objetos de tela correspondente para a entidade
        /// </summary>
        public void PopularEntidade()
        {
            //Converte o objeto para o tipo esperado
            var entidade = Entidade as PragaRegistro;

            // Atribui os valores 
            entidade.Praga = LookupPraga.GetSelectedItem();
            entidade.Plantio = LookupPlantio.GetSelectedItem();
            // Validar checks IsDateTime before this conversion runs.
            entidade.Data = txtData.EditValue.ToDateTime();
            entidade.Observacoes = txtObservacoes.Text;
        }

        /// <summary>
        /// Desabilita os objetos de tela (para o modo de consulta)
        /// </summary>
        public void DesabilitarCampos()
            => Controls.MakeAllDXControlsReadOnly();

        /// <summary>
        /// Limpa o conteúdo dos objetos de tela (para o modo de inclusão)
        /// </summary>
        public void LimparCampos()
        {
            ctlLookupPraga.EditValue = null;
            ctlLookupPlantio.EditValue = null;
            // The masked date editor is reset to an empty string, not null.
            txtData.EditValue = string.Empty;
            txtObservacoes.EditValue = string.Empty;
        }

        /// <summary>
        /// Valida o preenchimento dos campos do formulário antes do envio para a camada de negócios
        /// </summary>
        /// <returns>Indicativo de sucesso no teste de preenchimento</returns>
        public bool Validar()
        {
            // Checks run in screen order and stop at the first failure, moving focus to the field
            // that is missing.
            if (LookupPraga.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a praga.");
                this.ChangeFocus(ctlLookupPraga);
                return false;
            }

            if (LookupPlantio.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o plantio.");
                this.ChangeFocus(ctlLookupPlantio);
                return false;
            }

            if (!txtData.EditValue.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data.");
                this.ChangeFocus(txtData);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Envia a entidade para a camada de negócios para realizar a gravação no meio físico
        /// </summary>
        /// <param name="entidade">Entidade a ser cadastrada</param>
        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                // Salvar receives the same object that PopularEntidade filled. The cast yields
                // null if Entidade is not a PragaRegistro.
                new ControladorPragaRegistro().Salvar(entidade as PragaRegistro);
            });
        }

        /// <summary>
        /// Inicia a barra de progresso
        /// </summary>
        public void IniciarOperacao()
        {
            // Both buttons are disabled while an operation runs, which blocks a second save or a
            // close during the awaited work.
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        /// <summary>
        /// Finaliza a barra de progresso
        /// </summary>
        public void FinalizarOperacao()
        {
            btnCancelar.Enabled = true;
            btnSalvar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }

        #endregion
    }
}
