/*
 * Exposes the application host's display strings, per-version data paths, main window,
 * coordinator, settings and images as properties over backing fields. DataFile is built from
 * DataFolder, which is built from a special folder and the product version, so both paths are
 * recomputed on every read. Settings are created on first read, assigning AppIcon also replaces
 * IconImage, and assigning MainWindow raises ViewCreated.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SimpleFramework.Classes.Settings;

namespace App.Holders
{
    public sealed partial class ApplicationHost : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, IDisposable
    {
        public string InformationTitle
        {
            get
            {
                return "Information for " + Application.ProductName + " version " + Application.ProductVersion;
            }
        }

        public string DataFolder
        {
            get
            {
                // The special folder comes from casting a table value to
                // Environment.SpecialFolder, and the product version is appended so each version
                // reads its own folder; nothing here creates the directory.
                return Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)ConstantTable.Get(1588)), Application.ProductVersion);
            }
        }

        public string DataFile
        {
            get
            {
                // The executable's name without its extension gets ".vsto", so "C:\Tools\App.exe"
                // gives "App.vsto" inside DataFolder.
                return Path.Combine(DataFolder, Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".vsto");
            }
        }

        public string InformationCaption
        {
            get
            {
                return InformationTitle + " (64-bits):";
            }
        }

        public System.Windows.Forms.Form HostForm
        {
            get
            {
                // Returns whatever the base class currently holds in MainForm.
                return this.MainForm;
            }
        }

        public ApplicationCoordinator Coordinator
        {
            get
            {
                return applicationCoordinator;
            }
        }

        public ToggleState MainWindow
        {
            get
            {
                return mainWindow;
            }
            private set
            {
                // The field is stored before the event is raised, so handlers that read MainWindow
                // see the new value.
                mainWindow = value;
                // With no subscribers the event is null and raising is skipped.
                if (ViewCreated != null)
                    ViewCreated(this, System.EventArgs.Empty);
            }
        }

        public LoadState SettingsLocation
        {
            get
            {
                return settingsLocation;
            }
        }

        public SimpleFramework.Classes.Settings.ApplicationSettings Settings
        {
            get
            {
                // The first read creates default settings, and later reads return that same
                // instance until the private setter replaces it.
                if (settings == null)
                {
                    settings = new ApplicationSettings();
                }

                return settings;
            }
            private set
            {
                settings = value;
            }
        }

        public Icon AppIcon
        {
            get
            {
                return appIcon;
            }
            set
            {
                appIcon = value;
                Image smallImage;
                // A null icon falls back to NullImages.Default so IconImage is never left with a
                // stale image.
                if (appIcon == null)
                {
                    smallImage = NullImages.Default;
                }
                else
                {
                    // Builds a copy of the icon at the size given by two table values and converts
                    // it to a bitmap for IconImage.
                    smallImage = new Icon(appIcon, ConstantTable.Get(1592), ConstantTable.Get(1596)).ToBitmap();
                }

                iconImage = smallImage;
            }
        }

        public Image DefaultImage
        {
            get
            {
                return defaultImage;
            }
            set
            {
                defaultImage = value;
            }
        }

        public Image IconImage
        {
            get
            {
                return iconImage;
            }
            set
            {
                // Assigning this directly does not change AppIcon, and a later AppIcon assignment
                // overwrites it.
                iconImage = value;
            }
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public string Company
        {
            get
            {
                return company;
            }
            set
            {
                company = value;
            }
        }

        public string Copyright
        {
            get
            {
                return copyright;
            }
            set
            {
                copyright = value;
            }
        }
    }
}
