namespace ELLEVIO.UI.Sistema
{
    public partial class FormSistema : DevExpress.XtraBars.Ribbon.RibbonForm, ELLEVIO.Business.IRibbonStateManager, ELLEVIO.Interfaces.ISegurancaOperacoes
    {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeRibbonPages()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSistema));
            //
            //btnContabilidade_LanctosLCDPR_No_Exercicio
            //
            this.btnContabilidade_LanctosLCDPR_No_Exercicio.Id = 780;
            this.btnContabilidade_LanctosLCDPR_No_Exercicio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidade_LanctosLCDPR_No_Exercicio.ImageOptions.LargeImage")));
            this.btnContabilidade_LanctosLCDPR_No_Exercicio.Name = "btnContabilidade_LanctosLCDPR_No_Exercicio";
            this.btnContabilidade_LanctosLCDPR_No_Exercicio.Tag = "CTB_I_LCDPR_LANCTOS_DEMONSTRATIVO";
            this.btnContabilidade_LanctosLCDPR_No_Exercicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidade_LanctosLCDPR_No_Exercicio_ItemClick);
            //
            //btnContabilidadeLancamentos_No_Exercicio
            //
            this.btnContabilidadeLancamentos_No_Exercicio.Caption = "Lançamentos entre datas";
            this.btnContabilidadeLancamentos_No_Exercicio.Id = 781;
            this.btnContabilidadeLancamentos_No_Exercicio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeLancamentos_No_Exercicio.ImageOptions.LargeImage")));
            this.btnContabilidadeLancamentos_No_Exercicio.Name = "btnContabilidadeLancamentos_No_Exercicio";
            this.btnContabilidadeLancamentos_No_Exercicio.Tag = "CTB_V_LANC_CONTABIL";
            this.btnContabilidadeLancamentos_No_Exercicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidadeLancamentos_No_Intervalo_ItemClick);
            //
            //btnContabilidadeRelacionaContaBancariaXContaContabil
            //
            this.btnContabilidadeRelacionaContaBancariaXContaContabil.Caption = "Relaciona conta bancária x conta contábil";
            this.btnContabilidadeRelacionaContaBancariaXContaContabil.Id = 782;
            this.btnContabilidadeRelacionaContaBancariaXContaContabil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeRelacionaContaBancariaXContaContabil.ImageOptions.Image")));
            this.btnContabilidadeRelacionaContaBancariaXContaContabil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeRelacionaContaBancariaXContaContabil.ImageOptions.LargeImage")));
            this.btnContabilidadeRelacionaContaBancariaXContaContabil.Name = "btnContabilidadeRelacionaContaBancariaXContaContabil";
            this.btnContabilidadeRelacionaContaBancariaXContaContabil.Tag = "ARQ_V_CTB_CLASSIFICACAO";
            this.btnContabilidadeRelacionaContaBancariaXContaContabil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidadeRelacionaContaBancariaXContaContabil_ItemClick);
            //
            //btnUtilitarios_TestesIntegracaoFinnceiroContabilidade
            //
            this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.Caption = "Testes de integração Financeiro/Contabilidade";
            this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.Id = 783;
            this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.ImageOptions.Image")));
            this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.ImageOptions.LargeImage")));
            this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.Name = "btnUtilitarios_TestesIntegracaoFinnceiroContabilidade";
            this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade_ItemClick);
            //
            //btnContabilidadeRelacionaPessoaXParticipante
            //
            this.btnContabilidadeRelacionaPessoaXParticipante.Caption = "Relaciona pessoa x participante";
            this.btnContabilidadeRelacionaPessoaXParticipante.Id = 784;
            this.btnContabilidadeRelacionaPessoaXParticipante.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeRelacionaPessoaXParticipante.ImageOptions.Image")));
            this.btnContabilidadeRelacionaPessoaXParticipante.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeRelacionaPessoaXParticipante.ImageOptions.LargeImage")));
            this.btnContabilidadeRelacionaPessoaXParticipante.Name = "btnContabilidadeRelacionaPessoaXParticipante";
            this.btnContabilidadeRelacionaPessoaXParticipante.Tag = "ARQ_V_CTB_CLASSIFICACAO";
            this.btnContabilidadeRelacionaPessoaXParticipante.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidadeRelacionaPessoaXParticipante_ItemClick);
            //
            //btnUtilitarios_CadastroCSV
            //
            this.btnUtilitarios_CadastroCSV.Caption = "Cadastro por CSV";
            this.btnUtilitarios_CadastroCSV.Id = 785;
            this.btnUtilitarios_CadastroCSV.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_CadastroCSV.ImageOptions.Image")));
            this.btnUtilitarios_CadastroCSV.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_CadastroCSV.ImageOptions.LargeImage")));
            this.btnUtilitarios_CadastroCSV.Name = "btnUtilitarios_CadastroCSV";
            this.btnUtilitarios_CadastroCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUtilitarios_CadastroCSV_ItemClick);
            //
            //btnSistema_Auditoria
            //
            this.btnSistema_Auditoria.Caption = "Auditoria";
            this.btnSistema_Auditoria.Id = 788;
            this.btnSistema_Auditoria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSistema_Auditoria.ImageOptions.Image")));
            this.btnSistema_Auditoria.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSistema_Auditoria.ImageOptions.LargeImage")));
            this.btnSistema_Auditoria.Name = "btnSistema_Auditoria";
            this.btnSistema_Auditoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSistema_Auditoria_ItemClick);
            //
            //lblVersaoApp
            //
            this.lblVersaoApp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblVersaoApp.Caption = "Versão: ";
            this.lblVersaoApp.Id = 789;
            this.lblVersaoApp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblVersaoApp.ImageOptions.Image")));
            this.lblVersaoApp.Name = "lblVersaoApp";
            this.lblVersaoApp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            //
            //btnUtilitarios_ExportarCadastrosConvencao
            //
            this.btnUtilitarios_ExportarCadastrosConvencao.Caption = "Exportação de cadastros";
            this.btnUtilitarios_ExportarCadastrosConvencao.Id = 790;
            this.btnUtilitarios_ExportarCadastrosConvencao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_ExportarCadastrosConvencao.ImageOptions.Image")));
            this.btnUtilitarios_ExportarCadastrosConvencao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_ExportarCadastrosConvencao.ImageOptions.LargeImage")));
            this.btnUtilitarios_ExportarCadastrosConvencao.Name = "btnUtilitarios_ExportarCadastrosConvencao";
            this.btnUtilitarios_ExportarCadastrosConvencao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUtilitarios_ExportarCadastrosConvencao_ItemClick);
            //
            //btnUtilitarios_ImportacaoCadastrosConvencao
            //
            this.btnUtilitarios_ImportacaoCadastrosConvencao.Caption = "Importar cadastros da convenção";
            this.btnUtilitarios_ImportacaoCadastrosConvencao.Id = 791;
            this.btnUtilitarios_ImportacaoCadastrosConvencao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_ImportacaoCadastrosConvencao.ImageOptions.Image")));
            this.btnUtilitarios_ImportacaoCadastrosConvencao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_ImportacaoCadastrosConvencao.ImageOptions.LargeImage")));
            this.btnUtilitarios_ImportacaoCadastrosConvencao.Name = "btnUtilitarios_ImportacaoCadastrosConvencao";
            this.btnUtilitarios_ImportacaoCadastrosConvencao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUtilitarios_ImportacaoCadastrosConvencao_ItemClick);
            //
            //btnProducao_ControleEPI
            //
            this.btnProducao_ControleEPI.Caption = "Controle de EPI\'s";
            this.btnProducao_ControleEPI.Id = 792;
            this.btnProducao_ControleEPI.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducao_ControleEPI.ImageOptions.LargeImage")));
            this.btnProducao_ControleEPI.Name = "btnProducao_ControleEPI";
            this.btnProducao_ControleEPI.Tag = "PROD_V_CONTROLE_EPI";
            this.btnProducao_ControleEPI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProducao_ConsumoEPI_ItemClick);
            //
            //prgCopiaSeguranca
            //
            this.prgCopiaSeguranca.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.prgCopiaSeguranca.Caption = "Efetuando cópia de segurança: ";
            this.prgCopiaSeguranca.Edit = this.repositoryItemProgressBar2;
            this.prgCopiaSeguranca.EditWidth = 130;
            this.prgCopiaSeguranca.Id = 796;
            this.prgCopiaSeguranca.Name = "prgCopiaSeguranca";
            this.prgCopiaSeguranca.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            //repositoryItemProgressBar2
            //
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            //
            //btnContabilidadeReprocessarRegimeCaixa
            //
            this.btnContabilidadeReprocessarRegimeCaixa.Caption = "Reprocessar lançamentos integrados";
            this.btnContabilidadeReprocessarRegimeCaixa.Id = 797;
            this.btnContabilidadeReprocessarRegimeCaixa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeReprocessarRegimeCaixa.ImageOptions.Image")));
            this.btnContabilidadeReprocessarRegimeCaixa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContabilidadeReprocessarRegimeCaixa.ImageOptions.LargeImage")));
            this.btnContabilidadeReprocessarRegimeCaixa.Name = "btnContabilidadeReprocessarRegimeCaixa";
            this.btnContabilidadeReprocessarRegimeCaixa.Tag = "CTB_V_LANC_CONTABIL";
            this.btnContabilidadeReprocessarRegimeCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidadeReprocessarRegimeCaixa_ItemClick);
            //
            //btnUtilitarios_EtiquetasNORDAVEL
            //
            this.btnUtilitarios_EtiquetasNORDAVEL.Caption = "Etiquetas";
            this.btnUtilitarios_EtiquetasNORDAVEL.Id = 798;
            this.btnUtilitarios_EtiquetasNORDAVEL.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_EtiquetasNORDAVEL.ImageOptions.LargeImage")));
            this.btnUtilitarios_EtiquetasNORDAVEL.Name = "btnUtilitarios_EtiquetasNORDAVEL";
            //
            //btnConvencaoProcessarStripe
            //
            this.btnConvencaoProcessarStripe.Caption = "Processar recebimentos";
            this.btnConvencaoProcessarStripe.Id = 799;
            this.btnConvencaoProcessarStripe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoProcessarStripe.ImageOptions.LargeImage")));
            this.btnConvencaoProcessarStripe.Name = "btnConvencaoProcessarStripe";
            this.btnConvencaoProcessarStripe.Tag = "CON_STRIPE";
            this.btnConvencaoProcessarStripe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoProcessarStripe_ItemClick);
            //
            //btnFinanceiro_RelatorioSinteticoAgrupadoContaDespesas
            //
            this.btnFinanceiro_RelatorioSinteticoAgrupadoContaDespesas.Caption = "Financeiro sintético agrupado por contas - Despesas";
            this.btnFinanceiro_RelatorioSinteticoAgrupadoContaDespesas.Id = 802;
            this.btnFinanceiro_RelatorioSinteticoAgrupadoContaDespesas.Name = "btnFinanceiro_RelatorioSinteticoAgrupadoContaDespesas";
            //
            //barSubItem15
            //
            this.barSubItem15.Caption = "Cobrança bancária";
            this.barSubItem15.Id = 804;
            this.barSubItem15.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem15.ImageOptions.LargeImage")));
            this.barSubItem15.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroCarteiras),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroConsultaBoletos, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRemessa, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinanceiroRetorno)});
            this.barSubItem15.Name = "barSubItem15";
            //
            //btnUtilitarios_Inscricoes2
            //
            this.btnUtilitarios_Inscricoes2.Caption = "Inscrições Veltavex (modelo 2)";
            this.btnUtilitarios_Inscricoes2.Id = 805;
            this.btnUtilitarios_Inscricoes2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilitarios_Inscricoes2.ImageOptions.LargeImage")));
            this.btnUtilitarios_Inscricoes2.Name = "btnUtilitarios_Inscricoes2";
            //
            //barSubItem9
            //
            this.barSubItem9.Caption = "Sistema ELMEZA";
            this.barSubItem9.Id = 806;
            this.barSubItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem9.ImageOptions.LargeImage")));
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContabilidade_SistemaELMEZA_ImportarPlanilha)});
            this.barSubItem9.Name = "barSubItem9";
            this.barSubItem9.Tag = "CTB_V_INTEGRACAO_ELMEZA_PLANILHA";
            //
            //btnContabilidade_SistemaELMEZA_ImportarPlanilha
            //
            this.btnContabilidade_SistemaELMEZA_ImportarPlanilha.Caption = "Importar planilha de lançamentos - Sistema ELMEZA";
            this.btnContabilidade_SistemaELMEZA_ImportarPlanilha.Id = 807;
            this.btnContabilidade_SistemaELMEZA_ImportarPlanilha.Name = "btnContabilidade_SistemaELMEZA_ImportarPlanilha";
            this.btnContabilidade_SistemaELMEZA_ImportarPlanilha.Tag = "CTB_V_INTEGRACAO_ELMEZA_PLANILHA";
            this.btnContabilidade_SistemaELMEZA_ImportarPlanilha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContabilidade_SistemaELMEZA_ImportarPlanilha_ItemClick);
            //
            //btnConvencaoInscricoes2
            //
            this.btnConvencaoInscricoes2.Caption = "Inscrições";
            this.btnConvencaoInscricoes2.Id = 808;
            this.btnConvencaoInscricoes2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvencaoInscricoes2.ImageOptions.LargeImage")));
            this.btnConvencaoInscricoes2.Name = "btnConvencaoInscricoes2";
            this.btnConvencaoInscricoes2.Tag = "CON_MOV_V_INSCRICAO";
            this.btnConvencaoInscricoes2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvencaoInscricoes2_ItemClick);
            //
            //btnVeltavexRelatorioPresidenteCampoCartaz
            //
            this.btnVeltavexRelatorioPresidenteCampoCartaz.Caption = "Presidentes de campo - com foto (A4)";
            this.btnVeltavexRelatorioPresidenteCampoCartaz.Id = 810;
            this.btnVeltavexRelatorioPresidenteCampoCartaz.Name = "btnVeltavexRelatorioPresidenteCampoCartaz";
            this.btnVeltavexRelatorioPresidenteCampoCartaz.Tag = "CON_I_RELATORIO_MEMBROS";
            //
            //pageArquivo
            //
            this.pageArquivo.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup37,
            this.ribbonPageGroup15,
            this.ribbonPageGroup12,
            this.ribbonPageGroup7,
            this.ribbonPageGroup57,
            this.pageManutencaoSistema,
            this.ribbonPageGroup3});
            this.pageArquivo.Name = "pageArquivo";
            this.pageArquivo.Text = "Arquivo";
            //
            //ribbonPageGroup37
            //
            this.ribbonPageGroup37.AllowTextClipping = false;
            this.ribbonPageGroup37.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup37.Name = "ribbonPageGroup37";
            this.ribbonPageGroup37.Text = "Sistema";
            //
            //ribbonPageGroup15
            //
            this.ribbonPageGroup15.AllowTextClipping = false;
            this.ribbonPageGroup15.ItemLinks.Add(this.btnCadastros_Filiais, true);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnPessoas);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnPaises);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnMunicipios);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnCadastros_Moedas);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnRelatoriosCadastros, true);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Cadastros";
            //
            //ribbonPageGroup12
            //
            this.ribbonPageGroup12.AllowTextClipping = false;
            this.ribbonPageGroup12.ItemLinks.Add(this.btnControleAcesso);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnTrocarSenha);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnSistema_Auditoria);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Segurança";
            //
            //ribbonPageGroup7
            //
            this.ribbonPageGroup7.AllowTextClipping = false;
            this.ribbonPageGroup7.ItemLinks.Add(this.btnParametrizacao);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnEditorSQL);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnCopiaSeguranca);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Ferramentas";
            //
            //ribbonPageGroup57
            //
            this.ribbonPageGroup57.AllowTextClipping = false;
            this.ribbonPageGroup57.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.ribbonPageGroup57.ItemLinks.Add(this.skinPaletteDropDownButtonItem1);
            this.ribbonPageGroup57.Name = "ribbonPageGroup57";
            this.ribbonPageGroup57.Text = "Aparência";
            //
            //pageManutencaoSistema
            //
            this.pageManutencaoSistema.AllowTextClipping = false;
            this.pageManutencaoSistema.ItemLinks.Add(this.btnArquivo_AtualizarSistema);
            this.pageManutencaoSistema.ItemLinks.Add(this.bnArquivo_AtualizadorBancoDados);
            this.pageManutencaoSistema.Name = "pageManutencaoSistema";
            this.pageManutencaoSistema.Text = "Manutenção";
            //
            //ribbonPageGroup3
            //
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSair2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Outros";
            //
            //pageArmazem
            //
            this.pageArmazem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup39,
            this.ribbonPageGroup59,
            this.ribbonPageGroup20,
            this.ribbonPageGroup58,
            this.ribbonPageGroup18,
            this.ribbonPageGroup26,
            this.ribbonPageGroup29});
            this.pageArmazem.Name = "pageArmazem";
            this.pageArmazem.Text = "Armazém";
            //
            //ribbonPageGroup39
            //
            this.ribbonPageGroup39.AllowTextClipping = false;
            this.ribbonPageGroup39.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup39.Name = "ribbonPageGroup39";
            this.ribbonPageGroup39.Text = "Sistema";
            //
            //ribbonPageGroup59
            //
            this.ribbonPageGroup59.AllowTextClipping = false;
            this.ribbonPageGroup59.ItemLinks.Add(this.btnArmazem_Safras, true);
            this.ribbonPageGroup59.ItemLinks.Add(this.btnCadastros_Propriedades);
            this.ribbonPageGroup59.ItemLinks.Add(this.barButtonItem50);
            this.ribbonPageGroup59.ItemLinks.Add(this.btnArmazem_Silos, true);
            this.ribbonPageGroup59.ItemLinks.Add(this.barButtonItem79);
            this.ribbonPageGroup59.ItemLinks.Add(this.barButtonItem80);
            this.ribbonPageGroup59.Name = "ribbonPageGroup59";
            this.ribbonPageGroup59.Text = "Tabelas";
            //
            //ribbonPageGroup20
            //
            this.ribbonPageGroup20.AllowTextClipping = false;
            this.ribbonPageGroup20.ItemLinks.Add(this.barButtonItem54, true);
            this.ribbonPageGroup20.ItemLinks.Add(this.barButtonItem76);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "Transações";
            //
            //ribbonPageGroup58
            //
            this.ribbonPageGroup58.ItemLinks.Add(this.barButtonItem51);
            this.ribbonPageGroup58.ItemLinks.Add(this.barButtonItem89, true);
            this.ribbonPageGroup58.ItemLinks.Add(this.barButtonItem65);
            this.ribbonPageGroup58.ItemLinks.Add(this.barButtonItem75);
            this.ribbonPageGroup58.ItemLinks.Add(this.barButtonItem57);
            this.ribbonPageGroup58.ItemLinks.Add(this.barButtonItem58, true);
            this.ribbonPageGroup58.Name = "ribbonPageGroup58";
            this.ribbonPageGroup58.Text = "Pesagens";
            //
            //ribbonPageGroup18
            //
            this.ribbonPageGroup18.ItemLinks.Add(this.btnEstoqueCategorias);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnEstoqueMarcas);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnEstoqueUnidades);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnEstoqueProdutos);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "Estoque";
            //
            //ribbonPageGroup26
            //
            this.ribbonPageGroup26.AllowTextClipping = false;
            this.ribbonPageGroup26.ItemLinks.Add(this.barSubItem12);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            this.ribbonPageGroup26.Text = "Ferramentas";
            //
            //ribbonPageGroup29
            //
            this.ribbonPageGroup29.AllowTextClipping = false;
            this.ribbonPageGroup29.ItemLinks.Add(this.barSubItem11);
            this.ribbonPageGroup29.ItemLinks.Add(this.barSubItem10);
            this.ribbonPageGroup29.Name = "ribbonPageGroup29";
            this.ribbonPageGroup29.Text = "Relatórios";
            //
            //pageAssociacao
            //
            this.pageAssociacao.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup40,
            this.ribbonPageGroup4,
            this.ribbonPageGroup10,
            this.ribbonPageGroup11,
            this.ribbonPageGroup14,
            this.ribbonPageGroup13});
            this.pageAssociacao.Name = "pageAssociacao";
            this.pageAssociacao.Text = "Associação";
            //
            //ribbonPageGroup40
            //
            this.ribbonPageGroup40.AllowTextClipping = false;
            this.ribbonPageGroup40.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup40.Name = "ribbonPageGroup40";
            this.ribbonPageGroup40.Text = "Sistema";
            //
            //ribbonPageGroup4
            //
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAssociacaoInstituicoes);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAssociacaoCursos);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAssociacaoVeiculos);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAssociacaoDocumentos);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAssociacaoOcorrencias);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Tabelas";
            //
            //ribbonPageGroup10
            //
            this.ribbonPageGroup10.AllowTextClipping = false;
            this.ribbonPageGroup10.ItemLinks.Add(this.btnAssociacaoExercicios);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnAssociacaoCategorias);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnAssociacaoMatriculas);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnAssociacaoLivroOcorrencias);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Operações";
            //
            //ribbonPageGroup11
            //
            this.ribbonPageGroup11.AllowTextClipping = false;
            this.ribbonPageGroup11.ItemLinks.Add(this.btnAssociacaoGeracaoBoletos);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnAssociacaoQuadroAssociados);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnAssociacaoParametrosFinanceiros, true);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Movimentação financeira";
            //
            //ribbonPageGroup14
            //
            this.ribbonPageGroup14.AllowTextClipping = false;
            this.ribbonPageGroup14.ItemLinks.Add(this.btnAssociacaoVariaveis);
            this.ribbonPageGroup14.ItemLinks.Add(this.btnAssociacaoGerarDocumento);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Impressão de documentos";
            //
            //ribbonPageGroup13
            //
            this.ribbonPageGroup13.AllowTextClipping = false;
            this.ribbonPageGroup13.ItemLinks.Add(this.btnAssociacaoAnalises);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnAssociacaoRelatorios);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Relatórios";
            //
            //pageContabilidade
            //
            this.pageContabilidade.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup38,
            this.ribbonPageGroup24,
            this.ribbonPageGroup62,
            this.ribbonPageGroup25,
            this.ribbonPageGroup34,
            this.ribbonPageGroup28,
            this.ribbonPageGroup66,
            this.ribbonPageGroup16,
            this.ribbonPageGroup27});
            this.pageContabilidade.Name = "pageContabilidade";
            this.pageContabilidade.Text = "Contabilidade";
            //
            //ribbonPageGroup38
            //
            this.ribbonPageGroup38.AllowTextClipping = false;
            this.ribbonPageGroup38.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup38.Name = "ribbonPageGroup38";
            this.ribbonPageGroup38.Text = "Sistema";
            //
            //ribbonPageGroup24
            //
            this.ribbonPageGroup24.AllowTextClipping = false;
            this.ribbonPageGroup24.ItemLinks.Add(this.btnContabilidadePlanoContas, true);
            this.ribbonPageGroup24.ItemLinks.Add(this.btnContabilidadeHistoricos);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            this.ribbonPageGroup24.Text = "Tabelas";
            //
            //ribbonPageGroup62
            //
            this.ribbonPageGroup62.AllowTextClipping = false;
            this.ribbonPageGroup62.ItemLinks.Add(this.btnContabilidade_Classificacao);
            this.ribbonPageGroup62.ItemLinks.Add(this.btnContabilidadeRelacionaContaBancariaXContaContabil);
            this.ribbonPageGroup62.ItemLinks.Add(this.btnContabilidadeRelacionaPessoaXParticipante);
            this.ribbonPageGroup62.ItemLinks.Add(this.btnContabilidadeReprocessarRegimeCaixa, true);
            this.ribbonPageGroup62.Name = "ribbonPageGroup62";
            this.ribbonPageGroup62.Text = "Integração";
            //
            //ribbonPageGroup25
            //
            this.ribbonPageGroup25.AllowTextClipping = false;
            this.ribbonPageGroup25.ItemLinks.Add(this.btnContabilidadeLancamentos);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnContabilidadeLancamentos_No_Exercicio);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnContabilidadePartidaSimples);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnContabilidadePartidaDobrada);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnContabilidadeConsultas);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            this.ribbonPageGroup25.Text = "Movimentação";
            //
            //ribbonPageGroup34
            //
            this.ribbonPageGroup34.AllowTextClipping = false;
            this.ribbonPageGroup34.ItemLinks.Add(this.btnContabilidadeLCDPR_Caixa);
            this.ribbonPageGroup34.ItemLinks.Add(this.btnContabilidade_LanctosLCDPR_No_Exercicio);
            this.ribbonPageGroup34.ItemLinks.Add(this.btnContabilidadeLcdprResumoAnual);
            this.ribbonPageGroup34.ItemLinks.Add(this.btnContabilidadeLCDPR_Imoveis, true);
            this.ribbonPageGroup34.ItemLinks.Add(this.btnContabilidadeGerarArquivoLcdpr, true);
            this.ribbonPageGroup34.Name = "ribbonPageGroup34";
            this.ribbonPageGroup34.Text = "Livro caixa digital do produtor rural";
            //
            //ribbonPageGroup28
            //
            this.ribbonPageGroup28.ItemLinks.Add(this.btnContabilidadeGrupos);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnContabilidadeIndices);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnContabilidadeLancamentoIndices);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnContabilidadeBens);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnContabilidadeCalcularDepreciacao, true);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnContabilidadeLancamentoDepreciacao);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnContabilidadeRegistrarBaixa);
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            this.ribbonPageGroup28.Text = "Controle patrimonial";
            this.ribbonPageGroup28.Visible = false;
            //
            //ribbonPageGroup66
            //
            this.ribbonPageGroup66.AllowTextClipping = false;
            this.ribbonPageGroup66.ItemLinks.Add(this.barSubItem9);
            this.ribbonPageGroup66.Name = "ribbonPageGroup66";
            this.ribbonPageGroup66.Text = "Importações";
            //
            //ribbonPageGroup16
            //
            this.ribbonPageGroup16.AllowTextClipping = false;
            this.ribbonPageGroup16.ItemLinks.Add(this.btnContabilidadeAnalises);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnContabilidadeRelatorios);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Análises";
            //
            //ribbonPageGroup27
            //
            this.ribbonPageGroup27.AllowTextClipping = false;
            this.ribbonPageGroup27.ItemLinks.Add(this.btnContabilidadePlanoContasReferencial);
            this.ribbonPageGroup27.ItemLinks.Add(this.btnContabilidadeEcd);
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            this.ribbonPageGroup27.Text = "ECD";
            this.ribbonPageGroup27.Visible = false;
            //
            //pageConvencao
            //
            this.pageConvencao.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup41,
            this.ribbonPageGroup17,
            this.ribbonPageGroup35,
            this.ribbonPageGroup36});
            this.pageConvencao.Name = "pageConvencao";
            this.pageConvencao.Text = "Convenção";
            //
            //ribbonPageGroup41
            //
            this.ribbonPageGroup41.AllowTextClipping = false;
            this.ribbonPageGroup41.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup41.Name = "ribbonPageGroup41";
            this.ribbonPageGroup41.Text = "Sistema";
            //
            //ribbonPageGroup17
            //
            this.ribbonPageGroup17.AllowTextClipping = false;
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoCampos);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoIgrejas);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoCargos);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoFuncoes);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoOcorrencias);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoEscolaridades, true);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoFormacao);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoProfissoes);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoMembros, true);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoCadastroProvisorio);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoInativos, true);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoRegistroOcorrencias);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnConvencaoDocumentos);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Secretaria";
            //
            //ribbonPageGroup35
            //
            this.ribbonPageGroup35.AllowTextClipping = false;
            this.ribbonPageGroup35.ItemLinks.Add(this.btnConvencaoEventos);
            this.ribbonPageGroup35.ItemLinks.Add(this.btnConvencaoInscricoes2);
            this.ribbonPageGroup35.ItemLinks.Add(this.btnConvencaoMensalidades);
            this.ribbonPageGroup35.ItemLinks.Add(this.btnConvencaoQuadro, true);
            this.ribbonPageGroup35.ItemLinks.Add(this.btnConvencaoProcessarStripe, true);
            this.ribbonPageGroup35.ItemLinks.Add(this.btnConvencaoInscricoes);
            this.ribbonPageGroup35.Name = "ribbonPageGroup35";
            this.ribbonPageGroup35.Text = "Movimento";
            //
            //ribbonPageGroup36
            //
            this.ribbonPageGroup36.AllowTextClipping = false;
            this.ribbonPageGroup36.ItemLinks.Add(this.btnConvencaoAnalises);
            this.ribbonPageGroup36.ItemLinks.Add(this.btnConvencaoRelatorios);
            this.ribbonPageGroup36.Name = "ribbonPageGroup36";
            this.ribbonPageGroup36.Text = "Análises";
            //
            //pageEstoque
            //
            this.pageEstoque.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup42,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup61,
            this.ribbonPageGroup43});
            this.pageEstoque.Name = "pageEstoque";
            this.pageEstoque.Text = "Estoque";
            //
            //ribbonPageGroup42
            //
            this.ribbonPageGroup42.AllowTextClipping = false;
            this.ribbonPageGroup42.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup42.Name = "ribbonPageGroup42";
            this.ribbonPageGroup42.Text = "Sistema";
            //
            //ribbonPageGroup1
            //
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDepositos);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstoqueCategorias, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstoqueMarcas);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstoqueUnidades);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstoqueConversoesUnidadeMedida);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstoqueProdutos, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstoqueTamanhos, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstoqueCores);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstoqueGradeProdutos);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tabelas";
            //
            //ribbonPageGroup2
            //
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEstoque_EntradasSaidas, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEstoque_ConsultarEstoque);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Movimentações";
            //
            //ribbonPageGroup61
            //
            this.ribbonPageGroup61.AllowTextClipping = false;
            this.ribbonPageGroup61.ItemLinks.Add(this.btnEstoque_AtualizarCustoMedio);
            this.ribbonPageGroup61.ItemLinks.Add(this.btnEstoque_AtualizarPrecoCompra);
            this.ribbonPageGroup61.Name = "ribbonPageGroup61";
            this.ribbonPageGroup61.Text = "Ferramentas";
            //
            //ribbonPageGroup43
            //
            this.ribbonPageGroup43.AllowTextClipping = false;
            this.ribbonPageGroup43.ItemLinks.Add(this.btnEstoqueAnalises);
            this.ribbonPageGroup43.ItemLinks.Add(this.btnEstoqueRelatorios);
            this.ribbonPageGroup43.Name = "ribbonPageGroup43";
            this.ribbonPageGroup43.Text = "Relatórios";
            //
            //pageFaturamento
            //
            this.pageFaturamento.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup30,
            this.ribbonPageGroup60});
            this.pageFaturamento.Name = "pageFaturamento";
            this.pageFaturamento.Text = "Faturamento";
            this.pageFaturamento.Visible = false;
            //
            //ribbonPageGroup30
            //
            this.ribbonPageGroup30.AllowTextClipping = false;
            this.ribbonPageGroup30.Name = "ribbonPageGroup30";
            this.ribbonPageGroup30.Text = "Movimentação";
            //
            //ribbonPageGroup60
            //
            this.ribbonPageGroup60.AllowTextClipping = false;
            this.ribbonPageGroup60.ItemLinks.Add(this.btnEstoqueNFe);
            this.ribbonPageGroup60.ItemLinks.Add(this.btnEstoqueInutilizacao);
            this.ribbonPageGroup60.ItemLinks.Add(this.btnEstoqueNFCe);
            this.ribbonPageGroup60.ItemLinks.Add(this.barSubItem16);
            this.ribbonPageGroup60.ItemLinks.Add(this.btnEstoqueFiscal, true);
            this.ribbonPageGroup60.ItemLinks.Add(this.btnEmail);
            this.ribbonPageGroup60.Name = "ribbonPageGroup60";
            this.ribbonPageGroup60.Text = "Fiscal";
            //
            //pageFinanceiro
            //
            this.pageFinanceiro.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup45,
            this.groupTesourariaGeral,
            this.ribbonPageGroup6,
            this.pageRadio,
            this.ribbonPageGroup5,
            this.ribbonPageGroup9,
            this.ribbonPageGroup44,
            this.ribbonPageGroup8});
            this.pageFinanceiro.Name = "pageFinanceiro";
            this.pageFinanceiro.Text = "Financeiro";
            //
            //ribbonPageGroup45
            //
            this.ribbonPageGroup45.AllowTextClipping = false;
            this.ribbonPageGroup45.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup45.Name = "ribbonPageGroup45";
            this.ribbonPageGroup45.Text = "Sistema";
            //
            //groupTesourariaGeral
            //
            this.groupTesourariaGeral.ItemLinks.Add(this.btnFinanceiroBancos);
            this.groupTesourariaGeral.ItemLinks.Add(this.btnFinanceiroContasBancarias);
            this.groupTesourariaGeral.ItemLinks.Add(this.btnFinanceiroHistoricosPadrao);
            this.groupTesourariaGeral.ItemLinks.Add(this.btnFinanceiroDocumento);
            this.groupTesourariaGeral.ItemLinks.Add(this.btnFinanceiroCustos);
            this.groupTesourariaGeral.Name = "groupTesourariaGeral";
            this.groupTesourariaGeral.Text = "Tabelas";
            //
            //ribbonPageGroup6
            //
            this.ribbonPageGroup6.AllowTextClipping = false;
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubItem15);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Cobrança";
            //
            //pageRadio
            //
            this.pageRadio.AllowTextClipping = false;
            this.pageRadio.ItemLinks.Add(this.btnFinanceiroContratosRadio);
            this.pageRadio.Name = "pageRadio";
            this.pageRadio.Text = "Rádio";
            //
            //ribbonPageGroup5
            //
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFinanceiroLancamentosDeTitulos);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFinanceiroContasReceber);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFinanceiroContasPagar);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFinanceiroTitulosPorPessoa);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFinanceiroLancamentosBancarios, true);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFinanceiroRecibos, true);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Movimentação";
            //
            //ribbonPageGroup9
            //
            this.ribbonPageGroup9.AllowTextClipping = false;
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFinanceiroLancamentosCaixaConferencia);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFinanceiroBloquearCaixa);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFinanceiroLiberarCaixa);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFinanceiroConsultarSituacao);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Caixa";
            //
            //ribbonPageGroup44
            //
            this.ribbonPageGroup44.AllowTextClipping = false;
            this.ribbonPageGroup44.ItemLinks.Add(this.btnFinanceiroCalculadoraJuros);
            this.ribbonPageGroup44.ItemLinks.Add(this.btnFinanceiroContadorDinheiro);
            this.ribbonPageGroup44.ItemLinks.Add(this.btnFinanceiroImportacao);
            this.ribbonPageGroup44.ItemLinks.Add(this.btnFinanceiroImpressaoDocumentos);
            this.ribbonPageGroup44.Name = "ribbonPageGroup44";
            this.ribbonPageGroup44.Text = "Ferramentas";
            //
            //ribbonPageGroup8
            //
            this.ribbonPageGroup8.AllowTextClipping = false;
            this.ribbonPageGroup8.ItemLinks.Add(this.btnFinanceiroAnalises);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnFinanceiroRelatorios);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Relatórios";
            //
            //pageIgreja
            //
            this.pageIgreja.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup53,
            this.ribbonPageGroup48,
            this.ribbonPageGroup49,
            this.ribbonPageGroup51,
            this.ribbonPageGroup54,
            this.ribbonPageGroup50,
            this.ribbonPageGroup52});
            this.pageIgreja.Name = "pageIgreja";
            this.pageIgreja.Text = "Igreja";
            //
            //ribbonPageGroup53
            //
            this.ribbonPageGroup53.AllowTextClipping = false;
            this.ribbonPageGroup53.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup53.Name = "ribbonPageGroup53";
            this.ribbonPageGroup53.Text = "Sistema";
            //
            //ribbonPageGroup48
            //
            this.ribbonPageGroup48.AllowTextClipping = false;
            this.ribbonPageGroup48.ItemLinks.Add(this.btnIgreja_Igrejas);
            this.ribbonPageGroup48.ItemLinks.Add(this.btnIgreja_Cargos);
            this.ribbonPageGroup48.ItemLinks.Add(this.btnIgreja_Funcoes);
            this.ribbonPageGroup48.ItemLinks.Add(this.btnIgreja_Ocorrencias);
            this.ribbonPageGroup48.ItemLinks.Add(this.btnIgreja_Escolaridades, true);
            this.ribbonPageGroup48.ItemLinks.Add(this.btnIgreja_Formacoes);
            this.ribbonPageGroup48.ItemLinks.Add(this.btnIgreja_Profissoes);
            this.ribbonPageGroup48.Name = "ribbonPageGroup48";
            this.ribbonPageGroup48.Text = "Tabelas";
            //
            //ribbonPageGroup49
            //
            this.ribbonPageGroup49.AllowTextClipping = false;
            this.ribbonPageGroup49.ItemLinks.Add(this.btnIgreja_Membros);
            this.ribbonPageGroup49.ItemLinks.Add(this.btnIgreja_Inativos);
            this.ribbonPageGroup49.ItemLinks.Add(this.btnIgreja_MenuDocumentos);
            this.ribbonPageGroup49.Name = "ribbonPageGroup49";
            this.ribbonPageGroup49.Text = "Membros";
            //
            //ribbonPageGroup51
            //
            this.ribbonPageGroup51.AllowTextClipping = false;
            this.ribbonPageGroup51.ItemLinks.Add(this.btnIgreja_PlanoContas);
            this.ribbonPageGroup51.ItemLinks.Add(this.btnIgreja_Caixa);
            this.ribbonPageGroup51.ItemLinks.Add(this.btnIgreja_QuadroDizimistas);
            this.ribbonPageGroup51.Name = "ribbonPageGroup51";
            this.ribbonPageGroup51.Text = "Tesouraria";
            //
            //ribbonPageGroup54
            //
            this.ribbonPageGroup54.AllowTextClipping = false;
            this.ribbonPageGroup54.ItemLinks.Add(this.btnIgrejaBemMovel);
            this.ribbonPageGroup54.ItemLinks.Add(this.btnIgrejaBensImoveis);
            this.ribbonPageGroup54.Name = "ribbonPageGroup54";
            this.ribbonPageGroup54.Text = "Patrimônio";
            //
            //ribbonPageGroup50
            //
            this.ribbonPageGroup50.AllowTextClipping = false;
            this.ribbonPageGroup50.ItemLinks.Add(this.btnIgreja_Agenda);
            this.ribbonPageGroup50.Name = "ribbonPageGroup50";
            this.ribbonPageGroup50.Text = "Ferramentas";
        }
    }
}
