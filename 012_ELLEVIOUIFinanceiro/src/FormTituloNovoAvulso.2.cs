using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EscritaPorExtenso;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Consultas;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Consultas;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Business.Financeiro.Movimentacoes;
using ELLEVIO.Business.Producao.Consultas;
using ELLEVIO.Model;
using ELLEVIO.Model.Dto;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros.Financeiro;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormTituloNovoAvulso : XtraForm, ITelaEdicao
    {
        /// <summary>
        /// An id that converts to zero means there is nothing to load, so the entity and cost list
        /// are left as they are.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            if (id.ToIntOrZero() == 0) return;

            await Task.Run(() =>
            {
                var codigo = id.ToInt();
                Entidade = new ControladorTitulo().Consultar()
                    .FirstOrDefault(t => t.TituloId == codigo);
                // Settlements are fetched only outside insert mode, since a new bill has none.
                if (Modo != ModoTela.Incluir)
                    _baixas = new ConsultaBaixas().ConsultarBaixasPorTitulo((Entidade as Titulo).TituloId);

                // The costs are loaded as a separate list and then bound to the cost grid by
                // Popular.
                _listaCustosOriginal = new ConsultaMovimentoCusto().Consultar().Where(t => t.Titulo.TituloId == codigo)
                    .ToList();
            });
        }

        /// <summary>
        /// This wires each search lookup to its entity key, its display text and a companion text
        /// box. It must run before Popular and PopularEntidade, which read the selected items
        /// through these controllers.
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

            LookUpDocumentos = new DXSearchLookUpEditController<Documento>();
            LookUpDocumentos.Control(ctlDocumento)
                .ValueProperty(x => x.DocumentoId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtDocumento)
                .DisplayLenght(3)
                .UpdateDataSource(_listaDocumentos);

            LookUpCentros = new DXSearchLookUpEditController<CentroResultado>();
            LookUpCentros.Control(ctlCentroResultado)
                .ValueProperty(x => x.CentroResultadoId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtCentroResultado)
                .DisplayLenght(5)
                .UpdateDataSource(_listaCentros);

            LookupSafra = new DXSearchLookUpEditController<Safra>();
            LookupSafra.Control(ctlLookupSafra)
                .ValueProperty(x => x.SafraId)
                .TextProperty(x => x.Nome)
                .TextControl(txtLookupSafra)
                .DisplayLenght(3)
                .UpdateDataSource(_listaSafra);

            // Bank accounts are keyed by their number, not by a surrogate id.
            LookUpContasBancarias = new DXSearchLookUpEditController<ContaBancaria>();
            LookUpContasBancarias.Control(ctlContaBancaria)
                .ValueProperty(x => x.Numero)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtContaBancaria)
                .UpdateDataSource(_listaContasBancarias);

            LookUpHistoricos = new DXSearchLookUpEditController<Historico>();
            LookUpHistoricos.Control(ctlHistoricoBancario)
                .ValueProperty(x => x.HistoricoId)
                .TextProperty(x => x.Nome)
                .Separator("-")
                .TextControl(txtHistoricoBancario)
                .DisplayLenght(3)
                .UpdateDataSource(_listaHistoricos);
            
            LookupImovel = new DXSearchLookUpEditController<Imovel>();
            LookupImovel.Control(ctlImovel)
                .ValueProperty(x => x.ImovelId)
                .TextProperty(x => x.Nome)
                .TextControl(txtImovel)
                .DisplayLenght(3)
                .UpdateDataSource(_listaImoveis);

            _dependenciasPopuladas = true;
        }

        public void Popular()
        {
            var titulo = Entidade as Titulo;

            // A new bill always starts as a single open instalment, 1 of 1, with no settlements.
            // This is so Popular can also be reused on an entity that was copied from an existing
            // bill.
            if (Modo == ModoTela.Incluir)
            {
                titulo.TituloId = 0;
                titulo.Parcela = 1;
                titulo.Parcelas = 1;
                titulo.NotaFiscal = string.Empty;
                titulo.NumeroTitulo = string.Empty;
                titulo.Situacao = SituacaoTitulo.EmAberto;
                titulo.Baixas = new List<Baixa>();
                _baixas = new List<BaixaDto>();
            }
            else
            {
                txtNumeroTitulo.Properties.ReadOnly = true;
                txtDataQuitacao.Enabled = false;
                txtJuros.Enabled = false;
                txtDescontos.Enabled = false;
                ctlContaBancaria.Enabled = false;
                ctlHistoricoBancario.Enabled = false;
                txtDocumentoBancario.Enabled = false;
                txtComplementoBancario.Enabled = false;
                txtDataConciliacao.Enabled = false;
                pageBaixas.PageVisible = false;
            }

            btnAdicionarCusto.Enabled = Modo != ModoTela.Consultar;
            btnRemoverCusto.Enabled = Modo != ModoTela.Consultar;
            btnLimparCusto.Enabled = Modo != ModoTela.Consultar;

            ctlPessoa.EditValue = titulo.PessoaId;
            txtNotaFiscal.EditValue = titulo.NotaFiscal;
            txtNumeroTitulo.EditValue = titulo.NumeroTitulo;
            ctlDocumento.EditValue = titulo.DocumentoId;
            txtParcela.EditValue = $"{titulo.Parcela} / {titulo.Parcelas}";
            txtDataEmissao.EditValue = titulo.DataEmissao;
            txtDataVencimento.EditValue = titulo.DataVencimento;
            txtHistorico.EditValue = titulo.Historico;
            ctlDestinatario.EditValue = titulo.DestinatarioId;
            ctlClassificacaoContabil.EditValue = titulo.ClassificacaoContabilId;
            ctlImovel.EditValue = titulo.Imovel?.ImovelId;
            txtValor.EditValue = titulo.Valor;
            // The value as loaded is kept apart so it can be compared with later edits.
            _valorOriginalTitulo = titulo.Valor;

            grdBaixas.DataSource = _baixas;

            grdCusto.DataSource = _listaCustosOriginal;

            AtualizarValorTotal();

            // Open bills keep the settlements tab hidden and the total editable. The lines below
            // run only for bills that have settlements.
            if (titulo.Situacao == SituacaoTitulo.EmAberto)
            {
                pageBaixas.PageVisible = false;
                txtValorTotal.Properties.ReadOnly = false;
                return;
            }
            
            pageBaixas.PageVisible = true;
            // Deleting a settlement needs at least one settlement and a mode other than view-only.
            // The null-conditional makes a null list count as none.
            btnExcluirBaixa.Enabled = _baixas?.Count > 0 && Modo != ModoTela.Consultar;
        }

        public void PopularEntidade()
        {
            var titulo = (Titulo)Entidade;

            titulo.Filial = FilialSingleton.Instancia.FilialLogada;
            titulo.Pessoa = LookUpPessoas.GetSelectedItem();
            titulo.NotaFiscal = txtNotaFiscal.Text;
            titulo.Documento = LookUpDocumentos.GetSelectedItem();
            titulo.NumeroTitulo = txtNumeroTitulo.Text;
            titulo.DataEmissao = txtDataEmissao.EditValue.ToDateTime();
            titulo.DataVencimento = txtDataVencimento.EditValue.ToDateTime();
            titulo.Valor = txtValor.EditValue.ToDecimal();
            // Only new bills are forced to a single instalment. When editing, the stored
            // instalment numbers are kept.
            if (Modo == ModoTela.Incluir)
            {
                titulo.Parcela = 1;
                titulo.Parcelas = 1;
            }
            
            titulo.Historico = txtHistorico.Text;
            titulo.Destinatario = LookUpDestinatarios.GetSelectedItem();
            titulo.ClassificacaoContabil = LookupClassificacao?.GetSelectedItem() ?? null;
            titulo.Imovel = LookupImovel?.GetSelectedItem() ?? null;
            titulo.Classificacao = TipoLancamento;
            titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);

            // A new bill is set to open first. The settlement-based rule that follows may still
            // change it.
            if (titulo.TituloId == 0)
            {
                titulo.Situacao = SituacaoTitulo.EmAberto;
            }

            // The status follows the amount already settled. For example, with value 1000: settled
            // 0 gives open, settled 400 gives partly settled, and settled 1000 gives fully
            // settled. Settled amounts above the value cannot reach here because Validar rejects a
            // value below the settled total.
            if (ValorDasBaixas == 0)
            {
                titulo.Situacao = SituacaoTitulo.EmAberto;
            }
            else if (titulo.Valor > ValorDasBaixas)
            {
                titulo.Situacao = SituacaoTitulo.QuitadoParcialmente;
            }
            else 
            {
                titulo.Situacao = SituacaoTitulo.QuitadoTotalmente;
            }
            
            // A settlement date overrides the status worked out above: the bill is marked fully
            // settled and its settlements are replaced by a single one for the full value plus the
            // given interest and discount.
            if (txtDataQuitacao.EditValue.ToDateTimeOrNull() != null)
            {
                titulo.Situacao = SituacaoTitulo.QuitadoTotalmente;
                titulo.Baixas = new List<Baixa>();

                // A settlement posts a bank entry only when a bank account is chosen. Validar then
                // also requires a bank history, so the history passed here is set whenever this
                // branch runs.
                if (LookUpContasBancarias.GetSelectedItem() != null)
                {
                    titulo.AdicionarBaixaComLancamentoBancario(txtDataQuitacao.EditValue.ToDateTime(),
                        titulo.Valor, txtJuros.EditValue.ToDecimalOrZero(), txtDescontos.EditValue.ToDecimalOrZero(),
                        LookUpContasBancarias.GetSelectedItem(), LookUpHistoricos.GetSelectedItem(),
                        txtDocumentoBancario.Text, txtComplementoBancario.Text, 
                        txtDataConciliacao.EditValue.ToDateTimeOrNull(), SegurancaSingleton.Instancia.CurrentUser.Id);
                }
                else
                {
                    titulo.AdicionarBaixaSemLancamentoBancario(txtDataQuitacao.EditValue.ToDateTime(),
                        titulo.Valor, txtJuros.EditValue.ToDecimalOrZero(), txtDescontos.EditValue.ToDecimalOrZero(), 
                        SegurancaSingleton.Instancia.CurrentUser.Id);
                }
            }
            
            // The cost grid's list becomes the bill's cost split as it stands. Validar has already
            // required it to be non-empty and to sum exactly to the bill value.
            titulo.Custos = grdCusto.DataSource as List<Custo>;

            titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
        }

        public void DesabilitarCampos()
        {
            Controls.MakeAllDXControlsReadOnly();
        }

        /// <summary>
        /// Transaction fields are always cleared. Dates, description, recipient, bank history,
        /// classification and property are kept when the financial preference asks not to clear
        /// after saving, so similar bills can be entered one after another.
        /// </summary>
        public void LimparCampos()
        {
            txtNotaFiscal.EditValue = string.Empty;
            txtNumeroTitulo.EditValue = string.Empty;
            txtValor.EditValue = 0.00M;
            txtJuros.EditValue = 0.00M;
            txtDescontos.EditValue = 0.00M;
            txtValorTotal.EditValue = 0.00M;
            ctlContaBancaria.EditValue = null;
            txtDocumentoBancario.EditValue = string.Empty;
            txtComplementoBancario.EditValue = string.Empty;
            txtDataConciliacao.EditValue = string.Empty;
            txtValorCusto.EditValue = 0.00M;
            txtDataQuitacao.EditValue = string.Empty;
            grdCusto.DataSource = null;
            txtComplementoBancario.EditValue = string.Empty;
            
            if (_preferencias.ParametroFinanceiroNaoLimparCamposAposGravacaoCtPagarReceber)
                return;
            
            txtDataEmissao.EditValue = string.Empty;
            txtDataVencimento.EditValue = string.Empty;
            txtHistorico.EditValue = string.Empty;
            ctlDestinatario.EditValue = null;
            ctlHistoricoBancario.EditValue = null;
            ctlClassificacaoContabil.EditValue = null;
            ctlImovel.EditValue = null;
            // The zero-value warning flag is reset only on a full clear.
            _avisoValorZerado = false;
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure. Each failure shows a warning,
        /// switches to the tab holding the field and focuses it, so the user is only ever told
        /// about one problem at a time.
        /// </summary>
        public bool Validar()
        {
            if (LookUpPessoas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a pessoa.");
                this.ChangeFocus(ctlPessoa);
                return false;
            }
            
            if (LookUpDocumentos.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o tipo de documento.");
                this.ChangeFocus(ctlDocumento);
                return false;
            }
            
            if (txtNumeroTitulo.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o número do documento.");
                this.ChangeFocus(txtNumeroTitulo);
                return false;
            }
            
            if (txtDataEmissao.EditValue.ToDateTimeOrNull() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Infome a data de emissão.");
                this.ChangeFocus(txtDataEmissao);
                return false;
            }
            
            if (txtDataVencimento.EditValue.ToDateTimeOrNull() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Infome a data de vencimento.");
                this.ChangeFocus(txtDataVencimento);
                return false;
            }
            
            if (txtValor.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Infome o valor do título.");
                this.ChangeFocus(txtValor);
                return false;
            }
            
            // The total shown, as computed by AtualizarValorTotal, must be positive on its own,
            // apart from the value check just above.
            if (txtValorTotal.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O valor total do título deve ser maior que zero.");
                this.ChangeFocus(txtValor);
                return false;
            }
            
            // At least one cost line is required. A null grid source and an empty list are treated
            // the same way.
            if (grdCusto.DataSource == null || (grdCusto.DataSource as List<Custo>).Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o custo.");
                tabSessoes.SelectedTabPage = pageCusto;
                this.ChangeFocus(grdCusto);
                return false;
            }
            
            // A bill that already has settlements cannot be lowered below their total. For
            // example, with 700 settled, a value of 650 is refused and 700 or more is accepted.
            if ((ValorDasBaixas > 0) && txtValor.EditValue.ToDecimal() < ValorDasBaixas)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O valor do título não pode ser inferior ao valor total das baixas já efetivadas.");
                this.ChangeFocus(txtValor);
                return false;
            }
            
            var valorTotalDoCusto = (grdCusto.DataSource as List<Custo>).Sum(p => p.Valor);
            
            // The bill value must equal the sum of the cost lines exactly. For example, a value of
            // 1000 split into lines of 600 and 400 passes, but lines of 600 and 300 stop the save.
            if (txtValor.EditValue.ToDecimal() != valorTotalDoCusto)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O valor do título difere do valor do custo.\n" +
                    "Verifique antes de prosseguir.");
                tabSessoes.SelectedTabPage = pageCusto;
                this.ChangeFocus(ctlConta);
                return false;
            }

            if (txtJuros.EditValue.ToDecimal() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Valor do juro não pode ser inferior a zero.");
                tabSessoes.SelectedTabPage = pagePagamento;
                this.ChangeFocus(txtJuros);
                return false;
            }
            
            if (txtDescontos.EditValue.ToDecimal() < 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Valor do desconto não pode ser inferior a zero.");
                tabSessoes.SelectedTabPage = pagePagamento;
                this.ChangeFocus(txtDescontos);
                return false;
            }

            if (LookUpContasBancarias.GetSelectedItem() != null)
            {
                if (LookUpHistoricos.GetSelectedItem() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o histórico bancário.");
                    tabSessoes.SelectedTabPage = pagePagamento;
                    this.ChangeFocus(ctlHistoricoBancario);
                    return false;
                }
            }

            // The accounting classification's debit or credit side must match the bill's entry
            // type. Classification and property go together: choosing either one makes the other
            // mandatory, as the next check shows.
            if (LookupClassificacao?.GetSelectedItem() != null)
            {
                if (LookupClassificacao.GetSelectedItem().TipoLancamento == TipoLancamentoContabil.Débito &&
                    TipoLancamento == Classificacao.Credito ||
                    (LookupClassificacao.GetSelectedItem().TipoLancamento == TipoLancamentoContabil.Credito &&
                     TipoLancamento == Classificacao.Debito))
                {
                    CustomMessageBox.Instance.ShowWarningMessage(
                        "O tipo da classificação contábil não confere com o tipo de lançamento do título.");
                    tabSessoes.SelectedTabPage = pageContabilidade;
                    this.ChangeFocus(ctlClassificacaoContabil);
                    return false;
                }

                if (LookupImovel.GetSelectedItem() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o imóvel.");
                    tabSessoes.SelectedTabPage = pageContabilidade;
                    this.ChangeFocus(ctlImovel);
                    return false;
                }
            }

            // This is the reverse of the rule above. A property without an accounting
            // classification is refused.
            if (LookupImovel?.GetSelectedItem() != null)
            {
                if (LookupClassificacao.GetSelectedItem() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe a classificação contábil.");
                    tabSessoes.SelectedTabPage = pageContabilidade;
                    this.ChangeFocus(ctlClassificacaoContabil);
                    return false;
                }
            }

            return true;
        }

        public async Task SalvarAsync(object entidade)
        {
            // Persisting runs off the UI thread. IniciarOperacao and FinalizarOperacao disable and
            // re-enable the save and cancel buttons around such work.
            await Task.Run(() =>
            {
                var titulo = entidade as Titulo;
                new ComandoPersistirTitulo().PersistirTituloAvulso(titulo);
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

        /// <summary>
        /// The plus button opens person registration, but only for users with the person-edit
        /// permission. After a successful save, the lists are reloaded and the new person is
        /// selected in the lookup that raised the event.
        /// </summary>
        private async void ctlPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_telaCadastroPessoa != null && e.Button.Kind == ButtonPredefines.Plus)
            {
                if (!SegurancaSingleton.Instancia.TemPermissao("ARQ_E_PESSOA"))
                {
                    MensageriaSingleton.Instancia.MostrarMensagemAcessoNegado();
                    return;
                }

                if (!_telaCadastroPessoa.Mostrar()) return;
                await RecarregarPessoas();
                (sender as SearchLookUpEdit).EditValue = _telaCadastroPessoa.Id;
            }
        }

        /// <summary>
        /// Parties and recipients are both read from the person list, so both lookups are refreshed
        /// together. The save and cancel buttons are re-enabled on success and on error alike.
        /// </summary>
        private async Task RecarregarPessoas()
        {
            IniciarOperacao();

            try
            {
                await Task.Run(() =>
                {
                    _listaPessoas = new ControladorPessoa().Consultar().ToList();
                    _listaDestinatarios = new ControladorPessoa().Consultar().ToList();
                });

                // The data sources are updated after the background task returns, on the UI thread
                // that owns the controls.
                LookUpPessoas.UpdateDataSource(_listaPessoas);
                LookUpDestinatarios.UpdateDataSource(_listaDestinatarios);

                FinalizarOperacao();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>
        /// A cost line needs an account and a positive value, plus a crop season when the financial
        /// preference demands one. The result centre is optional.
        /// </summary>
        private void btnAdicionarCusto_Click(object sender, EventArgs e)
        {
            if (LookUpContas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a conta de custo.");
                this.ChangeFocus(ctlConta);
                return;
            }
            
            if (Preferencias.Instancia.ParametroFinanceiroObrigatorioInformarSafra && LookupSafra.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a safra.");
                this.ChangeFocus(ctlLookupSafra);
                return;
            }
            
            if (txtValorCusto.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor.");
                this.ChangeFocus(txtValorCusto);
                return;
            }

            // The first line added creates the list when the grid has no source yet. Later lines
            // are appended to the same list.
            var movimentacoes = (grdCusto.DataSource as List<Custo>);
            if (movimentacoes == null)
            {
                movimentacoes = new List<Custo>();
            }
            var custo = new Custo();
            custo.Conta = LookUpContas.GetSelectedItem();
            custo.CentroResultado = LookUpCentros.GetSelectedItem();
            custo.Safra = LookupSafra.GetSelectedItem();
            custo.Valor = txtValorCusto.EditValue.ToDecimal();
            
            movimentacoes.Add(custo);

            grdCusto.DataSource = movimentacoes;
            grdCusto.RefreshDataSource();
            
            this.ChangeFocus(ctlConta);
            // The total is recomputed after every added line, so the value check in Validar sees
            // current figures.
            AtualizarValorTotal();
        }
    }
}
