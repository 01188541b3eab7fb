namespace ELLEVIO.UI.Sistema
{
    using DevExpress.Data.Mask;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class FormPreferencias
    {

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPreferencias));

            this.tabAbas = new DevExpress.XtraTab.XtraTabControl();
            this.pageSistema = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.chkPessoaValidarCpfCnpj = new DevExpress.XtraEditors.CheckEdit();
            this.chkPessoaEfetuarValidacaoParaNovosCadastros = new DevExpress.XtraEditors.CheckEdit();
            this.cboPesquisaGrades = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.chkMostrarAnotacoesPessoas = new DevExpress.XtraEditors.CheckEdit();
            this.cboSistemaTratamentoAcentuacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.groupCopiaSeguranca = new DevExpress.XtraEditors.GroupControl();
            this.txtHorarioCopiaSeguranca = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.chkEfetuarCopiaSeguranca = new DevExpress.XtraEditors.CheckEdit();
            this.pageConvencao = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtConvencaoFiscal3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtConvencaoFiscal2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtConvencaoFiscal1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtConvencaoTesoureiro3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtConvencaoTesoureiro2 = new DevExpress.XtraEditors.TextEdit();
            this.txtConvencaoTesoureiro1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctlPresidente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMembroId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIgreja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNomePresidente = new DevExpress.XtraEditors.TextEdit();
            this.txtConvencaoSenhaLiberacaoMaterial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txtBancoCartao = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeContaBancariaCartao = new DevExpress.XtraEditors.TextEdit();
            this.ctlContaBancariaCartao = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingContasBancariasCartao = new System.Windows.Forms.BindingSource(this.components);
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtAgenciaCartao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtBancoDinheiro = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeContaBancariaDinheiro = new DevExpress.XtraEditors.TextEdit();
            this.txtAgenciaDinheiro = new DevExpress.XtraEditors.TextEdit();
            this.ctlContaBancariaDinheiro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingContasBancariasDinheiro = new System.Windows.Forms.BindingSource(this.components);
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtBancoBoleto = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeContaBancariaBoleto = new DevExpress.XtraEditors.TextEdit();
            this.txtAgenciaBoleto = new DevExpress.XtraEditors.TextEdit();
            this.ctlContaBancariaBoleto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingContasBancariasBoleto = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaFone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaGerente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimiteCredito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctlContaMensalidade = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceCustoMensalidade = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtContaMensalidade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctlContaAnuidade = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceCustoAnuidade = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtContaAnuidade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctlContaInscricao = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceCustoInscricao = new System.Windows.Forms.BindingSource(this.components);
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoReduzido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFonteReceita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentroCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubnivel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtContaInscricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pageEstoque = new DevExpress.XtraTab.XtraTabPage();
            this.chkEstoque_PermitirSaidaMultiplosDepositos = new DevExpress.XtraEditors.CheckEdit();
            this.pageFinanceiro1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupPlanoContas = new DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cboSeparadorNome = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFinanceiroNomenclaturaContas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupConfiguracoesGeraisFinanceiro = new DevExpress.XtraEditors.GroupControl();
            this.chkNumerarRecibos = new DevExpress.XtraEditors.CheckEdit();
            this.chkFinanceiro_ObrigatorioSafra = new DevExpress.XtraEditors.CheckEdit();
            this.chkLembrarContaDeCusto = new DevExpress.XtraEditors.CheckEdit();
            this.chkNaoLimparCamposContasAPagarReceber = new DevExpress.XtraEditors.CheckEdit();
            this.groupAvisos = new DevExpress.XtraEditors.GroupControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtAlertaIntervalo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtAlertaValorMinimo = new DevExpress.XtraEditors.TextEdit();
            this.groupHistoricos = new DevExpress.XtraEditors.GroupControl();
            this.txtHistoricoTransferenciaCredito = new DevExpress.XtraEditors.TextEdit();
            this.ctlHistoricoTransferenciaCredito = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceTransfCredito = new System.Windows.Forms.BindingSource(this.components);
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtHistoricoTransferenciaDebito = new DevExpress.XtraEditors.TextEdit();
            this.ctlHistoricoTransferenciaDebito = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceTransfDebito = new System.Windows.Forms.BindingSource(this.components);
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeHistoricoCheque = new DevExpress.XtraEditors.TextEdit();
            this.ctlHistoricoCheque = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingHistoricoCheque = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageFinanceiro2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupCobrancaBancaria = new DevExpress.XtraEditors.GroupControl();
            this.txtHistoricoBoleto = new DevExpress.XtraEditors.TextEdit();
            this.ctlHistoricoBoleto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingHistoricoBoleto = new System.Windows.Forms.BindingSource(this.components);
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentoBoleto = new DevExpress.XtraEditors.TextEdit();
            this.ctlDocumentoBoleto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceDocumentosBoletos = new System.Windows.Forms.BindingSource(this.components);
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnFinanceiroPastaRetorno = new DevExpress.XtraEditors.SimpleButton();
            this.txtCaminhoRetorno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.btnFinanceiroPastaRemessa = new DevExpress.XtraEditors.SimpleButton();
            this.txtCaminhoRemessa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupRadio = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctlContratoConta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtContratoContaTitulo = new DevExpress.XtraEditors.TextEdit();
            this.txtContratoDocumento = new DevExpress.XtraEditors.TextEdit();
            this.ctlContratoDocumento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pageIgreja = new DevExpress.XtraTab.XtraTabPage();
            this.chkIgreja_MascararCPF = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSourceOcorrencias = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();

            ((System.ComponentModel.ISupportInitialize)(this.tabAbas)).BeginInit();
            this.tabAbas.SuspendLayout();
            this.pageSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPessoaValidarCpfCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPessoaEfetuarValidacaoParaNovosCadastros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPesquisaGrades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarAnotacoesPessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSistemaTratamentoAcentuacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCopiaSeguranca)).BeginInit();
            this.groupCopiaSeguranca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorarioCopiaSeguranca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEfetuarCopiaSeguranca.Properties)).BeginInit();
            this.pageConvencao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoFiscal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoFiscal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoFiscal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoTesoureiro3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoTesoureiro2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoTesoureiro1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPresidente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePresidente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoSenhaLiberacaoMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBancoCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContaBancariaCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancariaCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingContasBancariasCartao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciaCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBancoDinheiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContaBancariaDinheiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciaDinheiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancariaDinheiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingContasBancariasDinheiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBancoBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContaBancariaBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciaBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancariaBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingContasBancariasBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaMensalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustoMensalidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContaMensalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaAnuidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustoAnuidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContaAnuidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaInscricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustoInscricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContaInscricao.Properties)).BeginInit();
            this.pageEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstoque_PermitirSaidaMultiplosDepositos.Properties)).BeginInit();
            this.pageFinanceiro1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPlanoContas)).BeginInit();
            this.groupPlanoContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeparadorNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinanceiroNomenclaturaContas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguracoesGeraisFinanceiro)).BeginInit();
            this.groupConfiguracoesGeraisFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNumerarRecibos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFinanceiro_ObrigatorioSafra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLembrarContaDeCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNaoLimparCamposContasAPagarReceber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAvisos)).BeginInit();
            this.groupAvisos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertaIntervalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertaValorMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHistoricos)).BeginInit();
            this.groupHistoricos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoricoTransferenciaCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistoricoTransferenciaCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoricoTransferenciaDebito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistoricoTransferenciaDebito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfDebito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeHistoricoCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistoricoCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingHistoricoCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.pageFinanceiro2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupCobrancaBancaria)).BeginInit();
            this.groupCobrancaBancaria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoricoBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistoricoBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingHistoricoBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentoBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDocumentoBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentosBoletos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminhoRetorno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminhoRemessa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRadio)).BeginInit();
            this.groupRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContratoConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContratoContaTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContratoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContratoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.pageIgreja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgreja_MascararCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOcorrencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();

            // 
            // tabAbas
            // 
            this.tabAbas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabAbas.Location = new System.Drawing.Point(12, 15);
            this.tabAbas.Name = "tabAbas";
            this.tabAbas.SelectedTabPage = this.pageSistema;
            this.tabAbas.Size = new System.Drawing.Size(1001, 674);
            this.tabAbas.TabIndex = 0;
            this.tabAbas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageSistema,
            this.pageConvencao,
            this.pageEstoque,
            this.pageFinanceiro1,
            this.pageFinanceiro2,
            this.pageIgreja});

            // 
            // pageSistema
            // 
            this.pageSistema.Controls.Add(this.groupControl7);
            this.pageSistema.Controls.Add(this.groupCopiaSeguranca);
            this.pageSistema.Name = "pageSistema";
            this.pageSistema.Size = new System.Drawing.Size(999, 643);
            this.pageSistema.Text = "Sistema";

            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.chkPessoaValidarCpfCnpj);
            this.groupControl7.Controls.Add(this.chkPessoaEfetuarValidacaoParaNovosCadastros);
            this.groupControl7.Controls.Add(this.cboPesquisaGrades);
            this.groupControl7.Controls.Add(this.labelControl31);
            this.groupControl7.Controls.Add(this.chkMostrarAnotacoesPessoas);
            this.groupControl7.Controls.Add(this.cboSistemaTratamentoAcentuacao);
            this.groupControl7.Controls.Add(this.labelControl28);
            this.groupControl7.Location = new System.Drawing.Point(16, 184);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(968, 441);
            this.groupControl7.TabIndex = 2;
            this.groupControl7.Text = "Outras configurações";

            // 
            // chkPessoaValidarCpfCnpj
            // 
            this.chkPessoaValidarCpfCnpj.Location = new System.Drawing.Point(20, 130);
            this.chkPessoaValidarCpfCnpj.Name = "chkPessoaValidarCpfCnpj";
            this.chkPessoaValidarCpfCnpj.Properties.Caption = "Validar CPF/CNPJ no cadastro de pessoas";
            this.chkPessoaValidarCpfCnpj.Size = new System.Drawing.Size(518, 22);
            this.chkPessoaValidarCpfCnpj.TabIndex = 6;

            // 
            // chkPessoaEfetuarValidacaoParaNovosCadastros
            // 
            this.chkPessoaEfetuarValidacaoParaNovosCadastros.Location = new System.Drawing.Point(20, 158);
            this.chkPessoaEfetuarValidacaoParaNovosCadastros.Name = "chkPessoaEfetuarValidacaoParaNovosCadastros";
            this.chkPessoaEfetuarValidacaoParaNovosCadastros.Properties.Caption = "Efetuar validação de CPF/CNPJ apenas para novos cadastros de pessoa";
            this.chkPessoaEfetuarValidacaoParaNovosCadastros.Size = new System.Drawing.Size(400, 22);
            this.chkPessoaEfetuarValidacaoParaNovosCadastros.TabIndex = 5;

            // 
            // cboPesquisaGrades
            // 
            this.cboPesquisaGrades.Location = new System.Drawing.Point(282, 57);
            this.cboPesquisaGrades.Name = "cboPesquisaGrades";
            this.cboPesquisaGrades.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPesquisaGrades.Properties.Items.AddRange(new object[] {
            "Procurar e realçar",
            "Filtrar"});
            this.cboPesquisaGrades.Size = new System.Drawing.Size(256, 28);
            this.cboPesquisaGrades.TabIndex = 3;

            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(282, 38);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(185, 13);
            this.labelControl31.TabIndex = 2;
            this.labelControl31.Text = "Ao realizar busca nas grades de dados";

            // 
            // chkMostrarAnotacoesPessoas
            // 
            this.chkMostrarAnotacoesPessoas.Location = new System.Drawing.Point(20, 102);
            this.chkMostrarAnotacoesPessoas.Name = "chkMostrarAnotacoesPessoas";
            this.chkMostrarAnotacoesPessoas.Properties.Caption = "Mostrar \'anotações\' na grade de pessoas";
            this.chkMostrarAnotacoesPessoas.Size = new System.Drawing.Size(400, 22);
            this.chkMostrarAnotacoesPessoas.TabIndex = 4;

            // 
            // cboSistemaTratamentoAcentuacao
            // 
            this.cboSistemaTratamentoAcentuacao.Location = new System.Drawing.Point(20, 57);
            this.cboSistemaTratamentoAcentuacao.Name = "cboSistemaTratamentoAcentuacao";
            this.cboSistemaTratamentoAcentuacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSistemaTratamentoAcentuacao.Properties.Items.AddRange(new object[] {
            "Considerar acentuação",
            "Ignorar acentuação"});
            this.cboSistemaTratamentoAcentuacao.Size = new System.Drawing.Size(256, 28);
            this.cboSistemaTratamentoAcentuacao.TabIndex = 1;

            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(20, 38);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(200, 13);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "Tratamento de acentuação nas pesquisas";

            // 
            // groupCopiaSeguranca
            // 
            this.groupCopiaSeguranca.Controls.Add(this.txtHorarioCopiaSeguranca);
            this.groupCopiaSeguranca.Controls.Add(this.labelControl21);
            this.groupCopiaSeguranca.Controls.Add(this.chkEfetuarCopiaSeguranca);
            this.groupCopiaSeguranca.Location = new System.Drawing.Point(16, 16);
            this.groupCopiaSeguranca.Name = "groupCopiaSeguranca";
            this.groupCopiaSeguranca.Size = new System.Drawing.Size(968, 162);
            this.groupCopiaSeguranca.TabIndex = 0;
            this.groupCopiaSeguranca.Text = "Cópia de segurança";

            // 
            // txtHorarioCopiaSeguranca
            // 
            this.txtHorarioCopiaSeguranca.EditValue = "17:00";
            this.txtHorarioCopiaSeguranca.Enabled = false;
            this.txtHorarioCopiaSeguranca.EnterMoveNextControl = true;
            this.txtHorarioCopiaSeguranca.Location = new System.Drawing.Point(20, 94);
            this.txtHorarioCopiaSeguranca.Name = "txtHorarioCopiaSeguranca";
            this.txtHorarioCopiaSeguranca.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHorarioCopiaSeguranca.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHorarioCopiaSeguranca.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtHorarioCopiaSeguranca.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.txtHorarioCopiaSeguranca.Properties.MaskSettings.Set("mask", "HH:mm");
            this.txtHorarioCopiaSeguranca.Size = new System.Drawing.Size(70, 28);
            this.txtHorarioCopiaSeguranca.TabIndex = 2;

            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(20, 75);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(35, 13);
            this.labelControl21.TabIndex = 1;
            this.labelControl21.Text = "Horário";

            // 
            // chkEfetuarCopiaSeguranca
            // 
            this.chkEfetuarCopiaSeguranca.Location = new System.Drawing.Point(20, 38);
            this.chkEfetuarCopiaSeguranca.Name = "chkEfetuarCopiaSeguranca";
            this.chkEfetuarCopiaSeguranca.Properties.Caption = " Efetuar cópia de segurança diariamente (somente para usuários com permissão)";
            this.chkEfetuarCopiaSeguranca.Size = new System.Drawing.Size(463, 22);
            this.chkEfetuarCopiaSeguranca.TabIndex = 0;
            this.chkEfetuarCopiaSeguranca.CheckedChanged += new System.EventHandler(this.chkEfetuarCopiaSeguranca_CheckedChanged);

            // 
            // pageConvencao
            // 
            this.pageConvencao.Controls.Add(this.groupControl2);
            this.pageConvencao.Controls.Add(this.groupControl4);
            this.pageConvencao.Controls.Add(this.groupControl1);
            this.pageConvencao.Name = "pageConvencao";
            this.pageConvencao.Size = new System.Drawing.Size(999, 643);
            this.pageConvencao.Text = "Convenção";

            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtConvencaoFiscal3);
            this.groupControl2.Controls.Add(this.labelControl27);
            this.groupControl2.Controls.Add(this.txtConvencaoFiscal2);
            this.groupControl2.Controls.Add(this.labelControl26);
            this.groupControl2.Controls.Add(this.txtConvencaoFiscal1);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.txtConvencaoTesoureiro3);
            this.groupControl2.Controls.Add(this.labelControl23);
            this.groupControl2.Controls.Add(this.txtConvencaoTesoureiro2);
            this.groupControl2.Controls.Add(this.txtConvencaoTesoureiro1);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.ctlPresidente);
            this.groupControl2.Controls.Add(this.txtNomePresidente);
            this.groupControl2.Controls.Add(this.txtConvencaoSenhaLiberacaoMaterial);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Location = new System.Drawing.Point(16, 429);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(968, 205);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Diretoria administrativa";

            // 
            // txtConvencaoFiscal3
            // 
            this.txtConvencaoFiscal3.EnterMoveNextControl = true;
            this.txtConvencaoFiscal3.Location = new System.Drawing.Point(668, 161);
            this.txtConvencaoFiscal3.Name = "txtConvencaoFiscal3";
            this.txtConvencaoFiscal3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConvencaoFiscal3.Properties.MaxLength = 100;
            this.txtConvencaoFiscal3.Size = new System.Drawing.Size(286, 28);
            this.txtConvencaoFiscal3.TabIndex = 16;

            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(668, 142);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(169, 13);
            this.labelControl27.TabIndex = 15;
            this.labelControl27.Text = "Conselho fiscal - 2º vice-presidente";

            // 
            // txtConvencaoFiscal2
            // 
            this.txtConvencaoFiscal2.EnterMoveNextControl = true;
            this.txtConvencaoFiscal2.Location = new System.Drawing.Point(342, 161);
            this.txtConvencaoFiscal2.Name = "txtConvencaoFiscal2";
            this.txtConvencaoFiscal2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConvencaoFiscal2.Properties.MaxLength = 100;
            this.txtConvencaoFiscal2.Size = new System.Drawing.Size(320, 28);
            this.txtConvencaoFiscal2.TabIndex = 14;

            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(342, 142);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(155, 13);
            this.labelControl26.TabIndex = 13;
            this.labelControl26.Text = "Conselho fiscal - vice-presidente";

            // 
            // txtConvencaoFiscal1
            // 
            this.txtConvencaoFiscal1.EnterMoveNextControl = true;
            this.txtConvencaoFiscal1.Location = new System.Drawing.Point(16, 161);
            this.txtConvencaoFiscal1.Name = "txtConvencaoFiscal1";
            this.txtConvencaoFiscal1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConvencaoFiscal1.Properties.MaxLength = 100;
            this.txtConvencaoFiscal1.Size = new System.Drawing.Size(320, 28);
            this.txtConvencaoFiscal1.TabIndex = 12;

            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(16, 142);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(132, 13);
            this.labelControl25.TabIndex = 11;
            this.labelControl25.Text = "Conselho fiscal - presidente";

            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(668, 89);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(65, 13);
            this.labelControl24.TabIndex = 9;
            this.labelControl24.Text = "3º Tesoureiro";

            // 
            // txtConvencaoTesoureiro3
            // 
            this.txtConvencaoTesoureiro3.EnterMoveNextControl = true;
            this.txtConvencaoTesoureiro3.Location = new System.Drawing.Point(668, 108);
            this.txtConvencaoTesoureiro3.Name = "txtConvencaoTesoureiro3";
            this.txtConvencaoTesoureiro3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConvencaoTesoureiro3.Properties.MaxLength = 100;
            this.txtConvencaoTesoureiro3.Size = new System.Drawing.Size(286, 28);
            this.txtConvencaoTesoureiro3.TabIndex = 10;

            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(342, 89);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(65, 13);
            this.labelControl23.TabIndex = 7;
            this.labelControl23.Text = "2º Tesoureiro";

            // 
            // txtConvencaoTesoureiro2
            // 
            this.txtConvencaoTesoureiro2.EnterMoveNextControl = true;
            this.txtConvencaoTesoureiro2.Location = new System.Drawing.Point(342, 108);
            this.txtConvencaoTesoureiro2.Name = "txtConvencaoTesoureiro2";
            this.txtConvencaoTesoureiro2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConvencaoTesoureiro2.Properties.MaxLength = 100;
            this.txtConvencaoTesoureiro2.Size = new System.Drawing.Size(320, 28);
            this.txtConvencaoTesoureiro2.TabIndex = 8;

            // 
            // txtConvencaoTesoureiro1
            // 
            this.txtConvencaoTesoureiro1.EnterMoveNextControl = true;
            this.txtConvencaoTesoureiro1.Location = new System.Drawing.Point(16, 108);
            this.txtConvencaoTesoureiro1.Name = "txtConvencaoTesoureiro1";
            this.txtConvencaoTesoureiro1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConvencaoTesoureiro1.Properties.MaxLength = 100;
            this.txtConvencaoTesoureiro1.Size = new System.Drawing.Size(320, 28);
            this.txtConvencaoTesoureiro1.TabIndex = 6;

            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(16, 89);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(65, 13);
            this.labelControl22.TabIndex = 5;
            this.labelControl22.Text = "1º Tesoureiro";

            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Presidente";

            // 
            // ctlPresidente
            // 
            this.ctlPresidente.EditValue = "";
            this.ctlPresidente.EnterMoveNextControl = true;
            this.ctlPresidente.Location = new System.Drawing.Point(16, 55);
            this.ctlPresidente.Name = "ctlPresidente";
            this.ctlPresidente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlPresidente.Properties.DisplayMember = "Codigo";
            this.ctlPresidente.Properties.NullText = "";
            this.ctlPresidente.Properties.PopupView = this.gridView12;
            this.ctlPresidente.Properties.ValueMember = "Codigo";
            this.ctlPresidente.Size = new System.Drawing.Size(100, 28);
            this.ctlPresidente.TabIndex = 1;

            // 
            // gridView12
            // 
            this.gridView12.Columns.AddRange(new GridColumn[] {
            this.colMembroId,
            this.colNome,
            this.colCargo,
            this.colCidade,
            this.colEstado,
            this.colIgreja,
            this.colTelefoneCelular});
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;

            // 
            // colMembroId
            // 
            this.colMembroId.AppearanceCell.Options.UseTextOptions = true;
            this.colMembroId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMembroId.Caption = "Código";
            this.colMembroId.DisplayFormat.FormatString = "0000";
            this.colMembroId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMembroId.FieldName = "MembroId";
            this.colMembroId.Name = "colMembroId";
            this.colMembroId.OptionsColumn.FixedWidth = true;
            this.colMembroId.Visible = true;
            this.colMembroId.VisibleIndex = 0;

            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.MinWidth = 90;
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 184;

            // 
            // colCargo
            // 
            this.colCargo.FieldName = "Cargo";
            this.colCargo.Name = "colCargo";
            this.colCargo.Visible = true;
            this.colCargo.VisibleIndex = 2;
            this.colCargo.Width = 114;

            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 3;
            this.colCidade.Width = 84;

            // 
            // colEstado
            // 
            this.colEstado.Caption = "UF";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.FixedWidth = true;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 4;
            this.colEstado.Width = 50;

            // 
            // colIgreja
            // 
            this.colIgreja.FieldName = "Igreja";
            this.colIgreja.Name = "colIgreja";
            this.colIgreja.Visible = true;
            this.colIgreja.VisibleIndex = 5;
            this.colIgreja.Width = 89;

            // 
            // colTelefoneCelular
            // 
            this.colTelefoneCelular.FieldName = "TelefoneCelular";
            this.colTelefoneCelular.Name = "colTelefoneCelular";
            this.colTelefoneCelular.OptionsColumn.FixedWidth = true;
            this.colTelefoneCelular.Visible = true;
            this.colTelefoneCelular.VisibleIndex = 6;
            this.colTelefoneCelular.Width = 90;

            // 
            // txtNomePresidente
            // 
            this.txtNomePresidente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomePresidente.EnterMoveNextControl = true;
            this.txtNomePresidente.Location = new System.Drawing.Point(122, 55);
            this.txtNomePresidente.Name = "txtNomePresidente";
            this.txtNomePresidente.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomePresidente.Properties.MaxLength = 60;
            this.txtNomePresidente.Size = new System.Drawing.Size(540, 28);
            this.txtNomePresidente.TabIndex = 2;

            // 
            // txtConvencaoSenhaLiberacaoMaterial
            // 
            this.txtConvencaoSenhaLiberacaoMaterial.EditValue = "";
            this.txtConvencaoSenhaLiberacaoMaterial.EnterMoveNextControl = true;
            this.txtConvencaoSenhaLiberacaoMaterial.Location = new System.Drawing.Point(668, 55);
            this.txtConvencaoSenhaLiberacaoMaterial.Name = "txtConvencaoSenhaLiberacaoMaterial";
            this.txtConvencaoSenhaLiberacaoMaterial.Properties.MaxLength = 15;
            this.txtConvencaoSenhaLiberacaoMaterial.Properties.PasswordChar = '*';
            this.txtConvencaoSenhaLiberacaoMaterial.Properties.UseSystemPasswordChar = true;
            this.txtConvencaoSenhaLiberacaoMaterial.Size = new System.Drawing.Size(286, 28);
            this.txtConvencaoSenhaLiberacaoMaterial.TabIndex = 4;

            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(668, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(223, 13);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "Senha de liberação de reimpressão de material";

            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.txtBancoCartao);
            this.groupControl4.Controls.Add(this.txtNomeContaBancariaCartao);
            this.groupControl4.Controls.Add(this.ctlContaBancariaCartao);
            this.groupControl4.Controls.Add(this.txtAgenciaCartao);
            this.groupControl4.Controls.Add(this.labelControl14);
            this.groupControl4.Controls.Add(this.txtBancoDinheiro);
            this.groupControl4.Controls.Add(this.txtNomeContaBancariaDinheiro);
            this.groupControl4.Controls.Add(this.txtAgenciaDinheiro);
            this.groupControl4.Controls.Add(this.ctlContaBancariaDinheiro);
            this.groupControl4.Controls.Add(this.labelControl13);
            this.groupControl4.Controls.Add(this.txtBancoBoleto);
            this.groupControl4.Controls.Add(this.txtNomeContaBancariaBoleto);
            this.groupControl4.Controls.Add(this.txtAgenciaBoleto);
            this.groupControl4.Controls.Add(this.ctlContaBancariaBoleto);
            this.groupControl4.Controls.Add(this.labelControl12);
            this.groupControl4.Location = new System.Drawing.Point(16, 222);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(968, 200);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Contas bancárias padrão para inscrições";

            // 
            // txtBancoCartao
            // 
            this.txtBancoCartao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBancoCartao.EnterMoveNextControl = true;
            this.txtBancoCartao.Location = new System.Drawing.Point(295, 163);
            this.txtBancoCartao.Name = "txtBancoCartao";
            this.txtBancoCartao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBancoCartao.Properties.MaxLength = 60;
            this.txtBancoCartao.Properties.ReadOnly = true;
            this.txtBancoCartao.Size = new System.Drawing.Size(659, 28);
            this.txtBancoCartao.TabIndex = 14;
            this.txtBancoCartao.TabStop = false;

            // 
            // txtNomeContaBancariaCartao
            // 
            this.txtNomeContaBancariaCartao.EnterMoveNextControl = true;
            this.txtNomeContaBancariaCartao.Location = new System.Drawing.Point(214, 163);
            this.txtNomeContaBancariaCartao.Name = "txtNomeContaBancariaCartao";
            this.txtNomeContaBancariaCartao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeContaBancariaCartao.Properties.ReadOnly = true;
            this.txtNomeContaBancariaCartao.Size = new System.Drawing.Size(75, 28);
            this.txtNomeContaBancariaCartao.TabIndex = 13;
            this.txtNomeContaBancariaCartao.TabStop = false;
            this.txtNomeContaBancariaCartao.Tag = "|";

            // 
            // ctlContaBancariaCartao
            // 
            this.ctlContaBancariaCartao.EditValue = "";
            this.ctlContaBancariaCartao.EnterMoveNextControl = true;
            this.ctlContaBancariaCartao.Location = new System.Drawing.Point(16, 163);
            this.ctlContaBancariaCartao.Name = "ctlContaBancariaCartao";
            this.ctlContaBancariaCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContaBancariaCartao.Properties.DataSource = this.bindingContasBancariasCartao;
            this.ctlContaBancariaCartao.Properties.DisplayMember = "Numero";
            this.ctlContaBancariaCartao.Properties.NullText = "";
            this.ctlContaBancariaCartao.Properties.PopupView = this.gridView10;
            this.ctlContaBancariaCartao.Properties.ValueMember = "Numero";
            this.ctlContaBancariaCartao.Size = new System.Drawing.Size(100, 28);
            this.ctlContaBancariaCartao.TabIndex = 11;

            // 
            // bindingContasBancariasCartao
            // 
            this.bindingContasBancariasCartao.DataSource = typeof(ELLEVIO.Model.Financeiro.ContaBancaria);

            // 
            // gridView10
            // 
            this.gridView10.Columns.AddRange(new GridColumn[] {
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59});
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView10.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView10.OptionsBehavior.Editable = false;
            this.gridView10.OptionsCustomization.AllowGroup = false;
            this.gridView10.OptionsNavigation.UseTabKey = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView10.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "Número";
            this.gridColumn53.FieldName = "Numero";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.FixedWidth = true;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 2;
            this.gridColumn53.Width = 100;

            // 
            // gridColumn54
            // 
            this.gridColumn54.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn54.Caption = "Nº banco";
            this.gridColumn54.DisplayFormat.FormatString = "000";
            this.gridColumn54.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn54.FieldName = "BancoId";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.FixedWidth = true;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 0;
            this.gridColumn54.Width = 70;

            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "Nome";
            this.gridColumn55.FieldName = "Nome";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 3;
            this.gridColumn55.Width = 79;

            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "Agência";
            this.gridColumn56.FieldName = "Agencia";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.FixedWidth = true;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 1;
            this.gridColumn56.Width = 70;

            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "Telefone";
            this.gridColumn57.FieldName = "AgenciaFone";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.FixedWidth = true;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 4;
            this.gridColumn57.Width = 100;

            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "Gerente";
            this.gridColumn58.FieldName = "AgenciaGerente";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 5;
            this.gridColumn58.Width = 93;

            // 
            // gridColumn59
            // 
            this.gridColumn59.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.Caption = "Limite";
            this.gridColumn59.DisplayFormat.FormatString = "n2";
            this.gridColumn59.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn59.FieldName = "LimiteCredito";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.FixedWidth = true;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 6;
            this.gridColumn59.Width = 93;

            // 
            // txtAgenciaCartao
            // 
            this.txtAgenciaCartao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAgenciaCartao.EnterMoveNextControl = true;
            this.txtAgenciaCartao.Location = new System.Drawing.Point(122, 163);
            this.txtAgenciaCartao.Name = "txtAgenciaCartao";
            this.txtAgenciaCartao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAgenciaCartao.Properties.MaxLength = 60;
            this.txtAgenciaCartao.Properties.ReadOnly = true;
            this.txtAgenciaCartao.Size = new System.Drawing.Size(86, 28);
            this.txtAgenciaCartao.TabIndex = 12;
            this.txtAgenciaCartao.TabStop = false;

            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(16, 144);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(132, 13);
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "Cartão de débito ou crédito";

            // 
            // txtBancoDinheiro
            // 
            this.txtBancoDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBancoDinheiro.EnterMoveNextControl = true;
            this.txtBancoDinheiro.Location = new System.Drawing.Point(214, 110);
            this.txtBancoDinheiro.Name = "txtBancoDinheiro";
            this.txtBancoDinheiro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBancoDinheiro.Properties.MaxLength = 60;
            this.txtBancoDinheiro.Properties.ReadOnly = true;
            this.txtBancoDinheiro.Size = new System.Drawing.Size(75, 28);
            this.txtBancoDinheiro.TabIndex = 8;
            this.txtBancoDinheiro.TabStop = false;

            // 
            // txtNomeContaBancariaDinheiro
            // 
            this.txtNomeContaBancariaDinheiro.EnterMoveNextControl = true;
            this.txtNomeContaBancariaDinheiro.Location = new System.Drawing.Point(295, 110);
            this.txtNomeContaBancariaDinheiro.Name = "txtNomeContaBancariaDinheiro";
            this.txtNomeContaBancariaDinheiro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeContaBancariaDinheiro.Properties.ReadOnly = true;
            this.txtNomeContaBancariaDinheiro.Size = new System.Drawing.Size(659, 28);
            this.txtNomeContaBancariaDinheiro.TabIndex = 9;
            this.txtNomeContaBancariaDinheiro.TabStop = false;
            this.txtNomeContaBancariaDinheiro.Tag = "|";

            // 
            // txtAgenciaDinheiro
            // 
            this.txtAgenciaDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAgenciaDinheiro.EnterMoveNextControl = true;
            this.txtAgenciaDinheiro.Location = new System.Drawing.Point(122, 110);
            this.txtAgenciaDinheiro.Name = "txtAgenciaDinheiro";
            this.txtAgenciaDinheiro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAgenciaDinheiro.Properties.MaxLength = 60;
            this.txtAgenciaDinheiro.Properties.ReadOnly = true;
            this.txtAgenciaDinheiro.Size = new System.Drawing.Size(86, 28);
            this.txtAgenciaDinheiro.TabIndex = 7;
            this.txtAgenciaDinheiro.TabStop = false;

            // 
            // ctlContaBancariaDinheiro
            // 
            this.ctlContaBancariaDinheiro.EditValue = "";
            this.ctlContaBancariaDinheiro.EnterMoveNextControl = true;
            this.ctlContaBancariaDinheiro.Location = new System.Drawing.Point(16, 110);
            this.ctlContaBancariaDinheiro.Name = "ctlContaBancariaDinheiro";
            this.ctlContaBancariaDinheiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContaBancariaDinheiro.Properties.DataSource = this.bindingContasBancariasDinheiro;
            this.ctlContaBancariaDinheiro.Properties.DisplayMember = "Numero";
            this.ctlContaBancariaDinheiro.Properties.NullText = "";
            this.ctlContaBancariaDinheiro.Properties.PopupView = this.gridView9;
            this.ctlContaBancariaDinheiro.Properties.ValueMember = "Numero";
            this.ctlContaBancariaDinheiro.Size = new System.Drawing.Size(100, 28);
            this.ctlContaBancariaDinheiro.TabIndex = 6;

            // 
            // bindingContasBancariasDinheiro
            // 
            this.bindingContasBancariasDinheiro.DataSource = typeof(ELLEVIO.Model.Financeiro.ContaBancaria);

            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52});
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView9.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsCustomization.AllowGroup = false;
            this.gridView9.OptionsNavigation.UseTabKey = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView9.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Número";
            this.gridColumn46.FieldName = "Numero";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.FixedWidth = true;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 2;
            this.gridColumn46.Width = 100;

            // 
            // gridColumn47
            // 
            this.gridColumn47.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn47.Caption = "Nº banco";
            this.gridColumn47.DisplayFormat.FormatString = "000";
            this.gridColumn47.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn47.FieldName = "BancoId";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.FixedWidth = true;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            this.gridColumn47.Width = 70;

            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Nome";
            this.gridColumn48.FieldName = "Nome";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 3;
            this.gridColumn48.Width = 79;

            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Agência";
            this.gridColumn49.FieldName = "Agencia";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.FixedWidth = true;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 1;
            this.gridColumn49.Width = 70;

            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Telefone";
            this.gridColumn50.FieldName = "AgenciaFone";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.FixedWidth = true;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 4;
            this.gridColumn50.Width = 100;

            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Gerente";
            this.gridColumn51.FieldName = "AgenciaGerente";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 5;
            this.gridColumn51.Width = 93;

            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.Caption = "Limite";
            this.gridColumn52.DisplayFormat.FormatString = "n2";
            this.gridColumn52.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn52.FieldName = "LimiteCredito";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.FixedWidth = true;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 6;
            this.gridColumn52.Width = 93;

            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 91);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(92, 13);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Dinheiro ou cheque";

            // 
            // txtBancoBoleto
            // 
            this.txtBancoBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBancoBoleto.EnterMoveNextControl = true;
            this.txtBancoBoleto.Location = new System.Drawing.Point(295, 57);
            this.txtBancoBoleto.Name = "txtBancoBoleto";
            this.txtBancoBoleto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBancoBoleto.Properties.MaxLength = 60;
            this.txtBancoBoleto.Properties.ReadOnly = true;
            this.txtBancoBoleto.Size = new System.Drawing.Size(659, 28);
            this.txtBancoBoleto.TabIndex = 4;
            this.txtBancoBoleto.TabStop = false;

            // 
            // txtNomeContaBancariaBoleto
            // 
            this.txtNomeContaBancariaBoleto.EnterMoveNextControl = true;
            this.txtNomeContaBancariaBoleto.Location = new System.Drawing.Point(214, 57);
            this.txtNomeContaBancariaBoleto.Name = "txtNomeContaBancariaBoleto";
            this.txtNomeContaBancariaBoleto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeContaBancariaBoleto.Properties.ReadOnly = true;
            this.txtNomeContaBancariaBoleto.Size = new System.Drawing.Size(75, 28);
            this.txtNomeContaBancariaBoleto.TabIndex = 3;
            this.txtNomeContaBancariaBoleto.TabStop = false;
            this.txtNomeContaBancariaBoleto.Tag = "|";

            // 
            // txtAgenciaBoleto
            // 
            this.txtAgenciaBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAgenciaBoleto.EnterMoveNextControl = true;
            this.txtAgenciaBoleto.Location = new System.Drawing.Point(122, 57);
            this.txtAgenciaBoleto.Name = "txtAgenciaBoleto";
            this.txtAgenciaBoleto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAgenciaBoleto.Properties.MaxLength = 60;
            this.txtAgenciaBoleto.Properties.ReadOnly = true;
            this.txtAgenciaBoleto.Size = new System.Drawing.Size(86, 28);
            this.txtAgenciaBoleto.TabIndex = 2;
            this.txtAgenciaBoleto.TabStop = false;

            // 
            // ctlContaBancariaBoleto
            // 
            this.ctlContaBancariaBoleto.EditValue = "";
            this.ctlContaBancariaBoleto.EnterMoveNextControl = true;
            this.ctlContaBancariaBoleto.Location = new System.Drawing.Point(16, 57);
            this.ctlContaBancariaBoleto.Name = "ctlContaBancariaBoleto";
            this.ctlContaBancariaBoleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContaBancariaBoleto.Properties.DataSource = this.bindingContasBancariasBoleto;
            this.ctlContaBancariaBoleto.Properties.DisplayMember = "Numero";
            this.ctlContaBancariaBoleto.Properties.NullText = "";
            this.ctlContaBancariaBoleto.Properties.PopupView = this.searchLookUpEdit1View;
            this.ctlContaBancariaBoleto.Properties.ValueMember = "Numero";
            this.ctlContaBancariaBoleto.Size = new System.Drawing.Size(100, 28);
            this.ctlContaBancariaBoleto.TabIndex = 1;

            // 
            // bindingContasBancariasBoleto
            // 
            this.bindingContasBancariasBoleto.DataSource = typeof(ELLEVIO.Model.Financeiro.ContaBancaria);

            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new GridColumn[] {
            this.colNumero,
            this.colBancoId,
            this.colDescricao,
            this.colAgencia,
            this.colAgenciaFone,
            this.colAgenciaGerente,
            this.colLimiteCredito});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.AllowIncrementalSearch = true;
            this.searchLookUpEdit1View.OptionsBehavior.AutoPopulateColumns = false;
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsCustomization.AllowGroup = false;
            this.searchLookUpEdit1View.OptionsNavigation.UseTabKey = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;

            // 
            // colNumero
            // 
            this.colNumero.Caption = "Número";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.OptionsColumn.FixedWidth = true;
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 100;

            // 
            // colBancoId
            // 
            this.colBancoId.AppearanceCell.Options.UseTextOptions = true;
            this.colBancoId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBancoId.Caption = "Nº banco";
            this.colBancoId.DisplayFormat.FormatString = "000";
            this.colBancoId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBancoId.FieldName = "BancoId";
            this.colBancoId.Name = "colBancoId";
            this.colBancoId.OptionsColumn.FixedWidth = true;
            this.colBancoId.Visible = true;
            this.colBancoId.VisibleIndex = 0;
            this.colBancoId.Width = 70;

            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Nome";
            this.colDescricao.FieldName = "Nome";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 3;
            this.colDescricao.Width = 79;

            // 
            // colAgencia
            // 
            this.colAgencia.Caption = "Agência";
            this.colAgencia.FieldName = "Agencia";
            this.colAgencia.Name = "colAgencia";
            this.colAgencia.OptionsColumn.FixedWidth = true;
            this.colAgencia.Visible = true;
            this.colAgencia.VisibleIndex = 1;
            this.colAgencia.Width = 70;

            // 
            // colAgenciaFone
            // 
            this.colAgenciaFone.Caption = "Telefone";
            this.colAgenciaFone.FieldName = "AgenciaFone";
            this.colAgenciaFone.Name = "colAgenciaFone";
            this.colAgenciaFone.OptionsColumn.FixedWidth = true;
            this.colAgenciaFone.Visible = true;
            this.colAgenciaFone.VisibleIndex = 4;
            this.colAgenciaFone.Width = 100;

            // 
            // colAgenciaGerente
            // 
            this.colAgenciaGerente.Caption = "Gerente";
            this.colAgenciaGerente.FieldName = "AgenciaGerente";
            this.colAgenciaGerente.Name = "colAgenciaGerente";
            this.colAgenciaGerente.Visible = true;
            this.colAgenciaGerente.VisibleIndex = 5;
            this.colAgenciaGerente.Width = 93;

            // 
            // colLimiteCredito
            // 
            this.colLimiteCredito.AppearanceHeader.Options.UseTextOptions = true;
            this.colLimiteCredito.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLimiteCredito.Caption = "Limite";
            this.colLimiteCredito.DisplayFormat.FormatString = "n2";
            this.colLimiteCredito.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLimiteCredito.FieldName = "LimiteCredito";
            this.colLimiteCredito.Name = "colLimiteCredito";
            this.colLimiteCredito.OptionsColumn.FixedWidth = true;
            this.colLimiteCredito.Visible = true;
            this.colLimiteCredito.VisibleIndex = 6;
            this.colLimiteCredito.Width = 93;

            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(16, 38);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Boleto";

            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ctlContaMensalidade);
            this.groupControl1.Controls.Add(this.txtContaMensalidade);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.ctlContaAnuidade);
            this.groupControl1.Controls.Add(this.txtContaAnuidade);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.ctlContaInscricao);
            this.groupControl1.Controls.Add(this.txtContaInscricao);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(16, 16);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(968, 200);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Contas de custo";

            // 
            // ctlContaMensalidade
            // 
            this.ctlContaMensalidade.EditValue = "";
            this.ctlContaMensalidade.EnterMoveNextControl = true;
            this.ctlContaMensalidade.Location = new System.Drawing.Point(16, 163);
            this.ctlContaMensalidade.Name = "ctlContaMensalidade";
            this.ctlContaMensalidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContaMensalidade.Properties.DataSource = this.bindingSourceCustoMensalidade;
            this.ctlContaMensalidade.Properties.DisplayFormat.FormatString = "0000-0";
            this.ctlContaMensalidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlContaMensalidade.Properties.DisplayMember = "ContaId";
            this.ctlContaMensalidade.Properties.EditFormat.FormatString = "0000-0";
            this.ctlContaMensalidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlContaMensalidade.Properties.NullText = "";
            this.ctlContaMensalidade.Properties.PopupView = this.gridView2;
            this.ctlContaMensalidade.Properties.ValueMember = "ContaId";
            this.ctlContaMensalidade.Size = new System.Drawing.Size(71, 28);
            this.ctlContaMensalidade.TabIndex = 7;

            // 
            // bindingSourceCustoMensalidade
            // 
            this.bindingSourceCustoMensalidade.DataSource = typeof(ELLEVIO.Model.Financeiro.Custo);

            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn10.Caption = "Código";
            this.gridColumn10.DisplayFormat.FormatString = "00000";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "ContaId";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;

            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "Nome";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 185;

            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Setor";
            this.gridColumn12.FieldName = "Setor.Nome";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 99;

            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Fonte de receita";
            this.gridColumn13.FieldName = "FonteReceita.Nome";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 115;

            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Centro de custo";
            this.gridColumn14.FieldName = "CentroCusto.Nome";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 112;

            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Subnível 1";
            this.gridColumn16.FieldName = "Subnivel1.Nome";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            this.gridColumn16.Width = 134;

            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Subnível 2";
            this.gridColumn17.FieldName = "Subnivel2.Nome";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 6;
            this.gridColumn17.Width = 124;

            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Subnível 3";
            this.gridColumn18.FieldName = "Subnivel3.Nome";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 7;
            this.gridColumn18.Width = 138;

            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Subnível 4";
            this.gridColumn19.FieldName = "Subnivel4.Nome";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 8;
            this.gridColumn19.Width = 63;

            // 
            // txtContaMensalidade
            // 
            this.txtContaMensalidade.EnterMoveNextControl = true;
            this.txtContaMensalidade.Location = new System.Drawing.Point(93, 163);
            this.txtContaMensalidade.Name = "txtContaMensalidade";
            this.txtContaMensalidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContaMensalidade.Properties.MaxLength = 60;
            this.txtContaMensalidade.Properties.ReadOnly = true;
            this.txtContaMensalidade.Size = new System.Drawing.Size(861, 28);
            this.txtContaMensalidade.TabIndex = 8;
            this.txtContaMensalidade.TabStop = false;

            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 144);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Mensalidade";

            // 
            // ctlContaAnuidade
            // 
            this.ctlContaAnuidade.EditValue = "";
            this.ctlContaAnuidade.EnterMoveNextControl = true;
            this.ctlContaAnuidade.Location = new System.Drawing.Point(16, 110);
            this.ctlContaAnuidade.Name = "ctlContaAnuidade";
            this.ctlContaAnuidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContaAnuidade.Properties.DataSource = this.bindingSourceCustoAnuidade;
            this.ctlContaAnuidade.Properties.DisplayFormat.FormatString = "0000-0";
            this.ctlContaAnuidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlContaAnuidade.Properties.DisplayMember = "ContaId";
            this.ctlContaAnuidade.Properties.EditFormat.FormatString = "0000-0";
            this.ctlContaAnuidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlContaAnuidade.Properties.NullText = "";
            this.ctlContaAnuidade.Properties.PopupView = this.gridView1;
            this.ctlContaAnuidade.Properties.ValueMember = "ContaId";
            this.ctlContaAnuidade.Size = new System.Drawing.Size(71, 28);
            this.ctlContaAnuidade.TabIndex = 4;

            // 
            // bindingSourceCustoAnuidade
            // 
            this.bindingSourceCustoAnuidade.DataSource = typeof(ELLEVIO.Model.Financeiro.Custo);

            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.DisplayFormat.FormatString = "00000";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "ContaId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;

            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 185;

            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Setor";
            this.gridColumn3.FieldName = "Setor.Nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 99;

            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Fonte de receita";
            this.gridColumn4.FieldName = "FonteReceita.Nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 115;

            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Centro de custo";
            this.gridColumn5.FieldName = "CentroCusto.Nome";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 112;

            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Subnível 1";
            this.gridColumn6.FieldName = "Subnivel1.Nome";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 134;

            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Subnível 2";
            this.gridColumn7.FieldName = "Subnivel2.Nome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 124;

            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Subnível 3";
            this.gridColumn8.FieldName = "Subnivel3.Nome";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 138;

            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Subnível 4";
            this.gridColumn9.FieldName = "Subnivel4.Nome";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 63;

            // 
            // txtContaAnuidade
            // 
            this.txtContaAnuidade.EnterMoveNextControl = true;
            this.txtContaAnuidade.Location = new System.Drawing.Point(93, 110);
            this.txtContaAnuidade.Name = "txtContaAnuidade";
            this.txtContaAnuidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContaAnuidade.Properties.MaxLength = 60;
            this.txtContaAnuidade.Properties.ReadOnly = true;
            this.txtContaAnuidade.Size = new System.Drawing.Size(861, 28);
            this.txtContaAnuidade.TabIndex = 5;
            this.txtContaAnuidade.TabStop = false;

            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Anuidade";

            // 
            // ctlContaInscricao
            // 
            this.ctlContaInscricao.EditValue = "";
            this.ctlContaInscricao.EnterMoveNextControl = true;
            this.ctlContaInscricao.Location = new System.Drawing.Point(16, 57);
            this.ctlContaInscricao.Name = "ctlContaInscricao";
            this.ctlContaInscricao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContaInscricao.Properties.DataSource = this.bindingSourceCustoInscricao;
            this.ctlContaInscricao.Properties.DisplayFormat.FormatString = "0000-0";
            this.ctlContaInscricao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlContaInscricao.Properties.DisplayMember = "ContaId";
            this.ctlContaInscricao.Properties.EditFormat.FormatString = "0000-0";
            this.ctlContaInscricao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctlContaInscricao.Properties.NullText = "";
            this.ctlContaInscricao.Properties.PopupView = this.gridView7;
            this.ctlContaInscricao.Properties.ValueMember = "ContaId";
            this.ctlContaInscricao.Size = new System.Drawing.Size(71, 28);
            this.ctlContaInscricao.TabIndex = 1;

            // 
            // bindingSourceCustoInscricao
            // 
            this.bindingSourceCustoInscricao.DataSource = typeof(ELLEVIO.Model.Financeiro.Custo);

            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new GridColumn[] {
            this.colCodigoReduzido,
            this.gridColumn15,
            this.colSetor,
            this.colFonteReceita,
            this.colCentroCusto,
            this.colSubnivel1,
            this.colSubnivel2,
            this.colSubnivel3,
            this.colSubnivel4});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView7.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsCustomization.AllowGroup = false;
            this.gridView7.OptionsNavigation.UseTabKey = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;

            // 
            // colCodigoReduzido
            // 
            this.colCodigoReduzido.AppearanceCell.Options.UseTextOptions = true;
            this.colCodigoReduzido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodigoReduzido.Caption = "Código";
            this.colCodigoReduzido.DisplayFormat.FormatString = "00000";
            this.colCodigoReduzido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCodigoReduzido.FieldName = "ContaId";
            this.colCodigoReduzido.Name = "colCodigoReduzido";
            this.colCodigoReduzido.OptionsColumn.FixedWidth = true;
            this.colCodigoReduzido.Visible = true;
            this.colCodigoReduzido.VisibleIndex = 0;

            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "Nome";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 185;

            // 
            // colSetor
            // 
            this.colSetor.Caption = "Setor";
            this.colSetor.FieldName = "Setor.Nome";
            this.colSetor.Name = "colSetor";
            this.colSetor.Visible = true;
            this.colSetor.VisibleIndex = 2;
            this.colSetor.Width = 99;

            // 
            // colFonteReceita
            // 
            this.colFonteReceita.Caption = "Fonte de receita";
            this.colFonteReceita.FieldName = "FonteReceita.Nome";
            this.colFonteReceita.Name = "colFonteReceita";
            this.colFonteReceita.Visible = true;
            this.colFonteReceita.VisibleIndex = 3;
            this.colFonteReceita.Width = 115;

            // 
            // colCentroCusto
            // 
            this.colCentroCusto.Caption = "Centro de custo";
            this.colCentroCusto.FieldName = "CentroCusto.Nome";
            this.colCentroCusto.Name = "colCentroCusto";
            this.colCentroCusto.Visible = true;
            this.colCentroCusto.VisibleIndex = 4;
            this.colCentroCusto.Width = 112;

            // 
            // colSubnivel1
            // 
            this.colSubnivel1.Caption = "Subnível 1";
            this.colSubnivel1.FieldName = "Subnivel1.Nome";
            this.colSubnivel1.Name = "colSubnivel1";
            this.colSubnivel1.Visible = true;
            this.colSubnivel1.VisibleIndex = 5;
            this.colSubnivel1.Width = 134;

            // 
            // colSubnivel2
            // 
            this.colSubnivel2.Caption = "Subnível 2";
            this.colSubnivel2.FieldName = "Subnivel2.Nome";
            this.colSubnivel2.Name = "colSubnivel2";
            this.colSubnivel2.Visible = true;
            this.colSubnivel2.VisibleIndex = 6;
            this.colSubnivel2.Width = 124;

            // 
            // colSubnivel3
            // 
            this.colSubnivel3.Caption = "Subnível 3";
            this.colSubnivel3.FieldName = "Subnivel3.Nome";
            this.colSubnivel3.Name = "colSubnivel3";
            this.colSubnivel3.Visible = true;
            this.colSubnivel3.VisibleIndex = 7;
            this.colSubnivel3.Width = 138;

            // 
            // colSubnivel4
            // 
            this.colSubnivel4.Caption = "Subnível 4";
            this.colSubnivel4.FieldName = "Subnivel4.Nome";
            this.colSubnivel4.Name = "colSubnivel4";
            this.colSubnivel4.Visible = true;
            this.colSubnivel4.VisibleIndex = 8;
            this.colSubnivel4.Width = 63;

            // 
            // txtContaInscricao
            // 
            this.txtContaInscricao.EnterMoveNextControl = true;
            this.txtContaInscricao.Location = new System.Drawing.Point(93, 57);
            this.txtContaInscricao.Name = "txtContaInscricao";
            this.txtContaInscricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContaInscricao.Properties.MaxLength = 60;
            this.txtContaInscricao.Properties.ReadOnly = true;
            this.txtContaInscricao.Size = new System.Drawing.Size(861, 28);
            this.txtContaInscricao.TabIndex = 2;
            this.txtContaInscricao.TabStop = false;

            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Inscrição";

            // 
            // pageEstoque
            // 
            this.pageEstoque.Controls.Add(this.chkEstoque_PermitirSaidaMultiplosDepositos);
            this.pageEstoque.Name = "pageEstoque";
            this.pageEstoque.PageVisible = false;
            this.pageEstoque.Size = new System.Drawing.Size(999, 643);
            this.pageEstoque.Text = "Estoque";

            // 
            // chkEstoque_PermitirSaidaMultiplosDepositos
            // 
            this.chkEstoque_PermitirSaidaMultiplosDepositos.Location = new System.Drawing.Point(16, 16);
            this.chkEstoque_PermitirSaidaMultiplosDepositos.Name = "chkEstoque_PermitirSaidaMultiplosDepositos";
            this.chkEstoque_PermitirSaidaMultiplosDepositos.Properties.Caption = " Permitir saída de múltiplos depósitos nos lançamentos de atividades e manutenções";
            this.chkEstoque_PermitirSaidaMultiplosDepositos.Size = new System.Drawing.Size(463, 22);
            this.chkEstoque_PermitirSaidaMultiplosDepositos.TabIndex = 18;

            // 
            // pageFinanceiro1
            // 
            this.pageFinanceiro1.Controls.Add(this.groupPlanoContas);
            this.pageFinanceiro1.Controls.Add(this.groupConfiguracoesGeraisFinanceiro);
            this.pageFinanceiro1.Controls.Add(this.groupAvisos);
            this.pageFinanceiro1.Controls.Add(this.groupHistoricos);
            this.pageFinanceiro1.Name = "pageFinanceiro1";
            this.pageFinanceiro1.Size = new System.Drawing.Size(999, 643);
            this.pageFinanceiro1.Text = "Financeiro (1/2)";

            // 
            // groupPlanoContas
            // 
            this.groupPlanoContas.Controls.Add(this.labelControl16);
            this.groupPlanoContas.Controls.Add(this.cboSeparadorNome);
            this.groupPlanoContas.Controls.Add(this.cboFinanceiroNomenclaturaContas);
            this.groupPlanoContas.Controls.Add(this.labelControl10);
            this.groupPlanoContas.Location = new System.Drawing.Point(16, 222);
            this.groupPlanoContas.Name = "groupPlanoContas";
            this.groupPlanoContas.Size = new System.Drawing.Size(968, 100);
            this.groupPlanoContas.TabIndex = 1;
            this.groupPlanoContas.Text = "Plano de contas";

            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(238, 36);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(87, 13);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Tipo de separador";

            // 
            // cboSeparadorNome
            // 
            this.cboSeparadorNome.Location = new System.Drawing.Point(238, 55);
            this.cboSeparadorNome.Name = "cboSeparadorNome";
            this.cboSeparadorNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSeparadorNome.Properties.Items.AddRange(new object[] {
            "/",
            "|",
            ">"});
            this.cboSeparadorNome.Size = new System.Drawing.Size(111, 28);
            this.cboSeparadorNome.TabIndex = 3;

            // 
            // cboFinanceiroNomenclaturaContas
            // 
            this.cboFinanceiroNomenclaturaContas.Location = new System.Drawing.Point(16, 55);
            this.cboFinanceiroNomenclaturaContas.Name = "cboFinanceiroNomenclaturaContas";
            this.cboFinanceiroNomenclaturaContas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFinanceiroNomenclaturaContas.Properties.Items.AddRange(new object[] {
            "0 - Não sugerir",
            "1 - Setor",
            "2 - Centro de custo/receitas",
            "3 - Sub níveis"});
            this.cboFinanceiroNomenclaturaContas.Size = new System.Drawing.Size(216, 28);
            this.cboFinanceiroNomenclaturaContas.TabIndex = 1;

            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 36);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(121, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Nomenclatura das contas";

            // 
            // groupConfiguracoesGeraisFinanceiro
            // 
            this.groupConfiguracoesGeraisFinanceiro.Controls.Add(this.chkNumerarRecibos);
            this.groupConfiguracoesGeraisFinanceiro.Controls.Add(this.chkFinanceiro_ObrigatorioSafra);
            this.groupConfiguracoesGeraisFinanceiro.Controls.Add(this.chkLembrarContaDeCusto);
            this.groupConfiguracoesGeraisFinanceiro.Controls.Add(this.chkNaoLimparCamposContasAPagarReceber);
            this.groupConfiguracoesGeraisFinanceiro.Location = new System.Drawing.Point(16, 16);
            this.groupConfiguracoesGeraisFinanceiro.Name = "groupConfiguracoesGeraisFinanceiro";
            this.groupConfiguracoesGeraisFinanceiro.Size = new System.Drawing.Size(968, 200);
            this.groupConfiguracoesGeraisFinanceiro.TabIndex = 0;
            this.groupConfiguracoesGeraisFinanceiro.Text = "Configurações gerais";

            // 
            // chkNumerarRecibos
            // 
            this.chkNumerarRecibos.Location = new System.Drawing.Point(16, 41);
            this.chkNumerarRecibos.Name = "chkNumerarRecibos";
            this.chkNumerarRecibos.Properties.Caption = "Numerar recibos";
            this.chkNumerarRecibos.Size = new System.Drawing.Size(511, 22);
            this.chkNumerarRecibos.TabIndex = 0;

            // 
            // chkFinanceiro_ObrigatorioSafra
            // 
            this.chkFinanceiro_ObrigatorioSafra.Location = new System.Drawing.Point(16, 125);
            this.chkFinanceiro_ObrigatorioSafra.Name = "chkFinanceiro_ObrigatorioSafra";
            this.chkFinanceiro_ObrigatorioSafra.Properties.Caption = "Obrigatório informar a safra nos lançamentos de títulos";
            this.chkFinanceiro_ObrigatorioSafra.Size = new System.Drawing.Size(511, 22);
            this.chkFinanceiro_ObrigatorioSafra.TabIndex = 4;

            // 
            // chkLembrarContaDeCusto
            // 
            this.chkLembrarContaDeCusto.Location = new System.Drawing.Point(16, 97);
            this.chkLembrarContaDeCusto.Name = "chkLembrarContaDeCusto";
            this.chkLembrarContaDeCusto.Properties.Caption = "Lembrar última conta de custo utilizada para a pessoa";
            this.chkLembrarContaDeCusto.Size = new System.Drawing.Size(511, 22);
            this.chkLembrarContaDeCusto.TabIndex = 3;

            // 
            // chkNaoLimparCamposContasAPagarReceber
            // 
            this.chkNaoLimparCamposContasAPagarReceber.Location = new System.Drawing.Point(16, 69);
            this.chkNaoLimparCamposContasAPagarReceber.Name = "chkNaoLimparCamposContasAPagarReceber";
            this.chkNaoLimparCamposContasAPagarReceber.Properties.Caption = "Não limpar campos após gravação nas telas de lançamento do Contas a Pagar e Recei" +
    "ber";
            this.chkNaoLimparCamposContasAPagarReceber.Size = new System.Drawing.Size(511, 22);
            this.chkNaoLimparCamposContasAPagarReceber.TabIndex = 2;

            // 
            // groupAvisos
            // 
            this.groupAvisos.Controls.Add(this.labelControl30);
            this.groupAvisos.Controls.Add(this.txtAlertaIntervalo);
            this.groupAvisos.Controls.Add(this.labelControl29);
            this.groupAvisos.Controls.Add(this.txtAlertaValorMinimo);
            this.groupAvisos.Location = new System.Drawing.Point(16, 328);
            this.groupAvisos.Name = "groupAvisos";
            this.groupAvisos.Size = new System.Drawing.Size(968, 92);
            this.groupAvisos.TabIndex = 2;
            this.groupAvisos.Text = "Aviso sobre títulos de valor elevado vencendo nos próximos dias";

            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(129, 36);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(78, 13);
            this.labelControl30.TabIndex = 2;
            this.labelControl30.Text = "Próximos \'X\' dias";

            // 
            // txtAlertaIntervalo
            // 
            this.txtAlertaIntervalo.EditValue = "0";
            this.txtAlertaIntervalo.EnterMoveNextControl = true;
            this.txtAlertaIntervalo.Location = new System.Drawing.Point(129, 55);
            this.txtAlertaIntervalo.Name = "txtAlertaIntervalo";
            this.txtAlertaIntervalo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlertaIntervalo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAlertaIntervalo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAlertaIntervalo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAlertaIntervalo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlertaIntervalo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtAlertaIntervalo.Properties.MaskSettings.Set("mask", "n0");
            this.txtAlertaIntervalo.Properties.MaxLength = 2;
            this.txtAlertaIntervalo.Size = new System.Drawing.Size(103, 28);
            this.txtAlertaIntervalo.TabIndex = 3;

            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(16, 36);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(59, 13);
            this.labelControl29.TabIndex = 0;
            this.labelControl29.Text = "Valor mínimo";

            // 
            // txtAlertaValorMinimo
            // 
            this.txtAlertaValorMinimo.EditValue = "0";
            this.txtAlertaValorMinimo.EnterMoveNextControl = true;
            this.txtAlertaValorMinimo.Location = new System.Drawing.Point(16, 55);
            this.txtAlertaValorMinimo.Name = "txtAlertaValorMinimo";
            this.txtAlertaValorMinimo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlertaValorMinimo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAlertaValorMinimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAlertaValorMinimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAlertaValorMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlertaValorMinimo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtAlertaValorMinimo.Properties.MaskSettings.Set("mask", "n2");
            this.txtAlertaValorMinimo.Size = new System.Drawing.Size(107, 28);
            this.txtAlertaValorMinimo.TabIndex = 1;

            // 
            // groupHistoricos
            // 
            this.groupHistoricos.Controls.Add(this.txtHistoricoTransferenciaCredito);
            this.groupHistoricos.Controls.Add(this.ctlHistoricoTransferenciaCredito);
            this.groupHistoricos.Controls.Add(this.labelControl15);
            this.groupHistoricos.Controls.Add(this.txtHistoricoTransferenciaDebito);
            this.groupHistoricos.Controls.Add(this.ctlHistoricoTransferenciaDebito);
            this.groupHistoricos.Controls.Add(this.labelControl6);
            this.groupHistoricos.Controls.Add(this.labelControl20);
            this.groupHistoricos.Controls.Add(this.txtNomeHistoricoCheque);
            this.groupHistoricos.Controls.Add(this.ctlHistoricoCheque);
            this.groupHistoricos.Location = new System.Drawing.Point(16, 426);
            this.groupHistoricos.Name = "groupHistoricos";
            this.groupHistoricos.Size = new System.Drawing.Size(968, 202);
            this.groupHistoricos.TabIndex = 3;
            this.groupHistoricos.Text = "Históricos padrão";

            // 
            // txtHistoricoTransferenciaCredito
            // 
            this.txtHistoricoTransferenciaCredito.EnterMoveNextControl = true;
            this.txtHistoricoTransferenciaCredito.Location = new System.Drawing.Point(129, 161);
            this.txtHistoricoTransferenciaCredito.Name = "txtHistoricoTransferenciaCredito";
            this.txtHistoricoTransferenciaCredito.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistoricoTransferenciaCredito.Properties.MaxLength = 60;
            this.txtHistoricoTransferenciaCredito.Properties.ReadOnly = true;
            this.txtHistoricoTransferenciaCredito.Size = new System.Drawing.Size(823, 28);
            this.txtHistoricoTransferenciaCredito.TabIndex = 8;
            this.txtHistoricoTransferenciaCredito.TabStop = false;

            // 
            // ctlHistoricoTransferenciaCredito
            // 
            this.ctlHistoricoTransferenciaCredito.EditValue = "";
            this.ctlHistoricoTransferenciaCredito.EnterMoveNextControl = true;
            this.ctlHistoricoTransferenciaCredito.Location = new System.Drawing.Point(16, 161);
            this.ctlHistoricoTransferenciaCredito.Name = "ctlHistoricoTransferenciaCredito";
            this.ctlHistoricoTransferenciaCredito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlHistoricoTransferenciaCredito.Properties.DataSource = this.bindingSourceTransfCredito;
            this.ctlHistoricoTransferenciaCredito.Properties.DisplayMember = "HistoricoId";
            this.ctlHistoricoTransferenciaCredito.Properties.NullText = "";
            this.ctlHistoricoTransferenciaCredito.Properties.PopupView = this.gridView11;
            this.ctlHistoricoTransferenciaCredito.Properties.ValueMember = "HistoricoId";
            this.ctlHistoricoTransferenciaCredito.Size = new System.Drawing.Size(107, 28);
            this.ctlHistoricoTransferenciaCredito.TabIndex = 7;

            // 
            // bindingSourceTransfCredito
            // 
            this.bindingSourceTransfCredito.DataSource = typeof(ELLEVIO.Model.Financeiro.Historico);

            // 
            // gridView11
            // 
            this.gridView11.Columns.AddRange(new GridColumn[] {
            this.gridColumn37,
            this.gridColumn38});
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn37
            // 
            this.gridColumn37.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn37.Caption = "Código";
            this.gridColumn37.DisplayFormat.FormatString = "000";
            this.gridColumn37.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn37.FieldName = "HistoricoId";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.FixedWidth = true;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 0;
            this.gridColumn37.Width = 80;

            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Nome";
            this.gridColumn38.FieldName = "Nome";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 1;
            this.gridColumn38.Width = 150;

            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(16, 142);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "Transferência (crédito)";

            // 
            // txtHistoricoTransferenciaDebito
            // 
            this.txtHistoricoTransferenciaDebito.EnterMoveNextControl = true;
            this.txtHistoricoTransferenciaDebito.Location = new System.Drawing.Point(129, 108);
            this.txtHistoricoTransferenciaDebito.Name = "txtHistoricoTransferenciaDebito";
            this.txtHistoricoTransferenciaDebito.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistoricoTransferenciaDebito.Properties.MaxLength = 60;
            this.txtHistoricoTransferenciaDebito.Properties.ReadOnly = true;
            this.txtHistoricoTransferenciaDebito.Size = new System.Drawing.Size(823, 28);
            this.txtHistoricoTransferenciaDebito.TabIndex = 5;
            this.txtHistoricoTransferenciaDebito.TabStop = false;

            // 
            // ctlHistoricoTransferenciaDebito
            // 
            this.ctlHistoricoTransferenciaDebito.EditValue = "";
            this.ctlHistoricoTransferenciaDebito.EnterMoveNextControl = true;
            this.ctlHistoricoTransferenciaDebito.Location = new System.Drawing.Point(16, 108);
            this.ctlHistoricoTransferenciaDebito.Name = "ctlHistoricoTransferenciaDebito";
            this.ctlHistoricoTransferenciaDebito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlHistoricoTransferenciaDebito.Properties.DataSource = this.bindingSourceTransfDebito;
            this.ctlHistoricoTransferenciaDebito.Properties.DisplayMember = "HistoricoId";
            this.ctlHistoricoTransferenciaDebito.Properties.NullText = "";
            this.ctlHistoricoTransferenciaDebito.Properties.PopupView = this.gridView8;
            this.ctlHistoricoTransferenciaDebito.Properties.ValueMember = "HistoricoId";
            this.ctlHistoricoTransferenciaDebito.Size = new System.Drawing.Size(107, 28);
            this.ctlHistoricoTransferenciaDebito.TabIndex = 4;

            // 
            // bindingSourceTransfDebito
            // 
            this.bindingSourceTransfDebito.DataSource = typeof(ELLEVIO.Model.Financeiro.Historico);

            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new GridColumn[] {
            this.gridColumn35,
            this.gridColumn36});
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn35.Caption = "Código";
            this.gridColumn35.DisplayFormat.FormatString = "000";
            this.gridColumn35.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn35.FieldName = "HistoricoId";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.FixedWidth = true;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 0;
            this.gridColumn35.Width = 80;

            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Nome";
            this.gridColumn36.FieldName = "Nome";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            this.gridColumn36.Width = 150;

            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(103, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Impressão de cheque";

            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(16, 89);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(107, 13);
            this.labelControl20.TabIndex = 3;
            this.labelControl20.Text = "Transferência (débito)";

            // 
            // txtNomeHistoricoCheque
            // 
            this.txtNomeHistoricoCheque.EnterMoveNextControl = true;
            this.txtNomeHistoricoCheque.Location = new System.Drawing.Point(129, 55);
            this.txtNomeHistoricoCheque.Name = "txtNomeHistoricoCheque";
            this.txtNomeHistoricoCheque.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeHistoricoCheque.Properties.MaxLength = 60;
            this.txtNomeHistoricoCheque.Properties.ReadOnly = true;
            this.txtNomeHistoricoCheque.Size = new System.Drawing.Size(823, 28);
            this.txtNomeHistoricoCheque.TabIndex = 2;
            this.txtNomeHistoricoCheque.TabStop = false;

            // 
            // ctlHistoricoCheque
            // 
            this.ctlHistoricoCheque.EditValue = "";
            this.ctlHistoricoCheque.EnterMoveNextControl = true;
            this.ctlHistoricoCheque.Location = new System.Drawing.Point(16, 55);
            this.ctlHistoricoCheque.Name = "ctlHistoricoCheque";
            this.ctlHistoricoCheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlHistoricoCheque.Properties.DataSource = this.bindingHistoricoCheque;
            this.ctlHistoricoCheque.Properties.DisplayMember = "HistoricoId";
            this.ctlHistoricoCheque.Properties.NullText = "";
            this.ctlHistoricoCheque.Properties.PopupView = this.gridView3;
            this.ctlHistoricoCheque.Properties.ValueMember = "HistoricoId";
            this.ctlHistoricoCheque.Size = new System.Drawing.Size(107, 28);
            this.ctlHistoricoCheque.TabIndex = 1;

            // 
            // bindingHistoricoCheque
            // 
            this.bindingHistoricoCheque.DataSource = typeof(ELLEVIO.Model.Financeiro.Historico);

            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new GridColumn[] {
            this.gridColumn20,
            this.gridColumn21});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn20.Caption = "Código";
            this.gridColumn20.DisplayFormat.FormatString = "000";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "HistoricoId";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.FixedWidth = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 80;

            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Nome";
            this.gridColumn21.FieldName = "Nome";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn21.Width = 150;

            // 
            // pageFinanceiro2
            // 
            this.pageFinanceiro2.Controls.Add(this.groupCobrancaBancaria);
            this.pageFinanceiro2.Controls.Add(this.groupRadio);
            this.pageFinanceiro2.Name = "pageFinanceiro2";
            this.pageFinanceiro2.Size = new System.Drawing.Size(999, 643);
            this.pageFinanceiro2.Text = "Financeiro (2/2)";

            // 
            // groupCobrancaBancaria
            // 
            this.groupCobrancaBancaria.Controls.Add(this.txtHistoricoBoleto);
            this.groupCobrancaBancaria.Controls.Add(this.ctlHistoricoBoleto);
            this.groupCobrancaBancaria.Controls.Add(this.labelControl11);
            this.groupCobrancaBancaria.Controls.Add(this.txtDocumentoBoleto);
            this.groupCobrancaBancaria.Controls.Add(this.ctlDocumentoBoleto);
            this.groupCobrancaBancaria.Controls.Add(this.labelControl7);
            this.groupCobrancaBancaria.Controls.Add(this.btnFinanceiroPastaRetorno);
            this.groupCobrancaBancaria.Controls.Add(this.txtCaminhoRetorno);
            this.groupCobrancaBancaria.Controls.Add(this.labelControl19);
            this.groupCobrancaBancaria.Controls.Add(this.btnFinanceiroPastaRemessa);
            this.groupCobrancaBancaria.Controls.Add(this.txtCaminhoRemessa);
            this.groupCobrancaBancaria.Controls.Add(this.labelControl18);
            this.groupCobrancaBancaria.Location = new System.Drawing.Point(16, 16);
            this.groupCobrancaBancaria.Name = "groupCobrancaBancaria";
            this.groupCobrancaBancaria.Size = new System.Drawing.Size(968, 269);
            this.groupCobrancaBancaria.TabIndex = 0;
            this.groupCobrancaBancaria.Text = "Cobrança bancária";

            // 
            // txtHistoricoBoleto
            // 
            this.txtHistoricoBoleto.EnterMoveNextControl = true;
            this.txtHistoricoBoleto.Location = new System.Drawing.Point(107, 214);
            this.txtHistoricoBoleto.Name = "txtHistoricoBoleto";
            this.txtHistoricoBoleto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistoricoBoleto.Properties.MaxLength = 60;
            this.txtHistoricoBoleto.Properties.ReadOnly = true;
            this.txtHistoricoBoleto.Size = new System.Drawing.Size(845, 28);
            this.txtHistoricoBoleto.TabIndex = 11;
            this.txtHistoricoBoleto.TabStop = false;

            // 
            // ctlHistoricoBoleto
            // 
            this.ctlHistoricoBoleto.EditValue = "";
            this.ctlHistoricoBoleto.EnterMoveNextControl = true;
            this.ctlHistoricoBoleto.Location = new System.Drawing.Point(14, 214);
            this.ctlHistoricoBoleto.Name = "ctlHistoricoBoleto";
            this.ctlHistoricoBoleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlHistoricoBoleto.Properties.DataSource = this.bindingHistoricoBoleto;
            this.ctlHistoricoBoleto.Properties.DisplayMember = "HistoricoId";
            this.ctlHistoricoBoleto.Properties.NullText = "";
            this.ctlHistoricoBoleto.Properties.PopupView = this.gridView13;
            this.ctlHistoricoBoleto.Properties.ValueMember = "HistoricoId";
            this.ctlHistoricoBoleto.Size = new System.Drawing.Size(87, 28);
            this.ctlHistoricoBoleto.TabIndex = 10;

            // 
            // bindingHistoricoBoleto
            // 
            this.bindingHistoricoBoleto.DataSource = typeof(ELLEVIO.Model.Financeiro.Historico);

            // 
            // gridView13
            // 
            this.gridView13.Columns.AddRange(new GridColumn[] {
            this.gridColumn39,
            this.gridColumn40});
            this.gridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView13.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn39
            // 
            this.gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn39.Caption = "Código";
            this.gridColumn39.DisplayFormat.FormatString = "000";
            this.gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn39.FieldName = "HistoricoId";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.FixedWidth = true;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 0;
            this.gridColumn39.Width = 80;

            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Nome";
            this.gridColumn40.FieldName = "Nome";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 1;
            this.gridColumn40.Width = 150;

            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(14, 195);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 13);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "Histórico padrão";

            // 
            // txtDocumentoBoleto
            // 
            this.txtDocumentoBoleto.EnterMoveNextControl = true;
            this.txtDocumentoBoleto.Location = new System.Drawing.Point(107, 161);
            this.txtDocumentoBoleto.Name = "txtDocumentoBoleto";
            this.txtDocumentoBoleto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentoBoleto.Properties.MaxLength = 60;
            this.txtDocumentoBoleto.Properties.ReadOnly = true;
            this.txtDocumentoBoleto.Size = new System.Drawing.Size(845, 28);
            this.txtDocumentoBoleto.TabIndex = 8;
            this.txtDocumentoBoleto.TabStop = false;

            // 
            // ctlDocumentoBoleto
            // 
            this.ctlDocumentoBoleto.EditValue = "";
            this.ctlDocumentoBoleto.EnterMoveNextControl = true;
            this.ctlDocumentoBoleto.Location = new System.Drawing.Point(14, 161);
            this.ctlDocumentoBoleto.Name = "ctlDocumentoBoleto";
            this.ctlDocumentoBoleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlDocumentoBoleto.Properties.DataSource = this.bindingSourceDocumentosBoletos;
            this.ctlDocumentoBoleto.Properties.DisplayMember = "DocumentoId";
            this.ctlDocumentoBoleto.Properties.NullText = "";
            this.ctlDocumentoBoleto.Properties.PopupView = this.gridView6;
            this.ctlDocumentoBoleto.Properties.ValueMember = "DocumentoId";
            this.ctlDocumentoBoleto.Size = new System.Drawing.Size(87, 28);
            this.ctlDocumentoBoleto.TabIndex = 7;

            // 
            // bindingSourceDocumentosBoletos
            // 
            this.bindingSourceDocumentosBoletos.DataSource = typeof(ELLEVIO.Model.Financeiro.Documento);

            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new GridColumn[] {
            this.gridColumn32,
            this.gridColumn33});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn32.Caption = "Código";
            this.gridColumn32.DisplayFormat.FormatString = "000";
            this.gridColumn32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn32.FieldName = "DocumentoId";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.FixedWidth = true;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 0;
            this.gridColumn32.Width = 80;

            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Nome";
            this.gridColumn33.FieldName = "Nome";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 1;
            this.gridColumn33.Width = 150;

            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 142);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(87, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Documento boleto";

            // 
            // btnFinanceiroPastaRetorno
            // 
            this.btnFinanceiroPastaRetorno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroPastaRetorno.ImageOptions.Image")));
            this.btnFinanceiroPastaRetorno.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFinanceiroPastaRetorno.Location = new System.Drawing.Point(926, 110);
            this.btnFinanceiroPastaRetorno.Name = "btnFinanceiroPastaRetorno";
            this.btnFinanceiroPastaRetorno.Size = new System.Drawing.Size(26, 26);
            this.btnFinanceiroPastaRetorno.TabIndex = 5;
            this.btnFinanceiroPastaRetorno.TabStop = false;
            this.btnFinanceiroPastaRetorno.Click += new System.EventHandler(this.btnFinanceiroPastaRetorno_Click);

            // 
            // txtCaminhoRetorno
            // 
            this.txtCaminhoRetorno.EnterMoveNextControl = true;
            this.txtCaminhoRetorno.Location = new System.Drawing.Point(14, 108);
            this.txtCaminhoRetorno.Name = "txtCaminhoRetorno";
            this.txtCaminhoRetorno.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaminhoRetorno.Properties.MaxLength = 255;
            this.txtCaminhoRetorno.Size = new System.Drawing.Size(906, 28);
            this.txtCaminhoRetorno.TabIndex = 4;

            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(14, 89);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(231, 13);
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Text = "Caminho para armazenar arquivos de RETORNO";

            // 
            // btnFinanceiroPastaRemessa
            // 
            this.btnFinanceiroPastaRemessa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroPastaRemessa.ImageOptions.Image")));
            this.btnFinanceiroPastaRemessa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFinanceiroPastaRemessa.Location = new System.Drawing.Point(926, 57);
            this.btnFinanceiroPastaRemessa.Name = "btnFinanceiroPastaRemessa";
            this.btnFinanceiroPastaRemessa.Size = new System.Drawing.Size(26, 26);
            this.btnFinanceiroPastaRemessa.TabIndex = 2;
            this.btnFinanceiroPastaRemessa.TabStop = false;
            this.btnFinanceiroPastaRemessa.Click += new System.EventHandler(this.btnFinanceiroPastaRemessa_Click);

            // 
            // txtCaminhoRemessa
            // 
            this.txtCaminhoRemessa.EnterMoveNextControl = true;
            this.txtCaminhoRemessa.Location = new System.Drawing.Point(14, 55);
            this.txtCaminhoRemessa.Name = "txtCaminhoRemessa";
            this.txtCaminhoRemessa.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaminhoRemessa.Properties.MaxLength = 255;
            this.txtCaminhoRemessa.Size = new System.Drawing.Size(906, 28);
            this.txtCaminhoRemessa.TabIndex = 1;

            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(14, 36);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(228, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Caminho para armazenar arquivos de REMESSA";

            // 
            // groupRadio
            // 
            this.groupRadio.Controls.Add(this.labelControl9);
            this.groupRadio.Controls.Add(this.ctlContratoConta);
            this.groupRadio.Controls.Add(this.txtContratoContaTitulo);
            this.groupRadio.Controls.Add(this.txtContratoDocumento);
            this.groupRadio.Controls.Add(this.ctlContratoDocumento);
            this.groupRadio.Controls.Add(this.labelControl4);
            this.groupRadio.Location = new System.Drawing.Point(16, 291);
            this.groupRadio.Name = "groupRadio";
            this.groupRadio.Size = new System.Drawing.Size(968, 163);
            this.groupRadio.TabIndex = 1;
            this.groupRadio.Text = "Rádio";

            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(14, 89);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 13);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "Conta contrato";

            // 
            // ctlContratoConta
            // 
            this.ctlContratoConta.EditValue = "";
            this.ctlContratoConta.EnterMoveNextControl = true;
            this.ctlContratoConta.Location = new System.Drawing.Point(14, 108);
            this.ctlContratoConta.Name = "ctlContratoConta";
            this.ctlContratoConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContratoConta.Properties.DisplayMember = "CodigoReduzidoFormatado";
            this.ctlContratoConta.Properties.NullText = "";
            this.ctlContratoConta.Properties.PopupView = this.gridView5;
            this.ctlContratoConta.Properties.ValueMember = "ContaContabilId";
            this.ctlContratoConta.Size = new System.Drawing.Size(105, 28);
            this.ctlContratoConta.TabIndex = 4;

            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new GridColumn[] {
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn34});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView5.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsCustomization.AllowGroup = false;
            this.gridView5.OptionsNavigation.UseTabKey = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn24.Caption = "Código";
            this.gridColumn24.DisplayFormat.FormatString = "00000";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "ContaId";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.FixedWidth = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;

            // 
            // gridColumn25
            // 
            this.gridColumn25.FieldName = "Nome";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 185;

            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Setor";
            this.gridColumn26.FieldName = "Setor.Nome";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 99;

            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Fonte de receita";
            this.gridColumn27.FieldName = "FonteReceita.Nome";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 3;
            this.gridColumn27.Width = 115;

            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Centro de custo";
            this.gridColumn28.FieldName = "CentroCusto.Nome";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 4;
            this.gridColumn28.Width = 112;

            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Subnível 1";
            this.gridColumn29.FieldName = "Subnivel1.Nome";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 5;
            this.gridColumn29.Width = 134;

            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Subnível 2";
            this.gridColumn30.FieldName = "Subnivel2.Nome";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 6;
            this.gridColumn30.Width = 124;

            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Subnível 3";
            this.gridColumn31.FieldName = "Subnivel3.Nome";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 7;
            this.gridColumn31.Width = 138;

            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Subnível 4";
            this.gridColumn34.FieldName = "Subnivel4.Nome";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 8;
            this.gridColumn34.Width = 63;

            // 
            // txtContratoContaTitulo
            // 
            this.txtContratoContaTitulo.EnterMoveNextControl = true;
            this.txtContratoContaTitulo.Location = new System.Drawing.Point(125, 108);
            this.txtContratoContaTitulo.Name = "txtContratoContaTitulo";
            this.txtContratoContaTitulo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContratoContaTitulo.Properties.MaxLength = 60;
            this.txtContratoContaTitulo.Properties.ReadOnly = true;
            this.txtContratoContaTitulo.Size = new System.Drawing.Size(827, 28);
            this.txtContratoContaTitulo.TabIndex = 5;
            this.txtContratoContaTitulo.TabStop = false;

            // 
            // txtContratoDocumento
            // 
            this.txtContratoDocumento.EnterMoveNextControl = true;
            this.txtContratoDocumento.Location = new System.Drawing.Point(125, 55);
            this.txtContratoDocumento.Name = "txtContratoDocumento";
            this.txtContratoDocumento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContratoDocumento.Properties.MaxLength = 60;
            this.txtContratoDocumento.Properties.ReadOnly = true;
            this.txtContratoDocumento.Size = new System.Drawing.Size(827, 28);
            this.txtContratoDocumento.TabIndex = 2;
            this.txtContratoDocumento.TabStop = false;

            // 
            // ctlContratoDocumento
            // 
            this.ctlContratoDocumento.EditValue = "";
            this.ctlContratoDocumento.EnterMoveNextControl = true;
            this.ctlContratoDocumento.Location = new System.Drawing.Point(13, 55);
            this.ctlContratoDocumento.Name = "ctlContratoDocumento";
            this.ctlContratoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlContratoDocumento.Properties.DataSource = this.bindingSourceDocumentosBoletos;
            this.ctlContratoDocumento.Properties.DisplayMember = "DocumentoId";
            this.ctlContratoDocumento.Properties.NullText = "";
            this.ctlContratoDocumento.Properties.PopupView = this.gridView4;
            this.ctlContratoDocumento.Properties.ValueMember = "DocumentoId";
            this.ctlContratoDocumento.Size = new System.Drawing.Size(106, 28);
            this.ctlContratoDocumento.TabIndex = 1;

            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new GridColumn[] {
            this.gridColumn22,
            this.gridColumn23});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;

            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn22.Caption = "Código";
            this.gridColumn22.DisplayFormat.FormatString = "000";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "DocumentoId";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.FixedWidth = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            this.gridColumn22.Width = 80;

            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Nome";
            this.gridColumn23.FieldName = "Nome";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            this.gridColumn23.Width = 150;

            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(98, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Documento contrato";

            // 
            // pageIgreja
            // 
            this.pageIgreja.Controls.Add(this.chkIgreja_MascararCPF);
            this.pageIgreja.Name = "pageIgreja";
            this.pageIgreja.Size = new System.Drawing.Size(999, 643);
            this.pageIgreja.Text = "Igreja";

            // 
            // chkIgreja_MascararCPF
            // 
            this.chkIgreja_MascararCPF.Location = new System.Drawing.Point(16, 16);
            this.chkIgreja_MascararCPF.Name = "chkIgreja_MascararCPF";
            this.chkIgreja_MascararCPF.Properties.Caption = " Mascarar números de CPF nas telas de membros ativos e inativos";
            this.chkIgreja_MascararCPF.Size = new System.Drawing.Size(511, 22);
            this.chkIgreja_MascararCPF.TabIndex = 18;

            // 
            // bindingSourceOcorrencias
            // 
            this.bindingSourceOcorrencias.DataSource = typeof(ELLEVIO.Model.Igrejas.Ocorrencia);

            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(938, 695);
            this.btnCancelar.LookAndFeel.SkinName = "Office 2010 Silver";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);

            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Location = new System.Drawing.Point(857, 695);
            this.btnSalvar.LookAndFeel.SkinName = "Office 2010 Silver";
            this.btnSalvar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 26);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "&OK";
            this.btnSalvar.Click += new System.EventHandler(this.btnOK_Click);

            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";

            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(1024, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;

            // 
            // FormPreferencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 729);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.tabAbas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormPreferencias.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreferencias";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parametrização";
            this.Load += new System.EventHandler(this.FormPreferencias_Load);

            ((System.ComponentModel.ISupportInitialize)(this.tabAbas)).EndInit();
            this.tabAbas.ResumeLayout(false);
            this.pageSistema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPessoaValidarCpfCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPessoaEfetuarValidacaoParaNovosCadastros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPesquisaGrades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarAnotacoesPessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSistemaTratamentoAcentuacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCopiaSeguranca)).EndInit();
            this.groupCopiaSeguranca.ResumeLayout(false);
            this.groupCopiaSeguranca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorarioCopiaSeguranca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEfetuarCopiaSeguranca.Properties)).EndInit();
            this.pageConvencao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoFiscal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoFiscal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoFiscal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoTesoureiro3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoTesoureiro2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoTesoureiro1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPresidente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePresidente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConvencaoSenhaLiberacaoMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBancoCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContaBancariaCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancariaCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingContasBancariasCartao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciaCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBancoDinheiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContaBancariaDinheiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciaDinheiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancariaDinheiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingContasBancariasDinheiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBancoBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContaBancariaBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciaBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaBancariaBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingContasBancariasBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaMensalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustoMensalidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContaMensalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaAnuidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustoAnuidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContaAnuidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContaInscricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustoInscricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContaInscricao.Properties)).EndInit();
            this.pageEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEstoque_PermitirSaidaMultiplosDepositos.Properties)).EndInit();
            this.pageFinanceiro1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupPlanoContas)).EndInit();
            this.groupPlanoContas.ResumeLayout(false);
            this.groupPlanoContas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeparadorNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinanceiroNomenclaturaContas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguracoesGeraisFinanceiro)).EndInit();
            this.groupConfiguracoesGeraisFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNumerarRecibos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFinanceiro_ObrigatorioSafra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLembrarContaDeCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNaoLimparCamposContasAPagarReceber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAvisos)).EndInit();
            this.groupAvisos.ResumeLayout(false);
            this.groupAvisos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertaIntervalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertaValorMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHistoricos)).EndInit();
            this.groupHistoricos.ResumeLayout(false);
            this.groupHistoricos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoricoTransferenciaCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistoricoTransferenciaCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoricoTransferenciaDebito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistoricoTransferenciaDebito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfDebito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeHistoricoCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistoricoCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingHistoricoCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.pageFinanceiro2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupCobrancaBancaria)).EndInit();
            this.groupCobrancaBancaria.ResumeLayout(false);
            this.groupCobrancaBancaria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoricoBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlHistoricoBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingHistoricoBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentoBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDocumentoBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentosBoletos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminhoRetorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminhoRemessa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRadio)).EndInit();
            this.groupRadio.ResumeLayout(false);
            this.groupRadio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContratoConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContratoContaTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContratoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlContratoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.pageIgreja.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIgreja_MascararCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOcorrencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
