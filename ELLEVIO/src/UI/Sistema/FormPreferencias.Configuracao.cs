/*
 * Loads the financial preferences from the shared Business.Preferencias.Instancia object into the
 * form's controls. It also binds search lookups for histories, documents and accounts to the
 * form's lists, locks the settings groups for users who are not administrators, and shows or hides
 * tabs according to the enabled modules. All of these members are part of the partial
 * FormPreferencias class. The lists passed to UpdateDataSource (_listaHistoricos,
 * _listaDocumentos, _listaContasContrato, _listaDocumentosContrato) are given to the lookups as
 * they stand at the moment PopularFinanceiro runs.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using ELLEVIO.Atualizador;

namespace ELLEVIO.UI.Sistema
{
    public partial class FormPreferencias : DevExpress.XtraEditors.XtraForm, ITelaEdicao
    {
        #region ConfigurarFinanceiro
        /// <summary>
        /// Copies every financial setting from the preferences singleton into its control and
        /// builds a new lookup controller for each search field, replacing any controller held from
        /// an earlier call.
        /// </summary>
        private void PopularFinanceiro()
        {
            #region ContasPagarReceber
            chkNumerarRecibos.Checked = Business.Preferencias.Instancia.ParametroFinanceiroUsarNumeracaoNoRecibo;

            txtCaminhoRemessa.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroCaminhoArquivoRemessa;
            txtCaminhoRetorno.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroCaminhoArquivoRetorno;
			
            // Each lookup uses HistoricoId as the stored value and Nome as the text, joined by
            // "-", and mirrors the chosen item into txtHistoricoBoleto; the boleto, cheque and
            // both transfer lookups all read from the same _listaHistoricos.
            LookUpHistoricosBoleto = new DXSearchLookUpEditController<Historico>();
			LookUpHistoricosBoleto.Control(ctlHistoricoBoleto)
		        .ValueProperty(x => x.HistoricoId)
		        .TextProperty(x => x.Nome)
		        .Separator("-")
                .TextControl(txtHistoricoBoleto)
		        .DisplayLenght(3)
		        .UpdateDataSource(_listaHistoricos);
            // The saved id is applied only when it is greater than zero; a zero or negative
            // setting leaves the control's current EditValue untouched rather than clearing it.
            if (Business.Preferencias.Instancia.ParametroFinanceiroHistoricoBoleto > 0)
            {
                ctlHistoricoBoleto.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroHistoricoBoleto; ;
            }


            // Same configuration as the boleto history lookup, bound to the cheque controls.
            LookUpHistoricosCheque = new DXSearchLookUpEditController<Historico>();
			LookUpHistoricosCheque.Control(ctlHistoricoCheque)
		        .ValueProperty(x => x.HistoricoId)
		        .TextProperty(x => x.Nome)
		        .Separator("-")
                .TextControl(txtNomeHistoricoCheque)
		        .DisplayLenght(3)
		        .UpdateDataSource(_listaHistoricos);
            if (Business.Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoCheque > 0)
            {
                ctlHistoricoCheque.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoCheque; ;
            }

            // Debit and credit transfer histories get separate controllers and controls but share
            // the history list.
            LookUpHistoricosTransfDebito = new DXSearchLookUpEditController<Historico>();
			LookUpHistoricosTransfDebito.Control(ctlHistoricoTransferenciaDebito)
		        .ValueProperty(x => x.HistoricoId)
		        .TextProperty(x => x.Nome)
		        .Separator("-")
                .TextControl(txtHistoricoTransferenciaDebito)
		        .DisplayLenght(3)
		        .UpdateDataSource(_listaHistoricos);
            if (Business.Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoTransferenciaDebito > 0)
            {
                ctlHistoricoTransferenciaDebito.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoTransferenciaDebito;
            }

            LookUpHistoricosTransfCredito = new DXSearchLookUpEditController<Historico>();
			LookUpHistoricosTransfCredito.Control(ctlHistoricoTransferenciaCredito)
		        .ValueProperty(x => x.HistoricoId)
		        .TextProperty(x => x.Nome)
		        .Separator("-")
                .TextControl(txtHistoricoTransferenciaCredito)
		        .DisplayLenght(3)
		        .UpdateDataSource(_listaHistoricos);
            if (Business.Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoTransferenciaCredito > 0)
            {
                ctlHistoricoTransferenciaCredito.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroHistoricoPadraoTransferenciaCredito;
            }
            
            // The boleto document lookup draws from _listaDocumentos, not from the history list,
            // and keys on DocumentoId.
            LookUpDocumentos = new DXSearchLookUpEditController<Documento>();
			LookUpDocumentos.Control(ctlDocumentoBoleto)
		        .ValueProperty(x => x.DocumentoId)
		        .TextProperty(x => x.Nome)
		        .Separator("-")
                .TextControl(txtDocumentoBoleto)
		        .DisplayLenght(3)
		        .UpdateDataSource(_listaDocumentos);
            if (Business.Preferencias.Instancia.ParametroFinanceiroDocumentoBoleto > 0)
            {
                ctlDocumentoBoleto.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroDocumentoBoleto; ;
            }
            #endregion

            #region planoContas

            // The numeric value of the naming setting is used directly as the combo index, so the
            // combo's items must be in the same order as those values; for example, a value of 1
            // selects the second item.
            cboFinanceiroNomenclaturaContas.SelectedIndex = (int)Business.Preferencias.Instancia.ParametroFinanceiroNomenclaturaContaDoPlano;
            // The separator is written into the combo as text, so a value that is not among the
            // items still appears as typed text.
            cboSeparadorNome.Text = Business.Preferencias.Instancia.ParametroFinanceiroTipoSeparadorNomeConta;
            #endregion

            #region outras
            // These three checkboxes map one-to-one onto boolean settings.
            chkNaoLimparCamposContasAPagarReceber.Checked = Business.Preferencias.Instancia.ParametroFinanceiroNaoLimparCamposAposGravacaoCtPagarReceber;
            chkLembrarContaDeCusto.Checked = Business.Preferencias.Instancia.ParametroFinanceiroLembrarContaDeCustoAoEfetuarLancamentos;
            chkFinanceiro_ObrigatorioSafra.Checked = Business.Preferencias.Instancia.ParametroFinanceiroObrigatorioInformarSafra;
            #endregion

            #region avisos
            // Minimum value and interval for due-date alerts go into the editors unchanged.
            txtAlertaValorMinimo.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosValorMinimo;
            txtAlertaIntervalo.EditValue = Business.Preferencias.Instancia.ParametroFinanceiroAlertaVencimentoTitulosIntervalo;
            #endregion

            // The contract account and document lookups are created only when the radio module is
            // enabled; otherwise these controller fields are not assigned here.
            if (Business.Preferencias.Instancia.ParametroGeralModuloRadio)
            {
                // Accounts are keyed by ContaId and use a display length of 5, unlike the other
                // lookups here, which use 3.
                LookUpContasContratos = new DXSearchLookUpEditController<Conta>();
				LookUpContasContratos.Control(ctlContratoConta)
		            .ValueProperty(x => x.ContaId)
		            .TextProperty(x => x.Nome)
		            .Separator("-")
                    .TextControl(txtContratoContaTitulo)
		            .DisplayLenght(5)
		            .UpdateDataSource(_listaContasContrato);

                LookUpDocumentosContratos = new DXSearchLookUpEditController<Documento>();
				LookUpDocumentosContratos.Control(ctlContratoDocumento)
		            .ValueProperty(x => x.DocumentoId)
		            .TextProperty(x => x.Nome)
		            .Separator("-")
                    .TextControl(txtContratoDocumento)
		            .DisplayLenght(3)
		            .UpdateDataSource(_listaDocumentosContrato);

                // Unlike the earlier lookups, a setting of zero or less explicitly clears the
                // control, so no account is shown as selected.
                if (Business.Preferencias.Instancia.ParametroRadioContaReceita > 0)
                {
                    ctlContratoConta.EditValue = Business.Preferencias.Instancia.ParametroRadioContaReceita;
                }
                else
                {
                    ctlContratoConta.EditValue = null;
                }

                // The same clearing rule applies to the default contract document.
                if (Business.Preferencias.Instancia.ParametroRadioDocumentoPadrao > 0)
                {
                    ctlContratoDocumento.EditValue = Business.Preferencias.Instancia.ParametroRadioDocumentoPadrao;
                }
                else
                {
                    ctlContratoDocumento.EditValue = null;
                }

            }
        }

        #endregion

        /// <summary>
        /// Enables the sensitive groups only for an administrator; other users still see the loaded
        /// values, but the groups are disabled so they cannot edit them.
        /// </summary>
        private void ConfigurarPermissoes()
        {
            // The flag is read once from the logged-in user and applied to every group below.
            bool administrador = UsuarioLogadoSingleton.User.IsAdministrator;
            #region sistema
            this.groupCopiaSeguranca.Enabled = administrador;
            this.chkMostrarAnotacoesPessoas.Enabled = administrador;
            #endregion
            #region estoque
            this.chkEstoque_PermitirSaidaMultiplosDepositos.Enabled = administrador;
            #endregion
            #region financeiro
            this.groupConfiguracoesGeraisFinanceiro.Enabled = administrador;
            this.groupPlanoContas.Enabled = administrador;
            this.groupAvisos.Enabled = administrador;
            this.groupHistoricos.Enabled = administrador;
            this.groupCobrancaBancaria.Enabled = administrador;
            this.groupRadio.Enabled = administrador;
            #endregion
        }

        /// <summary>
        /// The system tab is always shown; each other tab follows its module flag, and both
        /// financial pages share the single financial flag.
        /// </summary>
        private void ConfigurarVisibilideAbas()
        {
            pageSistema.PageVisible = true;
            pageConvencao.PageVisible = Business.Preferencias.Instancia.ParametroGeralModuloConvencao;
            pageEstoque.PageVisible = Business.Preferencias.Instancia.ParametroGeralModuloEstoque;
            pageFinanceiro1.PageVisible = Business.Preferencias.Instancia.ParametroGeralModuloFinanceiro;
            pageFinanceiro2.PageVisible = Business.Preferencias.Instancia.ParametroGeralModuloFinanceiro;
            pageIgreja.PageVisible = Business.Preferencias.Instancia.ParametroGeralModuloIgreja;
        }

        /// <summary>
        /// Designer-style disposal: the components container is released only on an explicit
        /// dispose and only when it exists, and the base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
