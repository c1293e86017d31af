using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Microsoft.VisualBasic.ApplicationServices;

namespace App.Holders
{
    public sealed partial class ApplicationHost : WindowsFormsApplicationBase, IDisposable
    {
        /// <summary>
        /// The builders' names for the five resource sets.
        /// </summary>
        private ResourceManager CaptionResources => PrimaryResourceManager;
        private ResourceManager TextResources => SecondaryResourceManager;
        private ResourceManager ImageResources => TertiaryResources;
        private ResourceManager IconResources => QuaternaryResources;
        private ResourceManager LocalizedResources => QuinaryResources;

        public static string CompanyShortName => Application.CompanyName;

        public Color FallbackBackColor => FormColor;

        public Color FallbackForeColor => ThemeColor;

        /// <summary>
        /// Zero lets VR1stlaunch open the first-launch document; nothing sets it, so it opens on every call.
        /// </summary>
        public int LaunchState { get; set; }

        public string LastFolder { get; set; }

        public string UpdateCheckUrl => Settings.UpdateCheckUrl;

        public string ApplicationRegistrySubKeyName => @"Software\" + Application.ProductName;

        public string CurrentVersionText => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public string ApplicationId => Application.ProductName;

        public string IconFileName => Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".ico";

        /// <summary>
        /// The main window, open to the program's other parts.
        /// </summary>
        internal new Form MainForm
        {
            get { return base.MainForm; }
            set { base.MainForm = value; }
        }

        public void Dispose()
        {
            refreshTimer.Dispose();
        }

        private void OnReporterExiting()
        {
        }

        /// <summary>
        /// Keeps a skin change in the settings, so it is saved at shutdown.
        /// </summary>
        private void OnLookAndFeelChanged(object sender, EventArgs e)
        {
            Settings.Skin.Name = UserLookAndFeel.Default.SkinName;
            Settings.Skin.MaskColor = UserLookAndFeel.Default.SkinMaskColor;
            Settings.Skin.MaskColor2 = UserLookAndFeel.Default.SkinMaskColor2;
        }

        /// <summary>
        /// The main window's caption follows the host's state: the classic window shows WindowTitle, the touch
        /// window FullWindowTitle.
        /// </summary>
        private void OnStateChanged(object sender, EventArgs e)
        {
            if (MainForm != null)
            {
                MainForm.Text = MainForm is ClassicMainForm ? WindowTitle : FullWindowTitle;
            }
        }
    }
}
