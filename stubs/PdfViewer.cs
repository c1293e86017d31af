// Stand-in for DevExpress: PDF viewer and its bar items; plain Windows Forms, not the real library (no PDF rendering).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraPdfViewer
{
    public enum PdfNavigationPaneVisibility { Default = 0, Hidden = 1, Visible = 2 }

    public delegate void PdfDocumentChangedEventHandler(object sender, PdfDocumentChangedEventArgs e);

    public class PdfDocumentChangedEventArgs : EventArgs
    {
        public PdfDocumentChangedEventArgs(string documentFilePath) { DocumentFilePath = documentFilePath; }
        public string DocumentFilePath { get; private set; }
    }

    /// <summary>
    /// Opens a file, refuses one that is missing or does not start with "%PDF", keeps its path
    /// and shows it. DocumentChanged is raised on every successful load.
    /// </summary>
    public class PdfViewer : Control
    {
        private readonly Label pathLabel = new Label();

        public PdfViewer()
        {
            pathLabel.Dock = DockStyle.Fill;
            pathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(pathLabel);
        }

        public PdfNavigationPaneVisibility NavigationPaneVisibility { get; set; }
        public string DocumentFilePath { get; private set; }

        public event PdfDocumentChangedEventHandler DocumentChanged;

        public void LoadDocument(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            var header = new byte[4];
            int read;
            using (var stream = File.OpenRead(path)) read = stream.Read(header, 0, header.Length);
            if (read < header.Length || Encoding.ASCII.GetString(header) != "%PDF")
                throw new InvalidDataException("The file '" + path + "' is not a PDF document.");
            DocumentFilePath = path;
            pathLabel.Text = path;
            var handler = DocumentChanged;
            if (handler != null) handler(this, new PdfDocumentChangedEventArgs(path));
        }
    }
}

namespace DevExpress.XtraPdfViewer.Bars
{
    /// <summary>
    /// These items are empty subclasses with no command behind them; in DevExpress each one carries
    /// out its PDF viewer command, such as printing or zooming.
    /// </summary>
    public class PdfFileSaveAsBarItem : BarButtonItem { }
    public class PdfFilePrintBarItem : BarButtonItem { }
    public class PdfPreviousPageBarItem : BarButtonItem { }
    public class PdfNextPageBarItem : BarButtonItem { }
    public class PdfFindTextBarItem : BarButtonItem { }
    public class PdfZoomOutBarItem : BarButtonItem { }
    public class PdfZoomInBarItem : BarButtonItem { }
    public class PdfExactZoomListBarSubItem : BarSubItem { }
    public class PdfZoom10CheckItem : BarCheckItem { }
    public class PdfZoom25CheckItem : BarCheckItem { }
    public class PdfZoom50CheckItem : BarCheckItem { }
    public class PdfZoom75CheckItem : BarCheckItem { }
    public class PdfZoom100CheckItem : BarCheckItem { }
    public class PdfZoom125CheckItem : BarCheckItem { }
    public class PdfZoom150CheckItem : BarCheckItem { }
    public class PdfZoom200CheckItem : BarCheckItem { }
    public class PdfZoom400CheckItem : BarCheckItem { }
    public class PdfZoom500CheckItem : BarCheckItem { }
    public class PdfSetActualSizeZoomModeCheckItem : BarCheckItem { }
    public class PdfSetPageLevelZoomModeCheckItem : BarCheckItem { }
    public class PdfSetFitWidthZoomModeCheckItem : BarCheckItem { }
    public class PdfSetFitVisibleZoomModeCheckItem : BarCheckItem { }
    public class PdfExportFormDataBarItem : BarButtonItem { }
    public class PdfImportFormDataBarItem : BarButtonItem { }

    public class PdfRibbonPage : RibbonPage { }
    public class PdfFormDataRibbonPage : RibbonPage { }
    public class PdfFileRibbonPageGroup : RibbonPageGroup { }
    public class PdfNavigationRibbonPageGroup : RibbonPageGroup { }
    public class PdfZoomRibbonPageGroup : RibbonPageGroup { }
    public class PdfFormDataBarPageGroup : RibbonPageGroup { }

    public class PdfBarItems : Collection<BarItem> { }

    /// <summary>Holds the bar items and the viewer they act on.</summary>
    public class PdfBarController : Component, ISupportInitialize
    {
        private readonly PdfBarItems barItems = new PdfBarItems();
        public PdfBarItems BarItems { get { return barItems; } }
        public PdfViewer Control { get; set; }
        /// <summary>
        /// BeginInit and EndInit do nothing here, and nothing links the items to Control; the
        /// DevExpress controller ties its bar items to the viewer so they act on it.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
