using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace App.Holders
{
    /// <summary>
    /// The start screen's settings page: a page of the tile container showing the settings page, docked to fill.
    /// </summary>
    public sealed class ContentDocument : Page
    {
        private readonly SettingsStore store;

        public ContentDocument(ApplicationHost host, DockingHost tiles)
        {
            Parent = tiles;
            store = new SettingsStore(host);
            store.Dock = DockStyle.Fill;
            Document = new Document();
            Document.Control = store;
        }

        public bool IsModified => store.IsModified;

        public void Save() => store.Save();

        public void UpdateContent() => store.UpdateContent();
    }
}
