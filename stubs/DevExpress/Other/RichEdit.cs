// Stand-in for DevExpress XtraRichEdit document server (not served): edits RTF and plain-text documents with System.IO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Doc }

    /// <summary>
    /// Loads a document so its text can be searched and replaced, then saves it. RTF content (also when
    /// kept in a .doc file) keeps its formatting; Word 97-2003 binary files are refused.
    /// </summary>
    public class RichEditDocumentServer : IDisposable
    {
        public Document Document { get; private set; } = new Document("", false);

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            var bytes = File.ReadAllBytes(fileName);
            // Binary .doc files are refused here, while the DevExpress server loads them. The
            // format argument is ignored: the content counts as RTF only when it starts with
            // {\rtf, and as UTF-8 text otherwise.
            if (bytes.Length >= 4 && bytes[0] == 0xD0 && bytes[1] == 0xCF && bytes[2] == 0x11 && bytes[3] == 0xE0)
                throw new NotSupportedException("Word 97-2003 binary documents cannot be edited here; save the template as RTF (it may keep the .doc name).");
            var latin = new string(bytes.Select(b => (char)b).ToArray());
            bool rtf = latin.StartsWith("{\\rtf", StringComparison.Ordinal);
            Document = new Document(rtf ? latin : new StreamReader(new MemoryStream(bytes), Encoding.UTF8, true).ReadToEnd(), rtf);
        }

        public void Dispose() { }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    [Flags]
    public enum SearchOptions { None = 0, CaseSensitive = 1, WholeWord = 2 }

    public class DocumentPosition
    {
        internal DocumentPosition(int offset) { ToInt = offset; }
        public int ToInt { get; internal set; }
    }

    public class DocumentRange
    {
        internal DocumentRange(int start, int length) { Start = new DocumentPosition(start); Length = length; }
        public DocumentPosition Start { get; }
        public int Length { get; internal set; }
    }

    /// <summary>The document text; ranges handed out stay in place when earlier text is replaced.</summary>
    public class Document
    {
        readonly StringBuilder text;
        readonly bool rtf;
        readonly List<DocumentRange> ranges = new List<DocumentRange>();

        internal Document(string content, bool rtf) { text = new StringBuilder(content); this.rtf = rtf; }

        public DocumentRange Range => Track(new DocumentRange(0, text.Length));

        /// <summary>
        /// The raw content is searched. In an RTF document, control words are matched too, and a
        /// phrase split by formatting codes is not found. DevExpress searches only the visible
        /// text.
        /// </summary>
        public DocumentRange[] FindAll(string textToFind, SearchOptions options, DocumentRange range)
        {
            var found = new List<DocumentRange>();
            if (string.IsNullOrEmpty(textToFind)) return found.ToArray();
            var comparison = options.HasFlag(SearchOptions.CaseSensitive) ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string all = text.ToString();
            int end = Math.Min(all.Length, range.Start.ToInt + range.Length);
            for (int i = all.IndexOf(textToFind, range.Start.ToInt, comparison); i >= 0 && i + textToFind.Length <= end; i = all.IndexOf(textToFind, i + 1, comparison))
            {
                if (options.HasFlag(SearchOptions.WholeWord) && (IsWordChar(all, i - 1) || IsWordChar(all, i + textToFind.Length))) continue;
                found.Add(Track(new DocumentRange(i, textToFind.Length)));
            }
            return found.ToArray();
        }

        public void Replace(DocumentRange range, string newText)
        {
            var content = rtf ? RtfText(newText) : newText ?? "";
            int start = range.Start.ToInt, delta = content.Length - range.Length;
            text.Remove(start, range.Length).Insert(start, content);
            range.Length = content.Length;
            foreach (var r in ranges.Where(r => r != range && r.Start.ToInt > start)) r.Start.ToInt += delta;
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            var s = text.ToString();
            // This writes in the format the document was loaded in, whatever format is passed,
            // unlike DevExpress.
            File.WriteAllBytes(fileName, rtf ? s.Select(c => (byte)c).ToArray() : Encoding.UTF8.GetBytes(s));
        }

        DocumentRange Track(DocumentRange r) { ranges.Add(r); return r; }

        static bool IsWordChar(string s, int i) => i >= 0 && i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_');

        static string RtfText(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s ?? "")
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\line ");
                else if (c > 127) sb.Append("\\u").Append((short)c).Append('?');
                else if (c != '\r') sb.Append(c);
            return sb.ToString();
        }
    }
}
