using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Holders
{
    /// <summary>
    /// The touch window: a plain form whose content the document manager's WindowsUI view fills.
    /// </summary>
    public sealed class TouchMainForm : XtraForm
    {
        private readonly Panel documentHost = new Panel();

        public TouchMainForm(ApplicationHost host)
        {
            Size = new System.Drawing.Size(1024, 768);
            StartPosition = FormStartPosition.CenterScreen;
            documentHost.Dock = DockStyle.Fill;
            Controls.Add(documentHost);
        }

        /// <summary>
        /// Where the document manager puts its view.
        /// </summary>
        public Control DocumentHost => documentHost;
    }
}
