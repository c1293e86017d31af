using System;

namespace App.Holders
{
    /// <summary>
    /// Raised by OpenDocument before its dialog is shown, when the dialog already holds a document.
    /// </summary>
    public sealed class DocumentOpeningArgs : EventArgs
    {
        public DocumentOpeningArgs(OpenDocumentForm dialog, DocumentProvider document)
        {
            Dialog = dialog;
            Document = document;
        }

        public OpenDocumentForm Dialog { get; }

        public DocumentProvider Document { get; }
    }
}
