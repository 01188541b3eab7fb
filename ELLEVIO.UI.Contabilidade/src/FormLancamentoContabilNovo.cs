/*
 * Holds the form that adds, edits or shows one accounting entry (LancamentoContabil) for either a
 * period or a fiscal year. The constructor stores the id, mode and context and sizes the form.
 * Form_Load fetches the lookup lists on a worker thread, binds them to the search lookups on the
 * UI thread, and then, for an existing id, loads the entity and copies it into the controls
 * through Popular. Saving runs Validar, then PopularEntidade, then SalvarAsync; in Adicionar mode
 * the form then resets for the next entry. The LCDPR lookups are built only when the logged filial
 * delivers LCDPR, and the selected account decides whether that group is enabled.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Cadastros.Comandos;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    public partial class FormLancamentoContabilNovo : XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Entry number taken from the constructor's id through ToIntOrZero; Form_Load loads a
        /// stored entry only when this is greater than zero.
        /// </summary>
        private int _id;
        /// <summary>
        /// Wraps the designer's marquee bar; IniciarOperacao and FinalizarOperacao show and hide it
        /// around background work.
        /// </summary>
        private IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// Filled by CarregarDependenciasAsync on a worker thread and bound in PopularDependencias
        /// on the UI thread; the last three stay null when the filial does not deliver LCDPR.
        /// </summary>
        private IList<ContaContabil> _listaContas;
        private IList<HistoricoContabil> _listaHistoricos;
        private IList<Imovel> _imoveis;
        private IList<ContaBancaria> _contasBancarias;
        private IList<Pessoa> _listaPessoas;

        /// <summary>
        /// Controllers that tie each search lookup to its list and its read-only text box; the
        /// LCDPR ones stay null without EntregaLCDPR, so readers use ?. on them.
        /// </summary>
        private IDXSearchLookUpEditController<ContaContabil> LookUpContas { get; set; }
        private IDXSearchLookUpEditController<HistoricoContabil> LookUpHistoricos { get; set; }
        private IDXSearchLookUpEditController<Imovel> LookupImoveis { get; set; }
        private IDXSearchLookUpEditController<ContaBancaria> LookupContaBancaria { get; set; }
        private IDXSearchLookUpEditController<Pessoa> LookupPessoas { get; set; }

        /// <summary>
        /// A non-null period selects period mode for the title and date check; otherwise _exercicio
        /// is the year checked. Both are passed on to PersitirPartidaSimples.
        /// </summary>
        private Periodo _periodo;
        private int _exercicio;

        private ITelaCadastro _telaCadastroPessoa;

        /// <summary>
        /// InitializeComponent must run first because ConfiguracaoInicial reads and sets designer
        /// controls. The title shows the month as two digits, so Mes 3 is written as "03".
        /// </summary>
        public FormLancamentoContabilNovo(object id, ModoTela modo, ITelaGrid telaGrid, Periodo periodo, int exercicio = 0,
            ITelaCadastro telaCadastroPessoa = null)
        {
            InitializeComponent();
            ConfiguracaoInicial(id, modo, telaGrid);
            _periodo = periodo;
            _exercicio = exercicio;
            _telaCadastroPessoa = telaCadastroPessoa;

            if (periodo != null)
                Text = string.Format("Lançamento contábil - período: {0}/{1}", _periodo.Mes.ToString("00"), _periodo.Ano);
            else
                Text = string.Format("Lançamento contábil - exercício: {0}", _exercicio);
        }

        #region EVENTOS

        /// <summary>
        /// Runs in a fixed order: set up the buttons by mode, lock the UI, load and bind the lists,
        /// create an empty entity, and then load and show the stored one when _id &gt; 0. Any
        /// failure re-enables the UI, reports the error and closes the form, since it cannot work
        /// without the lookup data.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            // The F2 handler checks this Enabled state, so this line also turns off the shortcut.
            btnCadastrarPessoa.Enabled = FabricaComandoAdicionarPessoaSingleton.Instancia.Comando.Permitido && Modo != ModoTela.Visualizar;

            btnLimparDadosLCDPR.Enabled = Modo != ModoTela.Visualizar;

            btnCancelar.Text = Modo == ModoTela.Visualizar ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Visualizar;

            IniciarOperacao();

            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();

                // Gives Adicionar mode an object for PopularEntidade to fill;
                // CarregarEntidadeAsync replaces it for an existing entry.
                Entidade = new LancamentoContabil();

                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }
                // Must run before the focus change; it re-enables Cancelar and turns Salvar on
                // only in Adicionar or Editar.
                FinalizarOperacao();

                if (Modo == ModoTela.Adicionar || Modo == ModoTela.Editar)
                    this.ChangeFocus(txtData);
                else
                    this.DesabilitarCampos();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();

                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

        /// <summary>
        /// Defaults the closing flag to "Não" (index 0). It shows the LCDPR group only for filials
        /// that deliver LCDPR and shrinks the form height from 642 to 420 when the group is hidden.
        /// The group starts disabled from the designer until an LCDPR account is chosen.
        /// </summary>
        private void ConfiguracaoInicial(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);

            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;

            cboFechamento.SelectedIndex = 0;
            groupLCDPR.Visible = FilialSingleton.Instancia.FilialLogada.EntregaLCDPR;

            this.Size = FilialSingleton.Instancia.FilialLogada.EntregaLCDPR ? new System.Drawing.Size(727, 642) : new System.Drawing.Size(727, 420);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validar runs before IniciarOperacao, so a rejected save leaves the buttons untouched.
        /// After persisting, the caller's grid is refreshed. Adicionar mode starts a fresh entity
        /// and stays open for the next entry, while other modes close. On an exception the UI is
        /// unlocked and the form stays open, so the user can retry.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!Validar())
                return;

            IniciarOperacao();

            try
            {
                PopularEntidade();

                await SalvarAsync(Entidade);

                // Tells whoever opened the form that at least one save succeeded.
                DadosModificados = true;

                if (TelaGrid != null)
                    await TelaGrid.AtualizarAsync();

                if (Modo == ModoTela.Adicionar)
                {
                    Entidade = new LancamentoContabil();
                    LimparCampos();
                    FinalizarOperacao();

                    this.ChangeFocus(txtData);
                }
                else
                    this.Close();

            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #endregion

        #region IMPLEMENTAÇÃO ITELAEDICAO

        public ITelaGrid TelaGrid { get; set; }

        public ModoTela Modo { get; set; }

        public object Entidade { get; set; }

        public bool DadosModificados { get; set; }

        /// <summary>
        /// Runs only queries and field assignments inside Task.Run and touches no control; binding
        /// happens afterwards in PopularDependencias on the UI thread. The LCDPR lists are reset to
        /// null first, so a filial without LCDPR leaves them null even on a second call.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                // Contas
                _listaContas = new ControladorContaContabil().Consultar().ToList();

                // Históricos
                _listaHistoricos = new ControladorHistoricoContabil().Consultar().ToList();

                // Variáveis para LCDPR
                _imoveis = null;
                _contasBancarias = null;
                _listaPessoas = null;

                if (FilialSingleton.Instancia.FilialLogada.EntregaLCDPR)
                {
                    // Imoveis
                    _imoveis = new ControladorImovel().Consultar().ToList();

                    // Strips spaces and punctuation from each state registration before binding,
                    // so the imóvel popup shows it in plain form.
                    foreach (var imovel in _imoveis)
                        imovel.InscricaoEstadual = imovel.InscricaoEstadual.LimparEspacosEPontuacao();

                    // Contas bancárias
                    _contasBancarias = new ControladorContaBancaria().Consultar()
                                                                     .OrderBy(x => x.BancoId)
                                                                     .ThenBy(x => x.Numero)
                                                                     .ToList();

                    _listaPessoas = new ControladorPessoa().Consultar().ToList();
                }
            });
        }

        /// <summary>
        /// Queries by entry number on a worker thread and replaces Entidade with the result;
        /// Popular must be called afterwards to show it.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            await Task.Run(() =>
            {
                int numeroLancamento = id.ToInt();
                this.Entidade = new ControladorLancamentoContabil().ConsultarPorLancamento(numeroLancamento);
            });
        }

        /// <summary>
        /// Binds each lookup by value, text and display properties. Accounts are keyed by
        /// ContaContabilId, show Titulo in txtTituloConta and display the reduced code. Histories
        /// are keyed by Numero, which matches what Popular writes into ctlHistorico. The imóvel,
        /// bank account and person lookups are built only for LCDPR filials. ctlPessoa sits outside
        /// the group, but without LCDPR Participante therefore reads null.
        /// </summary>
        public void PopularDependencias()
        {
            LookUpContas = new DXSearchLookUpEditController<ContaContabil>();
            LookUpContas.Control(ctlConta)
                .ValueProperty(x => x.ContaContabilId)
                .TextProperty(x => x.Titulo)
                .TextControl(txtTituloConta)
                .DisplayProperty(x => x.CodigoReduzidoFormatado);

            LookUpContas.UpdateDataSource(_listaContas);
            // Connects the account choice to the enabling and type of the LCDPR group.
            LookUpContas.SelectionChanged += new EventHandler(LookUpContas_SelectionChanged);

            LookUpHistoricos = new DXSearchLookUpEditController<HistoricoContabil>();
            LookUpHistoricos.Control(ctlHistorico)
                .ValueProperty(x => x.Numero)
                .TextProperty(x => x.Descricao)
                .TextControl(txtDescricaoHistorico)
                .DisplayLenght(3);

            LookUpHistoricos.UpdateDataSource(_listaHistoricos);

            if (FilialSingleton.Instancia.FilialLogada.EntregaLCDPR)
            {
                LookupImoveis = new DXSearchLookUpEditController<Imovel>();
                LookupImoveis.Control(ctlImovel)
                    .ValueProperty(x => x.ImovelId)
                    .TextProperty(x => x.Nome)
                    .TextControl(txtImovel)
                    .DisplayLenght(3);

                LookupImoveis.UpdateDataSource(_imoveis);
                
                LookupContaBancaria = new DXSearchLookUpEditController<ContaBancaria>();
                LookupContaBancaria.Control(ctlContaBancaria)
                    .ValueProperty(x => x.ContaId)
                    .DisplayProperty(x => x.Numero)
                    .TextProperty(x => x.Nome);

                LookupContaBancaria.UpdateDataSource(_contasBancarias);
                // Fills agency and bank whenever the chosen bank account changes.
                LookupContaBancaria.SelectionChanged += new EventHandler(SelecaoModificada);

                LookupPessoas = new DXSearchLookUpEditController<Pessoa>();
                // The text box shows razão social and nome fantasia joined by " / ".
                LookupPessoas.Control(ctlPessoa)
                    .ValueProperty(x => x.PessoaId)
                    .TextProperty(x => x.RazaoSocial)
                    .Text2Property(x => x.NomeFantasia)
                    .Separator(" / ")
                    .TextControl(txtPessoa)
                    .DisplayLenght(5);

                LookupPessoas.UpdateDataSource(_listaPessoas);
            }
        }

        /// <summary>
        /// Clears agency and bank first, so clearing the lookup leaves both blank. For a bank with
        /// BancoId 1, the bank box reads "001 - " followed by the bank name.
        /// </summary>
        private void SelecaoModificada(object sender, EventArgs e)
        {
            txtAgencia.EditValue = string.Empty;
            txtBanco.EditValue = string.Empty;

            ContaBancaria conta = LookupContaBancaria.GetSelectedItem();

            if (conta != null)
            {
                txtAgencia.EditValue = conta.Agencia;
                txtBanco.EditValue = conta.Banco.BancoId.ToString("000") + " - " + conta.Banco.Nome;
            }
        }

        /// <summary>
        /// Called by the controller event and directly by Popular. A missing account, an account
        /// with HabilitaLcdpr off, or a NaoSeAplica type clears and disables the group. Otherwise
        /// the group is enabled and the account's type picks index 0, 1 or 2, which matches the
        /// value order in cboTipoLancamento. The combo is then locked read-only, so the type
        /// follows the account; any other type keeps the previous index.
        /// </summary>
        private void LookUpContas_SelectionChanged(object sender, EventArgs e)
        {
            ContaContabil conta = this.LookUpContas.GetSelectedItem();

            // Accounts without LCDPR, or with type NaoSeAplica, clear and lock the LCDPR group, so LCDPR
            // data cannot be kept on an account that does not take it.
            if (conta == null || !conta.HabilitaLcdpr || conta.TipoLancamentoLcdpr == TipoLancamentoLivroDigital.NaoSeAplica)
            {
                LimparCamposLCDPR();
                this.groupLCDPR.Enabled = false;
                return;
            }

            this.groupLCDPR.Enabled = true;

            if (conta.TipoLancamentoLcdpr == TipoLancamentoLivroDigital.Receita)
                cboTipoLancamento.SelectedIndex = 0;
            else
            if (conta.TipoLancamentoLcdpr == TipoLancamentoLivroDigital.Despesa)
                cboTipoLancamento.SelectedIndex = 1;
            else
            if (conta.TipoLancamentoLcdpr == TipoLancamentoLivroDigital.ReceitaPorAdiantamento)
                cboTipoLancamento.SelectedIndex = 2;

            cboTipoLancamento.ReadOnly = true;
        }

        /// <summary>
        /// Popula as propriedades dos controles da tela de acordo com a entidade fornecida
        /// </summary>
        public void Popular()
        {
            // Assumes Entidade holds a loaded entry; the cast result is used without a null check.
            LancamentoContabil entidade = this.Entidade as LancamentoContabil;

            txtData.EditValue = entidade.Data;

            // A stored "S" selects "Sim" (index 1), and any other value selects "Não".
            cboFechamento.SelectedIndex = entidade.Fechamento.Equals("S") ? 1 : 0;

            ctlConta.EditValue = entidade.ContaContabil.ContaContabilId;
            // Called directly so the group state and the type combo follow the loaded account,
            // without depending on the EditValue assignment raising the controller event.
            LookUpContas_SelectionChanged(ctlConta, null);

            // The enum value is one more than the combo index, so a stored 3 selects index 2, "3 -
            // Recibo".
            if (entidade.TipoDocumento.HasValue)
                cboTipoDocumento.SelectedIndex = (int)entidade.TipoDocumento.Value - 1;

            txtNumeroDocumento.EditValue = entidade.NumeroDocumento ?? string.Empty;

            ctlPessoa.EditValue = entidade.Participante?.PessoaId;

            // Only a "C" sign goes to the credit box; every other sign is shown as a debit.
            if (entidade.Sinal == "C")
                txtValorCredito.EditValue = entidade.Valor;
            else
                txtValorDebito.EditValue = entidade.Valor;

            this.ctlHistorico.EditValue = entidade.Historico.Numero;
            this.txtHistorico.EditValue = entidade.Complemento;

            // LCDPR data is restored only when the entry has an imóvel, and TipoLancamento is then
            // expected to have a value. This runs after LookUpContas_SelectionChanged, so the
            // stored type overrides the one derived from the account.
            if (entidade.Imovel != null)
            {
                this.Imovel = entidade.Imovel;
                this.FormaPagamentoRecebimento = entidade.FormaPagamentoRecebimento;
                // Must follow FormaPagamentoRecebimento, because a change of that combo to any
                // index other than 1 clears ctlContaBancaria through
                // cboForma_SelectedIndexChanged.
                this.ContaBancaria = entidade.ContaBancaria;
                this.cboTipoLancamento.SelectedIndex = (int)entidade.TipoLancamento.Value - 1;
            }
        }

        /// <summary>
        /// Obtém/atualiza as informações de acordo com os dados da tela
        /// </summary>
        public void PopularEntidade()
        {
            // Copies the controls into the entity that SalvarAsync persists. The credit box wins
            // when it holds a positive value: debit 150.00 with credit 0 gives Sinal "D" and Valor
            // 150.00, while credit 80.00 gives "C" and 80.00. Validar has already rejected entries
            // where both or neither box holds a value.
            LancamentoContabil entidade = this.Entidade as LancamentoContabil;
            entidade.Filial = FilialSingleton.Instancia.FilialLogada;
            entidade.Data = txtData.EditValue.ToDateTime();
            entidade.Fechamento = cboFechamento.SelectedIndex == 1 ? "S" : "N";
            entidade.ContaContabil = LookUpContas.GetSelectedItem();

            if (txtValorCredito.EditValue.ToDecimalOrZero() > 0)
            {
                entidade.Sinal = "C";
                entidade.Valor = txtValorCredito.EditValue.ToDecimalOrZero();
            }
            else
            {
                entidade.Sinal = "D";
                entidade.Valor = txtValorDebito.EditValue.ToDecimalOrZero();
            }

            entidade.Historico = LookUpHistoricos.GetSelectedItem();
            entidade.Complemento = this.txtHistorico.EditValue.ToString();

            // Document type, number and participant are written whether or not an imóvel is
            // chosen.
            entidade.TipoDocumento = TipoDocumento;
            entidade.NumeroDocumento = NumeroDocumento;
            entidade.Participante = Participante;

            // Without an imóvel, every LCDPR field is set to null, so an edit that removes the
            // imóvel also drops the saved LCDPR data. The type is the combo index plus one, so
            // index 1 gives 2.
            if (Imovel != null)
            {
                entidade.Imovel = Imovel;
                entidade.FormaPagamentoRecebimento = FormaPagamentoRecebimento;
                entidade.ContaBancaria = ContaBancaria;
                entidade.TipoLancamento = (TipoLancamentoDemonstrativo)(cboTipoLancamento.SelectedIndex + 1);
            }
            else
            {
                entidade.Imovel = null;
                entidade.FormaPagamentoRecebimento = null;
                entidade.ContaBancaria = null;
                entidade.TipoLancamento = null;
            }
        }

        public void DesabilitarCampos()
        {
            this.Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// Resets the form for the next entry after a save in Adicionar mode, including the LCDPR
        /// fields.
        /// </summary>
        public void LimparCampos()
        {
            txtData.EditValue = string.Empty;
            cboFechamento.SelectedIndex = 0;
            ctlConta.EditValue = null;
            txtValorDebito.EditValue = 0m;
            txtValorCredito.EditValue = 0m;
            ctlHistorico.EditValue = null;
            txtHistorico.EditValue = string.Empty;
            cboTipoDocumento.SelectedIndex = -1;
            txtNumeroDocumento.EditValue = string.Empty;
            ctlPessoa.EditValue = null;

            this.LimparCamposLCDPR();
        }
        
        /// <summary>
        /// Clears only the fields inside the LCDPR group; document type and participant sit outside
        /// it and are kept. Changing cboForma to -1 also disables ctlContaBancaria through its
        /// SelectedIndexChanged handler.
        /// </summary>
        private void LimparCamposLCDPR()
        {
            ctlImovel.EditValue = null;
            cboForma.SelectedIndex = -1;
            ctlContaBancaria.EditValue = null;
            cboTipoLancamento.SelectedIndex = -1;
        }

        /// <summary>
        /// Checks run in screen order, and the first failure warns, focuses the field and returns
        /// false. A date outside the period, or outside the year in exercise mode, only asks a
        /// question, and answering Yes lets the save go on. The debit and credit checks together
        /// require exactly one positive amount.
        /// </summary>
        public bool Validar()
        {
            if (txtData.EditValue.ToDateTimeOrNull() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data do lançamento.");
                this.ChangeFocus(txtData);
                return false;
            }

            DateTime dataLancamento = txtData.EditValue.ToDateTime();

            if (_periodo != null)
            {
                if ((dataLancamento < _periodo.DataInicial || dataLancamento > _periodo.DataFinal) && 
                    CustomMessageBox.Instance.ShowQuestionMessage("Data do lançamento fora do período selecionado.\n" + "Deseja continuar?", "Atenção!") == DialogResult.No)
                {
                    this.ChangeFocus(txtData);
                    return false;
                }
            }
            else
            {
                if (dataLancamento.Year != _exercicio && 
                    CustomMessageBox.Instance.ShowQuestionMessage("Data do lançamento fora do exercício selecionado.\n" + "Deseja continuar?", "Atenção!") == DialogResult.No)
                {
                    this.ChangeFocus(txtData);
                    return false;
                }
            }

            if (cboFechamento.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o tipo do lançamento.");
                this.ChangeFocus(cboFechamento);
                return false;
            }

            if (LookUpContas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a conta para lançamento.");
                this.ChangeFocus(ctlConta);
                return false;
            }

            if (txtValorDebito.EditValue.ToDecimalOrZero() == 0 && 
                txtValorCredito.EditValue.ToDecimalOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor do lançamento.");
                this.ChangeFocus(txtValorDebito);
                return false;
            }

            if (txtValorDebito.EditValue.ToDecimalOrZero() > 0 && 
                txtValorCredito.EditValue.ToDecimalOrZero() > 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe se o valor será lançado como débito ou crédito.");
                this.ChangeFocus(txtValorDebito);
                return false;
            }

            if (LookUpHistoricos.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione o histórico do lançamento.");
                this.ChangeFocus(ctlHistorico);
                return false;
            }

            // Focus goes to the history lookup rather than the memo, because leaving that lookup
            // fills an empty memo with the history description.
            if (!txtHistorico.Text.HasText())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o histórico do lançamento.");
                this.ChangeFocus(ctlHistorico);
                return false;
            }
            
            // LCDPR checks apply only while the group is enabled and an imóvel is chosen, so
            // leaving the imóvel empty saves the entry without LCDPR data.
            if (groupLCDPR.Enabled && this.LookupImoveis?.GetSelectedItem() != null)
                if (!ValidarLCDPR())
                    return false;

            return true;
        }

        /// <summary>
        /// With no imóvel selected, the LCDPR fields are cleared and the entry passes. Otherwise it
        /// requires, in order, the document type, a participant, a payment form, a bank account
        /// when the form is index 1 ("Conta bancária"), and the entry type.
        /// </summary>
        private bool ValidarLCDPR()
        {
            if (this.LookupImoveis.GetSelectedItem() == null)
            {
                LimparCamposLCDPR();
                return true;
            }

            if (cboTipoDocumento.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o tipo de documento.");
                cboTipoDocumento.Focus();
                return false;
            }

            if (LookupPessoas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a pessoa participante do lançamento.");
                ctlPessoa.Focus();
                return false;
            }

            if (this.LookupImoveis.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o imóvel.");
                ctlImovel.Focus();
                return false;
            }

            if (cboForma.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a forma de pagamento/recebimento.");
                cboForma.Focus();
                return false;
            }

            if (cboForma.SelectedIndex == 1 && this.LookupContaBancaria.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a conta bancária.");
                ctlContaBancaria.Focus();
                return false;
            }

            if (cboTipoLancamento.SelectedIndex == -1)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o tipo de lançamento.");
                cboTipoLancamento.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Persists on a worker thread with the form's period and year. Exceptions surface at the
        /// await in btnSalvar_Click, which reports them.
        /// </summary>
        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() =>
            {
                LancamentoContabil lancamento = entidade as LancamentoContabil;
                new ControladorLancamentoContabil().PersitirPartidaSimples(lancamento, _periodo, _exercicio);
            });
        }

        /// <summary>
        /// Copies the chosen history's description into the memo only when the memo is empty, so
        /// text the user typed is never overwritten.
        /// </summary>
        private void ctlHistorico_Leave(object sender, EventArgs e)
        {
            if (!txtHistorico.Text.HasText() && LookUpHistoricos.GetSelectedItem() != null)
                txtHistorico.Text = LookUpHistoricos.GetSelectedItem().Descricao;
        }

        /// <summary>
        /// Reads null when the LCDPR lookups were not built. The setter dereferences value, so
        /// callers pass it only a non-null imóvel, as Popular does.
        /// </summary>
        public Imovel Imovel
        {
            get { return LookupImoveis?.GetSelectedItem(); }
            set { this.ctlImovel.EditValue = value.ImovelId; }
        }

        /// <summary>
        /// Maps combo indexes 0, 1 and 2 to Especie, ContaBancaria and NumerarioEmTransito, and -1
        /// to null. In the setter, any non-null value other than the first two selects index 2.
        /// </summary>
        public FormaPagamentoRecebimentoDemonstrativo? FormaPagamentoRecebimento
        {
            get
            {
                if (cboForma.SelectedIndex == -1) return null;
                if (cboForma.SelectedIndex == 0) return FormaPagamentoRecebimentoDemonstrativo.Especie;
                if (cboForma.SelectedIndex == 1) return FormaPagamentoRecebimentoDemonstrativo.ContaBancaria;
                if (cboForma.SelectedIndex == 2) return FormaPagamentoRecebimentoDemonstrativo.NumerarioEmTransito;
                
                return null;
            }
            set
            {
                if (value == null) cboForma.SelectedIndex = -1;
                else if (value == FormaPagamentoRecebimentoDemonstrativo.Especie) cboForma.SelectedIndex = 0;
                else if (value == FormaPagamentoRecebimentoDemonstrativo.ContaBancaria) cboForma.SelectedIndex = 1;
                else cboForma.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Writes the bank account's ContaId, which is the value property the lookup controller was
        /// given.
        /// </summary>
        public ContaBancaria ContaBancaria
        {
            get { return LookupContaBancaria?.GetSelectedItem(); }
            set
            {
                if (value != null)
                    this.ctlContaBancaria.EditValue = value.ContaId;
                else
                    this.ctlContaBancaria.EditValue = null;
            }
        }

        /// <summary>
        /// The enum value is the combo index plus one, so "1 - Nota fiscal" at index 0 yields 1; -1
        /// yields null.
        /// </summary>
        public TipoDocumentoDemonstrativo? TipoDocumento
        {
            get
            {
                if (cboTipoDocumento.SelectedIndex == -1)
                    return null;

                return (TipoDocumentoDemonstrativo)(cboTipoDocumento.SelectedIndex + 1);
            }
            set
            {
                if (value == null)
                    cboTipoDocumento.SelectedIndex = -1;
                else
                    cboTipoDocumento.SelectedIndex = (int)value.Value - 1;
            }
        }

        public string NumeroDocumento
        {
            get { return txtNumeroDocumento.Text; }
            set { this.txtNumeroDocumento.EditValue = value; }
        }

        /// <summary>
        /// Reads null without the LCDPR lookups. The setter dereferences value.
        /// </summary>
        public Pessoa Participante
        {
            get { return LookupPessoas?.GetSelectedItem(); }
            set { this.ctlPessoa.EditValue = value.PessoaId; }
        }

        /// <summary>
        /// Only "Conta bancária" (index 1) enables the account lookup. Every other choice disables
        /// it and clears it, so no stale account is saved with a cash or in-transit form.
        /// </summary>
        private void cboForma_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboForma.SelectedIndex == 1)
            {
                this.ctlContaBancaria.Enabled = true;
            }
            else
            {
                this.ctlContaBancaria.Enabled = false;
                this.ctlContaBancaria.EditValue = null;
            }
        }

        /// <summary>
        /// Opens the add-person command; if it reports no addition, focus returns to the
        /// participant lookup. Otherwise the whole person list is reloaded on a worker thread and
        /// rebound, so the new person can be picked. The buttons and progress bar are restored on
        /// both the success and the error path.
        /// </summary>
        private async void btnCadastrarPessoa_Click(object sender, EventArgs e)
        {
            if (!FabricaComandoAdicionarPessoaSingleton.Instancia.Comando.Adicionar())
            {
                this.ChangeFocus(ctlPessoa);
                return;
            }

            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;

            try
            {
                await Task.Run(() =>
                {
                    _listaPessoas = new ControladorPessoa().Consultar().ToList();
                });

                // The lookup exists only for LCDPR filials, hence the ?..
                LookupPessoas?.UpdateDataSource(_listaPessoas);

                btnCancelar.Enabled = true;
                btnSalvar.Enabled = true;
                _progressInfoAdapter.Visible = false;

                this.ChangeFocus(ctlPessoa);
            }
            catch (Exception ex)
            {
                btnCancelar.Enabled = true;
                btnSalvar.Enabled = true;
                _progressInfoAdapter.Visible = false;

                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// Clears the LCDPR fields only after the user confirms, and returns focus to the date
        /// either way.
        /// </summary>
        private void btnLimparDadosLCDPR_Click(object sender, EventArgs e)
        {
            if (CustomMessageBox.Instance.ShowQuestionMessage("Confirma limpeza dos campos de informações da LCDPR?", "Limpar campos da LCDPR?") == DialogResult.Yes)
                LimparCamposLCDPR();

            this.ChangeFocus(txtData);
        }

        /// <summary>
        /// KeyPreview on the form lets it see F2 and F3 before the focused control. The Enabled
        /// checks keep each shortcut in step with its button, and the handlers ignore their event
        /// arguments, so passing null is enough.
        /// </summary>
        private void FormLancamentoContabilNovo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnCadastrarPessoa.Enabled)
            {
                btnCadastrarPessoa_Click(btnCadastrarPessoa, null);
                return;
            }

            if (e.KeyCode == Keys.F3 && btnLimparDadosLCDPR.Enabled)
            {
                btnLimparDadosLCDPR_Click(btnLimparDadosLCDPR, null);
                return;
            }
        }

        #endregion

        #region OUTROS MÉTODOS

        /// <summary>
        /// Paired with FinalizarOperacao around every background load or save, so the user cannot
        /// cancel or save twice while work is running.
        /// </summary>
        public void IniciarOperacao()
        {
            this.btnCancelar.Enabled = false;
            this.btnSalvar.Enabled = false;
            this._progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            this.btnCancelar.Enabled = true;
            // Salvar stays disabled in Visualizar mode, where it is also hidden.
            this.btnSalvar.Enabled = Modo == ModoTela.Adicionar || Modo == ModoTela.Editar;
            this._progressInfoAdapter.Visible = false;
        }

        /// <summary>
        /// Enter in the multiline memo would insert a line break. Instead, it moves on to the
        /// imóvel lookup, or to Salvar when that lookup is disabled, which includes the case where
        /// its group is disabled.
        /// </summary>
        private void txtHistorico_KeyDown(object sender, KeyEventArgs e)
        {
            if (Modo == ModoTela.Visualizar)
                return;

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (ctlImovel.Enabled)
                    this.ChangeFocus(ctlImovel);
                else
                    this.ChangeFocus(btnSalvar);
            }
        }

        #endregion
    }
}
