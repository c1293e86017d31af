/*
 * Fills the backstage home tab with two top-docked labels: the host's information title above its
 * version text.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Holders
{
    /// <summary>
    /// The backstage home tab's content: the host's information title and version text.
    /// </summary>
    public sealed class BackstageEventRouter : XtraUserControl
    {
        public BackstageEventRouter(ApplicationHost host)
        {
            Dock = DockStyle.Fill;
            Label version = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 24, Text = host.VersionText };
            Label title = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 32, Text = host.InformationTitle };
            title.Font = new System.Drawing.Font(Font.FontFamily, Font.Size * 1.5f);
            // WinForms docks the last-added control first, so adding the version before the title
            // puts the title at the top.
            Controls.Add(version);
            Controls.Add(title);
        }
    }
}
