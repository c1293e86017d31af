using System.Globalization;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
    /// <summary>
    /// The user's settings, saved and loaded with XmlSerializer.
    /// </summary>
    public sealed class ApplicationSettings
    {
        public const int FormsWidth = 1200;
        public const int FormsHeight = 600;
        public const int StandardizedResolutionWidth = 1600;
        public const int StandardizedResolutionHeight = 800;
        public const int MainFormMinimumLeft = 0;
        public const int MainFormMinimumTop = 0;
        public const int MainFormMinimumWidth = 640;
        public const int MainFormMinimumHeight = 480;

        [XmlIgnore]
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentUICulture;

        [XmlElement("Culture")]
        public string CultureName { get { return Culture.Name; } set { Culture = new CultureInfo(value); } }

        [XmlIgnore]
        public CultureInfo DefaultCulture { get; set; } = new CultureInfo("en-US");

        [XmlElement("DefaultCulture")]
        public string DefaultCultureName { get { return DefaultCulture.Name; } set { DefaultCulture = new CultureInfo(value); } }

        public SkinSettings Skin { get; set; } = new SkinSettings();

        public bool UserTouchFriendly { get; set; }

        /// <summary>
        /// True opens the classic ribbon window, false the touch window.
        /// </summary>
        public bool ClassicView { get; set; } = true;

        public bool CheckForUpdates { get; set; } = true;

        /// <summary>
        /// The update feed: a file path or an address; empty means no update check.
        /// </summary>
        public string UpdateCheckUrl { get; set; } = string.Empty;

        public ThemeSettings Theme { get; set; } = new ThemeSettings();

        public ApplicationFormSettings MainForm { get; set; } = new ApplicationFormSettings();
    }
}
