/*
 * Checks a remote XML feed for a newer release and shows it as a desktop notification, and loads
 * and saves the application settings as serialized XML in either a file or the current user's
 * registry. CheckForUpdates reads the feed, picks release notes for the user's culture, compares
 * versions and posts either a toast or an alert form to MainForm's thread. LoadSettings and
 * SaveSettings both choose their store from SettingsLocation and raise a before event and an after
 * event around the work. All three methods ignore any exception thrown during their main work.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.ToastNotifications;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.Win32;
using SimpleFramework.Classes.Settings;

namespace App.Holders
{

    public sealed partial class ApplicationHost : WindowsFormsApplicationBase, IDisposable
    {
        /// <summary>
        /// The state argument is not used. The LinkContext is created before any early return, and
        /// its Url stays empty unless the feed's root carries the link attribute.
        /// </summary>
        private void CheckForUpdates(object state)
        {
            var link = new LinkContext();
            link.Owner = this;
            if (!Settings.CheckForUpdates || string.IsNullOrEmpty(UpdateCheckUrl))
            {
                return;
            }

            // Culture is set from Settings so that CurrentUICulture.Name, used below to find
            // localized notes, matches the user's chosen language.
            Thread.CurrentThread.CurrentCulture = Settings.Culture;
            Thread.CurrentThread.CurrentUICulture = Settings.Culture;
            link.Url = string.Empty;
            Version latestVersion = null;
            var fallbackNotes = string.Empty;
            var localizedNotes = string.Empty;
            try
            {
                // Uses the system proxy for the request that XmlReader.Create makes when it is
                // given a URL.
                WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                var reader = XmlReader.Create(UpdateCheckUrl);
                try
                {
                    var document = new XmlDocument();
                    document.Load(reader);
                    var root = document.DocumentElement;
                    if (root == null)
                    {
                        return;
                    }

                    // The check stops unless the root has a version attribute that
                    // Version.TryParse accepts. After this point latestVersion is not null.
                    if (!root.HasAttribute(StringTable.Get(3715)) || !Version.TryParse(root.GetAttribute(StringTable.Get(3715)), out latestVersion))
                    {
                        return;
                    }

                    if (root.HasAttribute(StringTable.Get(3730)))
                    {
                        link.Url = root.GetAttribute(StringTable.Get(3730));
                    }

                    // Each child element whose name is a culture name holds release notes. For
                    // example, with a default culture of en-US and a UI culture of de-DE, an en-US
                    // child supplies the fallback text and a de-DE child supplies the localized
                    // text. If several children have the same name, the last one wins.
                    foreach (XmlNode node in root.ChildNodes)
                    {
                        if (string.Equals(node.Name, Settings.DefaultCulture.Name))
                        {
                            fallbackNotes = node.InnerText.Trim();
                        }

                        if (string.Equals(node.Name, System.Globalization.CultureInfo.CurrentUICulture.Name))
                        {
                            localizedNotes = node.InnerText;
                        }
                    }
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Dispose();
                    }
                }

                // Localized notes are preferred. If neither matching child was found, or both were
                // empty, no notification is shown.
                var notes = string.IsNullOrEmpty(localizedNotes) ? fallbackNotes : localizedNotes;
                if (string.IsNullOrEmpty(notes))
                {
                    return;
                }

                var title = string.Format(StringTable.Get(3737), Strings.GetString(StringTable.Get(3756)), latestVersion);
                Version currentVersion;
                // CurrentVersionText must parse as a Version. Otherwise the check ends quietly.
                if (!Version.TryParse(CurrentVersionText, out currentVersion))
                {
                    return;
                }

                // Only a strictly newer feed version notifies. For example, 1.2.0 against 1.3.0
                // continues, while 1.3.0 against 1.3.0 or 1.2.0 returns.
                if (currentVersion >= latestVersion)
                {
                    return;
                }

                // The application icon is rendered at 48 by 48 for both notification styles. It
                // stays null when AppIcon is missing.
                Image image = AppIcon != null ? new Icon(AppIcon, 48, 48).ToBitmap() : null;
                // Toasts are used only on Win32NT versions at or above 6.2.9200.0. Every other
                // system falls through to the AlertControl path below.
                var minimumToastVersion = new Version(6, 2, 9200, 0);
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    if (Environment.OSVersion.Version >= minimumToastVersion)
                    {
                        var toast = new ToastContext();
                        toast.Context = link;
                        toast.ToastManager = new ToastNotificationsManager();
                        toast.ToastManager.ApplicationId = ApplicationId;
                        // The icon file next to the executable is optional. The manager gets an
                        // icon path only when that file exists.
                        var iconPath = Path.Combine(Application.StartupPath, IconFileName);
                        if (File.Exists(iconPath))
                        {
                            toast.ToastManager.ApplicationIconPath = iconPath;
                        }

                        toast.ToastManager.CreateApplicationShortcut = DefaultBoolean.True;
                        var notification = new ToastNotification();
                        // A fresh Guid identifies this notification, and the same value is stored
                        // on the context as its tag.
                        notification.ID = Guid.NewGuid();
                        toast.ToastTag = notification.ID;
                        notification.Image = image;
                        notification.Header = title;
                        notification.Body = notes;
                        notification.Sound = ToastNotificationSound.Default;
                        // The template with an image is chosen only when an image exists, so a
                        // missing AppIcon gives a text-only toast.
                        notification.Template = notification.Image != null ? ToastNotificationTemplate.ImageAndText02 : ToastNotificationTemplate.Text02;
                        notification.Duration = ToastNotificationDuration.Long;
                        toast.ToastManager.Notifications.Add(notification);
                        // The click handler is attached only when the feed supplied a URL, so
                        // without one a click does nothing.
                        if (!string.IsNullOrEmpty(toast.Context.Url))
                        {
                            toast.ToastManager.Activated += new EventHandler<ToastNotificationEventArgs>(toast.OnToastClicked);
                        }

                        // Display is posted to the thread that owns MainForm, which this method
                        // does not run on. The return skips the alert fallback.
                        MainForm.BeginInvoke(new MethodInvoker(toast.ShowToast));
                        return;
                    }
                }

                // The fallback path: an AlertControl in the top-right corner that fades in. It
                // closes after its AutoFormDelay of 15000 and has no pin button.
                var alert = new AlertContext();
                alert.Context = link;
                alert.Alerter = new AlertControl();
                alert.Alerter.AutoFormDelay = 15000;
                alert.Alerter.AllowHtmlText = true;
                alert.Alerter.FormDisplaySpeed = AlertFormDisplaySpeed.Moderate;
                alert.Alerter.FormLocation = AlertFormLocation.TopRight;
                alert.Alerter.FormShowingEffect = AlertFormShowingEffect.FadeIn;
                alert.Alerter.AllowHotTrack = true;
                alert.Alerter.ShowPinButton = false;
                alert.AlertInfo = new AlertInfo(title, notes, image);
                // As with the toast, the click handler is attached only when the feed gave a URL.
                if (!string.IsNullOrEmpty(alert.Context.Url))
                {
                    alert.Alerter.AlertClick += new AlertClickEventHandler(alert.OnAlertClicked);
                }

                MainForm.BeginInvoke(new MethodInvoker(alert.ShowAlert));
            }
            catch
            {
            }
        }

        /// <summary>
        /// SettingsLoading is raised before loading and SettingsLoaded after it, even when loading fails. On
        /// any failure Settings keeps its previous value.
        /// </summary>
        private void LoadSettings()
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread cannot cause a null call.
            EventHandler loading = SettingsLoading;
            if (loading != null)
            {
                loading(this, System.EventArgs.Empty);
            }

            try
            {
                var serializer = new XmlSerializer(typeof(ApplicationSettings));
                var location = SettingsLocation;
                // SettingsLocation decides the source. Any other LoadState value reads nothing,
                // and only the events are raised.
                if (location == LoadState.File)
                {
                    // read from the settings file
                    var stream = new FileStream(DataFile, FileMode.Open);
                    try
                    {
                        // The "as" cast means a document that deserializes to another type leaves
                        // Settings null rather than throwing.
                        Settings = serializer.Deserialize(stream) as ApplicationSettings;
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Dispose();
                        }
                    }
                }
                else if (location == LoadState.Registry)
                {
                    // read from registry
                    var key = Registry.CurrentUser.OpenSubKey(ApplicationRegistrySubKeyName);
                    // Reads the unnamed default value of the subkey under HKEY_CURRENT_USER. A
                    // missing key or a non-string value gives null, and then nothing is
                    // deserialized.
                    string serializedSettings = key != null ? key.GetValue(string.Empty, null) as string : null;
                    if (key != null)
                    {
                        // The key is closed before deserializing, because only the string copy is
                        // needed from here on.
                        key.Dispose();
                    }
                    if (serializedSettings != null)
                    {
                        var reader = new StringReader(serializedSettings);
                        try
                        {
                            Settings = serializer.Deserialize(reader) as ApplicationSettings;
                        }
                        finally
                        {
                            if (reader != null)
                            {
                                reader.Dispose();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Raised after the try block, so it fires whether loading succeeded, failed or did
            // nothing.
            EventHandler loaded = SettingsLoaded;
            if (loaded != null)
            {
                loaded(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// SettingsSaving is raised before saving and SettingsSaved after it, whether or not the save
        /// succeeded.
        /// </summary>
        private void SaveSettings()
        {
            // Same copy-then-check pattern as in LoadSettings, for the saving event.
            EventHandler saving = SettingsSaving;
            if (saving != null)
            {
                saving(this, System.EventArgs.Empty);
            }

            try
            {
                var serializer = new XmlSerializer(typeof(ApplicationSettings));
                var location = SettingsLocation;
                if (location == LoadState.File)
                {
                    // save to the settings file
                    Directory.CreateDirectory(Path.GetDirectoryName(DataFile));
                    // FileMode.Create truncates an existing file, so a shorter document leaves no
                    // old trailing bytes. CreateDirectory above ensures the folder exists, and it
                    // does nothing if the folder is already there.
                    var stream = new FileStream(DataFile, FileMode.Create);
                    try
                    {
                        var fileNamespaces = new XmlSerializerNamespaces();
                        // An empty prefix mapped to an empty namespace stops XmlSerializer from
                        // writing its default xsi and xsd declarations on the root.
                        fileNamespaces.Add(string.Empty, string.Empty);
                        serializer.Serialize(stream, Settings, fileNamespaces);
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Dispose();
                        }
                    }
                }
                else if (location == LoadState.Registry)
                {
                    // save to registry
                    var writer = new StringWriter();
                    try
                    {
                        var registryNamespaces = new XmlSerializerNamespaces();
                        registryNamespaces.Add(string.Empty, string.Empty);
                        // Serializing to a StringWriter first means the registry is written only
                        // after serialization has fully succeeded.
                        serializer.Serialize(writer, Settings, registryNamespaces);
                        var key = Registry.CurrentUser.CreateSubKey(ApplicationRegistrySubKeyName);
                        if (key != null)
                        {
                            // Stored as a plain string in the subkey's default value, the same
                            // value LoadSettings reads back. CreateSubKey opens the key if it
                            // already exists.
                            key.SetValue(string.Empty, writer.ToString(), RegistryValueKind.String);
                            key.Dispose();
                        }
                    }
                    finally
                    {
                        if (writer != null)
                        {
                            writer.Dispose();
                        }
                    }
                }
            }
            catch
            {
            }
            // Raised after the try block whatever happened. Handlers cannot tell from this event
            // whether the data was written.
            EventHandler saved = SettingsSaved;
            if (saved != null)
            {
                saved(this, System.EventArgs.Empty);
            }
        }
    }
}
