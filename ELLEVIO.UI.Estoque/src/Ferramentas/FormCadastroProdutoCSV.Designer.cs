namespace ELLEVIO.UI.Estoque.Ferramentas
{
    partial class FormCadastroProdutoCSV
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroProdutoCSV));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.txtLog = new DevExpress.XtraEditors.MemoEdit();
            this.btnCadastrarViaCSV = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnCadastrarViaCSV});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 2;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(1064, 200);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Ferramentas  / Estoque";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCadastrarViaCSV);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Cadastros";
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.EditValue = "";
            this.txtLog.Location = new System.Drawing.Point(0, 200);
            this.txtLog.MenuManager = this.ribbonControl1;
            this.txtLog.Name = "txtLog";
            this.txtLog.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLog.Properties.Appearance.Options.UseFont = true;
            this.txtLog.Size = new System.Drawing.Size(1064, 503);
            this.txtLog.TabIndex = 2;
            // 
            // btnCadastrarViaCSV
            // 
            this.btnCadastrarViaCSV.Caption = "Cadastrar via CSV";
            this.btnCadastrarViaCSV.Id = 1;
            this.btnCadastrarViaCSV.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastrarViaCSV.ImageOptions.Image")));
            this.btnCadastrarViaCSV.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCadastrarViaCSV.ImageOptions.LargeImage")));
            this.btnCadastrarViaCSV.Name = "btnCadastrarViaCSV";
            this.btnCadastrarViaCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCadastrarViaCSV_ItemClick);
            // 
            // FormCadastroProdutoCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 703);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "FormCadastroProdutoCSV";
            this.Text = " Cadastro de produto por CSV";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLog.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.MemoEdit txtLog;
        private DevExpress.XtraBars.BarButtonItem btnCadastrarViaCSV;
    }
}
