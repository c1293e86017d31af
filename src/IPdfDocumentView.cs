using System;

namespace App.Holders
{
    /// <summary>
    /// What a PDF document view offers the host.
    /// </summary>
    public interface IPdfDocumentView
    {
        event EventHandler DocumentRefreshed;

        ApplicationHost Host { get; }

        DocumentProvider Document { get; }

        string FilePath { get; set; }

        DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; }

        bool IsLoaded { get; }

        bool IsReadOnly { get; }

        void HandleActivated();

        void RefreshDocument();
    }
}
