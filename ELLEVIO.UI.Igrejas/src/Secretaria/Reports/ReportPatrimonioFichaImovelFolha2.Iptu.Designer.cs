using DevExpress.XtraReports.UI;

namespace ELLEVIO.UI.Igrejas.Secretaria.Reports;

public partial class ReportPatrimonioFichaImovelFolha2 : XtraReport
{
    /// <summary>
    /// Finishes the layout; the EndInit calls must stay after every property assignment.
    /// </summary>
    private void InitializeComponentPart5()
    {
        this.lblIsentoIPTUSim.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.lblIsentoIPTUSim.LocationFloat = new DevExpress.Utils.PointFloat(244.3759F, 36.45819F);
        this.lblIsentoIPTUSim.Name = "lblIsentoIPTUSim";
        this.lblIsentoIPTUSim.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.lblIsentoIPTUSim.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
        this.lblIsentoIPTUSim.StylePriority.UseBorders = false;
        this.lblIsentoIPTUSim.StylePriority.UseFont = false;
        this.lblIsentoIPTUSim.StylePriority.UseTextAlignment = false;
        this.lblIsentoIPTUSim.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel152.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel152.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(260.3607F, 36.45819F);
        this.xrLabel152.Name = "xrLabel152";
        this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel152.SizeF = new System.Drawing.SizeF(37.05511F, 15F);
        this.xrLabel152.StylePriority.UseBorders = false;
        this.xrLabel152.StylePriority.UseFont = false;
        this.xrLabel152.StylePriority.UseTextAlignment = false;
        this.xrLabel152.Text = "Sim";
        this.xrLabel152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.lblIsentoIPTUNao.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.lblIsentoIPTUNao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.lblIsentoIPTUNao.LocationFloat = new DevExpress.Utils.PointFloat(297.4158F, 36.45819F);
        this.lblIsentoIPTUNao.Name = "lblIsentoIPTUNao";
        this.lblIsentoIPTUNao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.lblIsentoIPTUNao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
        this.lblIsentoIPTUNao.StylePriority.UseBorders = false;
        this.lblIsentoIPTUNao.StylePriority.UseFont = false;
        this.lblIsentoIPTUNao.StylePriority.UseTextAlignment = false;
        this.lblIsentoIPTUNao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel154.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel154.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(313.4007F, 36.45819F);
        this.xrLabel154.Name = "xrLabel154";
        this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel154.SizeF = new System.Drawing.SizeF(54.35376F, 15F);
        this.xrLabel154.StylePriority.UseBorders = false;
        this.xrLabel154.StylePriority.UseFont = false;
        this.xrLabel154.StylePriority.UseTextAlignment = false;
        this.xrLabel154.Text = "Não";
        this.xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.lblNotificacaoIPTUSim.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.lblNotificacaoIPTUSim.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.lblNotificacaoIPTUSim.LocationFloat = new DevExpress.Utils.PointFloat(244.3759F, 9.999878F);
        this.lblNotificacaoIPTUSim.Name = "lblNotificacaoIPTUSim";
        this.lblNotificacaoIPTUSim.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.lblNotificacaoIPTUSim.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
        this.lblNotificacaoIPTUSim.StylePriority.UseBorders = false;
        this.lblNotificacaoIPTUSim.StylePriority.UseFont = false;
        this.lblNotificacaoIPTUSim.StylePriority.UseTextAlignment = false;
        this.lblNotificacaoIPTUSim.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel148.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel148.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(260.3607F, 9.999878F);
        this.xrLabel148.Name = "xrLabel148";
        this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel148.SizeF = new System.Drawing.SizeF(37.05511F, 15F);
        this.xrLabel148.StylePriority.UseBorders = false;
        this.xrLabel148.StylePriority.UseFont = false;
        this.xrLabel148.StylePriority.UseTextAlignment = false;
        this.xrLabel148.Text = "Sim";
        this.xrLabel148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.lblNotificacaoIPTUNao.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.lblNotificacaoIPTUNao.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.lblNotificacaoIPTUNao.LocationFloat = new DevExpress.Utils.PointFloat(297.4158F, 9.999878F);
        this.lblNotificacaoIPTUNao.Name = "lblNotificacaoIPTUNao";
        this.lblNotificacaoIPTUNao.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.lblNotificacaoIPTUNao.SizeF = new System.Drawing.SizeF(15.98485F, 15F);
        this.lblNotificacaoIPTUNao.StylePriority.UseBorders = false;
        this.lblNotificacaoIPTUNao.StylePriority.UseFont = false;
        this.lblNotificacaoIPTUNao.StylePriority.UseTextAlignment = false;
        this.lblNotificacaoIPTUNao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel150.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel150.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(313.4007F, 9.999878F);
        this.xrLabel150.Name = "xrLabel150";
        this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel150.SizeF = new System.Drawing.SizeF(54.35376F, 15F);
        this.xrLabel150.StylePriority.UseBorders = false;
        this.xrLabel150.StylePriority.UseFont = false;
        this.xrLabel150.StylePriority.UseTextAlignment = false;
        this.xrLabel150.Text = "Não";
        this.xrLabel150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel146.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel146.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(13.14987F, 36.45819F);
        this.xrLabel146.Name = "xrLabel146";
        this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel146.SizeF = new System.Drawing.SizeF(206.0294F, 14.99994F);
        this.xrLabel146.StylePriority.UseBorders = false;
        this.xrLabel146.StylePriority.UseFont = false;
        this.xrLabel146.StylePriority.UseTextAlignment = false;
        this.xrLabel146.Text = "Este imóvel é isento de tributação de IPTU?";
        this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel145.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel145.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
        this.xrLabel145.LocationFloat = new DevExpress.Utils.PointFloat(13.14987F, 9.999939F);
        this.xrLabel145.Name = "xrLabel145";
        this.xrLabel145.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel145.SizeF = new System.Drawing.SizeF(195.2491F, 14.99994F);
        this.xrLabel145.StylePriority.UseBorders = false;
        this.xrLabel145.StylePriority.UseFont = false;
        this.xrLabel145.StylePriority.UseTextAlignment = false;
        this.xrLabel145.Text = "Este imóvel recebe notificação de IPTU?";
        this.xrLabel145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.TopMargin.HeightF = 96F;
        this.TopMargin.Name = "TopMargin";
        this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        this.BottomMargin.HeightF = 60F;
        this.BottomMargin.Name = "BottomMargin";
        this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        this.bindingSource1.DataSource = typeof(ELLEVIO.Model.Igrejas.PatrimonioImovel);
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin
        });
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1
        });
        this.DataSource = this.bindingSource1;
        this.Margins = new DevExpress.Drawing.DXMargins(39F, 37F, 96F, 60F);
        this.Version = "22.1";
        ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
