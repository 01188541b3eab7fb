// Stand-in for DevExpress XtraEditors controls and forms (not served): built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// The look-and-feel settings are never read in this stub, on this form or on any other control
    /// here, so changing them changes nothing on screen; DevExpress draws its skins from them.
    /// </summary>
    public class FormIconOptions : ImageOptions { }

    /// <summary>Form; IconOptions.Icon/Image give the window icon, Appearance.BackColor its colour.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions.Changed += (s, e) => SetIcon(IconOptions.Image);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IconOptions.Icon != null) Icon = IconOptions.Icon; else SetIcon(IconOptions.Image);
        }

        /// <summary>Hiding a modal form ends its dialog, as on Windows: Mono enables the windows ShowDialog disabled only when the dialog closes.</summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && DialogResult == DialogResult.None) DialogResult = DialogResult.Cancel;
            base.SetVisibleCore(value);
        }

        void SetIcon(Image img)
        {
            if (IconOptions.Icon != null) { Icon = IconOptions.Icon; return; }
            if (img is Bitmap b) try { Icon = Icon.FromHandle(b.GetHicon()); } catch (Exception) { }
        }
    }

    public class XtraUserControl : UserControl
    {
        /// <summary>
        /// Appearance is never applied in this stub, so its colours and font change nothing;
        /// DevExpress paints the control with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        /// <summary>
        /// As on the user control above, this Appearance is never applied in this stub.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelImageOptions : ImageOptions { public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleLeft; }

    /// <summary>Label sized to its text; ImageOptions.Image is drawn beside the text as ImageAlignToText says.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode _mode; ImageAlignToText _align;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions.Changed += (s, e) => ApplyImage();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
        /// <summary>
        /// Vertical only turns AutoSize off in this stub, so the height stays as set; in
        /// DevExpress, Vertical keeps the width, wraps the text and grows the height to fit it.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => _mode; set { _mode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; } }
        public ImageAlignToText ImageAlignToText { get => _align; set { _align = value; ApplyImage(); } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        void ApplyImage()
        {
            Image = ImageOptions.Image;
            if (Image == null) { Padding = Padding.Empty; return; }
            var n = _align.ToString();
            if (n.StartsWith("Left")) { ImageAlign = ContentAlignment.MiddleLeft; Padding = new Padding(Image.Width + 4, 0, 0, 0); }
            else if (n.StartsWith("Right")) { ImageAlign = ContentAlignment.MiddleRight; Padding = new Padding(0, 0, Image.Width + 4, 0); }
            else if (n.StartsWith("Top")) { ImageAlign = ContentAlignment.TopCenter; Padding = new Padding(0, Image.Height + 4, 0, 0); }
            else if (n.StartsWith("Bottom")) { ImageAlign = ContentAlignment.BottomCenter; Padding = new Padding(0, 0, 0, Image.Height + 4); }
            else ImageAlign = ImageOptions.Alignment;
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        ImageAlignToText _toText; ImageLocation _loc;
        public ImageAlignToText ImageToTextAlignment { get => _toText; set { _toText = value; Image = Image; } }
        public ImageLocation Location { get => _loc; set { _loc = value; Image = Image; } }
    }

    /// <summary>Button; ImageOptions place the image against the text, ToolTip shows on hover.</summary>
    public class SimpleButton : Button
    {
        ToolTip _tip; string _toolTip;
        public SimpleButton()
        {
            // A skinned button paints its own face; it does not take a dark parent's colour.
            BackColor = SystemColors.Control;
            ImageOptions.Changed += (s, e) => ApplyImage();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// SuperTip is only stored in this stub and never shown; DevExpress shows it as a rich
        /// tooltip on hover.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip
        {
            get => _toolTip;
            set { _toolTip = value; (_tip ??= new ToolTip()).SetToolTip(this, value); }
        }

        void ApplyImage()
        {
            Image = ImageOptions.Image;
            var n = ImageOptions.ImageToTextAlignment.ToString();
            TextImageRelation = n.StartsWith("Left") ? TextImageRelation.ImageBeforeText : n.StartsWith("Right") ? TextImageRelation.TextBeforeImage
                : n.StartsWith("Top") ? TextImageRelation.ImageAboveText : n.StartsWith("Bottom") ? TextImageRelation.TextAboveImage : TextImageRelation.Overlay;
            if (ImageOptions.Location != ImageLocation.Default && Enum.TryParse(ImageOptions.Location.ToString(), out ContentAlignment ca)) ImageAlign = ca;
            else if (TextImageRelation == TextImageRelation.ImageBeforeText) ImageAlign = ContentAlignment.MiddleLeft;
        }

        protected override void Dispose(bool disposing) { if (disposing) _tip?.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Button that opens DropDownControl (a context menu, DXPopupMenu or a popup with ShowPopup(Point)) under itself.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        /// <summary>
        /// In this stub every click raises Click and then opens the drop-down; DevExpress opens it
        /// from the arrow part only, unless ActAsDropDown is set.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var p = PointToScreen(new Point(0, Height));
            switch (DropDownControl)
            {
                case ContextMenuStrip m: m.Show(p); break;
                case DevExpress.Utils.Menu.DXPopupMenu dm: dm.ToContextMenuStrip().Show(p); break;
                case null: break;
                default: DropDownControl.GetType().GetMethod("ShowPopup", new[] { typeof(Point) })?.Invoke(DropDownControl, new object[] { p }); break;
            }
        }
    }

    static class Borders
    {
        public static BorderStyle ToWinForms(BorderStyles b) => b == BorderStyles.NoBorder ? BorderStyle.None : b == BorderStyles.Style3D ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        BorderStyles _border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get => _border; set { _border = value; base.BorderStyle = Borders.ToWinForms(value); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_border != BorderStyles.NoBorder && Appearance.Options.UseBorderColor && !Appearance.BorderColor.IsEmpty)
                using (var pen = new Pen(Appearance.BorderColor)) e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }

    /// <summary>Group box with a caption that ShowCaption can hide.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        bool _show = true; string _caption = "";
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// CaptionLocation and BorderStyle are only stored in this stub and change nothing on
        /// screen; in DevExpress they place the caption and choose the frame.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool ShowCaption { get => _show; set { _show = value; base.Text = value ? _caption : ""; } }
        public override string Text { get => _caption; set { _caption = value ?? ""; base.Text = _show ? _caption : ""; } }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public SeparatorControl() { Size = new Size(100, 20); SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(LineColor)) e.Graphics.DrawLine(p, Padding.Left, Height / 2, Width - 1 - Padding.Right, Height / 2);
        }
    }

    /// <summary>Picture box; EditValue takes an Image or the bytes of one.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        void ApplyProperties()
        {
            var m = Properties.SizeMode;
            SizeMode = m == PictureSizeMode.Zoom || m == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                : m == PictureSizeMode.Clip ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.StretchImage;
            BorderStyle = Borders.ToWinForms(Properties.BorderStyle);
            Properties.Appearance.ApplyTo(this);
        }

        public object EditValue
        {
            get => Properties.PictureStoreMode == PictureStoreMode.ByteArray && Image != null ? ToBytes(Image) : (object)Image;
            set
            {
                Image = value as Image ?? (value is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        static byte[] ToBytes(Image img)
        {
            using (var ms = new MemoryStream()) { new Bitmap(img).Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
        }
    }

    /// <summary>Progress bar in marquee style; Properties.Stopped halts it.</summary>
    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties.PropertiesChanged += (s, e) =>
            {
                MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed;
                Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
                Properties.Appearance.ApplyTo(this);
            };
        }
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public object EditValue { get; set; }
    }

    public class StepProgressBarItemContentBlock { public string Caption { get; set; } }

    public class StepProgressBarItem : Component
    {
        public string Name { get; set; }
        public StepProgressBarItemState State { get; set; }
        public StepProgressBarItemContentBlock ContentBlock2 { get; } = new StepProgressBarItemContentBlock();
    }
}
