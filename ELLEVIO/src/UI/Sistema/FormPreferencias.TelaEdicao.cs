/*
 * Copies the preferences form's controls into the shared Preferencias.Instancia object and saves
 * that object on a background thread, enabling or disabling the buttons and the progress indicator
 * around the save. SalvarAsync saves whatever the singleton currently holds, so PopularEntidade
 * must run before it. PopularConvencao builds the lookup controllers over _listaMembros,
 * _listaContas and _listaContasBancarias and then loads the stored values into them, so those
 * lists must already be filled. The bank-account lookups raise SelectionChanged, and their
 * handlers fill the read-only agency, bank and name boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELLEVIO.Business;
using DevExpress.XtraEditors;
using ELLEVIO.UI.Shared;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.UI.Sistema
{
    public partial class FormPreferencias : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        #region Implementacao da interface ITelaEdicao

        /// <summary>
        /// General settings are always written. Settings on the stock, convention, finance and
        /// church tabs are written only when that tab is visible, so the stored values of a hidden
        /// tab stay as they were.
        /// </summary>
        public void PopularEntidade()
        {
            Preferencias.Instancia.ParametroGeralEfetuarCopiaSeguranca = chkEfetuarCopiaSeguranca.Checked;
            Preferencias.Instancia.ParametroGeralHorarioCopiaSeguranca = txtHorarioCopiaSeguranca.Text;
            // Combo index 0 means searches respect accents. Any other index, including -1 when
            // nothing is selected, stores false.
            Preferencias.Instancia.ParametroGeralConsiderarAcentuacaoNasPesquisas = cboSistemaTratamentoAcentuacao.SelectedIndex == 0;
            // Updates the global grid filter setting right away, before anything is saved. It is
            // the inverse of the accent flag: ignoring accents turns on the substitute filter.
            GridDefaultConfiguration.GridControlSubstituteDefaultFilter = !Preferencias.Instancia.ParametroGeralConsiderarAcentuacaoNasPesquisas;
            Preferencias.Instancia.ParametroGeralExibirAnotacoesPessoasNoGrid = chkMostrarAnotacoesPessoas.Checked;
            // Index 0 stores "P" and any other index stores "F". The combo's item order must
            // therefore match this mapping.
            Preferencias.Instancia.ParametroGeralTipoDePesquisaNoGrid = (cboPesquisaGrades.SelectedIndex == 0) ? "P" : "F";
            Preferencias.Instancia.ParametroGeralValidarCpfCnpjCadastroPessoa = chkPessoaValidarCpfCnpj.Checked;
            Preferencias.Instancia.ParametroGeralValidarCpfCnpjParaNovosCadastrosDePessoa = chkPessoaEfetuarValidacaoParaNovosCadastros.Checked;

            if (pageEstoque.PageVisible)
            {
                Preferencias.Instancia.ParametroEstoquePermitirSaidaDeMultiplosDepositos = chkEstoque_PermitirSaidaMultiplosDepositos.Checked;
            }

            if (pageConvencao.PageVisible)
            {
                // If a lookup has no selection, the stored id is 0, which the load side treats as
                // "no account".
                Preferencias.Instancia.ParametroConvencaoContaDeCustoInscricao = LookUpContasInscricoes.GetSelectedItem()?.ContaId ?? 0;
                Preferencias.Instancia.ParametroConvencaoContaDeCustoAnuidade = LookUpContasAnuidades.GetSelectedItem()?.ContaId ?? 0;
                Preferencias.Instancia.ParametroConvencaoContaDeCustoMensalidade = LookUpContasMensalidades.GetSelectedItem()?.ContaId ?? 0;
                // The bank-account lookups are keyed by Numero, but the value stored here is the
                // selected item's ContaId. PopularConvencao converts it back to a Numero when the
                // form loads.
                Preferencias.Instancia.ParametroConvencaoContaBancariaBoleto = LookUpContaBancariaBoletos.GetSelectedItem()?.ContaId ?? 0;
                Preferencias.Instancia.ParametroConvencaoContaBancariaDinheiro = LookUpContaBancariaDinheiro.GetSelectedItem()?.ContaId ?? 0;
                Preferencias.Instancia.ParametroConvencaoContaBancariaCartao = LookUpContaBancariaCartao.GetSelectedItem()?.ContaId ?? 0;
                Preferencias.Instancia.ParametroConvencaoSenhaLiberacaoMaterial = txtConvencaoSenhaLiberacaoMaterial.Text;


                // The president is stored by MembroId, or 0 if no member is picked. The treasurer
                // and auditor fields that follow are stored as free text.
                Preferencias.Instancia.ParametroConvencaoPresidenteConvencao = LookupMembros.GetSelectedItem()?.MembroId ?? 0;
                Preferencias.Instancia.ParametroConvencao1Tesoureiro = txtConvencaoTesoureiro1.Text;
                Preferencias.Instancia.ParametroConvencao2Tesoureiro = txtConvencaoTesoureiro2.Text;
                Preferencias.Instancia.ParametroConvencao3Tesoureiro = txtConvencaoTesoureiro3.Text;
                Preferencias.Instancia.ParametroConvencao1Fiscal = txtConvencaoFiscal1.Text;
                Preferencias.Instancia.ParametroConvencao2Fiscal = txtConvencaoFiscal2.Text;
                Preferencias.Instancia.ParametroConvencao3Fiscal = txtConvencaoFiscal3.Text;
            }

            if (pageFinanceiro1.PageVisible)
            {
                Preferencias.Instancia.ParametroFinanceiroUsarNumeracaoNoRecibo = chkNumerarRecibos.Checked;
                Preferencias.Instancia.ParametroFinanceiroCaminhoArquivoRemessa = txtCaminhoRemessa.Text;
                Preferencias.Instancia.ParametroFinanceiroCaminhoArquivoRetorno = txtCaminhoRetorno.Text;
                Preferencias.Instancia.ParametroFinanceiroDocumentoBoleto = LookUpDocumentos.GetSelectedItem()?.DocumentoId ?? 0;
                Preferencias.Instancia.ParametroFinanceiroHistoricoBoleto = LookUpHistoricosBoleto.GetSelectedItem()?.HistoricoId ?? 0;
                Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoCheque = LookUpHistoricosCheque.GetSelectedItem()?.HistoricoId ?? 0;
                Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoTransferenciaDebito = LookUpHistoricosTransfDebito.GetSelectedItem()?.HistoricoId ?? 0;
                Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoTransferenciaCredito = LookUpHistoricosTransfCredito.GetSelectedItem()?.HistoricoId ?? 0;

                Preferencias.Instancia.ParametroFinanceiroNaoLimparCamposAposGravacaoCtPagarReceber = chkNaoLimparCamposContasAPagarReceber.Checked;
                Preferencias.Instancia.ParametroFinanceiroLembrarContaDeCustoAoEfetuarLancamentos = chkLembrarContaDeCusto.Checked;
                Preferencias.Instancia.ParametroFinanceiroObrigatorioInformarSafra = chkFinanceiro_ObrigatorioSafra.Checked;
                // Casts the combo position straight to the enum, so the combo's item order must
                // match the enum's values. For example, index 2 becomes the member whose value is
                // 2.
                Preferencias.Instancia.ParametroFinanceiroNomenclaturaContaDoPlano = (ConfiguracaoNomenclaturaContaDoPlano)cboFinanceiroNomenclaturaContas.SelectedIndex;
                Preferencias.Instancia.ParametroFinanceiroTipoSeparadorNomeConta = cboSeparadorNome.Text;

                Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosValorMinimo = txtAlertaValorMinimo.EditValue.ToDecimal();
                Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosIntervalo = txtAlertaIntervalo.EditValue.ToIntOrZero();

                // A negative alert interval is clamped to zero, so an input of -5 is stored as 0.
                if (Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosIntervalo < 0)
                    Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosIntervalo = 0;

                // These two controllers are checked for null because nothing in this part creates
                // them. If one is null, its stored value is left untouched rather than reset to 0.
                if (LookUpContasContratos!= null)
                    Preferencias.Instancia.ParametroRadioContaReceita = (LookUpContasContratos.GetSelectedItem() != null) ? LookUpContasContratos.GetSelectedItem().ContaId : 0;

                if (LookUpDocumentosContratos != null)
                    Preferencias.Instancia.ParametroRadioDocumentoPadrao = (LookUpDocumentosContratos.GetSelectedItem() != null) ? LookUpDocumentosContratos.GetSelectedItem().DocumentoId : 0;
            }

            // The only church-tab preference handled here is the CPF masking flag.
            if (pageIgreja.PageVisible)
            {
                Preferencias.Instancia.ParametroIgrejaMascararCPF = chkIgreja_MascararCPF.Checked;
            }
        }

        public void DesabilitarCampos()
        {
            // Applies the extension method to the form's top-level Controls collection.
            this.Controls.MakeAllDXControlsReadOnly();
        }

        public void LimparCampos()
        {
        }

        /// <summary>
        /// Always returns true, so no input ever stops the save.
        /// </summary>
        public bool Validar()
        {
            return true;
        }

        /// <summary>
        /// Preferencias.Salvar runs on a thread-pool thread so the form stays responsive. For that
        /// reason Salvar must not touch any WinForms control.
        /// </summary>
        public async Task SalvarAsync(object entidade)
        {
            await Task.Run(() => { Preferencias.Instancia.Salvar(); });
        }

        public void IniciarOperacao()
        {
            // Both buttons are disabled and the progress indicator is shown so a second save or a
            // cancel cannot start while SalvarAsync is running.
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            btnCancelar.Enabled = true;
            // Cancel is always re-enabled. Save is re-enabled only in Incluir or Editar mode, so
            // in any other mode the form stays view-only.
            btnSalvar.Enabled = ((Modo == ModoTela.Incluir) || (Modo == ModoTela.Editar));
            _progressInfoAdapter.Visible = false;
        }
        #endregion

        private void chkEfetuarCopiaSeguranca_CheckedChanged(object sender, EventArgs e)
        {
            // The backup time can be edited only while automatic backup is switched on. Its text
            // is still saved when the box is disabled.
            txtHorarioCopiaSeguranca.Enabled = chkEfetuarCopiaSeguranca.Checked;
        }

        private void SelecaoModificadaLookupContaBancariaBoleto(object sender, EventArgs e)
        {
            // The three display boxes are cleared first so that clearing the selection leaves them
            // blank instead of showing the previous account.
            var conta = LookUpContaBancariaBoletos.GetSelectedItem();
            txtAgenciaBoleto.EditValue = string.Empty;
            txtBancoBoleto.EditValue = string.Empty;
            txtNomeContaBancariaBoleto.EditValue = string.Empty;
            if (conta != null)
            {
                txtAgenciaBoleto.EditValue = conta.Agencia;
                // The bank number is padded to three digits. For example, BancoId 1 shows as "001
                // - " followed by the bank name.
                txtBancoBoleto.EditValue = conta.Banco.BancoId.ToString("000") + " - " + conta.Banco.Nome;
                txtNomeContaBancariaBoleto.EditValue = conta.Nome;
            }
        }

        private void SelecaoModificadaLookupContaBancariaDinheiro(object sender, EventArgs e)
        {
            // Same clear-then-fill logic as the boleto handler, applied to the cash account's
            // boxes.
            var conta = LookUpContaBancariaDinheiro.GetSelectedItem();
            txtAgenciaDinheiro.EditValue = string.Empty;
            txtBancoDinheiro.EditValue = string.Empty;
            txtNomeContaBancariaDinheiro.EditValue = string.Empty;
            if (conta != null)
            {
                txtAgenciaDinheiro.EditValue = conta.Agencia;
                txtBancoDinheiro.EditValue = conta.Banco.BancoId.ToString("000") + " - " + conta.Banco.Nome;
                txtNomeContaBancariaDinheiro.EditValue = conta.Nome;
            }
        }

        private void SelecaoModificadaLookupContaBancariaCartao(object sender, EventArgs e)
        {
            // Same clear-then-fill logic as the boleto handler, applied to the card account's
            // boxes.
            var conta = LookUpContaBancariaCartao.GetSelectedItem();
            txtAgenciaCartao.EditValue = string.Empty;
            txtBancoCartao.EditValue = string.Empty;
            txtNomeContaBancariaCartao.EditValue = string.Empty;
            if (conta != null)
            {
                txtAgenciaCartao.EditValue = conta.Agencia;
                txtBancoCartao.EditValue = conta.Banco.BancoId.ToString("000") + " - " + conta.Banco.Nome;
                txtNomeContaBancariaCartao.EditValue = conta.Nome;
            }
        }


        /// <summary>
        /// Runs in three stages: create each controller, bind it to its control and data list, then
        /// copy the stored preference values into the controls. The lists must be loaded before
        /// this runs.
        /// </summary>
        void PopularConvencao()
        {
            LookupMembros = new DXSearchLookUpEditController<MembroDto>();
            LookupMembros.Control(ctlPresidente)
                        .ValueProperty(x => x.MembroId)
                        .TextProperty(x => x.Nome)
                        .TextControl(txtNomePresidente)
                        .DisplayLenght(4)
                        .UpdateDataSource(_listaMembros);

            // The three cost-account lookups share _listaContas and are keyed by ContaId. That is
            // why their stored ids can be assigned to EditValue directly further down.
            LookUpContasInscricoes = new DXSearchLookUpEditController<Conta>();
            LookUpContasInscricoes.Control(ctlContaInscricao)
                                  .ValueProperty(x => x.ContaId)
                                  .TextProperty(x => x.Nome)
                                  .Separator("-")
                                  .TextControl(txtContaInscricao)
                                  .DisplayLenght(5)
                                  .UpdateDataSource(_listaContas);

            LookUpContasAnuidades = new DXSearchLookUpEditController<Conta>();
            LookUpContasAnuidades.Control(ctlContaAnuidade)
                                  .ValueProperty(x => x.ContaId)
                                  .TextProperty(x => x.Nome)
                                  .Separator("-")
                                  .TextControl(txtContaAnuidade)
                                  .DisplayLenght(5)
                                  .UpdateDataSource(_listaContas);

            LookUpContasMensalidades = new DXSearchLookUpEditController<Conta>();
            LookUpContasMensalidades.Control(ctlContaMensalidade)
                                  .ValueProperty(x => x.ContaId)
                                  .TextProperty(x => x.Nome)
                                  .Separator("-")
                                  .TextControl(txtContaMensalidade)
                                  .DisplayLenght(5)
                                  .UpdateDataSource(_listaContas);

            LookUpContaBancariaBoletos = new DXSearchLookUpEditController<ContaBancaria>();
            LookUpContaBancariaBoletos.Control(ctlContaBancariaBoleto)
                                  .ValueProperty(x => x.Numero)
                                  .TextProperty(x => x.Nome)
                                  .TextControl(txtNomeContaBancariaBoleto)
                                  .UpdateDataSource(_listaContasBancarias);

            // The handler is attached before EditValue is set further down. If the controller
            // raises SelectionChanged when EditValue is assigned, the handler also fills the
            // display boxes at load time.
            LookUpContaBancariaBoletos.SelectionChanged += SelecaoModificadaLookupContaBancariaBoleto;


            LookUpContaBancariaDinheiro = new DXSearchLookUpEditController<ContaBancaria>();
            LookUpContaBancariaDinheiro.Control(ctlContaBancariaDinheiro)
                                  .ValueProperty(x => x.Numero)
                                  .TextProperty(x => x.Nome)
                                  .TextControl(txtNomeContaBancariaDinheiro)
                                  .UpdateDataSource(_listaContasBancarias);

            LookUpContaBancariaDinheiro.SelectionChanged += SelecaoModificadaLookupContaBancariaDinheiro;


            LookUpContaBancariaCartao = new DXSearchLookUpEditController<ContaBancaria>();
            LookUpContaBancariaCartao.Control(ctlContaBancariaCartao)
                                  .ValueProperty(x => x.Numero)
                                  .TextProperty(x => x.Nome)
                                  .TextControl(txtNomeContaBancariaCartao)
                                  .UpdateDataSource(_listaContasBancarias);

            LookUpContaBancariaCartao.SelectionChanged += SelecaoModificadaLookupContaBancariaCartao;

            // A stored 0 or an id that is not in _listaContas leaves the lookup with no matching
            // row.
            ctlContaInscricao.EditValue = Preferencias.Instancia.ParametroConvencaoContaDeCustoInscricao;
            ctlContaAnuidade.EditValue = Preferencias.Instancia.ParametroConvencaoContaDeCustoAnuidade;
            ctlContaMensalidade.EditValue = Preferencias.Instancia.ParametroConvencaoContaDeCustoMensalidade;
            // Finds the bank account whose ContaId equals the stored id and shows its Numero. For
            // example, a stored 7 selects the account with ContaId 7. If no account matches,
            // FirstOrDefault gives null and the control is left empty.
            ctlContaBancariaBoleto.EditValue = _listaContasBancarias.Where(c => c.ContaId == Preferencias.Instancia.ParametroConvencaoContaBancariaBoleto)
                                                                    .FirstOrDefault()?.Numero;
            ctlContaBancariaDinheiro.EditValue = _listaContasBancarias.Where(c => c.ContaId == Preferencias.Instancia.ParametroConvencaoContaBancariaDinheiro)
                                                                    .FirstOrDefault()?.Numero;
            ctlContaBancariaCartao.EditValue = _listaContasBancarias.Where(c => c.ContaId == Preferencias.Instancia.ParametroConvencaoContaBancariaCartao)
                                                                    .FirstOrDefault()?.Numero;
            // The president lookup is keyed by MembroId, the same value PopularEntidade stores, so
            // no translation is needed.
            ctlPresidente.EditValue = Preferencias.Instancia.ParametroConvencaoPresidenteConvencao;
            txtConvencaoSenhaLiberacaoMaterial.Text = Preferencias.Instancia.ParametroConvencaoSenhaLiberacaoMaterial;

            // The treasurer and auditor names are plain text, loaded exactly as they were saved.
            txtConvencaoTesoureiro1.EditValue = Preferencias.Instancia.ParametroConvencao1Tesoureiro;
            txtConvencaoTesoureiro2.EditValue = Preferencias.Instancia.ParametroConvencao2Tesoureiro;
            txtConvencaoTesoureiro3.EditValue = Preferencias.Instancia.ParametroConvencao3Tesoureiro;

            txtConvencaoFiscal1.EditValue = Preferencias.Instancia.ParametroConvencao1Fiscal;
            txtConvencaoFiscal2.EditValue = Preferencias.Instancia.ParametroConvencao2Fiscal;
            txtConvencaoFiscal3.EditValue = Preferencias.Instancia.ParametroConvencao3Fiscal;
        }

        void btnFinanceiroPastaRemessa_Click(object sender, EventArgs e)
        {
            // If the user cancels the dialog, the current remittance path is kept.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtCaminhoRemessa.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        void btnFinanceiroPastaRetorno_Click(object sender, EventArgs e)
        {
            // Uses the same dialog instance as the remittance button, so the SelectedPath left by
            // one button carries over when the other opens it. Cancelling keeps the current return
            // path.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtCaminhoRetorno.Text = folderBrowserDialog1.SelectedPath;
            }
        }
    }
}
