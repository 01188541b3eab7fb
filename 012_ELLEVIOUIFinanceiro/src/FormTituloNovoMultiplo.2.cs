using DevExpress.Data.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Contabilidade.Controladores;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Business.Financeiro.Comandos;
using ELLEVIO.Business.Financeiro.Controladores;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormTituloNovoMultiplo : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Builds a fresh Titulo from the screen on every call. The instalment list and date mode
        /// are kept in fields because SalvarAsync reads them, not the Titulo. Call this before
        /// SalvarAsync.
        /// </summary>
        public void PopularEntidade()
        {
            Entidade = new Titulo();

            Titulo titulo = Entidade as Titulo;
            titulo.Filial = FilialSingleton.Instancia.FilialLogada;
            titulo.Pessoa = LookUpPessoas.GetSelectedItem();
            titulo.Destinatario = LookUpDestinatarios.GetSelectedItem();
            titulo.Documento = LookUpDocumentos.GetSelectedItem();
            titulo.NotaFiscal = txtNotaFiscal.Text;
            titulo.NumeroTitulo = txtNumeroTitulo.Text;
            titulo.DataEmissao = txtDataEmissao.EditValue.ToDateTime();
            titulo.Historico = txtHistorico.Text;
            titulo.Classificacao = _classificacao;
            titulo.ClassificacaoContabil = LookupClassificacao?.GetSelectedItem();
            titulo.Imovel = LookupImovel?.GetSelectedItem();
            titulo.Custos = grdCusto.DataSource as List<Custo>;

            // This keeps a reference to the grid's list, not a copy. Later grid edits still reach
            // _parcelas until the grid gets a new list.
            _parcelas = grdParcelas.DataSource as List<Parcela>;

            // Index 0 of the combo means the instalments take the emission date. Any other index
            // means they take their due date. Reordering the combo items would silently swap the
            // meaning.
            _modoParcelas = cboDataEmissaoParcelas.SelectedIndex == 0 ? ModoDataEmissaoParcelas.DataEmissao : ModoDataEmissaoParcelas.DataVencimento;
        }

        public void DesabilitarCampos()
        {

            Controls.MakeAllDXControlsReadOnly();
        }

        public void LimparCampos()
        {
            txtNotaFiscal.EditValue = string.Empty;
            txtNumeroTitulo.EditValue = string.Empty;
            txtDataEmissao.EditValue = string.Empty;
            ctlDestinatario.EditValue = null;
            txtHistorico.EditValue = string.Empty;

            cboModoParcelamento.SelectedIndex = 0;

            txtVencimentoBase.EditValue = string.Empty;
            txtParcelaInicial.EditValue = 1;
            txtParcelaFinal.EditValue = 1;
            txtValorParcelaIntervalado.EditValue = 0.0M;
            txtIntervalo.EditValue = 30;
            cboDiaFixo.SelectedIndex = 0;

            txtVencimentoParcela.EditValue = string.Empty;
            txtValorParcela.EditValue = 0.0M;
            txtNumeroDocumentoParcela.EditValue = string.Empty;

            ctlClassificacaoContabil.EditValue = null;
            ctlImovel.EditValue = null;

            grdParcelas.DataSource = null;
            grdCusto.DataSource = null;
        }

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

            if (!txtDataEmissao.EditValue.ToDateTimeOrNull().HasValue)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Infome a data de emissão.");
                this.ChangeFocus(txtDataEmissao);
                return false;
            }


            if (grdParcelas.DataSource == null || (grdParcelas.DataSource as List<Parcela>).Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe as parcelas.");
                this.ChangeFocus(cboModoParcelamento);
                return false;
            }

            if (grdCusto.DataSource == null || (grdCusto.DataSource as List<Custo>).Count == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o custo.");
                this.ChangeFocus(grdCusto);
                return false;
            }


            foreach (Parcela parcela in grdParcelas.DataSource as List<Parcela>)
            {
                if (parcela.NumeroDocumento.Trim().Equals(string.Empty))
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o número do documento das parcelas.");
                    tabSessoes.SelectedTabPage = pageSessaoParcelamento;
                    this.ChangeFocus(grdParcelas);

                    return false;
                }

                if (parcela.NumeroDocumento.Length > 30)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("O número de documento não pode exceder 30 caracteres.");
                    tabSessoes.SelectedTabPage = pageSessaoParcelamento;
                    this.ChangeFocus(grdParcelas);

                    return false;
                }
            }

            // Instalments and cost splits must add up to the same total. For example, instalments
            // of 500 + 500 with costs of 600 + 400 pass, but costs of 600 + 300 are rejected.
            var somaParcelas = (grdParcelas.DataSource as List<Parcela>).Sum(p => p.Valor);
            var somaCustos = (grdCusto.DataSource as List<Custo>).Sum(p => p.Valor);

            if (somaParcelas != somaCustos)
            {
                CustomMessageBox.Instance.ShowWarningMessage("O valor das parcelas difere do valor do custo.\nFavor verificar.");
                this.ChangeFocus(ctlConta);
                return false;
            }


            // The accounting class must match the document direction. A debit class is refused on
            // a receivable, and a credit class is refused on a payable.
            if (LookupClassificacao?.GetSelectedItem() != null)
            {
                var tipoPlanoDeContas = LookupClassificacao.GetSelectedItem().TipoLancamento;

                if ((tipoPlanoDeContas == TipoLancamentoContabil.Debito && _classificacao == Classificacao.Receber)
                    || (tipoPlanoDeContas == TipoLancamentoContabil.Credito && _classificacao == Classificacao.Pagar))
                {
                    CustomMessageBox.Instance.ShowWarningMessage("O tipo da classificação contábil não confere com o tipo de lançamento do título.");
                    tabSessoes.SelectedTabPage = pageSessaoContabilidade;
                    this.ChangeFocus(ctlClassificacaoContabil);
                    return false;
                }

                // The class and the property are required together. A class without a property
                // stops here.
                if (LookupImovel.GetSelectedItem() == null)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Informe o imóvel.");
                    tabSessoes.SelectedTabPage = pageSessaoContabilidade;
                    this.ChangeFocus(ctlImovel);
                    return false;
                }
            }

            // This covers the reverse case, a property chosen without an accounting class.
            if (LookupImovel?.GetSelectedItem() != null && LookupClassificacao.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a classificação contábil.");
                tabSessoes.SelectedTabPage = pageSessaoContabilidade;
                this.ChangeFocus(ctlClassificacaoContabil);
                return false;
            }

            return true;
        }

        public async Task SalvarAsync(object entidade)
        {
            // The split and the database work run off the UI thread. Nothing inside this block may
            // touch controls, so it reads only the entity and the captured fields.
            await Task.Run(() =>
            {
                // cria os titulos
                IList<Titulo> titulos = (entidade as Titulo).Parcelar(_parcelas, _modoParcelas);

                // The audit user is stamped on every generated title before persisting, so all
                // instalments carry the same user.
                foreach (Titulo titulo in titulos)
                {
                    // atualizar auditoria
                    titulo.AtualizarAuditoria(SegurancaSingleton.Instancia.CurrentUser.Id);
                }

                // salva os titulos
                ComandoPersistirTitulo comando = new ComandoPersistirTitulo();
                // All titles are handed over in one call rather than saved one by one.
                comando.PersistirTituloParcelado(titulos);
            });
        }

        #region Eventos

        private void btnGerarParcelas_Click(object sender, EventArgs e)
        {
            if (!txtVencimentoBase.Text.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de vencimento.");
                this.ChangeFocus(txtVencimentoBase);
                return;
            }

            // Both numbering fields must be non-zero, which means an empty or non-numeric entry is
            // rejected here. The range check further down assumes both are valid integers.
            if (txtParcelaFinal.EditValue.ToIntOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a quantidade de parcelas.");
                this.ChangeFocus(txtParcelaFinal);
                return;
            }

            if (txtParcelaInicial.EditValue.ToIntOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a parcela inicial.");
                this.ChangeFocus(txtParcelaInicial);
                return;
            }

            // The interval must be non-zero even when the fixed-day option is chosen, although
            // only the other option reads it.
            if (txtIntervalo.EditValue.ToIntOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a quantidade de dias entre as parcelas.");
                this.ChangeFocus(txtIntervalo);
                return;
            }

            if (txtValorParcelaIntervalado.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor total.");
                this.ChangeFocus(txtValorParcelaIntervalado);
                return;
            }

            // Inicial equal to Final is allowed and produces exactly one instalment.
            if (txtParcelaInicial.EditValue.ToInt() > txtParcelaFinal.EditValue.ToInt())
            {
                CustomMessageBox.Instance.ShowWarningMessage("A parcela inicial não pode ser superior à quantidade de parcelas.");
                this.ChangeFocus(txtParcelaInicial);
                return;
            }

            int parcelaInicial = txtParcelaInicial.EditValue.ToInt();
            int parcelaFinal = txtParcelaFinal.EditValue.ToInt();
            DateTime vencimento = txtVencimentoBase.EditValue.ToDateTime();
            // The day of month comes from the base due date, so fixed-day steps keep landing on
            // that day. For example, a base date of the 10th gives the 10th of each following
            // step.
            var diaFixo = vencimento.Day;


            List<Parcela> parcelas = new List<Parcela>();
            // The loop is inclusive on both ends. Inicial 2 and Final 4 give instalments numbered
            // 2, 3 and 4, not 1 to 3.
            for (int j = parcelaInicial; j <= parcelaFinal; j++)
            {
                Parcela parcela = new Parcela();
                parcela.NumeroParcela = j;
                parcela.NumeroDocumento = txtNumeroTitulo.Text;
                parcela.DataVencimento = vencimento;
                // Every generated instalment gets the same value, read from the field on each
                // pass. With 3 instalments and 100 in the field, the instalment total is 300.
                parcela.Valor = txtValorParcelaIntervalado.EditValue.ToDecimal();

                parcelas.Add(parcela);

                // Combo index 0 steps by Adicionar30DiasFixo anchored on diaFixo. Any other index
                // adds the typed number of days, for example 15 days from the 1st gives the 16th.
                if (cboDiaFixo.SelectedIndex == 0)
                {
                    vencimento = vencimento.Adicionar30DiasFixo(diaFixo);
                }
                else
                {
                    vencimento = vencimento.AddDays(txtIntervalo.EditValue.ToInt());
                }
            }

            // Generating replaces the whole grid list. Instalments added earlier by hand are
            // discarded.
            grdParcelas.DataSource = parcelas;
            grdParcelas.RefreshDataSource();

            AtualizarValores();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (!txtVencimentoParcela.Text.IsDateTime())
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a data de vencimento da parcela.");
                this.ChangeFocus(txtVencimentoParcela);
                return;
            }

            if (txtValorParcela.EditValue.ToDecimalOrZero() <= 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o valor da parcela.");
                this.ChangeFocus(txtValorParcela);
                return;
            }

            if (txtNumeroDocumentoParcela.Text.Trim().Equals(string.Empty))
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o número do documento.");
                this.ChangeFocus(txtNumeroDocumentoParcela);
                return;
            }

            // The first manual instalment creates the list. Later ones append to the list the grid
            // already holds.
            var parcelas = grdParcelas.DataSource as List<Parcela>;
            if (parcelas == null)
            {
                parcelas = new List<Parcela>();
            }

            Parcela parcela = new Parcela();
            parcela.DataVencimento = txtVencimentoParcela.EditValue.ToDateTime();
            parcela.Valor = txtValorParcela.EditValue.ToDecimal();
            parcela.NumeroDocumento = txtNumeroDocumentoParcela.Text;

            parcelas.Add(parcela);

            // Every instalment is renumbered 1..n in list order each time one is added. This
            // overwrites any starting number set by the generator, so generated 2..4 plus one new
            // becomes 1..4.
            int count = 1;
            foreach (Parcela p in parcelas)
            {
                p.NumeroParcela = count;
                count++;
            }

            // The interval value field is only ever raised, never lowered. It is set to the
            // running total when the manual instalments exceed it.
            if (txtValorParcelaIntervalado.EditValue.ToDecimalOrZero() < parcelas.Sum(x => x.Valor))
            {
                txtValorParcelaIntervalado.EditValue = parcelas.Sum(x => x.Valor);
            }

            grdParcelas.DataSource = parcelas;
            grdParcelas.RefreshDataSource();

            // Focus goes back to the due date so the next instalment can be typed straight away.
            this.ChangeFocus(txtVencimentoParcela);

            AtualizarValores();
        }

        private void btnLimparParcelas_Click(object sender, EventArgs e)
        {
            // The grid gets an empty list, not null, so later adds and the balance label treat it
            // as "no instalments".
            grdParcelas.DataSource = new List<Parcela>();
            grdParcelas.RefreshDataSource();

            AtualizarValores();
        }

        private void cboModoParcelamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            painelIntervalo.Visible = cboModoParcelamento.SelectedIndex == 0;
            painelLivre.Visible = cboModoParcelamento.SelectedIndex == 1;
        }

        private void btnRemoverParcela_Click(object sender, EventArgs e)
        {
            if (grdParcelas.GetSelectedItem<Parcela>() == null)
            {
                return;
            }

            // Remaining instalments keep their numbers after a removal. Only an add renumbers
            // them.
            var parcelas = grdParcelas.DataSource as List<Parcela>;
            if (parcelas != null)
            {
                parcelas.Remove(grdParcelas.GetSelectedItem<Parcela>());
                grdParcelas.RefreshDataSource();
            }

            AtualizarValores();
        }

        private void btnAdicionarCusto_Click(object sender, EventArgs e)
        {
            if (LookUpContas.GetSelectedItem() == null)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe a conta de custo.");
                this.ChangeFocus(ctlConta);
                return;
            }

            // The harvest is required only when the preference demands it. Otherwise a null
            // harvest is stored on the cost.
            if (Preferencias.Instancia.ParametroFinanceiroObrigatorioInformarSafra
                && LookupSafra.GetSelectedItem() == null)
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

            var custos = grdCusto.DataSource as List<Custo>;
            if (custos == null)
            {
                custos = new List<Custo>();
            }

            Custo custo = new Custo();
            custo.Conta = LookUpContas.GetSelectedItem();
            custo.CentroResultado = LookUpCentros.GetSelectedItem();
            custo.Safra = LookupSafra.GetSelectedItem();
            custo.Valor = txtValorCusto.EditValue.ToDecimal();

            custos.Add(custo);

            grdCusto.DataSource = custos;
            grdCusto.RefreshDataSource();

            // Focus returns to the account for quick entry of the next split.
            this.ChangeFocus(ctlConta);

            AtualizarValores();
        }

        /// <summary>
        /// Shows instalment total minus cost total, which is the amount still to be split. For
        /// example, instalments of 1000 and costs of 600 show "400,00". With no instalments it
        /// always shows zero, even if costs exist.
        /// </summary>
        private void AtualizarValores()
        {
            var parcelas = grdParcelas.DataSource as IList<Parcela>;
            if (parcelas != null && parcelas.Count > 0)
            {
                var valorParcelas = parcelas.Sum(x => x.Valor);

                var custos = grdCusto.DataSource as IList<Custo>;
                if (custos != null && custos.Count > 0)
                {
                    var valorCustos = custos.Sum(x => x.Valor);
                    // A negative result means costs exceed instalments. Save refuses any non-zero
                    // difference.
                    lblValorRestante.Text = (valorParcelas - valorCustos).ToString("n2");
                }
                else
                {
                    lblValorRestante.Text = valorParcelas.ToString("n2");
                }
            }
            else
            {
                // The literal uses a comma as the decimal separator, matching the "n2" output of
                // the other branches under the locale in use.
                lblValorRestante.Text = "0,00";
            }
        }

        private void btnRemoverCusto_Click(object sender, EventArgs e)
        {
            if (grdCusto.GetSelectedDataRow() == null)
            {
                return;
            }

            var custos = grdCusto.DataSource as List<Custo>;
            custos.Remove(grdCusto.GetSelectedItem<Custo>());
            grdCusto.DataSource = custos;
            grdCusto.RefreshDataSource();

            AtualizarValores();
        }

        private void btnLimparCusto_Click(object sender, EventArgs e)
        {
            grdCusto.DataSource = new List<Custo>();
            grdCusto.RefreshDataSource();

            AtualizarValores();
        }

        private void txtNotaFiscal_Leave(object sender, EventArgs e)
        {
            // Only in insert mode, and only when the document number is still blank, the invoice
            // number is copied in. A number the user typed is never overwritten.
            if (Modo == ModoTela.Incluir
                && string.IsNullOrWhiteSpace(txtNumeroTitulo.Text))
            {
                txtNumeroTitulo.Text = txtNotaFiscal.Text;
            }
        }

        private void txtNumeroDocumentoParcela_Enter(object sender, EventArgs e)
        {
            // The instalment's document number is pre-filled from the document number only when it
            // is empty on entry.
            if (Modo == ModoTela.Incluir
                && string.IsNullOrWhiteSpace(txtNumeroDocumentoParcela.Text))
            {
                txtNumeroDocumentoParcela.Text = txtNumeroTitulo.Text;
            }
        }

        private void FormTituloNovoMultiplo_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 fills the cost value with the remaining balance parsed back from the label, so
            // the last split can close the difference in one step.
            if (e.KeyCode == Keys.F7)
            {
                txtValorCusto.EditValue = lblValorRestante.Text.ToDecimalOrZero();
                this.ChangeFocus(txtValorCusto);
            }
            else if (e.KeyCode == Keys.F9)
            {
                this.tabSessoes.SelectedTabPage = this.pageSessaoParcelamento;
                this.ChangeFocus(cboModoParcelamento);
            }
            else if (e.KeyCode == Keys.F10)
            {
                // The tab control is focused first, before switching page and moving to the
                // account.
                this.ChangeFocus(tabSessoes);
                this.tabSessoes.SelectedTabPage = this.pageSessaoCusto;
                this.ChangeFocus(ctlConta);
            }
            else if (e.KeyCode == Keys.F11)
            {
                this.tabSessoes.SelectedTabPage = this.pageSessaoContabilidade;
                this.ChangeFocus(ctlClassificacaoContabil);
            }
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

            // Save is re-enabled only in insert or edit mode. Cancel is always re-enabled.
            btnSalvar.Enabled = (Modo == ModoTela.Incluir || Modo == ModoTela.Editar);
            _progressInfoAdapter.Visible = false;
        }

        private void txtHistorico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Both flags stop Enter from being typed into the text and from reaching other
                // handlers. It moves on to the instalment section instead.
                e.Handled = true;
                e.SuppressKeyPress = true;

                this.ChangeFocus(tabSessoes);
                this.tabSessoes.SelectedTabPage = this.pageSessaoParcelamento;
                this.ChangeFocus(cboModoParcelamento);
            }
        }

        private async void ctlPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The plus button works only when a registration screen is available. It still
            // requires the person-edit permission.
            if (_telaCadastroPessoa != null && e.Button.Kind == ButtonPredefines.Plus)
            {
                if (!SegurancaSingleton.Instancia.TemPermissao("ARQ_E_PESSOA"))
                {
                    MensageriaSingleton.Instancia.MostrarMensagemAcessoNegado();
                    return;
                }

                bool sucesso = _telaCadastroPessoa.Mostrar();

                if (!sucesso)
                {
                    return;
                }

                // The lookups are reloaded first so the new Id exists in the data source before it
                // is selected. Otherwise the assignment could find no matching row.
                await RecarregarPessoas();
                (sender as SearchLookUpEdit).EditValue = _telaCadastroPessoa.Id;
            }
        }

        private async Task RecarregarPessoas()
        {
            // The buttons are disabled for the reload. Both the success and the error path call
            // FinalizarOperacao, so they are re-enabled either way.
            IniciarOperacao();
            try
            {
                await Task.Run(() =>
                {
                    _listaPessoas = new ControladorPessoa().Consultar().ToList();
                    _listaDestinatarios = new ControladorPessoa().Consultar().ToList();
                });

                // The lookups are updated after the await, back on the UI thread, because the
                // background block only fills the lists.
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
        #endregion

        private async void txtNumeroTitulo_Leave(object sender, EventArgs e)
        {
            if (LookUpPessoas.GetSelectedItem() != null
                &&
                !string.IsNullOrWhiteSpace(txtNumeroTitulo.Text))
            {
                // The person and the number are read into locals on the UI thread, because the
                // background task must not read controls.
                Pessoa pessoa = LookUpPessoas.GetSelectedItem();
                string numero = txtNumeroTitulo.Text;
                
                try
                {
                    bool jaExisteTitulo = await Task.Run(() =>
                    {
                        ControladorTitulo controlador = new ControladorTitulo();
                        return controlador.VerificarSeTituloExiste(pessoa, numero);
                    });

                    // A duplicate only produces a warning. It does not clear the field or block
                    // saving.
                    if (jaExisteTitulo)
                    {
                        CustomMessageBox.Instance.ShowWarningMessage("Já existe um título cadastrado com este número ('"+ txtNumeroTitulo.Text + "')para esta pessoa.");
                    }                                       
                }
                catch (Exception ex)
                {
                    // Errors in this advisory check are logged without a message, so the user can
                    // keep typing.
                    TratadorDeErro.Instancia.RegistrarNoLog(ex);
                }
            }
        }

        
    }
}
