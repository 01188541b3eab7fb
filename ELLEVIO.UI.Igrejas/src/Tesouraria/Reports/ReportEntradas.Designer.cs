namespace ELLEVIO.UI.Igrejas.Tesouraria.Reports
{
    public partial class ReportEntradas
    {
        #region Componentes Designer

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.XRLine xrLine3;
        internal DevExpress.XtraReports.UI.XRLabel lblNomeIgreja;
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel2;
        internal DevExpress.XtraReports.UI.XRPageInfo XrPageInfo2;
        internal DevExpress.XtraReports.UI.XRLine XrLine1;
        internal DevExpress.XtraReports.UI.XRLine XrLine2;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel8;
        private DevExpress.XtraReports.UI.XRPictureBox picLogotipo;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalDeRegistros;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel lblFiltroPeriodo;
        internal DevExpress.XtraReports.UI.XRLabel lblFiltroIgreja;
        private System.Windows.Forms.BindingSource bindingSource1;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalEntradasDoPeriodo;
        internal DevExpress.XtraReports.UI.XRLabel lblSinalSaldoAnterior;
        internal DevExpress.XtraReports.UI.XRLabel lblSinalTotalEntradas;
        internal DevExpress.XtraReports.UI.XRLabel lblSaldoFinalDoPeriodo;
        internal DevExpress.XtraReports.UI.XRLabel lblSaldoEm;
        internal DevExpress.XtraReports.UI.XRLabel lblTotalDespesasDoPeriodo;
        internal DevExpress.XtraReports.UI.XRLabel lblSaldoAnterior;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel XrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel lblSinalSaldoFinal;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;

        #endregion Componentes Designer
    }
}
