using System;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace App.Holders
{
    public sealed partial class ApplicationHost
    {
        /// <summary>
        /// The second action, the twin of backstage button 3: the open-document form.
        /// </summary>
        private void OnSecondAction()
        {
            OpenDocument();
        }

        /// <summary>
        /// The third action, the twin of backstage button 4: exit, the touch window's only way out.
        /// </summary>
        private void OnThirdAction()
        {
            MainForm.Close();
        }

        /// <summary>
        /// The first tile, the twin of backstage button 2: opens the first-launch document.
        /// </summary>
        private void OnFirstTileClick(object sender, TileClickEventArgs e)
        {
            VR1stlaunch();
        }

        /// <summary>
        /// The second tile, the twin of backstage button 1: opens PDFs through the dialog.
        /// </summary>
        private void OnSecondTileClick(object sender, TileClickEventArgs e)
        {
            PDFDoc();
        }

        /// <summary>
        /// The second tile is not always checked; it follows CurrentMode.
        /// </summary>
        private bool IsAlwaysChecked
        {
            get { return false; }
        }

        private ToggleState CurrentMode
        {
            get { return MainWindow; }
        }

        private void HandleDocumentOpened(object sender, EventArgs e)
        {
        }

        private void HandleDocumentClosed(object sender, EventArgs e)
        {
        }

        private void HandleDocumentSaved(object sender, EventArgs e)
        {
        }

        private void HandleDocumentPrinted(object sender, EventArgs e)
        {
        }

        private void HandleSettingsRequested(object sender, EventArgs e)
        {
        }

        private void HandleContainerActivated(object sender, ContentContainerEventArgs e)
        {
        }

        /// <summary>
        /// Every document's control is a PDF view of the file the document holds.
        /// </summary>
        private void HandleQueryControl(object sender, QueryControlEventArgs e)
        {
            e.Control = new PdfDocumentView(this, e.Document);
        }
    }
}
