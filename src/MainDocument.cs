using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Holders
{
    /// <summary>
    /// The settings tab's content in the backstage: the settings page, docked to fill.
    /// </summary>
    public sealed class MainDocument : XtraUserControl
    {
        private readonly SettingsStore store;

        public MainDocument(ApplicationHost host, BackstageEventRouter router)
        {
            Dock = DockStyle.Fill;
            store = new SettingsStore(host);
            store.Dock = DockStyle.Fill;
            Controls.Add(store);
        }

        public bool IsModified => store.IsModified;

        public void Save() => store.Save();

        public void UpdateContent() => store.UpdateContent();
    }
}
