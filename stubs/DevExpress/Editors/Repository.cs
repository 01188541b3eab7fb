// Stand-in for DevExpress XtraEditors repository items (not served): built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; an editor reads them again whenever one changes.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool _readOnly; string _nullText = "";
        int _init;
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
            DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
        }
        public event EventHandler PropertiesChanged;
        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; }
        public FormatInfo EditFormat { get; }
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnChanged(); } }
        public string NullText { get => _nullText; set { _nullText = value ?? ""; OnChanged(); } }
        /// <summary>
        /// AllowFocused, AutoHeight and BorderStyle are plain properties in this stub and raise no
        /// PropertiesChanged, so an editor already shown keeps its old settings, whereas DevExpress
        /// updates the editor when they change.
        /// </summary>
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() => _init++;
        public void EndInit() { if (_init > 0) _init--; OnChanged(); }
        protected void OnChanged() { if (_init == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class MaskSettings
    {
        readonly RepositoryItemTextEdit _owner;
        internal MaskSettings(RepositoryItemTextEdit owner) { _owner = owner; }
        /// <summary>Takes the settings a designer writes: mask, MaskManagerType, saveLiterals, placeholder.</summary>
        public void Set(string name, object value)
        {
            var m = _owner.Mask;
            switch (name)
            {
                case "mask": m.EditMask = Convert.ToString(value); break;
                case "MaskManagerType":
                    var t = value as Type;
                    m.MaskType = t == typeof(DevExpress.Data.Mask.NumericMaskManager) ? MaskType.Numeric
                        : t == typeof(DevExpress.Data.Mask.DateTimeMaskManager) ? MaskType.DateTime
                        : t == typeof(DevExpress.Data.Mask.RegExpMaskManager) ? MaskType.RegEx : MaskType.Simple; break;
                case "saveLiterals": m.SaveLiteral = Convert.ToBoolean(value); break;
                case "placeholder": var s = Convert.ToString(value); if (!string.IsNullOrEmpty(s)) m.PlaceHolder = s[0]; break;
            }
        }
    }

    public class AdvancedModeOptions
    {
        public string Label { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing _casing; int _maxLength; char _pwd; bool _sysPwd;
        public RepositoryItemTextEdit() { MaskSettings = new MaskSettings(this); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; }
        public CharacterCasing CharacterCasing { get => _casing; set { _casing = value; OnChanged(); } }
        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public char PasswordChar { get => _pwd; set { _pwd = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => _sysPwd; set { _sysPwd = value; OnChanged(); } }
        public DefaultBoolean UseAdvancedMode { get; set; }
        public AdvancedModeOptions AdvancedModeOptions { get; } = new AdvancedModeOptions();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars _scroll = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get => _scroll; set { _scroll = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles _style;
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => _style; set { _style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton b) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b));
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        readonly ComboBox _owner;
        /// <summary>
        /// Unlike DevExpress, whose RepositoryItemComboBox has a public parameterless constructor
        /// and its own item collection, this stub can only be made for a given combo box, and Items
        /// is that control's Windows Forms item list.
        /// </summary>
        internal RepositoryItemComboBox(ComboBox owner) { _owner = owner; }
        public ComboBox.ObjectCollection Items => _owner.Items;
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object _ds; string _display = "", _value = "";
        public object DataSource { get => _ds; set { _ds = value; OnChanged(); } }
        public string DisplayMember { get => _display; set { _display = value ?? ""; OnChanged(); } }
        public string ValueMember { get => _value; set { _value = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>The grid view laid out for the popup; the stand-in lists the DisplayMember texts.</summary>
        public object PopupView { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption = "";
        public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode _size;
        public PictureSizeMode SizeMode { get => _size; set { _size = value; OnChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        /// <summary>
        /// Minimum, Maximum, the view style and the colors raise no PropertiesChanged in this stub,
        /// unlike the DevExpress progress bar, which redraws when they change.
        /// </summary>
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        int _speed = 100; bool _stopped;
        public int MarqueeAnimationSpeed { get => _speed; set { _speed = value; OnChanged(); } }
        public bool Stopped { get => _stopped; set { _stopped = value; OnChanged(); } }
    }
}
