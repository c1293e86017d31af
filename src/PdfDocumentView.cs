/*
 * Hosts a DevExpress PDF viewer inside a user control, together with a ribbon of ready-made PDF
 * commands that a bar controller binds to the viewer. The file path comes from the
 * DocumentProvider stored in the Tag of the parent docking document. OnFirstLoad loads that path,
 * subscribes to the viewer's DocumentChanged event and calls RefreshDocument. RefreshDocument
 * copies the viewer's current path back to the provider, rewrites the parent document's caption,
 * header, tooltip and tabbed footer, and then raises DocumentRefreshed. The _StartSuccessful flag
 * records whether that first load succeeded; it backs IsLoaded and decides whether the control
 * stays enabled. Every member with a body reports an exception to ExceptionReporter and then
 * rethrows it.
 */
using App.Holders;

namespace App.Holders {
    #region Auto-generated

    using global::System;
    using global::System.Collections.Generic;
    using global::System.Drawing;
    using global::System.Text;
    using global::System.Windows.Forms;
    using global::DevExpress.Utils;
    using global::DevExpress.XtraPdfViewer;
    using global::DevExpress.XtraPdfViewer.Bars;
    using global::DevExpress.XtraEditors;
    using global::DevExpress.XtraBars.Docking;
    using global::DevExpress.XtraBars;
    using global::DevExpress.XtraBars.Ribbon;

    #endregion

    /// <summary>
    /// Sealed user control that shows a PDF as a read-only document: IsReadOnly and
    /// ShowsDocumentTitle are fixed to true, and WorkspaceManager is fixed to null.
    /// </summary>
    public sealed class PdfDocumentView : DevExpress.XtraEditors.XtraUserControl, IPdfDocumentView {
        /// <summary>
        /// Container for designer-managed components; Dispose disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Renders the PDF. OnFirstLoad loads it, and RefreshDocument treats its DocumentFilePath
        /// as the authoritative path.
        /// </summary>
        private DevExpress.XtraPdfViewer.PdfViewer _pdfViewer;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbonControlPdfViewer;
        /// <summary>
        /// Each _bsi field is a stock PDF command item. Init adds each one to the ribbon's Items,
        /// to a page group or to the zoom drop-down, and to _pdfBarController, which ties it to
        /// _pdfViewer.
        /// </summary>
        private DevExpress.XtraPdfViewer.Bars.PdfFileSaveAsBarItem _bsiSaveAs;
        private DevExpress.XtraPdfViewer.Bars.PdfFilePrintBarItem _bsiPrint;
        private DevExpress.XtraPdfViewer.Bars.PdfPreviousPageBarItem _bsiPreviousPage;
        private DevExpress.XtraPdfViewer.Bars.PdfNextPageBarItem _bsiNextPage;
        private DevExpress.XtraPdfViewer.Bars.PdfFindTextBarItem _bsiSearch;
        private DevExpress.XtraPdfViewer.Bars.PdfZoomOutBarItem _bsiZoomOut;
        private DevExpress.XtraPdfViewer.Bars.PdfZoomInBarItem _bsiZoomIn;
        /// <summary>
        /// Despite its name, this is the zoom drop-down. It holds the ten fixed-percentage check
        /// items and the four zoom-mode check items listed below.
        /// </summary>
        private DevExpress.XtraPdfViewer.Bars.PdfExactZoomListBarSubItem _bsiActualSize;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom10CheckItem _bsiZoom10;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom25CheckItem _bsiZoom25;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom50CheckItem _bsiZoom50;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom75CheckItem _bsiZoom75;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom100CheckItem _bsiZoom100;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom125CheckItem _bsiZoom125;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom150CheckItem _bsiZoom150;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom200CheckItem _bsiZoom200;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom400CheckItem _bsiZoom400;
        private DevExpress.XtraPdfViewer.Bars.PdfZoom500CheckItem _bsiZoom500;
        private DevExpress.XtraPdfViewer.Bars.PdfSetActualSizeZoomModeCheckItem _bsiSetActualSize;
        private DevExpress.XtraPdfViewer.Bars.PdfSetPageLevelZoomModeCheckItem _bsiSetPageLevel;
        private DevExpress.XtraPdfViewer.Bars.PdfSetFitWidthZoomModeCheckItem _bsiSetFitWidth;
        private DevExpress.XtraPdfViewer.Bars.PdfSetFitVisibleZoomModeCheckItem _bsiSetFitVisible;
        private DevExpress.XtraPdfViewer.Bars.PdfExportFormDataBarItem _bsiExportFormData;
        private DevExpress.XtraPdfViewer.Bars.PdfImportFormDataBarItem _bsiImportFormData;
        private DevExpress.XtraPdfViewer.Bars.PdfRibbonPage pdfRibbonPage1;
        private DevExpress.XtraPdfViewer.Bars.PdfFileRibbonPageGroup pdfFileRibbonPageGroup1;
        private DevExpress.XtraPdfViewer.Bars.PdfNavigationRibbonPageGroup pdfNavigationRibbonPageGroup1;
        private DevExpress.XtraPdfViewer.Bars.PdfZoomRibbonPageGroup pdfZoomRibbonPageGroup1;
        private DevExpress.XtraPdfViewer.Bars.PdfFormDataRibbonPage pdfFormDataRibbonPage1;
        private DevExpress.XtraPdfViewer.Bars.PdfFormDataBarPageGroup pdfFormDataBarPageGroup1;
        /// <summary>
        /// Binds every command item in its BarItems to the viewer that is assigned to its Control
        /// property.
        /// </summary>
        private DevExpress.XtraPdfViewer.Bars.PdfBarController _pdfBarController;
        /// <summary>
        /// Supplies MainForm as the owner of the load-error message box in OnFirstLoad.
        /// </summary>
        private ApplicationHost _Host;
        /// <summary>
        /// The docking document that owns this view. Its Tag yields the DocumentProvider, and
        /// RefreshDocument rewrites its caption, header and tooltip.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.BaseDocument _ParentDocument;
        /// <summary>
        /// Becomes true only after OnFirstLoad has loaded the file, subscribed to DocumentChanged
        /// and refreshed without an exception. IsLoaded exposes it.
        /// </summary>
        private bool _StartSuccessful;

        /// <summary>
        /// Builds only the child controls. Host and ParentDocument stay null, so Document is null
        /// and FilePath is an empty string; the ribbon also stays visible, unlike in the other
        /// constructor.
        /// </summary>
        public PdfDocumentView() {
            Init();
        }

        /// <summary>
        /// Main constructor. It checks both arguments with Guard, stores them, builds the controls
        /// and hides the ribbon.
        /// </summary>
        public PdfDocumentView(ApplicationHost host, DevExpress.XtraBars.Docking2010.Views.BaseDocument parentDocument) {
            Guard.ArgumentNotNull(host, "host");
            Guard.ArgumentNotNull(parentDocument, "parentDocument");

            _Host = host;
            _ParentDocument = parentDocument;

            Init();

            // Ribbon returns the control that Init creates, so these two settings must come after
            // Init; before it, the field is still null.
            Ribbon.ShowToolbarCustomizeItem = false;
            Ribbon.Visible = false;

            // Keeps IsLoaded false until OnFirstLoad completes a successful load.
            _StartSuccessful = false;
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base class
        /// release the child controls. A failure is reported with the disposing flag and rethrown.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (disposing) {
                    if (components != null) {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            } catch (Exception ex) {
ExceptionReporter.Report(ex, this, disposing);
                // A bare throw rethrows the same exception with its original stack trace, after
                // the report has been made.
                throw;
            }
        }

        /// <summary>
        /// Designer-style construction of the viewer, the ribbon, the command items, the page
        /// groups and the bar controller. The whole setup sits inside a try block, so a failure is
        /// reported and rethrown instead of leaving a half-built control unnoticed.
        /// </summary>
        void Init() {
            try {
#region Auto-generated
            this._pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this._ribbonControlPdfViewer = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._bsiSaveAs = new DevExpress.XtraPdfViewer.Bars.PdfFileSaveAsBarItem();
            this._bsiPrint = new DevExpress.XtraPdfViewer.Bars.PdfFilePrintBarItem();
            this._bsiPreviousPage = new DevExpress.XtraPdfViewer.Bars.PdfPreviousPageBarItem();
            this._bsiNextPage = new DevExpress.XtraPdfViewer.Bars.PdfNextPageBarItem();
            this._bsiSearch = new DevExpress.XtraPdfViewer.Bars.PdfFindTextBarItem();
            this._bsiZoomOut = new DevExpress.XtraPdfViewer.Bars.PdfZoomOutBarItem();
            this._bsiZoomIn = new DevExpress.XtraPdfViewer.Bars.PdfZoomInBarItem();
            this._bsiActualSize = new DevExpress.XtraPdfViewer.Bars.PdfExactZoomListBarSubItem();
            this._bsiZoom10 = new DevExpress.XtraPdfViewer.Bars.PdfZoom10CheckItem();
            this._bsiZoom25 = new DevExpress.XtraPdfViewer.Bars.PdfZoom25CheckItem();
            this._bsiZoom50 = new DevExpress.XtraPdfViewer.Bars.PdfZoom50CheckItem();
            this._bsiZoom75 = new DevExpress.XtraPdfViewer.Bars.PdfZoom75CheckItem();
            this._bsiZoom100 = new DevExpress.XtraPdfViewer.Bars.PdfZoom100CheckItem();
            this._bsiZoom125 = new DevExpress.XtraPdfViewer.Bars.PdfZoom125CheckItem();
            this._bsiZoom150 = new DevExpress.XtraPdfViewer.Bars.PdfZoom150CheckItem();
            this._bsiZoom200 = new DevExpress.XtraPdfViewer.Bars.PdfZoom200CheckItem();
            this._bsiZoom400 = new DevExpress.XtraPdfViewer.Bars.PdfZoom400CheckItem();
            this._bsiZoom500 = new DevExpress.XtraPdfViewer.Bars.PdfZoom500CheckItem();
            this._bsiSetActualSize = new DevExpress.XtraPdfViewer.Bars.PdfSetActualSizeZoomModeCheckItem();
            this._bsiSetPageLevel = new DevExpress.XtraPdfViewer.Bars.PdfSetPageLevelZoomModeCheckItem();
            this._bsiSetFitWidth = new DevExpress.XtraPdfViewer.Bars.PdfSetFitWidthZoomModeCheckItem();
            this._bsiSetFitVisible = new DevExpress.XtraPdfViewer.Bars.PdfSetFitVisibleZoomModeCheckItem();
            this._bsiExportFormData = new DevExpress.XtraPdfViewer.Bars.PdfExportFormDataBarItem();
            this._bsiImportFormData = new DevExpress.XtraPdfViewer.Bars.PdfImportFormDataBarItem();
            this.pdfRibbonPage1 = new DevExpress.XtraPdfViewer.Bars.PdfRibbonPage();
            this.pdfFileRibbonPageGroup1 = new DevExpress.XtraPdfViewer.Bars.PdfFileRibbonPageGroup();
            this.pdfNavigationRibbonPageGroup1 = new DevExpress.XtraPdfViewer.Bars.PdfNavigationRibbonPageGroup();
            this.pdfZoomRibbonPageGroup1 = new DevExpress.XtraPdfViewer.Bars.PdfZoomRibbonPageGroup();
            this.pdfFormDataRibbonPage1 = new DevExpress.XtraPdfViewer.Bars.PdfFormDataRibbonPage();
            this.pdfFormDataBarPageGroup1 = new DevExpress.XtraPdfViewer.Bars.PdfFormDataBarPageGroup();
            // The BeginInit calls that follow make the ribbon and the controller wait until every
            // property, item and link below has been set; the matching EndInit calls come just
            // before ResumeLayout.
            this._pdfBarController = new DevExpress.XtraPdfViewer.Bars.PdfBarController();
            ((System.ComponentModel.ISupportInitialize)(this._ribbonControlPdfViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pdfBarController)).BeginInit();
            // Layout stays suspended while children are added and sized, so that the control lays
            // out once, at the end of Init.
            this.SuspendLayout();
            // 
            // _pdfViewer
            // 
            this._pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pdfViewer.Location = new System.Drawing.Point(0, 0);
            this._pdfViewer.Name = "_pdfViewer";
            // Hides the viewer's side navigation pane, so the viewer shows only the pages.
            this._pdfViewer.NavigationPaneVisibility = DevExpress.XtraPdfViewer.PdfNavigationPaneVisibility.Hidden;
            // Dock Fill overrides this size once layout runs; it simply matches the control's own
            // 822 by 604 design size.
            this._pdfViewer.Size = new System.Drawing.Size(822, 604);
            this._pdfViewer.TabIndex = 0;
            // 
            // _ribbonControlPdfViewer
            // 
            this._ribbonControlPdfViewer.ExpandCollapseItem.Id = 0;
            // ExpandCollapseItem keeps Id 0. The PDF items that follow use Ids 9 through 32, set
            // individually below.
            this._ribbonControlPdfViewer.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._ribbonControlPdfViewer.ExpandCollapseItem,
            this._bsiSaveAs,
            this._bsiPrint,
            this._bsiPreviousPage,
            this._bsiNextPage,
            this._bsiSearch,
            this._bsiZoomOut,
            this._bsiZoomIn,
            this._bsiActualSize,
            this._bsiZoom10,
            this._bsiZoom25,
            this._bsiZoom50,
            this._bsiZoom75,
            this._bsiZoom100,
            this._bsiZoom125,
            this._bsiZoom150,
            this._bsiZoom200,
            this._bsiZoom400,
            this._bsiZoom500,
            this._bsiSetActualSize,
            this._bsiSetPageLevel,
            this._bsiSetFitWidth,
            this._bsiSetFitVisible,
            this._bsiExportFormData,
            this._bsiImportFormData});
            this._ribbonControlPdfViewer.Location = new System.Drawing.Point(0, 0);
            // One more than the highest Id assigned here, which is 32 on _bsiImportFormData, so
            // the next item the ribbon creates gets an unused Id.
            this._ribbonControlPdfViewer.MaxItemId = 33;
            this._ribbonControlPdfViewer.Name = "_ribbonControlPdfViewer";
            this._ribbonControlPdfViewer.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pdfRibbonPage1,
            this.pdfFormDataRibbonPage1});
            this._ribbonControlPdfViewer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this._ribbonControlPdfViewer.Size = new System.Drawing.Size(822, 125);
            // Hides the quick access toolbar, leaving only the ribbon pages.
            this._ribbonControlPdfViewer.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _bsiSaveAs
            // 
            this._bsiSaveAs.Id = 9;
            // Ctrl+S triggers the save-as item. Ctrl+P on print and Ctrl+F on search below work
            // the same way.
            this._bsiSaveAs.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S))));
            this._bsiSaveAs.Name = "_bsiSaveAs";
            // 
            // _bsiPrint
            // 
            this._bsiPrint.Id = 10;
            this._bsiPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P))));
            this._bsiPrint.Name = "_bsiPrint";
            // 
            // _bsiPreviousPage
            // 
            this._bsiPreviousPage.Id = 11;
            this._bsiPreviousPage.Name = "_bsiPreviousPage";
            // 
            // _bsiNextPage
            // 
            this._bsiNextPage.Id = 12;
            this._bsiNextPage.Name = "_bsiNextPage";
            // 
            // _bsiSearch
            // 
            this._bsiSearch.Id = 13;
            this._bsiSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F))));
            this._bsiSearch.Name = "_bsiSearch";
            // 
            // _bsiZoomOut
            // 
            this._bsiZoomOut.Id = 14;
            this._bsiZoomOut.Name = "_bsiZoomOut";
            // 
            // _bsiZoomIn
            // 
            this._bsiZoomIn.Id = 15;
            this._bsiZoomIn.Name = "_bsiZoomIn";
            // 
            // _bsiActualSize
            // 
            this._bsiActualSize.Id = 16;
            // A true second argument starts a new group in the menu. That places a separator
            // before the 10% item and another before the zoom-mode items, splitting the fixed
            // percentages from the modes.
            this._bsiActualSize.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom10, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom25),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom50),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom75),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom100),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom125),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom150),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom200),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom400),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiZoom500),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiSetActualSize, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiSetPageLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiSetFitWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this._bsiSetFitVisible)});
            this._bsiActualSize.Name = "_bsiActualSize";
            // Shows the item's caption when it appears inside a menu.
            this._bsiActualSize.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // _bsiZoom10
            // 
            this._bsiZoom10.Id = 17;
            this._bsiZoom10.Name = "_bsiZoom10";
            // 
            // _bsiZoom25
            // 
            this._bsiZoom25.Id = 18;
            this._bsiZoom25.Name = "_bsiZoom25";
            // 
            // _bsiZoom50
            // 
            this._bsiZoom50.Id = 19;
            this._bsiZoom50.Name = "_bsiZoom50";
            // 
            // _bsiZoom75
            // 
            this._bsiZoom75.Id = 20;
            this._bsiZoom75.Name = "_bsiZoom75";
            // 
            // _bsiZoom100
            // 
            this._bsiZoom100.Id = 21;
            this._bsiZoom100.Name = "_bsiZoom100";
            // 
            // _bsiZoom125
            // 
            this._bsiZoom125.Id = 22;
            this._bsiZoom125.Name = "_bsiZoom125";
            // 
            // _bsiZoom150
            // 
            this._bsiZoom150.Id = 23;
            this._bsiZoom150.Name = "_bsiZoom150";
            // 
            // _bsiZoom200
            // 
            this._bsiZoom200.Id = 24;
            this._bsiZoom200.Name = "_bsiZoom200";
            // 
            // _bsiZoom400
            // 
            this._bsiZoom400.Id = 25;
            this._bsiZoom400.Name = "_bsiZoom400";
            // 
            // _bsiZoom500
            // 
            this._bsiZoom500.Id = 26;
            this._bsiZoom500.Name = "_bsiZoom500";
            // 
            // _bsiSetActualSize
            // 
            this._bsiSetActualSize.Id = 27;
            this._bsiSetActualSize.Name = "_bsiSetActualSize";
            // 
            // _bsiSetPageLevel
            // 
            this._bsiSetPageLevel.Id = 28;
            this._bsiSetPageLevel.Name = "_bsiSetPageLevel";
            // 
            // _bsiSetFitWidth
            // 
            this._bsiSetFitWidth.Id = 29;
            this._bsiSetFitWidth.Name = "_bsiSetFitWidth";
            // 
            // _bsiSetFitVisible
            // 
            this._bsiSetFitVisible.Id = 30;
            this._bsiSetFitVisible.Name = "_bsiSetFitVisible";
            // 
            // _bsiExportFormData
            // 
            this._bsiExportFormData.Id = 31;
            this._bsiExportFormData.Name = "_bsiExportFormData";
            // 
            // _bsiImportFormData
            // 
            this._bsiImportFormData.Id = 32;
            this._bsiImportFormData.Name = "_bsiImportFormData";
            // 
            // pdfRibbonPage1
            // 
            this.pdfRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pdfFileRibbonPageGroup1,
            this.pdfNavigationRibbonPageGroup1,
            this.pdfZoomRibbonPageGroup1});
            this.pdfRibbonPage1.Name = "pdfRibbonPage1";
            // 
            // pdfFileRibbonPageGroup1
            // 
            this.pdfFileRibbonPageGroup1.ItemLinks.Add(this._bsiSaveAs);
            // The first ribbon page has three groups: File holds save-as and print, Navigation
            // holds previous page, next page and search, and Zoom holds zoom out, zoom in and the
            // zoom drop-down.
            this.pdfFileRibbonPageGroup1.ItemLinks.Add(this._bsiPrint);
            this.pdfFileRibbonPageGroup1.Name = "pdfFileRibbonPageGroup1";
            // 
            // pdfNavigationRibbonPageGroup1
            // 
            this.pdfNavigationRibbonPageGroup1.ItemLinks.Add(this._bsiPreviousPage);
            this.pdfNavigationRibbonPageGroup1.ItemLinks.Add(this._bsiNextPage);
            this.pdfNavigationRibbonPageGroup1.ItemLinks.Add(this._bsiSearch);
            this.pdfNavigationRibbonPageGroup1.Name = "pdfNavigationRibbonPageGroup1";
            // 
            // pdfZoomRibbonPageGroup1
            // 
            this.pdfZoomRibbonPageGroup1.ItemLinks.Add(this._bsiZoomOut);
            this.pdfZoomRibbonPageGroup1.ItemLinks.Add(this._bsiZoomIn);
            this.pdfZoomRibbonPageGroup1.ItemLinks.Add(this._bsiActualSize);
            this.pdfZoomRibbonPageGroup1.Name = "pdfZoomRibbonPageGroup1";
            // 
            // pdfFormDataRibbonPage1
            // 
            this.pdfFormDataRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pdfFormDataBarPageGroup1});
            this.pdfFormDataRibbonPage1.Name = "pdfFormDataRibbonPage1";
            // 
            // pdfFormDataBarPageGroup1
            // 
            this.pdfFormDataBarPageGroup1.ItemLinks.Add(this._bsiExportFormData);
            // The second ribbon page holds only the export and import commands for form data.
            this.pdfFormDataBarPageGroup1.ItemLinks.Add(this._bsiImportFormData);
            this.pdfFormDataBarPageGroup1.Name = "pdfFormDataBarPageGroup1";
            // 
            // _pdfBarController
            // 
            this._pdfBarController.BarItems.Add(this._bsiSaveAs);
            this._pdfBarController.BarItems.Add(this._bsiPrint);
            this._pdfBarController.BarItems.Add(this._bsiPreviousPage);
            this._pdfBarController.BarItems.Add(this._bsiNextPage);
            this._pdfBarController.BarItems.Add(this._bsiSearch);
            this._pdfBarController.BarItems.Add(this._bsiZoomOut);
            this._pdfBarController.BarItems.Add(this._bsiZoomIn);
            this._pdfBarController.BarItems.Add(this._bsiActualSize);
            this._pdfBarController.BarItems.Add(this._bsiZoom10);
            this._pdfBarController.BarItems.Add(this._bsiZoom25);
            this._pdfBarController.BarItems.Add(this._bsiZoom50);
            this._pdfBarController.BarItems.Add(this._bsiZoom75);
            this._pdfBarController.BarItems.Add(this._bsiZoom100);
            this._pdfBarController.BarItems.Add(this._bsiZoom125);
            this._pdfBarController.BarItems.Add(this._bsiZoom150);
            this._pdfBarController.BarItems.Add(this._bsiZoom200);
            this._pdfBarController.BarItems.Add(this._bsiZoom400);
            this._pdfBarController.BarItems.Add(this._bsiZoom500);
            this._pdfBarController.BarItems.Add(this._bsiSetActualSize);
            this._pdfBarController.BarItems.Add(this._bsiSetPageLevel);
            this._pdfBarController.BarItems.Add(this._bsiSetFitWidth);
            this._pdfBarController.BarItems.Add(this._bsiSetFitVisible);
            this._pdfBarController.BarItems.Add(this._bsiExportFormData);
            this._pdfBarController.BarItems.Add(this._bsiImportFormData);
            // Assigning the viewer here connects every item registered in BarItems above to
            // _pdfViewer. An item that appears on the ribbon but is missing from BarItems would
            // have no viewer bound to it.
            this._pdfBarController.Control = this._pdfViewer;
            // 
            // PdfDocumentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // Scales the layout by screen DPI, using 96 DPI as the design baseline.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // Docking is laid out from the last-added control to the first. The ribbon, added
            // next, therefore claims its area first, and the viewer's Fill takes the space that
            // remains.
            this.Controls.Add(this._pdfViewer);
            this.Controls.Add(this._ribbonControlPdfViewer);
            this.Name = "PDFViewer";
            this.Size = new System.Drawing.Size(822, 604);
            ((System.ComponentModel.ISupportInitialize)(this._ribbonControlPdfViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pdfBarController)).EndInit();
            // Layout resumes without an immediate pass; the explicit PerformLayout that follows
            // then runs one pass over the finished tree.
            this.ResumeLayout(false);
            this.PerformLayout();
#endregion
            } catch (Exception ex) {
// The control may be partly built at this point. The exception is reported and rethrown, so the
// constructor fails.
ExceptionReporter.Report(ex, this);
                throw;
            }
        }

        public ApplicationHost Host { get { return _Host; } }
        public DevExpress.XtraBars.Docking2010.Views.BaseDocument ParentDocument { get { return _ParentDocument; } }
        /// <summary>
        /// Null when there is no parent document or when its Tag is not a DocumentProvider, because
        /// the as cast returns null.
        /// </summary>
        public DocumentProvider Document { get { return _ParentDocument != null ? _ParentDocument.Tag as DocumentProvider : null; } }
        /// <summary>
        /// Returns an empty string when there is no Document. The setter discards the value in that
        /// case, so the path is held only by the provider.
        /// </summary>
        public string FilePath { get { return Document != null ? Document.FilePath : string.Empty; } set { if (Document != null) Document.FilePath = value; } }

        /// <summary>
        /// Subscribed in OnFirstLoad only after the initial LoadDocument call, so opening the first
        /// file does not route through this handler; OnFirstLoad calls RefreshDocument directly
        /// instead.
        /// </summary>
        void PdfViewer_DocumentChanged(object sender, PdfDocumentChangedEventArgs e) {
            try {
                RefreshDocument();
            } catch (Exception ex) {
ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        
        /// <summary>
        /// Runs once when the control first loads. The file is opened here rather than in a
        /// constructor, which lets Host and ParentDocument be in place first. A load failure is
        /// shown to the user and swallowed, not rethrown.
        /// </summary>
        protected override void OnFirstLoad() {
            Exception exception = null;

            try {
                base.OnFirstLoad();
                try {
                    // Loads the path taken from the parent document's provider; with no provider,
                    // this is an empty string.
                    _pdfViewer.LoadDocument(FilePath);
                    _pdfViewer.DocumentChanged += new PdfDocumentChangedEventHandler(PdfViewer_DocumentChanged);
                    RefreshDocument();
                    _StartSuccessful = true;
                } catch (Exception exc) {
                    exception = exc;
                    _StartSuccessful = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(Host.MainForm, exception.Message, ApplicationHost.CompanyShortName + ": Error", System.Windows.Forms.MessageBoxButtons.OK);
                }

                // Disables the whole view, ribbon and viewer alike, when the first load failed.
                Enabled = IsLoaded;
            } catch (Exception ex) {
// Passes the swallowed load exception, if any, to the report along with the failure from the outer
// block.
ExceptionReporter.Report(ex, this, exception);
                throw;
            }
        }

        /// <summary>
        /// Raised at the end of each successful RefreshDocument, with ParentDocument as the sender
        /// and empty event arguments.
        /// </summary>
        public event EventHandler DocumentRefreshed;

        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get { return _ribbonControlPdfViewer; } }
        public DevExpress.Utils.WorkspaceManager WorkspaceManager { get { return null; } }
        /// <summary>
        /// Reflects only the outcome of the first load. Later document changes in the viewer do not
        /// update it.
        /// </summary>
        public bool IsLoaded { get { return _StartSuccessful; } }
        public bool ShowsDocumentTitle { get { return true; } }
        public bool IsReadOnly { get { return true; } }

        public void HandleKeyDown() {
            try {
            } catch (Exception ex) {
ExceptionReporter.Report(ex, this);
                throw;
            }
        }

        public void HandleMouseWheel() {
            try {
            } catch (Exception ex) {
ExceptionReporter.Report(ex, this);
                throw;
            }
        }
        public void HandleActivated() {
            try {
            } catch (Exception ex) {
ExceptionReporter.Report(ex, this);
                throw;
            }
        }
        /// <summary>
        /// Brings the provider and the parent document in line with the file the viewer currently
        /// shows. It runs once from OnFirstLoad and again on each DocumentChanged event, then
        /// notifies DocumentRefreshed subscribers.
        /// </summary>
        public void RefreshDocument() {
            string viewerPath = string.Empty;
            DocumentInfo info = null;
            EventHandler handler = null;
            try {
                viewerPath = _pdfViewer.DocumentFilePath;
                // An ordinal, case-sensitive comparison, so a path that differs only in letter
                // case is written back. The write is lost when there is no Document.
                if (!string.Equals(FilePath, viewerPath)) FilePath = viewerPath;
                // Built from FilePath after that sync. With no Document, the path here is an empty
                // string rather than the viewer's path.
                info = new DocumentInfo(FilePath);
                // A null ParentDocument fails on the first caption write below. That
                // exception is logged and rethrown by the catch below.
                string[] captionParts = new string[5];
                // The caption is made of five parts in this order: a marker, the name, the
                // extension, a separator and the same marker again. Both markers appear only for a
                // Document that is not managed; for a managed or missing one they are empty.
                // Because ShowsDocumentTitle is always true, the " : " separator always follows
                // the extension.
                captionParts[0] = Document != null && !Document.IsManaged ? "ション" : string.Empty;
                captionParts[1] = info.Name;
                captionParts[2] = info.Extension;
                captionParts[3] = ShowsDocumentTitle ? " : " : string.Empty;
                captionParts[4] = Document != null && !Document.IsManaged ? "ション" : string.Empty;
                ParentDocument.Caption = string.Concat(captionParts);
                // The header is copied from the caption just set, so the two always match.
                ParentDocument.Header = ParentDocument.Caption;
                ParentDocument.Tooltip = info.FilePath;
                // Only tabbed-view documents have a Footer. For any other document type this step
                // is skipped and the description is not shown.
                if (ParentDocument as DevExpress.XtraBars.Docking2010.Views.Tabbed.Document != null) {
                    (ParentDocument as DevExpress.XtraBars.Docking2010.Views.Tabbed.Document).Footer = info.Description;
                }

                // Copies the delegate to a local before testing it, so an unsubscribe between the
                // null check and the call cannot make the call fail.
                handler = DocumentRefreshed;
                if (handler != null) handler(ParentDocument, EventArgs.Empty);
            } catch (Exception ex) {
// Reports the viewer path, the built DocumentInfo and the copied handler as they stood when the
// failure occurred; any of them may still be at its initial empty or null value.
ExceptionReporter.Report(ex, this, viewerPath, info, handler);
                throw;
            }
        }
    }
}
