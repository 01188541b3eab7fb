using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace ELLEVIO.UI.Sistema
{
    public partial class FormSistema : RibbonForm, Business.IRibbonStateManager, Interfaces.ISegurancaOperacoes
    {
        /// <summary>
        /// Debugger steps over this; Armazém Safras reuses the Produção Safras click handler.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeProducaoArmazemItems()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSistema));
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            //
            // btnIgrejaAgendaCalendario
            //
            this.btnIgrejaAgendaCalendario.Caption = "Calendário";
            this.btnIgrejaAgendaCalendario.Id = 512;
            this.btnIgrejaAgendaCalendario.Name = "btnIgrejaAgendaCalendario";
            //
            // btnIgrejaAgendaLista
            //
            this.btnIgrejaAgendaLista.Caption = "Lista";
            this.btnIgrejaAgendaLista.Id = 513;
            this.btnIgrejaAgendaLista.Name = "btnIgrejaAgendaLista";
            //
            // btnProducao_Culturas
            //
            this.btnProducao_Culturas.Caption = "Culturas";
            this.btnProducao_Culturas.Id = 515;
            this.btnProducao_Culturas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Culturas.ImageOptions.Image")));
            this.btnProducao_Culturas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Culturas.ImageOptions.LargeImage")));
            this.btnProducao_Culturas.Name = "btnProducao_Culturas";
            this.btnProducao_Culturas.Tag = "PROD_V_CULTURAS";
            this.btnProducao_Culturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Culturas_ItemClick);
            //
            // btnProducao_Safras
            //
            this.btnProducao_Safras.Caption = "Safras";
            this.btnProducao_Safras.Id = 516;
            this.btnProducao_Safras.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Safras.ImageOptions.Image")));
            this.btnProducao_Safras.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Safras.ImageOptions.LargeImage")));
            this.btnProducao_Safras.Name = "btnProducao_Safras";
            this.btnProducao_Safras.Tag = "PROD_V_SAFRAS";
            this.btnProducao_Safras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Safras_ItemClick);
            //
            // btnProducao_Insumos
            //
            this.btnProducao_Insumos.Caption = "Insumos";
            this.btnProducao_Insumos.Id = 520;
            this.btnProducao_Insumos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Insumos.ImageOptions.Image")));
            this.btnProducao_Insumos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Insumos.ImageOptions.LargeImage")));
            this.btnProducao_Insumos.Name = "btnProducao_Insumos";
            toolTipTitleItem10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem10.Text = "Visualiza insumos consumidos no plantio";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.btnProducao_Insumos.SuperTip = superToolTip10;
            this.btnProducao_Insumos.Tag = "PROD_V_INSUMOS";
            this.btnProducao_Insumos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Insumos_ItemClick);
            //
            // btnProducao_CustoOrcado
            //
            this.btnProducao_CustoOrcado.Caption = "Custo orçado";
            this.btnProducao_CustoOrcado.Id = 521;
            this.btnProducao_CustoOrcado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_CustoOrcado.ImageOptions.Image")));
            this.btnProducao_CustoOrcado.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_CustoOrcado.ImageOptions.LargeImage")));
            this.btnProducao_CustoOrcado.Name = "btnProducao_CustoOrcado";
            this.btnProducao_CustoOrcado.Tag = "PROD_V_CUSTO_ORCADO";
            this.btnProducao_CustoOrcado.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnProducao_CustoOrcado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_CustoOrcado_ItemClick);
            //
            // btnProducao_Pluviometria
            //
            this.btnProducao_Pluviometria.Caption = "Pluviometria";
            this.btnProducao_Pluviometria.Id = 523;
            this.btnProducao_Pluviometria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Pluviometria.ImageOptions.Image")));
            this.btnProducao_Pluviometria.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Pluviometria.ImageOptions.LargeImage")));
            this.btnProducao_Pluviometria.Name = "btnProducao_Pluviometria";
            this.btnProducao_Pluviometria.Tag = "PROD_V_PLUVIOMETRIA";
            this.btnProducao_Pluviometria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Pluviometria_ItemClick);
            //
            // btnProducao_Plantios
            //
            this.btnProducao_Plantios.Caption = "Plantios";
            this.btnProducao_Plantios.Id = 526;
            this.btnProducao_Plantios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Plantios.ImageOptions.Image")));
            this.btnProducao_Plantios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Plantios.ImageOptions.LargeImage")));
            this.btnProducao_Plantios.Name = "btnProducao_Plantios";
            this.btnProducao_Plantios.Tag = "PROD_V_PLANTIOS";
            this.btnProducao_Plantios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Plantios_ItemClick);
            //
            // barSubItem4
            //
            this.barSubItem4.Caption = "Análises";
            this.barSubItem4.Id = 530;
            this.barSubItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.LargeImage")));
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem69),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem70, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem71, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem72, true)});
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "Monitoramento da safra";
            this.barButtonItem36.Id = 729;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem69
            // 
            this.barButtonItem69.Caption = "Análise de produtividade";
            this.barButtonItem69.Id = 735;
            this.barButtonItem69.Name = "barButtonItem69";
            // 
            // barButtonItem70
            // 
            this.barButtonItem70.Caption = "Monitoramento da produção";
            this.barButtonItem70.Id = 736;
            this.barButtonItem70.Name = "barButtonItem70";
            // 
            // barButtonItem71
            // 
            this.barButtonItem71.Caption = "Análise de gastos com insumos";
            this.barButtonItem71.Id = 737;
            this.barButtonItem71.Name = "barButtonItem71";
            // 
            // barButtonItem72
            // 
            this.barButtonItem72.Caption = "Análise de patrimônio";
            this.barButtonItem72.Id = 738;
            this.barButtonItem72.Name = "barButtonItem72";
            //
            // barSubItem5
            //
            this.barSubItem5.Caption = "Relatórios";
            this.barSubItem5.Id = 531;
            this.barSubItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem5.ImageOptions.Image")));
            this.barSubItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem5.ImageOptions.LargeImage")));
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioPropriedades),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioCulturas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioPlantios),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioAtividades, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioConsumoEPIs, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioPatrimonio, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioAbastecimentosManutencoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatoriosDeApolices, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioColheita)});
            this.barSubItem5.Name = "barSubItem5";
            //
            // btnProducao_RelatorioPropriedades
            //
            this.btnProducao_RelatorioPropriedades.Caption = "Propriedades e áreas";
            this.btnProducao_RelatorioPropriedades.Id = 763;
            this.btnProducao_RelatorioPropriedades.Name = "btnProducao_RelatorioPropriedades";
            this.btnProducao_RelatorioPropriedades.Tag = "PROD_I_REL_PROPRIEDADES";
            this.btnProducao_RelatorioPropriedades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioPropriedades_ItemClick);
            //
            // btnProducao_RelatorioCulturas
            //
            this.btnProducao_RelatorioCulturas.Caption = "Culturas";
            this.btnProducao_RelatorioCulturas.Id = 764;
            this.btnProducao_RelatorioCulturas.Name = "btnProducao_RelatorioCulturas";
            this.btnProducao_RelatorioCulturas.Tag = "PROD_I_REL_CULTURAS";
            this.btnProducao_RelatorioCulturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioCulturas_ItemClick);
            // 
            // btnProducao_RelatorioPlantios
            // 
            this.btnProducao_RelatorioPlantios.Caption = "Plantios";
            this.btnProducao_RelatorioPlantios.Id = 766;
            this.btnProducao_RelatorioPlantios.Name = "btnProducao_RelatorioPlantios";
            this.btnProducao_RelatorioPlantios.Tag = "PROD_I_REL_PLANTIOS";
            this.btnProducao_RelatorioPlantios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioPlantios_ItemClick);
            //
            // btnProducao_RelatorioAtividades
            //
            this.btnProducao_RelatorioAtividades.Caption = "Atividades";
            this.btnProducao_RelatorioAtividades.Id = 748;
            this.btnProducao_RelatorioAtividades.Name = "btnProducao_RelatorioAtividades";
            this.btnProducao_RelatorioAtividades.Tag = "PROD_I_REL_ATIVIDADES";
            this.btnProducao_RelatorioAtividades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioAtividades_ItemClick);
            //
            // barButtonItem3
            //
            this.barButtonItem3.Caption = "Pluviometria";
            this.barButtonItem3.Id = 749;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barButtonItem4
            //
            this.barButtonItem4.Caption = "Infestação";
            this.barButtonItem4.Id = 750;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnProducao_RelatorioConsumoEPIs
            // 
            this.btnProducao_RelatorioConsumoEPIs.Caption = "Consumo de EPI's";
            this.btnProducao_RelatorioConsumoEPIs.Id = 793;
            this.btnProducao_RelatorioConsumoEPIs.Name = "btnProducao_RelatorioConsumoEPIs";
            this.btnProducao_RelatorioConsumoEPIs.Tag = "PROD_I_REL_EPI";
            this.btnProducao_RelatorioConsumoEPIs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioConsumoEPIs_ItemClick);
            //
            // btnProducao_RelatorioPatrimonio
            //
            this.btnProducao_RelatorioPatrimonio.Caption = "Lista de patrimônio";
            this.btnProducao_RelatorioPatrimonio.Id = 752;
            this.btnProducao_RelatorioPatrimonio.Name = "btnProducao_RelatorioPatrimonio";
            this.btnProducao_RelatorioPatrimonio.Tag = "PROD_I_REL_LISTA_PATRIMONIO";
            this.btnProducao_RelatorioPatrimonio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioPatrimonio_ItemClick);
            //
            // btnProducao_RelatorioAbastecimentosManutencoes
            //
            this.btnProducao_RelatorioAbastecimentosManutencoes.Caption = "Abastecimentos e manutenções";
            this.btnProducao_RelatorioAbastecimentosManutencoes.Id = 753;
            this.btnProducao_RelatorioAbastecimentosManutencoes.Name = "btnProducao_RelatorioAbastecimentosManutencoes";
            this.btnProducao_RelatorioAbastecimentosManutencoes.Tag = "PROD_I_REL_HISTORICO_MANUTENCOES";
            this.btnProducao_RelatorioAbastecimentosManutencoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioAbastecimentosManutencoes_ItemClick);
            // 
            // btnProducao_RelatoriosDeApolices
            // 
            this.btnProducao_RelatoriosDeApolices.Caption = "Apólices de seguro";
            this.btnProducao_RelatoriosDeApolices.Id = 770;
            this.btnProducao_RelatoriosDeApolices.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioApolices_Todas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioApolices_EmVigencia, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioApolices_Proximos30dias),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProducao_RelatorioApolices_Vencidas, true)});
            this.btnProducao_RelatoriosDeApolices.Name = "btnProducao_RelatoriosDeApolices";
            this.btnProducao_RelatoriosDeApolices.Tag = "PROD_I_REL_APOLICES";
            // 
            // btnProducao_RelatorioApolices_Todas
            // 
            this.btnProducao_RelatorioApolices_Todas.Caption = "Todas";
            this.btnProducao_RelatorioApolices_Todas.Id = 771;
            this.btnProducao_RelatorioApolices_Todas.Name = "btnProducao_RelatorioApolices_Todas";
            this.btnProducao_RelatorioApolices_Todas.Tag = "PROD_I_REL_APOLICES";
            this.btnProducao_RelatorioApolices_Todas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioApolices_Todas_ItemClick);
            // 
            // btnProducao_RelatorioApolices_EmVigencia
            // 
            this.btnProducao_RelatorioApolices_EmVigencia.Caption = "Em vigência";
            this.btnProducao_RelatorioApolices_EmVigencia.Id = 772;
            this.btnProducao_RelatorioApolices_EmVigencia.Name = "btnProducao_RelatorioApolices_EmVigencia";
            this.btnProducao_RelatorioApolices_EmVigencia.Tag = "PROD_I_REL_APOLICES";
            this.btnProducao_RelatorioApolices_EmVigencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioApolices_EmVigencia_ItemClick);
            // 
            // btnProducao_RelatorioApolices_Proximos30dias
            // 
            this.btnProducao_RelatorioApolices_Proximos30dias.Caption = "Vencendo nos próximos 30 dias";
            this.btnProducao_RelatorioApolices_Proximos30dias.Id = 773;
            this.btnProducao_RelatorioApolices_Proximos30dias.Name = "btnProducao_RelatorioApolices_Proximos30dias";
            this.btnProducao_RelatorioApolices_Proximos30dias.Tag = "PROD_I_REL_APOLICES";
            this.btnProducao_RelatorioApolices_Proximos30dias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioApolices_Proximos30dias_ItemClick);
            // 
            // btnProducao_RelatorioApolices_Vencidas
            // 
            this.btnProducao_RelatorioApolices_Vencidas.Caption = "Vencidas nos últimos 30 dias";
            this.btnProducao_RelatorioApolices_Vencidas.Id = 774;
            this.btnProducao_RelatorioApolices_Vencidas.Name = "btnProducao_RelatorioApolices_Vencidas";
            this.btnProducao_RelatorioApolices_Vencidas.Tag = "PROD_I_REL_APOLICES";
            this.btnProducao_RelatorioApolices_Vencidas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioApolices_Vencidas_ItemClick);
            //
            // barButtonItem8
            //
            this.barButtonItem8.Caption = "Alertas";
            this.barButtonItem8.Id = 754;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnProducao_RelatorioColheita
            // 
            this.btnProducao_RelatorioColheita.Caption = "Produção (colheita)";
            this.btnProducao_RelatorioColheita.Id = 787;
            this.btnProducao_RelatorioColheita.Name = "btnProducao_RelatorioColheita";
            this.btnProducao_RelatorioColheita.Tag = "PROD_I_REL_PRODUCAO";
            this.btnProducao_RelatorioColheita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_RelatorioColheita_ItemClick);
            //
            // btnProducao_Areas
            //
            this.btnProducao_Areas.Caption = "Áreas";
            this.btnProducao_Areas.Id = 539;
            this.btnProducao_Areas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducao_Areas.ImageOptions.Image")));
            this.btnProducao_Areas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_Areas.ImageOptions.LargeImage")));
            this.btnProducao_Areas.Name = "btnProducao_Areas";
            this.btnProducao_Areas.Tag = "PROD_V_AREAS";
            this.btnProducao_Areas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Areas_ItemClick);
            //
            // barButtonItem41
            //
            this.barButtonItem41.Caption = "Pluviômetro";
            this.barButtonItem41.Id = 546;
            this.barButtonItem41.Name = "barButtonItem41";
            //
            // barButtonItem43
            //
            this.barButtonItem43.Caption = "Termômetro";
            this.barButtonItem43.Id = 547;
            this.barButtonItem43.Name = "barButtonItem43";
            //
            // btnFinanceiroImportacao
            //
            this.btnFinanceiroImportacao.Caption = "Importação";
            this.btnFinanceiroImportacao.Id = 550;
            this.btnFinanceiroImportacao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroImportacao.ImageOptions.LargeImage")));
            this.btnFinanceiroImportacao.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroImportacaoChequesProsoft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiro_ImportarLiquidosPersonalizado)});
            this.btnFinanceiroImportacao.Name = "btnFinanceiroImportacao";
            //
            // barSubItem8
            //
            this.barSubItem8.Caption = "Pag Seguro";
            this.barSubItem8.Id = 561;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro)});
            this.barSubItem8.Name = "barSubItem8";
            this.barSubItem8.Tag = "FIN_V_IMP_EXTRATO_PAGSEGURO";
            // 
            // btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro
            // 
            this.btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro.Caption = "Extrato de transações por cartão - PagSeguro";
            this.btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro.Id = 552;
            this.btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro.Name = "btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro";
            this.btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro.Tag = "FIN_V_IMP_EXTRATO_PAGSEGURO";
            this.btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroImportacaoExtratoTransacoesPorCartaoPagSeguro_ItemClick);
            // 
            // btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro
            // 
            this.btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro.Caption = "Extrato de transações por cartão (Taxas) - PagSeguro";
            this.btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro.Id = 553;
            this.btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro.Name = "btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro";
            this.btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro.Tag = "FIN_V_IMP_EXTRATO_PAGSEGURO_TX";
            this.btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroImportacaoExtratoCartaoTaxaPagSeguro_ItemClick);
            //
            // btnFinanceiroImportacaoChequesProsoft
            //
            this.btnFinanceiroImportacaoChequesProsoft.Caption = "Líquidos folha de pagamento - Prosoft";
            this.btnFinanceiroImportacaoChequesProsoft.Id = 551;
            this.btnFinanceiroImportacaoChequesProsoft.Name = "btnFinanceiroImportacaoChequesProsoft";
            this.btnFinanceiroImportacaoChequesProsoft.Tag = "FIN_V_IMP_CHEQUE_PROSOFT";
            this.btnFinanceiroImportacaoChequesProsoft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroImportacaoChequesProsoft_ItemClick);
            //
            // btnFinanceiro_ImportarLiquidosPersonalizado
            //
            this.btnFinanceiro_ImportarLiquidosPersonalizado.Caption = "Líquidos folha de pagamento - personalizado";
            this.btnFinanceiro_ImportarLiquidosPersonalizado.Id = 775;
            this.btnFinanceiro_ImportarLiquidosPersonalizado.Name = "btnFinanceiro_ImportarLiquidosPersonalizado";
            this.btnFinanceiro_ImportarLiquidosPersonalizado.Tag = "FIN_V_CT_PAGAR";
            this.btnFinanceiro_ImportarLiquidosPersonalizado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiro_ImportarLiquidosPersonalizado_ItemClick);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "Prosoft";
            this.barSubItem7.Id = 560;
            this.barSubItem7.Name = "barSubItem7";
            this.barSubItem7.Tag = "FIN_V_IMP_CHEQUE_PROSOFT";
            // 
            // lblFilial
            // 
            this.lblFilial.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblFilial.Id = 565;
            this.lblFilial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblFilial.ImageOptions.Image")));
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblFilial.Tag = "";
            //
            // btnFinanceiroLancamentosCaixaConferencia
            //
            this.btnFinanceiroLancamentosCaixaConferencia.Caption = "Lançamentos do caixa";
            this.btnFinanceiroLancamentosCaixaConferencia.Id = 566;
            this.btnFinanceiroLancamentosCaixaConferencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroLancamentosCaixaConferencia.ImageOptions.Image")));
            this.btnFinanceiroLancamentosCaixaConferencia.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroLancamentosCaixaConferencia.ImageOptions.LargeImage")));
            this.btnFinanceiroLancamentosCaixaConferencia.Name = "btnFinanceiroLancamentosCaixaConferencia";
            this.btnFinanceiroLancamentosCaixaConferencia.Tag = "FIN_V_LANC_CAIXA";
            this.btnFinanceiroLancamentosCaixaConferencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroLancamentosCaixaConferencia_ItemClick);
            //
            // btnArquivoRelatorioEtiquetasPessoas
            //
            this.btnArquivoRelatorioEtiquetasPessoas.Caption = "Eitquetas (Pessoas)";
            this.btnArquivoRelatorioEtiquetasPessoas.Id = 568;
            this.btnArquivoRelatorioEtiquetasPessoas.Name = "btnArquivoRelatorioEtiquetasPessoas";
            //
            // btnConvencaoManutencaoFotos
            //
            this.btnConvencaoManutencaoFotos.Caption = "Manutenção de fotos";
            this.btnConvencaoManutencaoFotos.Id = 569;
            this.btnConvencaoManutencaoFotos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConvencaoManutencaoFotos.ImageOptions.Image")));
            this.btnConvencaoManutencaoFotos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoManutencaoFotos.ImageOptions.LargeImage")));
            this.btnConvencaoManutencaoFotos.Name = "btnConvencaoManutencaoFotos";
            this.btnConvencaoManutencaoFotos.Tag = "";
            this.btnConvencaoManutencaoFotos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoManutencaoFotos_ItemClick);
            //
            // barButtonItem13
            //
            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.Id = 570;
            this.barButtonItem13.Name = "barButtonItem13";
            //
            // btnConvencaoCadastroProvisorio
            //
            this.btnConvencaoCadastroProvisorio.Caption = "Cadastro provisório";
            this.btnConvencaoCadastroProvisorio.Id = 572;
            this.btnConvencaoCadastroProvisorio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoCadastroProvisorio.ImageOptions.LargeImage")));
            this.btnConvencaoCadastroProvisorio.Name = "btnConvencaoCadastroProvisorio";
            this.btnConvencaoCadastroProvisorio.Tag = "CON_V_CADASTRO_PROVISORIO";
            this.btnConvencaoCadastroProvisorio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoCadastroProvisorio_ItemClick);
            //
            // barButtonItem52
            //
            this.barButtonItem52.Caption = "Tabela de descontos";
            this.barButtonItem52.Id = 575;
            this.barButtonItem52.Name = "barButtonItem52";
            //
            // barButtonItem53
            //
            this.barButtonItem53.Caption = "Configuração de NF-e";
            this.barButtonItem53.Id = 576;
            this.barButtonItem53.Name = "barButtonItem53";
            //
            // barButtonItem54
            //
            this.barButtonItem54.Caption = "Contrato de armazenagem";
            this.barButtonItem54.Id = 577;
            this.barButtonItem54.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem54.ImageOptions.LargeImage")));
            this.barButtonItem54.Name = "barButtonItem54";
            //
            // barButtonItem65
            //
            this.barButtonItem65.Caption = "Romaneio de entrada";
            this.barButtonItem65.Id = 578;
            this.barButtonItem65.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem65.ImageOptions.LargeImage")));
            this.barButtonItem65.Name = "barButtonItem65";
            //
            // barButtonItem75
            //
            this.barButtonItem75.Caption = "Romaneio de saída";
            this.barButtonItem75.Id = 579;
            this.barButtonItem75.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem75.ImageOptions.LargeImage")));
            this.barButtonItem75.Name = "barButtonItem75";
            //
            // barButtonItem76
            //
            this.barButtonItem76.Caption = "Quebra técnica";
            this.barButtonItem76.Id = 580;
            this.barButtonItem76.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem76.ImageOptions.LargeImage")));
            this.barButtonItem76.Name = "barButtonItem76";
            //
            // barButtonItem79
            //
            this.barButtonItem79.Caption = "Veículos";
            this.barButtonItem79.Id = 582;
            this.barButtonItem79.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem79.ImageOptions.LargeImage")));
            this.barButtonItem79.Name = "barButtonItem79";
            //
            // btnArmazem_Safras
            //
            this.btnArmazem_Safras.Caption = "Safras";
            this.btnArmazem_Safras.Id = 583;
            this.btnArmazem_Safras.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArmazem_Safras.ImageOptions.Image")));
            this.btnArmazem_Safras.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnArmazem_Safras.ImageOptions.LargeImage")));
            this.btnArmazem_Safras.Name = "btnArmazem_Safras";
            this.btnArmazem_Safras.Tag = "PROD_V_SAFRAS";
            this.btnArmazem_Safras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_Safras_ItemClick);
            //
            // barButtonItem80
            //
            this.barButtonItem80.Caption = "Balanças";
            this.barButtonItem80.Id = 584;
            this.barButtonItem80.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem80.ImageOptions.LargeImage")));
            this.barButtonItem80.Name = "barButtonItem80";
            //
            // barSubItem10
            //
            this.barSubItem10.Caption = "Relatórios";
            this.barSubItem10.Id = 585;
            this.barSubItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem10.ImageOptions.LargeImage")));
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem85),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem86),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem87)});
            this.barSubItem10.Name = "barSubItem10";
            //
            // barButtonItem81
            //
            this.barButtonItem81.Caption = "Romaneios";
            this.barButtonItem81.Id = 586;
            this.barButtonItem81.Name = "barButtonItem81";
            //
            // barButtonItem82
            //
            this.barButtonItem82.Caption = "Extrato de movimentação ";
            this.barButtonItem82.Id = 587;
            this.barButtonItem82.Name = "barButtonItem82";
            //
            // barButtonItem83
            //
            this.barButtonItem83.Caption = "Posição de estoque do dia";
            this.barButtonItem83.Id = 588;
            this.barButtonItem83.Name = "barButtonItem83";
            //
            // barButtonItem84
            //
            this.barButtonItem84.Caption = "Movimentação diária de estoque";
            this.barButtonItem84.Id = 589;
            this.barButtonItem84.Name = "barButtonItem84";
            //
            // barButtonItem85
            //
            this.barButtonItem85.Caption = "Umidade - média ponderada";
            this.barButtonItem85.Id = 590;
            this.barButtonItem85.Name = "barButtonItem85";
            //
            // barButtonItem86
            //
            this.barButtonItem86.Caption = "Resumo por armazém";
            this.barButtonItem86.Id = 591;
            this.barButtonItem86.Name = "barButtonItem86";
            //
            // barButtonItem87
            //
            this.barButtonItem87.Caption = "Geral";
            this.barButtonItem87.Id = 592;
            this.barButtonItem87.Name = "barButtonItem87";
            //
            // barButtonItem51
            //
            this.barButtonItem51.Caption = "Romaneios";
            this.barButtonItem51.Id = 593;
            this.barButtonItem51.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem51.ImageOptions.LargeImage")));
            this.barButtonItem51.Name = "barButtonItem51";
            //
            // barButtonItem91
            //
            this.barButtonItem91.Caption = "Tipos de serviço";
            this.barButtonItem91.Id = 595;
            this.barButtonItem91.Name = "barButtonItem91";
            //
            // barSubItem11
            //
            this.barSubItem11.Caption = "Análises";
            this.barSubItem11.Id = 596;
            this.barSubItem11.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem11.ImageOptions.LargeImage")));
            this.barSubItem11.Name = "barSubItem11";
            //
            // barButtonItem89
            //
            this.barButtonItem89.Caption = "Pendentes";
            this.barButtonItem89.Id = 597;
            this.barButtonItem89.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem89.ImageOptions.LargeImage")));
            this.barButtonItem89.Name = "barButtonItem89";
            //
            // barSubItem12
            //
            this.barSubItem12.Caption = "Parametrizações";
            this.barSubItem12.Id = 598;
            this.barSubItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem12.ImageOptions.LargeImage")));
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem91),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem53, true)});
            this.barSubItem12.Name = "barSubItem12";
            //
            // btnContabilidadeEcd
            //
            this.btnContabilidadeEcd.Caption = "Gerar ECD";
            this.btnContabilidadeEcd.Enabled = false;
            this.btnContabilidadeEcd.Id = 600;
            this.btnContabilidadeEcd.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeEcd.ImageOptions.LargeImage")));
            this.btnContabilidadeEcd.Name = "btnContabilidadeEcd";
            //
            // btnContabilidadeGerarArquivoLcdpr
            //
            this.btnContabilidadeGerarArquivoLcdpr.Caption = "Gerar arquivo LCDPR";
            this.btnContabilidadeGerarArquivoLcdpr.Id = 615;
            this.btnContabilidadeGerarArquivoLcdpr.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeGerarArquivoLcdpr.ImageOptions.LargeImage")));
            this.btnContabilidadeGerarArquivoLcdpr.Name = "btnContabilidadeGerarArquivoLcdpr";
            this.btnContabilidadeGerarArquivoLcdpr.Tag = "CTB_I_LCDPR_LANCTOS_DEMONSTRATIVO";
            this.btnContabilidadeGerarArquivoLcdpr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidadeGerarArquivoLcdpr_ItemClick);
            //
            // btnContabilidadeLCDPR_Imoveis
            //
            this.btnContabilidadeLCDPR_Imoveis.Caption = "Imóveis";
            this.btnContabilidadeLCDPR_Imoveis.Id = 616;
            this.btnContabilidadeLCDPR_Imoveis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeLCDPR_Imoveis.ImageOptions.LargeImage")));
            this.btnContabilidadeLCDPR_Imoveis.Name = "btnContabilidadeLCDPR_Imoveis";
            this.btnContabilidadeLCDPR_Imoveis.Tag = "CTB_I_LCDPR_LANCTOS_DEMONSTRATIVO";
            this.btnContabilidadeLCDPR_Imoveis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidadeLCDPR_Imoveis_ItemClick);
            //
            // btnCadastros_Moedas
            //
            this.btnCadastros_Moedas.Caption = "Moedas";
            this.btnCadastros_Moedas.Id = 617;
            this.btnCadastros_Moedas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCadastros_Moedas.ImageOptions.LargeImage")));
            this.btnCadastros_Moedas.Name = "btnCadastros_Moedas";
            this.btnCadastros_Moedas.Tag = "ARQ_V_MOEDAS";
            this.btnCadastros_Moedas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadastros_Moedas_ItemClick);
            //
            // btnContabilidadeLCDPR_Caixa
            //
            this.btnContabilidadeLCDPR_Caixa.Caption = "Lançamentos do período";
            this.btnContabilidadeLCDPR_Caixa.Id = 618;
            this.btnContabilidadeLCDPR_Caixa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeLCDPR_Caixa.ImageOptions.LargeImage")));
            this.btnContabilidadeLCDPR_Caixa.Name = "btnContabilidadeLCDPR_Caixa";
            this.btnContabilidadeLCDPR_Caixa.Tag = "CTB_I_LCDPR_LANCTOS_DEMONSTRATIVO";
            this.btnContabilidadeLCDPR_Caixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barContabilidadeLancamentosLCDPR_ItemClick);
            //
            // btnContabilidadeLcdprResumoAnual
            //
            this.btnContabilidadeLcdprResumoAnual.Caption = "Resumo anual";
            this.btnContabilidadeLcdprResumoAnual.Id = 619;
            this.btnContabilidadeLcdprResumoAnual.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeLcdprResumoAnual.ImageOptions.LargeImage")));
            this.btnContabilidadeLcdprResumoAnual.Name = "btnContabilidadeLcdprResumoAnual";
            this.btnContabilidadeLcdprResumoAnual.Tag = "CTB_I_LCDPR_LANCTOS_DEMONSTRATIVO";
            this.btnContabilidadeLcdprResumoAnual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidadeLcdprResumoAnual_ItemClick);
            //
            // btnArquivoAlterarFilial
            //
            this.btnArquivoAlterarFilial.Caption = "Alterar filial";
            this.btnArquivoAlterarFilial.Id = 621;
            this.btnArquivoAlterarFilial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnArquivoAlterarFilial.ImageOptions.LargeImage")));
            this.btnArquivoAlterarFilial.Name = "btnArquivoAlterarFilial";
            this.btnArquivoAlterarFilial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BotaoAlterarFilial_ItemClick);
            //
            // btnArquivoTema_Azul
            //
            this.btnArquivoTema_Azul.BindableChecked = true;
            this.btnArquivoTema_Azul.Caption = "Azul";
            this.btnArquivoTema_Azul.Checked = true;
            this.btnArquivoTema_Azul.GroupIndex = 1;
            this.btnArquivoTema_Azul.Id = 624;
            this.btnArquivoTema_Azul.Name = "btnArquivoTema_Azul";
            //
            // btnArquivoTema_CinzaEscuro1
            //
            this.btnArquivoTema_CinzaEscuro1.Caption = "Cinza escuro 1";
            this.btnArquivoTema_CinzaEscuro1.GroupIndex = 1;
            this.btnArquivoTema_CinzaEscuro1.Id = 625;
            this.btnArquivoTema_CinzaEscuro1.Name = "btnArquivoTema_CinzaEscuro1";
            //
            // btnArquivoTema_CinzaEscuro2
            //
            this.btnArquivoTema_CinzaEscuro2.Caption = "Cinza escuro 2";
            this.btnArquivoTema_CinzaEscuro2.GroupIndex = 1;
            this.btnArquivoTema_CinzaEscuro2.Id = 627;
            this.btnArquivoTema_CinzaEscuro2.Name = "btnArquivoTema_CinzaEscuro2";
            //
            // btnArquivoTema_Preto
            //
            this.btnArquivoTema_Preto.Caption = "Preto";
            this.btnArquivoTema_Preto.GroupIndex = 1;
            this.btnArquivoTema_Preto.Id = 628;
            this.btnArquivoTema_Preto.Name = "btnArquivoTema_Preto";
            //
            // btnArquivoTema_Vermelho
            //
            this.btnArquivoTema_Vermelho.Caption = "Vermelho";
            this.btnArquivoTema_Vermelho.GroupIndex = 1;
            this.btnArquivoTema_Vermelho.Id = 630;
            this.btnArquivoTema_Vermelho.Name = "btnArquivoTema_Vermelho";
            //
            // btnArquivo_Benchmark
            //
            this.btnArquivo_Benchmark.Caption = "Contas a pagar/receber";
            this.btnArquivo_Benchmark.Id = 636;
            this.btnArquivo_Benchmark.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArquivo_Benchmark.ImageOptions.Image")));
            this.btnArquivo_Benchmark.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnArquivo_Benchmark.ImageOptions.LargeImage")));
            this.btnArquivo_Benchmark.Name = "btnArquivo_Benchmark";
            this.btnArquivo_Benchmark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArquivo_Benchmark_ItemClick);
            //
            // btnIgreja_Igrejas
            //
            this.btnIgreja_Igrejas.Caption = "Igrejas";
            this.btnIgreja_Igrejas.Id = 637;
            this.btnIgreja_Igrejas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Igrejas.ImageOptions.LargeImage")));
            this.btnIgreja_Igrejas.Name = "btnIgreja_Igrejas";
            this.btnIgreja_Igrejas.Tag = "SEC_V_IGREJAS";
            this.btnIgreja_Igrejas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Igrejas_ItemClick);
            //
            // btnIgreja_Funcoes
            //
            this.btnIgreja_Funcoes.Caption = "Funções";
            this.btnIgreja_Funcoes.Id = 638;
            this.btnIgreja_Funcoes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Funcoes.ImageOptions.LargeImage")));
            this.btnIgreja_Funcoes.Name = "btnIgreja_Funcoes";
            this.btnIgreja_Funcoes.Tag = "SEC_V_FUNCOES";
            this.btnIgreja_Funcoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Funcoes_ItemClick);
            //
            // btnIgreja_Ocorrencias
            //
            this.btnIgreja_Ocorrencias.Caption = "Ocorrências";
            this.btnIgreja_Ocorrencias.Id = 639;
            this.btnIgreja_Ocorrencias.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Ocorrencias.ImageOptions.LargeImage")));
            this.btnIgreja_Ocorrencias.Name = "btnIgreja_Ocorrencias";
            this.btnIgreja_Ocorrencias.Tag = "SEC_V_OCORRENCIAS";
            this.btnIgreja_Ocorrencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Ocorrencias_ItemClick);
            //
            // btnIgreja_Escolaridades
            //
            this.btnIgreja_Escolaridades.Caption = "Escolaridades";
            this.btnIgreja_Escolaridades.Id = 640;
            this.btnIgreja_Escolaridades.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Escolaridades.ImageOptions.LargeImage")));
            this.btnIgreja_Escolaridades.Name = "btnIgreja_Escolaridades";
            this.btnIgreja_Escolaridades.Tag = "SEC_V_ESCOLARIDADES";
            this.btnIgreja_Escolaridades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Escolaridades_ItemClick);
            //
            // btnIgreja_Formacoes
            //
            this.btnIgreja_Formacoes.Caption = "Formação acadêmica";
            this.btnIgreja_Formacoes.Id = 641;
            this.btnIgreja_Formacoes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Formacoes.ImageOptions.LargeImage")));
            this.btnIgreja_Formacoes.Name = "btnIgreja_Formacoes";
            this.btnIgreja_Formacoes.Tag = "SEC_V_FORMACOES";
            this.btnIgreja_Formacoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Formacoes_ItemClick);
            //
            // btnIgreja_Profissoes
            //
            this.btnIgreja_Profissoes.Caption = "Profissões";
            this.btnIgreja_Profissoes.Id = 642;
            this.btnIgreja_Profissoes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Profissoes.ImageOptions.LargeImage")));
            this.btnIgreja_Profissoes.Name = "btnIgreja_Profissoes";
            this.btnIgreja_Profissoes.Tag = "SEC_V_PROFISSOES";
            this.btnIgreja_Profissoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Profissoes_ItemClick);
            //
            // btnIgreja_Membros
            //
            this.btnIgreja_Membros.Caption = "Membros";
            this.btnIgreja_Membros.Id = 643;
            this.btnIgreja_Membros.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Membros.ImageOptions.LargeImage")));
            this.btnIgreja_Membros.Name = "btnIgreja_Membros";
            this.btnIgreja_Membros.Tag = "SEC_V_MEMBROS";
            this.btnIgreja_Membros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Membros_ItemClick);
            //
            // btnIgreja_Inativos
            //
            this.btnIgreja_Inativos.Caption = "Inativos";
            this.btnIgreja_Inativos.Id = 644;
            this.btnIgreja_Inativos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_Inativos.ImageOptions.LargeImage")));
            this.btnIgreja_Inativos.Name = "btnIgreja_Inativos";
            this.btnIgreja_Inativos.Tag = "SEC_V_INATIVOS";
            this.btnIgreja_Inativos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_Inativos_ItemClick);
            //
            // btnIgreja_MenuDocumentos
            //
            this.btnIgreja_MenuDocumentos.Caption = "Documentos";
            this.btnIgreja_MenuDocumentos.Id = 647;
            this.btnIgreja_MenuDocumentos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIgreja_MenuDocumentos.ImageOptions.LargeImage")));
            this.btnIgreja_MenuDocumentos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_CartoesMembro, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_EmissaoCarta),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_CertificadoConsagracao),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIgreja_CertificadoApresentacaoCriancas)});
            this.btnIgreja_MenuDocumentos.Name = "btnIgreja_MenuDocumentos";
            this.btnIgreja_MenuDocumentos.Tag = "";
            //
            // btnIgreja_CartoesMembro
            //
            this.btnIgreja_CartoesMembro.Caption = "Cartão de identificação";
            this.btnIgreja_CartoesMembro.Id = 655;
            this.btnIgreja_CartoesMembro.Name = "btnIgreja_CartoesMembro";
            this.btnIgreja_CartoesMembro.Tag = "SEC_I_CARTAO_IDENTIFICACAO";
            this.btnIgreja_CartoesMembro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIgreja_CartoesMembro_ItemClick);
        }
    }
}
