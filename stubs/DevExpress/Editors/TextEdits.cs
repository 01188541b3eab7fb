// Stand-in for DevExpress XtraEditors text editors (not served): built on Windows Forms.
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Simple masks: 0 digit, 9 optional digit, L/l letter, A/a letter or digit, C/c any; the rest are literals.</summary>
    internal static class SimpleMask
    {
        static bool Fits(char m, char c) => m switch
        {
            '0' or '9' or '#' => char.IsDigit(c),
            'L' or 'l' => char.IsLetter(c),
            'A' or 'a' => char.IsLetterOrDigit(c),
            'C' or 'c' => true,
            _ => false
        };
        static bool IsSlot(char m) => "09#LlAaCc".IndexOf(m) >= 0;

        /// <summary>Lays the typed characters into the mask slots, putting in the literals.</summary>
        public static string Apply(string mask, string input, char placeholder, bool keepLiterals = true)
        {
            if (string.IsNullOrEmpty(input)) return "";
            var sb = new StringBuilder(); int i = 0;
            foreach (var m in mask)
            {
                if (IsSlot(m))
                {
                    while (i < input.Length && (input[i] == placeholder || !Fits(m, input[i]))) i++;
                    if (i >= input.Length) break;
                    sb.Append(char.IsLetter(input[i]) && "LAC".IndexOf(m) >= 0 ? char.ToUpper(input[i]) : input[i]); i++;
                }
                else
                {
                    if (i >= input.Length) break;
                    if (keepLiterals) sb.Append(m);
                    if (input[i] == m) i++;
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>Text editor on a Windows Forms TextBox; EditValue keeps the value set or the text typed (a decimal under a numeric mask).</summary>
    public class TextEdit : TextBox
    {
        object _value; bool _updating;
        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// MenuManager and StyleController are only stored; unlike DevExpress, the stub takes no
        /// menus or appearance settings from them.
        /// </summary>
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        protected virtual void ApplyProperties()
        {
            var p = Properties;
            ReadOnly = p.ReadOnly; CharacterCasing = p.CharacterCasing;
            // A MaxLength of 0 becomes the TextBox default of 32767 characters here, while
            // DevExpress reads 0 as no limit.
            MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            UseSystemPasswordChar = p.UseSystemPasswordChar;
            if (!p.UseSystemPasswordChar) PasswordChar = p.PasswordChar;
            p.Appearance.ApplyTo(this);
            ShowValue();
        }

        MaskProperties Mask => Properties.Mask;
        bool Numeric => Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask);
        /// <summary>
        /// Regular masks go through the simple-mask rules in this stub, while DevExpress reads them
        /// as a simplified regular-expression syntax; RegEx masks are not applied to the text at
        /// all here.
        /// </summary>
        bool Simple => (Mask.MaskType == MaskType.Simple || Mask.MaskType == MaskType.Regular) && !string.IsNullOrEmpty(Mask.EditMask);

        public object EditValue
        {
            get => _value;
            set { var old = _value; _value = value; ShowValue(); if (!Equals(old, value)) OnEditValueChanged(); }
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        string Format(object v, bool editing)
        {
            if (v == null || v is DBNull) return "";
            if (Numeric)
            {
                if (v is string s0 && !decimal.TryParse(s0, NumberStyles.Any, CultureInfo.CurrentCulture, out _)) return s0;
                try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture).ToString(Mask.EditMask, CultureInfo.CurrentCulture); } catch { return v.ToString(); }
            }
            if (Simple)
            {
                var s = v is DateTime d ? d.ToString("ddMMyyyyHHmmss") : v.ToString();
                return SimpleMask.Apply(Mask.EditMask, s, Mask.PlaceHolder);
            }
            if (Mask.MaskType == MaskType.DateTime && v is DateTime dt && !string.IsNullOrEmpty(Mask.EditMask)) return dt.ToString(Mask.EditMask, CultureInfo.CurrentCulture);
            var f = editing ? Properties.EditFormat : Properties.DisplayFormat;
            return f.FormatType != FormatType.None ? f.GetDisplayText(v) : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        object Parse(string text)
        {
            if (Numeric)
            {
                if (text.Trim().Length == 0) return null;
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : (object)text;
            }
            if (Simple && !Mask.SaveLiteral) return SimpleMask.Apply(Mask.EditMask, text, Mask.PlaceHolder, false);
            if (Mask.MaskType == MaskType.DateTime && DateTime.TryParseExact(text, Mask.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out var dt)) return dt;
            return text;
        }

        void ShowValue() => ShowValue(Focused);
        void ShowValue(bool editing)
        {
            _updating = true;
            try { var t = Format(_value, editing); if (Text != t) Text = t; }
            finally { _updating = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_updating)
            {
                if (Simple)
                {
                    var masked = SimpleMask.Apply(Mask.EditMask, Text, Mask.PlaceHolder);
                    if (masked != Text) { _updating = true; Text = masked; SelectionStart = masked.Length; _updating = false; }
                }
                var old = _value; _value = Parse(Text);
                base.OnTextChanged(e);
                if (!Equals(old, _value)) OnEditValueChanged();
                return;
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0] && e.KeyChar != '-') e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Control && !(Multiline && AcceptsReturn))
            {
                e.Handled = e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, !e.Shift, true, true, true);
            }
        }

        protected override void OnLeave(EventArgs e) { ShowValue(false); base.OnLeave(e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); if (Numeric || Properties.EditFormat.FormatType != FormatType.None) ShowValue(true); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; WordWrap = true; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override void ApplyProperties() { base.ApplyProperties(); ScrollBars = Properties.ScrollBars; }
    }
}
