using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using SimpleFramework.Classes.Settings;

namespace App.Holders
{
    /// <summary>
    /// The settings page: a layout control the host lays out with BuildLayout, editing a copy of the host's
    /// settings until Save copies the edited theme back.
    /// </summary>
    public sealed class SettingsStore : XtraUserControl
    {
        private readonly ApplicationHost host;

        public SettingsStore(ApplicationHost host)
        {
            this.host = host;
            LayoutControl layout = new LayoutControl();
            layout.Dock = DockStyle.Fill;
            Controls.Add(layout);
            host.BuildLayout(host, new ContentNotice(this, layout.Root));
            UpdateContent();
        }

        /// <summary>
        /// Raised when Current is replaced by a fresh copy, so the editors show it.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Raised after Save.
        /// </summary>
        public event EventHandler<SettingsSavedEventArgs> Notified;

        /// <summary>
        /// The settings this page edits.
        /// </summary>
        public ApplicationSettings Document => host.Settings;

        /// <summary>
        /// The edited copy of the settings.
        /// </summary>
        public ApplicationSettings Current { get; private set; }

        public bool IsModified => ToXml(Current.Theme) != ToXml(host.Settings.Theme);

        public void Save()
        {
            host.Settings.Theme = Copy(Current.Theme);
            Notified?.Invoke(this, new SettingsSavedEventArgs());
        }

        public void UpdateContent()
        {
            Current = Copy(host.Settings);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private static string ToXml<T>(T value)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        private static T Copy<T>(T value) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(ToXml(value)));
    }
}
