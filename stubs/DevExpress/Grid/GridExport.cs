// Stand-in for the DevExpress XtraGrid exporters (not served): writes the shown rows of a view with System.IO.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Writes the visible columns (captions, then the display text of each shown row) in several file formats.</summary>
    internal static class GridExport
    {
        static string[] Header(ColumnView view, out GridColumn[] columns, out List<string[]> rows)
        {
            view.Snapshot(out columns, out rows);
            return columns.Select(c => c.Caption).ToArray();
        }

        static bool RightAligned(GridColumn c) => c.AppearanceCell.Options.UseTextOptions && c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far;

        internal static void Csv(ColumnView view, string path)
        {
            var header = Header(view, out _, out var rows);
            var sep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            Func<string, string> quote = s => s.IndexOfAny((sep + "\"\r\n").ToCharArray()) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            File.WriteAllLines(path, new[] { header }.Concat(rows).Select(r => string.Join(sep, r.Select(quote))), new UTF8Encoding(true));
        }

        internal static void Text(ColumnView view, string path)
        {
            var header = Header(view, out _, out var rows);
            File.WriteAllLines(path, new[] { header }.Concat(rows).Select(r => string.Join("\t", r)), new UTF8Encoding(true));
        }

        internal static void Html(ColumnView view, string path)
        {
            var header = Header(view, out var columns, out var rows);
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">\n<tr>");
            foreach (var h in header) sb.Append("<th>").Append(WebUtility.HtmlEncode(h)).Append("</th>");
            sb.Append("</tr>\n");
            foreach (var r in rows)
            {
                sb.Append("<tr>");
                for (int i = 0; i < r.Length; i++)
                    sb.Append(RightAligned(columns[i]) ? "<td align=\"right\">" : "<td>").Append(WebUtility.HtmlEncode(r[i])).Append("</td>");
                sb.Append("</tr>\n");
            }
            File.WriteAllText(path, sb.Append("</table></body></html>").ToString(), new UTF8Encoding(true));
        }

        internal static void Rtf(ColumnView view, string path)
        {
            var header = Header(view, out var columns, out var rows);
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18" + "\n");
            Action<string[], bool> row = (cells, bold) =>
            {
                sb.Append(@"\trowd\trgaph60");
                int x = 0;
                for (int i = 0; i < cells.Length; i++) sb.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append(x += Math.Max(columns[i].Width, 40) * 15);
                for (int i = 0; i < cells.Length; i++)
                    sb.Append(@"\pard\intbl").Append(!bold && RightAligned(columns[i]) ? @"\qr " : " ").Append(bold ? @"\b " : "").Append(RtfText(cells[i])).Append(bold ? @"\b0" : "").Append(@"\cell");
                sb.Append("\\row\n");
            };
            if (header.Length > 0) { row(header, true); foreach (var r in rows) row(r, false); }
            File.WriteAllText(path, sb.Append("}").ToString(), Encoding.ASCII);
        }

        static string RtfText(string s)
        {
            var sb = new StringBuilder();
            foreach (var ch in s ?? "")
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch > 127) sb.Append(@"\u").Append((short)ch).Append('?');
                else if (ch != '\r' && ch != '\n') sb.Append(ch);
            return sb.ToString();
        }

        /// <summary>An Office Open XML workbook with one sheet; numbers go in as numbers, everything else as its display text.</summary>
        internal static void Xlsx(ColumnView view, string path)
        {
            var header = Header(view, out var columns, out var rows);
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            Action<int, IList<string>, Func<int, object>> row = (n, cells, raw) =>
            {
                sheet.Append("<row r=\"").Append(n).Append("\">");
                for (int i = 0; i < cells.Count; i++)
                {
                    var value = raw?.Invoke(i);
                    // Only these numeric types become number cells; a DateTime goes in as its
                    // display text, while the DevExpress XLSX export writes dates as date cells.
                    bool number = value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte;
                    sheet.Append(number ? "<c><v>" + Convert.ToString(value, CultureInfo.InvariantCulture) + "</v></c>"
                        : "<c t=\"inlineStr\"><is><t xml:space=\"preserve\">" + WebUtility.HtmlEncode(cells[i]) + "</t></is></c>");
                }
                sheet.Append("</row>");
            };
            row(1, header, null);
            for (int r = 0; r < rows.Count; r++) { int rr = r; row(r + 2, rows[r], i => view.GetRowCellValue(rr, columns[i])); }
            sheet.Append("</sheetData></worksheet>");
            const string ns = "http://schemas.openxmlformats.org/";
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns + "officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns + "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            using (var file = File.Create(path)) StoredZip.Write(file, parts.ToDictionary(p => p.Key, p => Encoding.UTF8.GetBytes(p.Value)));
        }

        /// <summary>A PDF of landscape A4 pages with the table in Helvetica; widths follow the column widths.</summary>
        internal static void Pdf(ColumnView view, string path)
        {
            var header = Header(view, out var columns, out var rows);
            const float pageW = 842, pageH = 595, margin = 28, lineH = 11, size = 8;
            float scale = Math.Min(1f, (pageW - 2 * margin) / Math.Max(1, columns.Sum(c => Math.Max(c.Width, 30))));
            var widths = columns.Select(c => Math.Max(c.Width, 30) * scale).ToArray();
            int perPage = (int)((pageH - 2 * margin) / lineH) - 1;
            var pages = new List<string>();
            for (int start = 0; start == 0 || start < rows.Count; start += perPage)
            {
                var sb = new StringBuilder();
                float y = pageH - margin;
                Action<string[], string> line = (cells, font) =>
                {
                    y -= lineH;
                    float x = margin;
                    for (int i = 0; i < cells.Length; i++)
                    {
                        var text = Fit(cells[i], widths[i] - 4, size);
                        float tx = font == "F1" && RightAligned(columns[i]) ? x + widths[i] - 2 - text.Length * size * 0.5f : x + 2;
                        sb.AppendFormat(CultureInfo.InvariantCulture, "BT /{0} {1} Tf {2:0.##} {3:0.##} Td ({4}) Tj ET\n", font, size, tx, y, PdfText(text));
                        x += widths[i];
                    }
                };
                line(header, "F2");
                sb.AppendFormat(CultureInfo.InvariantCulture, "{0} {1:0.##} m {2:0.##} {1:0.##} l S\n", margin, y - 3, pageW - margin);
                foreach (var r in rows.Skip(start).Take(perPage)) line(r, "F1");
                pages.Add(sb.ToString());
            }
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (var content in pages)
            {
                objects.Add("<< /Length " + Latin1(content).Length + " >>\nstream\n" + content + "endstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pageW + " " + pageH + "] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (objects.Count) + " 0 R >>");
                kids.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            using (var file = File.Create(path))
            {
                var offsets = new List<long>();
                Action<string> write = s => { var b = Latin1(s); file.Write(b, 0, b.Length); };
                write("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++) { offsets.Add(file.Position); write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
                long xref = file.Position;
                write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("0000000000") + " 00000 n \n")));
                write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        static string Fit(string s, float width, float size)
        {
            s = (s ?? "").Replace('\r', ' ').Replace('\n', ' ');
            int max = Math.Max(0, (int)(width / (size * 0.5f)));
            return s.Length <= max ? s : s.Substring(0, Math.Max(0, max - 1)) + "…";
        }

        static string PdfText(string s) => new string(s.Select(c => c == '…' ? (char)0x85 : c).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        static byte[] Latin1(string s) => s.Select(c => c < 256 ? (byte)c : (byte)'?').ToArray();
    }

    /// <summary>Writes a ZIP archive whose entries are stored without compression.</summary>
    internal static class StoredZip
    {
        static readonly uint[] table = Enumerable.Range(0, 256).Select(n =>
        {
            uint c = (uint)n;
            for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            return c;
        }).ToArray();

        static uint Crc(byte[] data) { uint c = 0xFFFFFFFF; foreach (var b in data) c = table[(c ^ b) & 0xFF] ^ (c >> 8); return c ^ 0xFFFFFFFF; }

        internal static void Write(Stream output, IDictionary<string, byte[]> entries)
        {
            var w = new BinaryWriter(output);
            var central = new MemoryStream();
            var cw = new BinaryWriter(central);
            foreach (var entry in entries)
            {
                var name = Encoding.UTF8.GetBytes(entry.Key);
                uint crc = Crc(entry.Value), offset = (uint)output.Position, len = (uint)entry.Value.Length;
                w.Write(0x04034b50u); w.Write((ushort)20); w.Write((ushort)0x800); w.Write((ushort)0); w.Write(0u);
                w.Write(crc); w.Write(len); w.Write(len); w.Write((ushort)name.Length); w.Write((ushort)0); w.Write(name); w.Write(entry.Value);
                cw.Write(0x02014b50u); cw.Write((ushort)20); cw.Write((ushort)20); cw.Write((ushort)0x800); cw.Write((ushort)0); cw.Write(0u);
                cw.Write(crc); cw.Write(len); cw.Write(len); cw.Write((ushort)name.Length); cw.Write((ushort)0); cw.Write((ushort)0);
                cw.Write((ushort)0); cw.Write((ushort)0); cw.Write(0u); cw.Write(offset); cw.Write(name);
            }
            uint start = (uint)output.Position;
            w.Write(central.ToArray());
            w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)entries.Count); w.Write((ushort)entries.Count);
            w.Write((uint)central.Length); w.Write(start); w.Write((ushort)0);
            w.Flush();
        }
    }
}
