/*
 * A dialog with a path box prefilled with the host's LastFolder and OK and Cancel buttons.
 * Pressing OK wraps the typed text in a DocumentProvider, exposes it through Document and asks the
 * host's coordinator to load that provider's FilePath. The buttons' DialogResult values close the
 * form when it is shown with ShowDialog, so the caller can read Document after an OK result.
 */
using System;
using System.Windows.Forms;

namespace App.Holders
{
    /// <summary>
    /// Asks for the path of a PDF and opens it in the host's document manager.
    /// </summary>
    public sealed class OpenDocumentForm : Form
    {
        private readonly ApplicationHost host;
        private readonly TextBox pathBox = new TextBox { Dock = DockStyle.Top };
        private readonly Button openButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
        private readonly Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };

        public OpenDocumentForm(ApplicationHost host)
        {
            this.host = host;
            pathBox.Text = host.LastFolder;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(openButton);
            buttons.Controls.Add(cancelButton);
            Controls.Add(pathBox);
            Controls.Add(buttons);
            // Enter and Escape press OK and Cancel, so Enter also runs OnOpenClick through the OK
            // button's Click.
            AcceptButton = openButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(420, 60);
            StartPosition = FormStartPosition.CenterParent;
            openButton.Click += new EventHandler(OnOpenClick);
        }

        /// <summary>
        /// The document this dialog opens; null until a path is accepted.
        /// </summary>
        public DocumentProvider Document { get; private set; }

        private void OnOpenClick(object sender, EventArgs e)
        {
            Document = new DocumentProvider(pathBox.Text);
            host.Coordinator.LoadDocument(Document.FilePath);
        }
    }
}
