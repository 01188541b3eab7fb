namespace ELLEVIO.UI.Sistema {
    
    
    public partial class FormSistema {
        
        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeRibbonPagesAndForm() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSistema));
            // 
            // ribbonPageGroup52
            // 
            this.ribbonPageGroup52.ItemLinks.Add(this.btnIgreja_MenuAnalises);
            this.ribbonPageGroup52.ItemLinks.Add(this.btnIgreja_MenuRelatorios);
            this.ribbonPageGroup52.Name = "ribbonPageGroup52";
            this.ribbonPageGroup52.Text = "Relatórios";
            // 
            // pageProducao
            // 
            this.pageProducao.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup47,
            this.ribbonPageGroup23,
            this.ribbonPageGroup32,
            this.ribbonPageGroup21,
            this.ribbonPageGroup31,
            this.ribbonPageGroup33,
            this.ribbonPageGroup19,
            this.ribbonPageGroup22});
            this.pageProducao.Name = "pageProducao";
            this.pageProducao.Text = "Produção";
            // 
            // ribbonPageGroup47
            // 
            this.ribbonPageGroup47.AllowTextClipping = false;
            this.ribbonPageGroup47.ItemLinks.Add(this.btnArquivoAlterarFilial);
            this.ribbonPageGroup47.Name = "ribbonPageGroup47";
            this.ribbonPageGroup47.Text = "Sistema";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.AllowTextClipping = false;
            this.ribbonPageGroup23.ItemLinks.Add(this.btnCadastros_Propriedades);
            this.ribbonPageGroup23.ItemLinks.Add(this.btnProducao_Areas);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.Text = "Áreas";
            // 
            // ribbonPageGroup32
            // 
            this.ribbonPageGroup32.AllowTextClipping = false;
            this.ribbonPageGroup32.ItemLinks.Add(this.btnProducao_Culturas);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnProducao_Safras);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnProducao_Plantios);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnProducao_Pragas, true);
            this.ribbonPageGroup32.Name = "ribbonPageGroup32";
            this.ribbonPageGroup32.Text = "Tabelas";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.AllowTextClipping = false;
            this.ribbonPageGroup21.ItemLinks.Add(this.btnProducao_Atividades, true);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnProducao_Pluviometria);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnProducaoInfestacao);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnProducao_ControleEPI, true);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "Atividade agrícola";
            // 
            // ribbonPageGroup31
            // 
            this.ribbonPageGroup31.AllowTextClipping = false;
            this.ribbonPageGroup31.ItemLinks.Add(this.btnProducao_Patrimonio);
            this.ribbonPageGroup31.ItemLinks.Add(this.btnProducao_Manutencoes);
            this.ribbonPageGroup31.ItemLinks.Add(this.btnProducao_Alertas);
            this.ribbonPageGroup31.ItemLinks.Add(this.btnProducao_ApolicesSeguro, true);
            this.ribbonPageGroup31.Name = "ribbonPageGroup31";
            this.ribbonPageGroup31.Text = "Patrimônio";
            // 
            // ribbonPageGroup33
            // 
            this.ribbonPageGroup33.AllowTextClipping = false;
            this.ribbonPageGroup33.ItemLinks.Add(this.btnProducao_PainelControle);
            this.ribbonPageGroup33.ItemLinks.Add(this.btnProducao_Insumos);
            this.ribbonPageGroup33.ItemLinks.Add(this.btnProducao_CustoOrcado, true);
            this.ribbonPageGroup33.ItemLinks.Add(this.btnProducao_CustoRealizado);
            this.ribbonPageGroup33.Name = "ribbonPageGroup33";
            this.ribbonPageGroup33.Text = "Acompanhamento";
            this.ribbonPageGroup33.Visible = false;
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.AllowTextClipping = false;
            this.ribbonPageGroup19.ItemLinks.Add(this.btnProducao_Producao, true);
            this.ribbonPageGroup19.ItemLinks.Add(this.btnProducao_Venda);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "Produção e venda";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.AllowTextClipping = false;
            this.ribbonPageGroup22.ItemLinks.Add(this.barSubItem4);
            this.ribbonPageGroup22.ItemLinks.Add(this.barSubItem5);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "Relatórios";
            // 
            // pageUtilitarios
            // 
            this.pageUtilitarios.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonConvencaoManutencao,
            this.ribbonPageGroup63,
            this.ribbonPageGroup46,
            this.ribbonPageGroup55,
            this.ribbonPageGroup56,
            this.ribbonPageGroup64,
            this.ribbonPageGroup65});
            this.pageUtilitarios.Name = "pageUtilitarios";
            this.pageUtilitarios.Text = "Utilitários";
            // 
            // ribbonConvencaoManutencao
            // 
            this.ribbonConvencaoManutencao.AllowTextClipping = false;
            this.ribbonConvencaoManutencao.ItemLinks.Add(this.btnConvencaoManutencaoFotos);
            this.ribbonConvencaoManutencao.ItemLinks.Add(this.btnUtilitarios_ExportarCadastrosConvencao);
            this.ribbonConvencaoManutencao.Name = "ribbonConvencaoManutencao";
            this.ribbonConvencaoManutencao.Text = "Convenção";
            // 
            // ribbonPageGroup63
            // 
            this.ribbonPageGroup63.AllowTextClipping = false;
            this.ribbonPageGroup63.ItemLinks.Add(this.btnUtilitarios_ImportacaoCadastrosConvencao);
            this.ribbonPageGroup63.Name = "ribbonPageGroup63";
            this.ribbonPageGroup63.Text = "Igreja";
            // 
            // ribbonPageGroup46
            // 
            this.ribbonPageGroup46.AllowTextClipping = false;
            this.ribbonPageGroup46.ItemLinks.Add(this.btnUtilitarios_Estoque_Carga_Exemplo2);
            this.ribbonPageGroup46.ItemLinks.Add(this.btnUtilitarioCustoMedio);
            this.ribbonPageGroup46.ItemLinks.Add(this.btnUtilitarios_CadastroCSV);
            this.ribbonPageGroup46.Name = "ribbonPageGroup46";
            this.ribbonPageGroup46.Text = "Estoque";
            // 
            // ribbonPageGroup55
            // 
            this.ribbonPageGroup55.AllowTextClipping = false;
            this.ribbonPageGroup55.ItemLinks.Add(this.btnArquivo_Benchmark);
            this.ribbonPageGroup55.ItemLinks.Add(this.btnUtilitarios_TestesIntegracaoFinnceiroContabilidade);
            this.ribbonPageGroup55.Name = "ribbonPageGroup55";
            this.ribbonPageGroup55.Text = "Financeiro";
            // 
            // ribbonPageGroup56
            // 
            this.ribbonPageGroup56.AllowTextClipping = false;
            this.ribbonPageGroup56.ItemLinks.Add(this.btnUtilitarios_CargaDadosAtividadesAgricolas);
            this.ribbonPageGroup56.Name = "ribbonPageGroup56";
            this.ribbonPageGroup56.Text = "Produção";
            // 
            // ribbonPageGroup64
            // 
            this.ribbonPageGroup64.AllowTextClipping = false;
            this.ribbonPageGroup64.ItemLinks.Add(this.btnUtilitarios_EtiquetasNORDAVEL);
            this.ribbonPageGroup64.Name = "ribbonPageGroup64";
            this.ribbonPageGroup64.Text = "NORDAVEL";
            // 
            // ribbonPageGroup65
            // 
            this.ribbonPageGroup65.ItemLinks.Add(this.btnUtilitarios_Inscricoes2);
            this.ribbonPageGroup65.Name = "ribbonPageGroup65";
            this.ribbonPageGroup65.Text = "Contabilidade";
            // 
            // RepositoryItemPictureEdit1
            // 
            this.RepositoryItemPictureEdit1.Name = "RepositoryItemPictureEdit1";
            // 
            // stbInformacao
            // 
            this.stbInformacao.AutoHeight = true;
            this.stbInformacao.ItemLinks.Add(this.lblInformacao);
            this.stbInformacao.ItemLinks.Add(this.prgProgressoInfinito);
            this.stbInformacao.ItemLinks.Add(this.prgProgresso);
            this.stbInformacao.ItemLinks.Add(this.prgCopiaSeguranca);
            this.stbInformacao.ItemLinks.Add(this.lblFilial);
            this.stbInformacao.ItemLinks.Add(this.lblServidor);
            this.stbInformacao.ItemLinks.Add(this.lblVersaoApp);
            this.stbInformacao.ItemLinks.Add(this.lblUsuario);
            this.stbInformacao.Location = new System.Drawing.Point(0, 862);
            this.stbInformacao.Name = "stbInformacao";
            this.stbInformacao.Ribbon = this.ribbonControl;
            this.stbInformacao.Size = new System.Drawing.Size(1798, 37);
            // 
            // documentManager1
            // 
            this.documentManager1.BarAndDockingController = this.ctlController;
            this.documentManager1.MdiParent = this;
            this.documentManager1.MenuManager = this.ribbonControl;
            this.documentManager1.RibbonAndBarsMergeStyle = DevExpress.XtraBars.Docking2010.Views.RibbonAndBarsMergeStyle.Always;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentProperties.UseFormIconAsDocumentImage = true;
            this.tabbedView1.DocumentAdded += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.tabbedView1_DocumentAdded);
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Location = new System.Drawing.Point(174, 63);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(809, 475);
            this.backstageViewClientControl2.TabIndex = 1;
            // 
            // backstageViewTabItem3
            // 
            this.backstageViewTabItem3.Caption = "Preferências";
            this.backstageViewTabItem3.Name = "backstageViewTabItem3";
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Location = new System.Drawing.Point(174, 63);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.Size = new System.Drawing.Size(809, 475);
            this.backstageViewClientControl3.TabIndex = 2;
            // 
            // ribgOutros
            // 
            this.ribgOutros.Name = "ribgOutros";
            this.ribgOutros.Text = "Outros";
            // 
            // ribgFerramentas
            // 
            this.ribgFerramentas.Name = "ribgFerramentas";
            this.ribgFerramentas.Text = "Ferramentas";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Relatórios";
            this.barSubItem3.Id = 84;
            this.barSubItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem3.ImageOptions.LargeImage")));
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem136
            // 
            this.barButtonItem136.Caption = "Campos";
            this.barButtonItem136.Id = 288;
            this.barButtonItem136.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem136.ImageOptions.LargeImage")));
            this.barButtonItem136.Name = "barButtonItem136";
            // 
            // btnAnalisesFinanceiras
            // 
            this.btnAnalisesFinanceiras.Caption = "Análises";
            this.btnAnalisesFinanceiras.Id = 172;
            this.btnAnalisesFinanceiras.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAnalisesFinanceiras.ImageOptions.LargeImage")));
            this.btnAnalisesFinanceiras.Name = "btnAnalisesFinanceiras";
            // 
            // adornerUIManager1
            // 
            this.adornerUIManager1.Elements.AddRange(new DevExpress.Utils.VisualEffects.AdornerElement[] {
            this.badgeProcurarAtualizacao,
            this.badgeAlertaApolices});
            this.adornerUIManager1.Owner = this;
            // 
            // badgeProcurarAtualizacao
            // 
            this.badgeProcurarAtualizacao.Properties.Location = System.Drawing.ContentAlignment.BottomCenter;
            this.badgeProcurarAtualizacao.Properties.Text = "1";
            this.badgeProcurarAtualizacao.TargetElement = this.btnArquivo_AtualizarSistema;
            this.badgeProcurarAtualizacao.TargetElementRegion = DevExpress.Utils.VisualEffects.TargetElementRegion.Image;
            this.badgeProcurarAtualizacao.Visible = false;
            // 
            // badgeAlertaApolices
            // 
            this.badgeAlertaApolices.Properties.ImageOptions.AllowImage = DevExpress.Utils.DefaultBoolean.True;
            this.badgeAlertaApolices.Properties.Location = System.Drawing.ContentAlignment.BottomCenter;
            this.badgeAlertaApolices.Properties.PaintStyle = DevExpress.Utils.VisualEffects.BadgePaintStyle.Critical;
            this.badgeAlertaApolices.TargetElement = this.btnProducao_ApolicesSeguro;
            this.badgeAlertaApolices.TargetElementRegion = DevExpress.Utils.VisualEffects.TargetElementRegion.Image;
            this.badgeAlertaApolices.Visible = false;
            // 
            // badgeAvisoBoletosEmDigitacao
            // 
            this.badgeAvisoBoletosEmDigitacao.Properties.Text = "5";
            this.badgeAvisoBoletosEmDigitacao.TargetElement = this.btnFinanceiroConsultaBoletos;
            // 
            // timerBackup
            // 
            this.timerBackup.Enabled = true;
            this.timerBackup.Interval = 150000;
            this.timerBackup.Tick += new System.EventHandler(this.timerBackup_Tick);
            // 
            // btnFinanceiroRelatorioFichaDizimista
            // 
            this.btnFinanceiroRelatorioFichaDizimista.Caption = "Relatório ficha de dizimista";
            this.btnFinanceiroRelatorioFichaDizimista.Id = 813;
            this.btnFinanceiroRelatorioFichaDizimista.Name = "btnFinanceiroRelatorioFichaDizimista";
            this.btnFinanceiroRelatorioFichaDizimista.Tag = "FIN_I_REL_RESUMO_FINANCEIRO_ANUAL";
            this.btnFinanceiroRelatorioFichaDizimista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinanceiroRelatorioFichaDizimista_ItemClick);
            // 
            // FormSistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1798, 899);
            this.Controls.Add(this.backstageViewControl1);
            this.Controls.Add(this.stbInformacao);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormSistema.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(772, 593);
            this.Name = "FormSistema";
            this.Ribbon = this.ribbonControl;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.stbInformacao;
            this.Text = "ELLEVIO - Sistema Integrado de Gestão";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSistema_FormClosing);
            this.Load += new System.EventHandler(this.FormSistema_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlController)).EndInit();
            this.backstageViewClientControl1.ResumeLayout(false);
            this.backstageViewClientControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogotipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
