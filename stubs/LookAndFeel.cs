// Stand-in for DevExpress: look-and-feel, skins and global settings; plain Windows Forms, not the real library.
using System;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default = 0, Enabled = 1, Disabled = 2 }

    /// <summary>Keeps the skin name and mask colours and raises StyleChanged when one changes.</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        private string skinName = string.Empty;
        private Color skinMaskColor = Color.Empty;
        private Color skinMaskColor2 = Color.Empty;

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public event EventHandler StyleChanged;

        public string SkinName { get { return skinName; } }

        public void SetSkinStyle(string name)
        {
            if (name == skinName) return;
            skinName = name;
            OnStyleChanged();
        }

        public Color SkinMaskColor
        {
            get { return skinMaskColor; }
            set { if (value == skinMaskColor) return; skinMaskColor = value; OnStyleChanged(); }
        }

        public Color SkinMaskColor2
        {
            get { return skinMaskColor2; }
            set { if (value == skinMaskColor2) return; skinMaskColor2 = value; OnStyleChanged(); }
        }

        protected virtual void OnStyleChanged()
        {
            var handler = StyleChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Both methods are empty here, so forms keep the standard Windows title bar and border; in
        /// DevExpress they let skins paint form title bars and borders.
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; }
        public static Font DefaultMenuFont { get; set; }
        public static TouchUIMode TouchUIMode { get; set; }
        public static DefaultBoolean RightToLeft { get; set; } = DefaultBoolean.Default;
    }
}
