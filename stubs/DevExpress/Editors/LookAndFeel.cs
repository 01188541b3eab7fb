// Stand-in for DevExpress LookAndFeel and Skins (not served): built on Windows Forms.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>Holds the skin settings; the Windows Forms stand-in paints with the system look.</summary>
    public class UserLookAndFeel
    {
        static UserLookAndFeel _default;
        public static UserLookAndFeel Default => _default ??= new UserLookAndFeel();
        string _skin = "Basic";
        public string SkinName { get => _skin; set => _skin = value; }
        public string ActiveSvgPaletteName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) => SkinName = skinName;
        public void SetSkinStyle(string skinName, string palette) { ActiveSvgPaletteName = palette ?? ""; SkinName = skinName; }
    }
}
