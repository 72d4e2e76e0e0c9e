// Stand-in for DevExpress.LookAndFeel: the active skin and palette names, and the skin's standard colours.
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel : ISkinProvider
    {
        string skinName = "WXI", paletteName = "";
        public UserLookAndFeel() { }
        public UserLookAndFeel(object owner) { }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel { UseDefaultLookAndFeel = false };
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.ActiveSkinName : skinName;
        public string ActiveSvgPaletteName => UseDefaultLookAndFeel && this != Default ? Default.ActiveSvgPaletteName : paletteName;
        public string SkinName => ActiveSkinName;
        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skin, string palette = "")
        {
            skinName = skin ?? ""; paletteName = palette ?? "";
            UseDefaultLookAndFeel = false;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public static class DXSkinColors
    {
        public static class FillColors
        {
            /// <summary>
            /// These are fixed colours in this stub; in DevExpress these properties return the
            /// active skin's colours, so they change with the skin.
            /// </summary>
            public static Color Primary => Color.FromArgb(0, 120, 212);
            public static Color Success => Color.FromArgb(16, 124, 16);
            public static Color Warning => Color.FromArgb(255, 185, 0);
            public static Color Danger => Color.FromArgb(209, 52, 56);
        }

        public static class ForeColors
        {
            public static Color Critical => Color.FromArgb(209, 52, 56);
            public static Color Information => Color.FromArgb(0, 120, 212);
            public static Color Warning => Color.FromArgb(157, 93, 0);
        }
    }
}
