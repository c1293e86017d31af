using System;
using DevExpress.XtraBars.Ribbon;

namespace App.Holders
{
    public sealed partial class ApplicationHost
    {
        /// <summary>
        /// Backstage button 1, the twin of the second tile: opens PDFs through the dialog.
        /// </summary>
        private void OnFirstButtonClick(object sender, BackstageViewItemEventArgs e)
        {
            PDFDoc();
        }

        /// <summary>
        /// Backstage button 2, the twin of the first tile: opens the first-launch document.
        /// </summary>
        private void OnSecondButtonClick(object sender, BackstageViewItemEventArgs e)
        {
            VR1stlaunch();
        }

        /// <summary>
        /// Backstage button 3, the twin of the second action: the open-document form.
        /// </summary>
        private void OnThirdButtonClick(object sender, BackstageViewItemEventArgs e)
        {
            OpenDocument();
        }

        /// <summary>
        /// Backstage button 4, the twin of the third action: exit.
        /// </summary>
        private void OnFourthButtonClick(object sender, BackstageViewItemEventArgs e)
        {
            MainForm.Close();
        }

        /// <summary>
        /// The backstage's last button: exit.
        /// </summary>
        private void OnLastButtonClick(object sender, BackstageViewItemEventArgs e)
        {
            MainForm.Close();
        }

        /// <summary>
        /// What BuildBackstage shares with its handlers: the host, the backstage and its first two buttons.
        /// </summary>
        private sealed class BackstageState
        {
            public ApplicationHost Owner;
            public BackstageViewControl Control;
            public BackstageViewButtonItem FirstButton;
            public BackstageViewButtonItem SecondButton;

            /// <summary>
            /// The backstage is shown: the first button's description shows the folder its dialog opens in.
            /// </summary>
            internal void OnControlEvent(object sender, EventArgs e)
            {
                FirstButton.Description = Owner.LastFolder ?? string.Empty;
            }

            /// <summary>
            /// The host's state changed: the first button's description is brought up to date.
            /// </summary>
            internal void OnHostEvent(object sender, EventArgs e)
            {
                FirstButton.Description = Owner.LastFolder ?? string.Empty;
            }
        }
    }
}
