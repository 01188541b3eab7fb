// Stand-in for DevExpress XtraReports document engine (not served): built on System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Reading rows and values from the report's data source; formatting and comparing values.</summary>
    internal static class ReportData
    {
        /// <summary>The rows of a data source, or null when there is none (the detail band then prints once).</summary>
        public static List<object> GetRows(object ds, string member)
        {
            while (ds is DevExpress.DataAccess.ObjectBinding.ObjectDataSource || ds is BindingSource)
                ds = ds is BindingSource bs ? bs.List : ((DevExpress.DataAccess.ObjectBinding.ObjectDataSource)ds).DataSource;
            if (ds == null) return null;
            if (ds is Type) return new List<object>();
            if (ds is DataSet set) ds = string.IsNullOrEmpty(member) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[member.Split('.')[0]];
            if (ds is DataTable t) return t.DefaultView.Cast<object>().ToList();
            if (ds is IListSource ls) ds = ls.GetList();
            if (ds is IEnumerable e && !(ds is string)) return e.Cast<object>().ToList();
            return new List<object> { ds };
        }

        /// <summary>Value of a member path such as "Campo", "A.B" or "[A].[B]" of a row.</summary>
        public static object GetValue(object row, string path, string member = null)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            path = path.Replace("[", "").Replace("]", "").Trim();
            if (!string.IsNullOrEmpty(member) && path.StartsWith(member + ".")) path = path.Substring(member.Length + 1);
            object cur = row;
            foreach (var part in path.Split('.'))
            {
                if (cur == null) return null;
                if (cur is DataRowView rv) cur = rv.Row;
                if (cur is DataRow dr) cur = dr.Table.Columns.Contains(part) ? dr[part] : null;
                else if (cur is IDictionary d) cur = d.Contains(part) ? d[part] : null;
                else cur = TypeDescriptor.GetProperties(cur).Find(part, true)?.GetValue(cur);
                if (cur is DBNull) cur = null;
            }
            return cur;
        }

        public static string Format(object v, string fmt)
        {
            if (v == null) return "";
            if (string.IsNullOrEmpty(fmt)) return Convert.ToString(v, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, fmt, v); } catch (FormatException) { return Convert.ToString(v, CultureInfo.CurrentCulture); }
        }

        public static bool IsNumber(object v) => v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;

        public static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        public static object Literal(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'') return s.Substring(1, s.Length - 2).Replace("''", "'");
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var d)) return d;
            if (bool.TryParse(s, out var b)) return b;
            return s;
        }

        public static Image ToImage(object v)
        {
            try
            {
                return v switch
                {
                    Image i => i,
                    DevExpress.XtraPrinting.Drawing.ImageSource s => s.Image,
                    byte[] bytes when bytes.Length > 0 => Image.FromStream(new System.IO.MemoryStream(bytes)),
                    _ => null
                };
            }
            catch (ArgumentException) { return null; }
        }

        public static DashStyle Dash(int style) => style switch { 1 => DashStyle.Dash, 2 => DashStyle.Dot, 3 => DashStyle.DashDot, 4 => DashStyle.DashDotDot, _ => DashStyle.Solid };
    }

    internal class Block
    {
        public float Height;
        public List<Brick> Bricks = new List<Brick>();
    }

    /// <summary>
    /// Lays a report out: rows sorted by the group fields, then report header, group headers,
    /// detail, group footers and report footer, placed band by band into pages that carry the page
    /// header/footer and margin bands. Embedded (subreport) mode stacks the bands into one block.
    /// </summary>
    internal class ReportBuilder
    {
        /// <summary>
        /// Aggregates in this stub take only the form sum followed by a SummaryFunc name and one
        /// bracketed field, such as sumCount([Id]), matched case-insensitively; DevExpress parses
        /// its full expression language, where aggregates can take other forms and combine with
        /// other terms.
        /// </summary>
        static readonly Regex Agg = new Regex(@"^\s*sum(\w+)\(\s*\[([^\]]+)\]\s*\)\s*$", RegexOptions.IgnoreCase);
        /// <summary>
        /// A condition in this stub is a single comparison of one bracketed field with a literal,
        /// such as [Qtd] &gt; 5, and any other text counts as false in Condition; DevExpress
        /// evaluates its full criteria language, with functions, arithmetic and logical operators.
        /// </summary>
        static readonly Regex Cmp = new Regex(@"^\s*\[([^\]]+)\]\s*(==|=|<>|!=|>=|<=|>|<)\s*(.+?)\s*$");
        static readonly Graphics Measure = CreateMeasure();
        static readonly Dictionary<(string, float, int, int), Font> Fonts = new Dictionary<(string, float, int, int), Font>();
        static Bitmap _measureImage; // kept: the Graphics draws on it, and the reports lay out on worker threads too (hence the locks)
        static Graphics CreateMeasure() { var g = Graphics.FromImage(_measureImage = new Bitmap(1, 1)); g.PageUnit = GraphicsUnit.Pixel; return g; }

        class Level { public int Number; public GroupHeaderBand Header; public GroupFooterBand Footer; public List<GroupField> Fields; public int[] Start, End; }

        readonly XtraReport R;
        readonly bool _embedded;
        readonly float L, T, B;
        readonly SizeF _size;
        List<object> _rows;
        List<Level> _levels;
        readonly List<Page> _pages = new List<Page>();
        Page _page;
        float _y, _bodyTop, _contentBottom;
        int _cur = -1, _pageFirstRow = -1, _pageLastRow = -1;
        Band _ctxBand; int _ctxLevel = -1; bool _ctxHeader;
        readonly Block _stack = new Block();
        readonly List<(Block b, float x)> _line = new List<(Block, float)>();

        public ReportBuilder(XtraReport report, bool embedded = false)
        {
            R = report; _embedded = embedded;
            var m = report.Margins;
            float dm = report.Dpi;
            L = m?.Left ?? dm; T = m?.Top ?? dm; B = m?.Bottom ?? dm;
            _size = new SizeF(report.PageWidth, report.PageHeight);
        }

        T Band<T>() where T : Band => R.Bands.OfType<T>().FirstOrDefault();
        // Before the first detail (report and page header) the current row is the first one, as in DevExpress.
        object Row => _rows != null && _rows.Count > 0 && _cur < _rows.Count ? _rows[Math.Max(_cur, 0)] : null;

        public List<Page> BuildPages()
        {
            Prepare();
            NewPage(true);
            Emit(Band<ReportHeaderBand>());
            EmitPageHeader();
            _bodyTop = _y;
            Body();
            FinishPage();
            return _pages;
        }

        public Block BuildEmbedded()
        {
            Prepare();
            Emit(Band<ReportHeaderBand>());
            Body();
            _stack.Height = _y;
            return _stack;
        }

        void Prepare()
        {
            _rows = ReportData.GetRows(R.DataSource, R.DataMember) ?? new List<object> { null };
            _levels = R.Bands.OfType<GroupHeaderBand>().Select(h => h.Level).Concat(R.Bands.OfType<GroupFooterBand>().Select(f => f.Level))
                .Distinct().OrderByDescending(n => n)
                .Select(n => new Level
                {
                    Number = n,
                    Header = R.Bands.OfType<GroupHeaderBand>().FirstOrDefault(h => h.Level == n),
                    Footer = R.Bands.OfType<GroupFooterBand>().FirstOrDefault(f => f.Level == n)
                }).ToList();
            foreach (var lv in _levels) lv.Fields = lv.Header?.GroupFields ?? new List<GroupField>();
            var sorts = _levels.SelectMany(lv => lv.Fields).Where(f => f.SortOrder != XRColumnSortOrder.None).ToList();
            if (sorts.Count > 0 && _rows.Count > 1)
            {
                var cmp = Comparer<object>.Create(ReportData.Compare);
                IOrderedEnumerable<object> q = null;
                foreach (var f in sorts)
                {
                    Func<object, object> key = r => ReportData.GetValue(r, f.FieldName, R.DataMember);
                    bool desc = f.SortOrder == XRColumnSortOrder.Descending;
                    q = q == null ? (desc ? _rows.OrderByDescending(key, cmp) : _rows.OrderBy(key, cmp)) : (desc ? q.ThenByDescending(key, cmp) : q.ThenBy(key, cmp));
                }
                _rows = q.ToList();
            }
            for (int li = 0; li < _levels.Count; li++)
            {
                var lv = _levels[li];
                lv.Start = new int[_rows.Count]; lv.End = new int[_rows.Count];
                int s = 0;
                for (int i = 0; i < _rows.Count; i++)
                {
                    if (i > 0 && Breaks(i, li)) s = i;
                    lv.Start[i] = s;
                }
                int e = _rows.Count - 1;
                for (int i = _rows.Count - 1; i >= 0; i--) { lv.End[i] = e; if (lv.Start[i] == i) e = i - 1; }
            }
        }

        /// <summary>True when row i starts a new group at level index li or any outer level.</summary>
        bool Breaks(int i, int li)
        {
            for (int k = 0; k <= li; k++)
                foreach (var f in _levels[k].Fields)
                    if (ReportData.Compare(ReportData.GetValue(_rows[i], f.FieldName, R.DataMember), ReportData.GetValue(_rows[i - 1], f.FieldName, R.DataMember)) != 0) return true;
            return false;
        }

        void Body()
        {
            var detail = Band<DetailBand>();
            int n = _levels.Count;
            for (int i = 0; i < _rows.Count; i++)
            {
                int brk = 0;
                if (i > 0) { brk = n; for (int k = 0; k < n; k++) if (_levels[k].Start[i] == i) { brk = k; break; } }
                if (i > 0 && brk < n) { FlushLine(); for (int k = n - 1; k >= brk; k--) Emit(_levels[k].Footer, k); }
                _cur = i;
                if (i == 0 || brk < n) { FlushLine(); for (int k = brk; k < n; k++) Emit(_levels[k].Header, k, true); }
                EmitDetail(detail);
            }
            FlushLine();
            if (_rows.Count > 0) for (int k = n - 1; k >= 0; k--) Emit(_levels[k].Footer, k);
            Emit(Band<ReportFooterBand>());
        }

        void EmitDetail(DetailBand d)
        {
            if (d == null) return;
            var block = RenderBand(d, -1, false);
            if (block == null) return;
            var mc = d.MultiColumn;
            int count = mc.Mode == MultiColumnMode.UseColumnCount ? mc.ColumnCount : mc.Mode == MultiColumnMode.UseColumnWidth && mc.ColumnWidth > 0 ? (int)(Usable / mc.ColumnWidth) : 1;
            if (count <= 1) Place(block);
            else
            {
                // Columns are filled across, left to right, each spaced one column width from the
                // last with no gap between them; DevExpress multi-column settings also offer a
                // down-then-across layout and a column spacing, neither of which this stub reads.
                float w = mc.Mode == MultiColumnMode.UseColumnWidth ? mc.ColumnWidth : Usable / count;
                _line.Add((block, _line.Count * w));
                if (_line.Count >= count) FlushLine();
            }
            if (_pageFirstRow < 0) _pageFirstRow = _cur;
            _pageLastRow = _cur;
        }

        float Usable => _size.Width - L - (R.Margins?.Right ?? R.Dpi);

        void FlushLine()
        {
            if (_line.Count == 0) return;
            var all = new Block { Height = _line.Max(l => l.b.Height) };
            foreach (var (b, x) in _line) foreach (var k in b.Bricks) { k.Rect.X += x; all.Bricks.Add(k); }
            _line.Clear();
            Place(all);
        }

        void Emit(Band band, int level = -1, bool header = false)
        {
            if (band == null) return;
            var b = RenderBand(band, level, header);
            if (b != null) Place(b);
        }

        // As in DevExpress, the page header is printed at the top of its page before the page's rows, so its BeforePrint runs
        // before the Detail's of that page; it takes the room it lays out (a label that grows).
        void EmitPageHeader() { var h = Band<PageHeaderBand>(); if (h == null || !h.Visible) return; var hb = RenderBand(h, -1, false); if (hb == null) return; Add(hb.Bricks, _y); _y += hb.Height; }

        void NewPage(bool first = false)
        {
            if (_page != null) FinishPage();
            _page = new Page(_size, R.Dpi) { Landscape = R.Landscape };
            // The stub uses only image watermarks, so a watermark that carries only text prints
            // nothing here, while DevExpress also prints text watermarks.
            var wm = R.Watermark.ImageSource != null ? R.Watermark : R.Watermarks.FirstOrDefault(w => w.ImageSource?.Image != null);
            if (wm?.ImageSource?.Image != null) { _page.WatermarkImage = wm.ImageSource.Image; _page.WatermarkViewMode = wm.ImageViewMode; _page.WatermarkAlign = wm.ImageAlign; }
            _pageFirstRow = _pageLastRow = -1;
            var tm = Band<TopMarginBand>();
            var tb = tm == null ? null : RenderBand(tm, -1, false);
            if (tb != null) Add(tb.Bricks, 0);
            _contentBottom = _size.Height - B - (Band<PageFooterBand>()?.HeightF ?? 0);
            _y = T;
            if (!first) EmitPageHeader();
            _bodyTop = _y;
        }

        void FinishPage()
        {
            var pf = Band<PageFooterBand>();
            var fb = pf == null ? null : RenderBand(pf, -1, false, true);
            if (fb != null) Add(fb.Bricks, _size.Height - B - fb.Height);
            var bm = Band<BottomMarginBand>();
            var bb = bm == null ? null : RenderBand(bm, -1, false);
            if (bb != null) Add(bb.Bricks, _size.Height - B);
            _pages.Add(_page);
        }

        void Add(List<Brick> bricks, float y)
        {
            foreach (var k in bricks) { k.Rect.Offset(_embedded ? 0 : L, y); (_embedded ? _stack.Bricks : _page.Bricks).Add(k); }
        }

        /// <summary>Puts a block at the current position, going to a new page (and splitting a tall block) when it does not fit.</summary>
        void Place(Block b)
        {
            if (_embedded) { Add(b.Bricks, _y); _y += b.Height; return; }
            if (b.Height > _contentBottom - _y && _y > _bodyTop + 0.01f) NewPage();
            while (b.Height > _contentBottom - _y)
            {
                float cut = _contentBottom - _y;
                var now = b.Bricks.Where(k => k.Rect.Bottom <= cut + 0.5f).ToList();
                var rest = b.Bricks.Except(now).ToList();
                float shift = rest.Count == 0 ? b.Height : Math.Min(cut, rest.Min(k => k.Rect.Top));
                if (shift <= 0.01f) break;
                Add(now, _y);
                foreach (var k in rest) k.Rect.Y -= shift;
                b = new Block { Height = b.Height - shift, Bricks = rest };
                NewPage();
            }
            Add(b.Bricks, _y);
            _y += b.Height;
        }

        Block RenderBand(Band band, int level, bool header, bool pageFooter = false)
        {
            R.CurrentRow = Row;
            _ctxBand = band; _ctxLevel = level; _ctxHeader = header || band is ReportHeaderBand;
            _pageFooter = pageFooter;
            if (!band.RaiseBeforePrint() || !band.Visible) return null;
            var block = new Block();
            block.Height = RenderChildren(band, 0, 0, block, band.HeightF);
            band.RaiseAfterPrint();
            return block;
        }
        bool _pageFooter;

        float RenderChildren(XRControl parent, float ox, float oy, Block block, float height)
        {
            var grown = new List<(float bottom, float delta)>();
            float max = height;
            foreach (var c in parent.Controls.OrderBy(c => c.TopF).ToList())
            {
                float shift = grown.Where(g => g.bottom <= c.TopF + 0.5f).Select(g => g.delta).DefaultIfEmpty(0).Max();
                float h = RenderControl(c, ox + c.LeftF, oy + c.TopF + shift, block);
                if (h < 0) continue;
                if (h > c.HeightF + 0.01f) grown.Add((c.BottomF, h - c.HeightF));
                max = Math.Max(max, c.TopF + shift + h);
            }
            return max;
        }

        /// <summary>Renders one control at (x, y) of the block; returns its height, or -1 when it is not printed.</summary>
        float RenderControl(XRControl c, float x, float y, Block block)
        {
            ApplyBindings(c);
            bool hidden = c.FormattingRules.Any(rule => rule.Formatting.Visible == DefaultBoolean.False && Condition(rule.Condition));
            if (hidden || !c.Visible || !c.RaiseBeforePrint() || !c.Visible) return -1;
            float h = c.HeightF;
            var rect = new RectangleF(x, y, c.WidthF, h);
            switch (c)
            {
                case XRSubreport s:
                    if (s.ReportSource == null) break;
                    var sub = new ReportBuilder(s.ReportSource, true);
                    if (!s.ReportSource.RaiseBeforePrint()) break;
                    var sb = sub.BuildEmbedded();
                    foreach (var k in sb.Bricks) { k.Rect.Offset(x, y); block.Bricks.Add(k); }
                    h = Math.Max(h, sb.Height);
                    break;
                case XRTable t:
                    double total = t.Rows.Sum(r => r.Weight);
                    float ry = y, th = 0;
                    foreach (var row in t.Rows)
                    {
                        float rh = (float)(total > 0 ? t.HeightF * row.Weight / total : 0);
                        double cw = row.Cells.Sum(cl => cl.Weight);
                        float cx = x, rowH = rh;
                        var cells = new List<(XRTableCell cell, float x, float w)>();
                        foreach (var cell in row.Cells)
                        {
                            float w = (float)(cw > 0 ? t.WidthF * cell.Weight / cw : 0);
                            cells.Add((cell, cx, w)); cx += w;
                        }
                        var start = block.Bricks.Count;
                        foreach (var (cell, cx0, w) in cells)
                        {
                            cell.LeftF = cx0 - x; cell.TopF = ry - y; cell.WidthF = w; cell.HeightF = rh;
                            float ch = RenderControl(cell, cx0, ry, block);
                            rowH = Math.Max(rowH, ch);
                        }
                        foreach (var k in block.Bricks.Skip(start)) if (Math.Abs(k.Rect.Height - rh) < 0.01f && k.Rect.Y == ry) k.Rect.Height = rowH;
                        ry += rowH; th += rowH;
                    }
                    return Math.Max(th, 0);
                case XRPictureBox p:
                    block.Bricks.Add(Style(c, new Brick { Kind = 2, Rect = rect, Image = p.Image, Sizing = p.Sizing, ImageAlign = p.ImageAlignment }));
                    break;
                case XRLine ln:
                    var lb = Style(c, new Brick { Kind = 1, Rect = rect, BorderWidth = ln.LineWidth, Vertical = ln.LineDirection == LineDirection.Vertical || (ln.HeightF > ln.WidthF * 2) });
                    lb.Dash = ReportData.Dash((int)ln.LineStyle); lb.Borders = BorderSide.None;
                    block.Bricks.Add(lb);
                    break;
                case XRShape sh:
                    block.Bricks.Add(Style(c, new Brick { Kind = 3, Rect = rect, BorderWidth = sh.LineWidth, Borders = BorderSide.None }));
                    break;
                case XRLabel lbl:
                    var tb = Style(c, new Brick { Kind = 0, Rect = rect, Text = c.Text, WordWrap = c.WordWrap });
                    // The stub handles only the DateTime and Number kinds; any other PageInfo
                    // kind, such as the page count or user name that DevExpress offers, prints the
                    // label's own text unchanged.
                    if (c is XRPageInfo pi)
                    {
                        if (pi.PageInfo == PageInfo.DateTime) tb.Text = ReportData.Format(DateTime.Now, pi.TextFormatString);
                        else if (pi.PageInfo == PageInfo.Number) { tb.PageInfo = PageInfo.Number; tb.Format = pi.TextFormatString; tb.StartPageNumber = pi.StartPageNumber; }
                    }
                    if (c.CanGrow && !string.IsNullOrEmpty(tb.Text) && tb.Font != null)
                    {
                        using var f = new Font(tb.Font.Name, tb.Font.SizeInPoints * R.Dpi / 72f, tb.Font.Style, GraphicsUnit.Pixel);
                        float need = 0;
                        PrintingSystem.OnUiThread(() => { lock (Measure) need = Measure.MeasureString(tb.Text, f, (int)Math.Max(1, c.WidthF - tb.PadL - tb.PadR)).Height + tb.PadT + tb.PadB; });
                        if (need > h + 0.5f) { h = need; tb.Rect.Height = h; }
                    }
                    block.Bricks.Add(tb);
                    break;
                default:
                    if (c.BackColor.A > 0 || c.Borders != BorderSide.None) block.Bricks.Add(Style(c, new Brick { Kind = 0, Rect = rect }));
                    break;
            }
            if (c.Controls.Count > 0 && !(c is XRTable)) h = Math.Max(h, RenderChildren(c, x, y, block, h));
            c.RaiseAfterPrint();
            return h;
        }

        Brick Style(XRControl c, Brick b)
        {
            var df = c.Font;
            if (df != null)
            {
                var key = (df.Name, df.Size, (int)df.Style, (int)df.Unit);
                Font font;
                lock (Fonts) if (!Fonts.TryGetValue(key, out font)) Fonts[key] = font = df.ToFont();
                b.Font = font;
            }
            b.ForeColor = c.ForeColor; b.BackColor = c.BackColor; b.BorderColor = c.BorderColor;
            if (b.Kind != 3) b.Borders = c.Borders;
            if (b.Kind != 1 && b.Kind != 3) b.BorderWidth = c.BorderWidth;
            b.Dash = ReportData.Dash((int)c.BorderDashStyle);
            b.Alignment = c.TextAlignment;
            var pad = c.Padding; float k = pad.Dpi > 0 ? R.Dpi / pad.Dpi : 1;
            b.PadL = pad.Left * k; b.PadR = pad.Right * k; b.PadT = pad.Top * k; b.PadB = pad.Bottom * k;
            return b;
        }

        bool Condition(string cond)
        {
            if (string.IsNullOrEmpty(cond)) return false;
            var m = Cmp.Match(cond);
            if (!m.Success) return false;
            var a = ReportData.GetValue(Row, m.Groups[1].Value, R.DataMember);
            var lit = ReportData.Literal(m.Groups[3].Value);
            int r = ReportData.Compare(a, lit is string s && a != null && !(a is string) ? Convert.ChangeType(s, a.GetType(), CultureInfo.InvariantCulture) : lit);
            return m.Groups[2].Value switch { "=" or "==" => r == 0, "<>" or "!=" => r != 0, ">" => r > 0, "<" => r < 0, ">=" => r >= 0, _ => r <= 0 };
        }

        void ApplyBindings(XRControl c)
        {
            var lbl = c as XRLabel;
            foreach (var b in c.DataBindings)
            {
                if (b.PropertyName == "Text" && lbl != null && lbl.Summary.Running != SummaryRunning.None)
                    c.Text = ReportData.Format(Aggregate(b.DataMember, lbl.Summary.Func, lbl.Summary), First(lbl.Summary.FormatString, b.FormatString, c.TextFormatString));
                else Set(c, b.PropertyName, ReportData.GetValue(Row, b.DataMember, R.DataMember), b.FormatString);
            }
            foreach (var e in c.ExpressionBindings)
            {
                // An expression that is neither this aggregate form nor one comparison is read as
                // a field path when it starts with a bracket, and otherwise as a literal, unlike
                // DevExpress, which evaluates it. For example, [A] + [B] loses its brackets and
                // becomes the member name "A + B", which matches no member, so it gives null.
                var m = Agg.Match(e.Expression ?? "");
                if (m.Success && Enum.TryParse(m.Groups[1].Value, true, out SummaryFunc func))
                {
                    var s = lbl?.Summary ?? new XRSummary();
                    Set(c, e.PropertyName, Aggregate(m.Groups[2].Value, func, s), First(s.FormatString, null, null));
                }
                else if (Cmp.IsMatch(e.Expression ?? "")) Set(c, e.PropertyName, Condition(e.Expression), null);
                else Set(c, e.PropertyName, (e.Expression ?? "").TrimStart().StartsWith("[") ? ReportData.GetValue(Row, e.Expression, R.DataMember) : ReportData.Literal(e.Expression ?? ""), null);
            }
        }

        static string First(params string[] s) => s.FirstOrDefault(x => !string.IsNullOrEmpty(x));

        void Set(XRControl c, string property, object value, string format)
        {
            if (property == "Text") { c.Text = ReportData.Format(value, First(format, c.TextFormatString)); return; }
            if (c is XRPictureBox pb && (property == "Image" || property == "ImageSource")) { pb.Image = ReportData.ToImage(value); return; }
            var p = c.GetType().GetProperty(property);
            if (p == null || !p.CanWrite) return;
            try { p.SetValue(c, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, p.PropertyType, CultureInfo.CurrentCulture)); }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is ArgumentException) { }
        }

        /// <summary>Summary of a field over the rows its Running covers, up to the current row (a header looks ahead to its group's end).</summary>
        object Aggregate(string field, SummaryFunc func, XRSummary s)
        {
            if (_cur < 0 || _rows.Count == 0) return func == SummaryFunc.Count || func == SummaryFunc.DCount ? 0 : (object)null;
            var running = s.Running;
            if (running == SummaryRunning.None) running = _ctxLevel >= 0 ? SummaryRunning.Group : SummaryRunning.Report;
            int li = _ctxLevel >= 0 ? _ctxLevel : _levels.Count - 1;
            int start, end = _ctxHeader ? _rows.Count - 1 : _cur;
            if (running == SummaryRunning.Group && li >= 0) { start = _levels[li].Start[_cur]; if (_ctxHeader) end = _levels[li].End[_cur]; }
            else if (running == SummaryRunning.Page) { start = _pageFirstRow < 0 ? _cur : _pageFirstRow; end = _pageFooter ? Math.Max(_pageLastRow, start) : _cur; }
            else start = 0;
            var values = new List<object>();
            for (int i = start; i <= end && i < _rows.Count; i++)
            {
                var v = ReportData.GetValue(_rows[i], field, R.DataMember);
                if (v != null || (func == SummaryFunc.Count && !s.IgnoreNullValues)) values.Add(v);
            }
            var nums = values.Where(ReportData.IsNumber).Select(Convert.ToDecimal).ToList();
            switch (func)
            {
                case SummaryFunc.Count: return values.Count;
                case SummaryFunc.DCount: return values.Distinct().Count();
                case SummaryFunc.Avg: return nums.Count == 0 ? 0m : nums.Average();
                case SummaryFunc.Min: return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(ReportData.Compare)).First();
                case SummaryFunc.Max: return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(ReportData.Compare)).Last();
                // Any function not handled above falls back to the sum of the numeric values in
                // this stub, whereas DevExpress computes each summary function it defines.
                default: return nums.Sum();
            }
        }
    }
}
