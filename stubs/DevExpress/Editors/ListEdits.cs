// Stand-in for DevExpress XtraEditors list editors (not served): built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Shared behaviour of the ComboBox-based editors: read-only, Enter to the next control, extra editor buttons.</summary>
    public abstract class ComboBoxBase : ComboBox
    {
        readonly List<Button> _buttons = new List<Button>();
        protected abstract RepositoryItemButtonEdit Props { get; }
        public bool EnterMoveNextControl { get; set; }
        public bool ReadOnly { get => Props.ReadOnly; set => Props.ReadOnly = value; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;
        protected void RaiseEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        protected virtual void ApplyProperties()
        {
            DropDownStyle = Props.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Props.Appearance.ApplyTo(this);
            foreach (var old in _buttons) old.Dispose();
            _buttons.Clear();
            foreach (var b in Props.Buttons.Where(x => x.Visible && x.Kind != ButtonPredefines.Combo && x.Kind != ButtonPredefines.DropDown))
            {
                var eb = b;
                var btn = new Button { Width = 22, Enabled = Enabled && eb.Enabled, TabStop = false, Image = eb.ImageOptions.Image, Padding = Padding.Empty, Tag = eb };
                eb.Changed += (s, e) => { if (!btn.IsDisposed) btn.Enabled = Enabled && eb.Enabled; };
                btn.Click += (s, e) => OnButtonClick(eb);
                if (btn.Image == null) btn.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, eb.DisplayText, btn.Font, btn.ClientRectangle,
                    btn.Enabled ? btn.ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                _buttons.Add(btn);
            }
            PlaceButtons();
        }

        /// <summary>Extra editor buttons sit over the right end of the box, left of its arrow.</summary>
        void PlaceButtons()
        {
            if (_buttons.Count == 0) return;
            int x = Right - SystemInformation.VerticalScrollBarWidth - 2 - _buttons.Count * 22;
            foreach (var b in _buttons)
            {
                // The extra buttons are separate controls added to the editor's parent in this
                // stub, so they show only once the editor has a parent and follow its bounds from
                // outside; DevExpress draws editor buttons inside the editor.
                if (b.Parent != Parent) Parent?.Controls.Add(b);
                b.Bounds = new Rectangle(x, Top + 1, 22, Height - 2); x += 22;
                b.Visible = Visible; b.BringToFront();
            }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceButtons(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceButtons(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceButtons(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); PlaceButtons(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); foreach (var b in _buttons) b.Enabled = Enabled && ((EditorButton)b.Tag).Enabled; }
        protected override void Dispose(bool disposing) { if (disposing) foreach (var b in _buttons) b.Dispose(); base.Dispose(disposing); }

        protected virtual void OnButtonClick(EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            ButtonClick?.Invoke(this, e);
            Props.RaiseButtonClick(this, b);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (ReadOnly) BeginInvoke(new Action(() => DroppedDown = false));
        }

        protected override void OnKeyPress(KeyPressEventArgs e) { if (ReadOnly) e.Handled = true; base.OnKeyPress(e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Enter) { e.Handled = e.SuppressKeyPress = true; return; }
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !DroppedDown)
            {
                e.Handled = e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, !e.Shift, true, true, true);
            }
        }
    }

    /// <summary>Combo box with Properties.Items; EditValue is the selected item, or the text typed when typing is allowed.</summary>
    public class ComboBoxEdit : ComboBoxBase
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }
        public RepositoryItemComboBox Properties { get; }
        protected override RepositoryItemButtonEdit Props => Properties;

        public object EditValue
        {
            get => SelectedIndex >= 0 ? SelectedItem : DropDownStyle == ComboBoxStyle.DropDown && Text.Length > 0 ? Text : null;
            set
            {
                if (value == null || value is DBNull || (value is string s && s.Length == 0)) { SelectedIndex = -1; if (DropDownStyle == ComboBoxStyle.DropDown) Text = ""; return; }
                int i = Items.IndexOf(value);
                if (i < 0) for (int k = 0; k < Items.Count && i < 0; k++) if (string.Equals(Convert.ToString(Items[k], CultureInfo.CurrentCulture), Convert.ToString(value, CultureInfo.CurrentCulture))) i = k;
                // A value missing from Items survives only as typed text when typing is allowed,
                // and is otherwise dropped, so EditValue then reads null; DevExpress keeps and
                // shows any EditValue, whether or not it is in Items.
                if (i >= 0) SelectedIndex = i;
                else if (DropDownStyle == ComboBoxStyle.DropDown) { SelectedIndex = -1; Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
                else SelectedIndex = -1;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RaiseEditValueChanged(); }
        protected override void OnTextUpdate(EventArgs e) { base.OnTextUpdate(e); RaiseEditValueChanged(); }
    }

    /// <summary>Look-up over Properties.DataSource: shows DisplayMember, EditValue is the ValueMember of the chosen row; typing finds rows.</summary>
    public abstract class LookUpEditBase : ComboBoxBase
    {
        object _value; bool _binding;
        protected LookUpEditBase()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>Text of a row in the open list: the row's own ToString when it has one (all its columns), else the display text.</summary>
        string ListText(object item)
        {
            if (item == null) return "";
            var ts = item.GetType().GetMethod("ToString", Type.EmptyTypes);
            return ts != null && ts.DeclaringType != typeof(object) && !(item is string) && !item.GetType().IsPrimitive ? item.ToString() : GetItemText(item);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, (e.State & DrawItemState.ComboBoxEdit) != 0 ? GetItemText(Items[e.Index]) : ListText(Items[e.Index]),
                    e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            int w = Width;
            using (var g = CreateGraphics())
                for (int i = 0; i < Items.Count && i < 500; i++) w = Math.Max(w, TextRenderer.MeasureText(g, ListText(Items[i]), Font).Width + SystemInformation.VerticalScrollBarWidth + 8);
            DropDownWidth = Math.Min(w, 700);
            base.OnDropDown(e);
        }
        internal RepositoryItemLookUpEditBase LookUpProps => (RepositoryItemLookUpEditBase)Props;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (DropDownStyle == ComboBoxStyle.DropDownList) DropDownStyle = ComboBoxStyle.DropDown;
            var p = LookUpProps;
            var fmt = p.DisplayFormat.FormatString ?? "";
            if (fmt.StartsWith("{0:") && fmt.EndsWith("}")) fmt = fmt.Substring(3, fmt.Length - 4);
            FormattingEnabled = fmt.Length > 0; FormatString = fmt;
            var ds = p.DataSource is IListSource ls ? ls.GetList() : p.DataSource as IList;
            _binding = true;
            try
            {
                if (!ReferenceEquals(DataSource, ds) || DisplayMember != p.DisplayMember || ValueMember != p.ValueMember)
                {
                    DataSource = null;
                    DisplayMember = p.DisplayMember; ValueMember = p.ValueMember;
                    if (ds != null) DataSource = ds;
                }
                else if (ds != null && BindingContext != null && BindingContext[ds] is CurrencyManager cm) cm.Refresh();
            }
            finally { _binding = false; }
            Select(_value);
        }

        public object EditValue
        {
            get => _value;
            set { var old = _value; _value = value; Select(value); if (!Equals(old, value)) RaiseEditValueChanged(); }
        }

        int IndexOfValue(object v)
        {
            if (v == null || v is DBNull || DataSource == null) return -1;
            var sv = Convert.ToString(v, CultureInfo.InvariantCulture);
            for (int i = 0; i < Items.Count; i++)
            {
                var iv = string.IsNullOrEmpty(ValueMember) ? Items[i] : FilterItemOnProperty(Items[i], ValueMember);
                if (Equals(iv, v) || Convert.ToString(iv, CultureInfo.InvariantCulture) == sv) return i;
            }
            return -1;
        }

        void Select(object v)
        {
            _binding = true;
            try
            {
                int i = IndexOfValue(v);
                if (SelectedIndex != i) SelectedIndex = i;
                if (i < 0) Text = LookUpProps.NullText;
            }
            finally { _binding = false; }
        }

        object ValueAt(int i) => i < 0 ? null : string.IsNullOrEmpty(ValueMember) ? Items[i] : FilterItemOnProperty(Items[i], ValueMember);

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_binding || SelectedIndex < 0) return;
            var v = ValueAt(SelectedIndex);
            if (!Equals(v, _value)) { _value = v; RaiseEditValueChanged(); }
        }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Select(_value); }

        /// <summary>On leaving, the typed text picks the row whose text holds it, or the empty text clears the value.</summary>
        protected override void OnLeave(EventArgs e)
        {
            var t = Text.Trim();
            if (t.Length == 0) EditValue = null;
            else if (SelectedIndex < 0 || GetItemText(Items[SelectedIndex]) != Text)
            {
                var cmp = CultureInfo.CurrentCulture.CompareInfo;
                int found = -1;
                for (int i = 0; i < Items.Count && found < 0; i++) if (string.Equals(GetItemText(Items[i]), t, StringComparison.CurrentCultureIgnoreCase)) found = i;
                for (int i = 0; i < Items.Count && found < 0; i++) if (cmp.IndexOf(ListText(Items[i]), t, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0) found = i;
                if (found >= 0) EditValue = ValueAt(found); else Select(_value);
            }
            base.OnLeave(e);
        }
    }

    /// <summary>
    /// This stub has no grid popup or find panel: the list is the plain combo drop-down, and
    /// searching is AutoComplete on the display text plus the match made when focus leaves;
    /// DevExpress opens a grid with a search box.
    /// </summary>
    public class SearchLookUpEdit : LookUpEditBase
    {
        public SearchLookUpEdit()
        {
            Properties = new RepositoryItemSearchLookUpEdit();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            // A list of its own, as DevExpress lookups have: lookups bound to one list don't follow each other.
            BindingContext = new BindingContext();
        }
        public RepositoryItemSearchLookUpEdit Properties { get; }
        protected override RepositoryItemButtonEdit Props => Properties;
    }

    /// <summary>Check box; Properties.Caption is its text, EditValue its checked state.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.PropertiesChanged += (s, e) => { Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; Properties.Appearance.ApplyTo(this); };
        }
        public RepositoryItemCheckEdit Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// EditValue is always a bool in this stub, and null or DBNull unchecks the box; DevExpress
        /// maps EditValue through Properties.ValueChecked and ValueUnchecked and can show null as
        /// the grayed state.
        /// </summary>
        public object EditValue { get => Checked; set => Checked = value is bool b ? b : value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        public event EventHandler EditValueChanged;
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); EditValueChanged?.Invoke(this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter) { e.Handled = e.SuppressKeyPress = true; Parent?.SelectNextControl(this, !e.Shift, true, true, true); }
        }
    }

    /// <summary>Check list of CheckedListBoxItem rows.</summary>
    public class CheckedListBoxControl : CheckedListBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public CheckedListBoxControl() { CheckOnClick = true; Items = new CheckedItemList(this); }
        public new CheckedItemList Items { get; }
        public void CheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, false); }
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (base.Items[ice.Index] is CheckedListBoxItem it) it.CheckState = ice.NewValue;
        }

        /// <summary>
        /// In this stub the item list offers only Count, the indexer, Clear, Add and AddRange, with
        /// no removal or insertion; the DevExpress item collection has the full list API.
        /// </summary>
        public class CheckedItemList
        {
            readonly CheckedListBoxControl _o;
            internal CheckedItemList(CheckedListBoxControl o) { _o = o; }
            public int Count => _o.GetBaseItems().Count;
            public object this[int i] => _o.GetBaseItems()[i];
            public void Clear() => _o.GetBaseItems().Clear();
            public void Add(object item) => _o.AddItem(item);
            public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) _o.AddItem(i); }
        }
        ObjectCollection GetBaseItems() => base.Items;
        void AddItem(object item) => base.Items.Add(item, item is CheckedListBoxItem c ? c.CheckState : CheckState.Unchecked);
    }
}
