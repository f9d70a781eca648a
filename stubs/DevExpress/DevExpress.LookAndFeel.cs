// Stand-in for DevExpress.LookAndFeel, written from the project's calls (not the vendor's code).
// Skins are not drawn: the look-and-feel only records the chosen style so the code that sets it runs.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public partial class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public event EventHandler StyleChanged;

        void Changed() { StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; Changed(); }
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel)
        { Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; Changed(); }
        public void SetDefaultStyle() { Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = true; Changed(); }
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; UseDefaultLookAndFeel = false; Changed(); }
        public void SetUltraFlatStyle() { Style = LookAndFeelStyle.UltraFlat; UseDefaultLookAndFeel = false; Changed(); }
        public void SetOfficeStyle() { Style = LookAndFeelStyle.Office2003; UseDefaultLookAndFeel = false; Changed(); }
        public void SetOffice2003Style() { SetOfficeStyle(); }
        public void SetStyle3D() { Style = LookAndFeelStyle.Style3D; UseDefaultLookAndFeel = false; Changed(); }
        public void SetWindowsXPStyle() { Style = LookAndFeelStyle.WindowsXP; UseDefaultLookAndFeel = false; Changed(); }
    }

    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }

    /// <summary>Named colours of the current skin (fixed colours: no skin is drawn).</summary>
    public static partial class DXSkinColors
    {
        public static partial class FillColors
        {
            public static System.Drawing.Color Primary { get { return System.Drawing.Color.FromArgb(0, 120, 215); } }
            public static System.Drawing.Color Success { get { return System.Drawing.Color.FromArgb(16, 124, 16); } }
            public static System.Drawing.Color Question { get { return System.Drawing.Color.FromArgb(255, 185, 0); } }
        }
    }
}
