// Stand-in for DevExpress XtraReports (not served): built on Windows Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource() { }
        public void BeginInit() { }
        public void EndInit() { }
        public ObjectDataSource(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public Band() { HeightF = 100f; }
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class GroupHeaderBand : Band
    {
        public int Level { get; set; }
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
    }
    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }
    public class MultiColumn
    {
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
        public ColumnLayout Layout { get; set; }
        public MultiColumnMode Mode { get; set; }
    }
    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }
    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }
    public class BandCollection : List<Band>
    {
        readonly XtraReport _r;
        public BandCollection(XtraReport r) { _r = r; }
        public new void Add(Band b) { b.Parent = _r; base.Add(b); }
        public new void AddRange(IEnumerable<Band> bs) { foreach (var b in bs) Add(b); }
    }
    public class XtraReportDesignerOptions { public bool ShowExportWarnings { get; set; } = true; public bool ShowDesignerHints { get; set; } = true; }

    /// <summary>
    /// A report: its bands are laid out for each row of DataSource into pages (CreateDocument), which
    /// can be joined with other reports' pages, previewed and printed.
    /// </summary>
    public class XtraReport : Band, ISupportInitialize
    {
        float _dpi = 100f;
        int _pageWidth, _pageHeight;
        ReportUnit _unit;
        internal object CurrentRow;

        public XtraReport() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public override float Dpi { get => _dpi; set => _dpi = value; }
        public ReportUnit ReportUnit { get => _unit; set { _unit = value; _dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : value == ReportUnit.Pixels ? 96f : 100f; } }
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
        public bool Landscape { get; set; }
        public DXMargins Margins { get; set; }
        public int PageWidth { get => _pageWidth > 0 ? _pageWidth : (int)PaperSize().Width; set => _pageWidth = value; }
        public int PageHeight { get => _pageHeight > 0 ? _pageHeight : (int)PaperSize().Height; set => _pageHeight = value; }
        public float SnapGridSize { get; set; }
        public SnappingMode SnappingMode { get; set; }
        public ScriptLanguage ScriptLanguage { get; set; }
        public string Version { get; set; }
        public bool DrawGrid { get; set; }
        public bool DrawWatermark { get; set; }
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool ShowPrintMarginsWarning { get => PrintingSystem.ShowMarginsWarning; set => PrintingSystem.ShowMarginsWarning = value; }
        public bool ShowPrintStatusDialog { get => PrintingSystem.ShowPrintStatusDialog; set => PrintingSystem.ShowPrintStatusDialog = value; }
        public XtraReportDesignerOptions DesignerOptions { get; } = new XtraReportDesignerOptions();
        public List<IComponent> ComponentStorage { get; } = new List<IComponent>();
        public List<FormattingRule> FormattingRuleSheet { get; } = new List<FormattingRule>();
        public Watermark Watermark { get; } = new Watermark();
        public List<Watermark> Watermarks { get; } = new List<Watermark>();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public PageList Pages => PrintingSystem.Pages;

        public void BeginInit() { }
        public void EndInit() { }

        SizeF PaperSize()
        {
            float k = Dpi / 100f;
            SizeF s = PaperKind switch
            {
                DXPaperKind.A4 => new SizeF(827 * k, 1169 * k),
                DXPaperKind.A5 => new SizeF(583 * k, 827 * k),
                DXPaperKind.Legal => new SizeF(850 * k, 1400 * k),
                _ => new SizeF(850 * k, 1100 * k)
            };
            if (ReportUnit == ReportUnit.TenthsOfAMillimeter && PaperKind == DXPaperKind.A4) s = new SizeF(2100, 2970);
            return Landscape ? new SizeF(s.Height, s.Width) : s;
        }

        public object GetCurrentRow() => CurrentRow;
        public object GetCurrentColumnValue(string fieldName) => ReportData.GetValue(CurrentRow, fieldName, DataMember);
        public T GetCurrentColumnValue<T>(string fieldName) { var v = GetCurrentColumnValue(fieldName); return v is T t ? t : default; }
        public T GetCurrentItem<T>() where T : class => CurrentRow as T;

        /// <summary>Lays the report out into PrintingSystem.Pages (replacing any pages made before).</summary>
        public void CreateDocument()
        {
            PrintingSystem.Pages.Clear();
            if (!RaiseBeforePrint()) return;
            var pages = new ReportBuilder(this).BuildPages();
            for (int i = 0; i < pages.Count; i++) { pages[i].OwnNumber = i + 1; pages[i].OwnCount = pages.Count; }
            PrintingSystem.Pages.AddRange(pages);
            RaiseAfterPrint();
        }

        public void Print(string printerName = "") => new ReportPrintTool(this).Print(printerName);
        public void ShowPreview() => new ReportPrintTool(this).ShowPreview();
        public void ShowPreviewDialog() => new ReportPrintTool(this).ShowPreviewDialog();
    }

    /// <summary>Prints or previews a report's pages, making the document first if it has none.</summary>
    public class ReportPrintTool : IDisposable
    {
        /// <summary>
        /// This overload passes true, but the two-argument constructor below ignores
        /// applyReportSettings. In DevExpress that flag decides whether the report's page settings
        /// are applied to the printing system.
        /// </summary>
        public ReportPrintTool(XtraReport report) : this(report, true) { }
        public ReportPrintTool(XtraReport report, bool applyReportSettings) { Report = report; }
        public XtraReport Report { get; }
        public PrintingSystem PrintingSystem => Report.PrintingSystem;
        PrintingSystem Ready() { if (Report.PrintingSystem.Pages.Count == 0) Report.CreateDocument(); return Report.PrintingSystem; }
        public void Print() => Print("");
        public void Print(string printerName) => Ready().Print(printerName);
        public void ShowPreview() => new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx { PrintingSystem = Ready(), Text = Report.Name ?? "" }.Show();
        public void ShowPreviewDialog() { using var f = new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx { PrintingSystem = Ready(), Text = Report.Name ?? "" }; f.ShowDialog(); }
        /// <summary>
        /// The stub's Dispose does nothing. The DevExpress tool releases its preview form and
        /// printing resources here.
        /// </summary>
        public void Dispose() { }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Preview window: the pages with zoom, page navigation and print buttons.</summary>
    public class PrintPreviewFormEx : Form
    {
        readonly DevExpress.DocumentView.Controls.DocumentViewerBase _viewer = new DevExpress.DocumentView.Controls.DocumentViewerBase { Dock = DockStyle.Fill };
        readonly ToolStripLabel _page = new ToolStripLabel();
        public PrintPreviewFormEx()
        {
            Size = new Size(900, 700);
            var bar = new ToolStrip();
            bar.Items.Add("Imprimir...", null, (s, e) => PrintWithDialog());
            bar.Items.Add("Impressão rápida", null, (s, e) => PrintingSystem?.Print(""));
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add("Zoom -", null, (s, e) => _viewer.Zoom /= 1.25f);
            bar.Items.Add("Zoom +", null, (s, e) => _viewer.Zoom *= 1.25f);
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add("<", null, (s, e) => Go(_viewer.SelectedPageIndex - 1));
            bar.Items.Add(_page);
            bar.Items.Add(">", null, (s, e) => Go(_viewer.SelectedPageIndex + 1));
            bar.Items.Add("Ir para...", null, (s, e) =>
            {
                using var d = new DevExpress.XtraPrinting.Native.GoToPageDialog(PrintingSystem?.Pages.Count ?? 1);
                if (d.ShowDialog(this) == DialogResult.OK) Go(d.PageNumber - 1);
            });
            Controls.Add(_viewer);
            Controls.Add(bar);
        }
        public DevExpress.DocumentView.Controls.DocumentViewerBase PrintControl => _viewer;
        public PrintingSystem PrintingSystem { get => _viewer.PrintingSystem; set { _viewer.PrintingSystem = value; Go(0); } }
        void Go(int index)
        {
            _viewer.SelectedPageIndex = index;
            int count = PrintingSystem?.Pages.Count ?? 0;
            _page.Text = count == 0 ? "0 / 0" : $"{_viewer.SelectedPageIndex + 1} / {count}";
        }
        void PrintWithDialog()
        {
            if (PrintingSystem == null || PrintingSystem.Pages.Count == 0) return;
            using var doc = PrintingSystem.CreatePrintDocument();
            if (new DefaultPrintDialogRunner().Run(doc, this, null, PrintDialogAllowFlags.AllPages | PrintDialogAllowFlags.SomePages) == DialogResult.OK) doc.Print();
        }
    }
}
