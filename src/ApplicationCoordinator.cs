/*
 * Opens files as documents inside a DevExpress DocumentManager, whichever of the two main window
 * styles the host uses. The constructor picks a tabbed view for the classic form or a WindowsUI
 * view for the touch form, and for WindowsUI asks the host to build the start screen, then
 * registers the containers it returns. LoadDocument creates a document carrying a DocumentProvider
 * for the path. Later, when the view raises QueryControl, the event goes to the coordinator's
 * subscribers so they can supply the document's control. The view's activation, closing and
 * container events update currentDocument or are re-raised with the coordinator as sender.
 */
namespace App.Holders
{
    public sealed partial class ApplicationCoordinator : DevExpress.XtraBars.Docking2010.DocumentManager
    {
        /// <summary>
        /// Backing delegates for the event accessors below. Each raiser copies its delegate to a
        /// local before the null check, so an unsubscribe between the check and the call cannot
        /// leave it invoking null.
        /// </summary>
        private System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> contentContainerHandler;

        private System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> queryControlHandler;

        private System.EventHandler documentOpenedHandler;

        private System.EventHandler documentClosedHandler;

        private System.EventHandler documentSavedHandler;

        private System.EventHandler documentPrintedHandler;

        private System.EventHandler settingsRequestedHandler;

        private readonly ApplicationHost host;

        /// <summary>
        /// Set only for the WindowsUI view, from the start screen the host builds, and null in
        /// tabbed mode.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer contentContainer;

        /// <summary>
        /// Being non-null is what tells LoadDocument it is in WindowsUI mode.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentGroup documentGroup;

        /// <summary>
        /// Last document the view activated, cleared when that document closes.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.BaseDocument currentDocument;

        /// <summary>
        /// The classic window shows documents as tabs; the touch window gets the WindowsUI view with the
        /// start screen that the host builds into it.
        /// </summary>
        public ApplicationCoordinator(ApplicationHost host)
        {
            this.host = host;
            System.Windows.Forms.Form form = host.HostForm;
            // Any form that is not a ClassicMainForm is cast to TouchMainForm, so the host form
            // must be one of these two types or the cast throws.
            if (form is ClassicMainForm)
            {
                this.View = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
                this.ContainerControl = ((ClassicMainForm)form).DocumentHost;
            }
            else
            {
                this.View = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView();
                this.ContainerControl = ((TouchMainForm)form).DocumentHost;
            }
            // Subscribed after View is assigned, so the handlers attach to whichever view was
            // chosen above.
            this.View.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.OnQueryControl);
            this.View.DocumentActivated += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.OnDocumentActivated);
            this.View.DocumentClosed += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.OnDocumentClosed);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView view = this.View as DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView;
            if (view != null)
            {
                view.ContentContainerActivated += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(this.OnContentContainerActivated);
                // The host fills these args in BuildStartScreen, and the coordinator reads the
                // tile container, the page group and any extra containers back from them.
                global::StartScreenEventArgs args = new global::StartScreenEventArgs();
                host.BuildStartScreen(this, args);
                this.contentContainer = args.TileContainer;
                this.documentGroup = args.PageGroup;
                view.ContentContainers.Add(this.contentContainer);
                view.ContentContainers.Add(this.documentGroup);
                foreach (DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer container in args.Containers)
                {
                    view.ContentContainers.Add(container);
                }
                // Activating the tile container makes the start screen the first thing shown,
                // after all containers are registered.
                view.Controller.Activate(this.contentContainer);
            }
        }

        public event System.EventHandler DocumentOpened { add { this.documentOpenedHandler += value; } remove { this.documentOpenedHandler -= value; } }

        public event System.EventHandler DocumentClosed { add { this.documentClosedHandler += value; } remove { this.documentClosedHandler -= value; } }

        public event System.EventHandler DocumentSaved { add { this.documentSavedHandler += value; } remove { this.documentSavedHandler -= value; } }

        public event System.EventHandler DocumentPrinted { add { this.documentPrintedHandler += value; } remove { this.documentPrintedHandler -= value; } }

        public event System.EventHandler SettingsRequested { add { this.settingsRequestedHandler += value; } remove { this.settingsRequestedHandler -= value; } }

        public event System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> ContainerActivated { add { this.contentContainerHandler += value; } remove { this.contentContainerHandler -= value; } }

        public event System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> QueryControl { add { this.queryControlHandler += value; } remove { this.queryControlHandler -= value; } }

        /// <summary>
        /// Adds one document for the file and shows it; its control comes later through QueryControl.
        /// </summary>
        public void LoadDocument(string path)
        {
            DevExpress.XtraBars.Docking2010.Views.BaseDocument document;
            // Document type must match the view: WindowsUI documents in touch mode, tabbed
            // documents otherwise.
            if (this.documentGroup != null)
            {
                document = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document();
            }
            else
            {
                document = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            }
            // The provider travels on the document's Tag, where QueryControl subscribers can find
            // the path when building the control.
            document.Tag = new DocumentProvider(path);
            this.View.Documents.Add(document);
            if (this.documentGroup != null)
            {
                // In WindowsUI mode the document is also put into the page group so it is shown
                // through that container.
                this.documentGroup.Items.Add(document);
            }
            this.View.Controller.Activate(document);
            System.EventHandler handler = this.documentOpenedHandler;
            if (handler != null)
            {
                // Raised only after the document is added and activated, with empty args, so
                // subscribers cannot tell from the event which file opened.
                handler(this, System.EventArgs.Empty);
            }
        }

        private void OnQueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> handler = this.queryControlHandler;
            if (handler != null)
            {
                // The view's own args object is passed on, so a control that a subscriber assigns
                // to it reaches the view; only the sender changes to the coordinator.
                handler(this, e);
            }
        }

        private void OnDocumentActivated(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            this.currentDocument = e.Document;
        }

        private void OnDocumentClosed(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            // Closing a document that is not current leaves currentDocument unchanged, for example
            // a background tab.
            if (this.currentDocument == e.Document)
            {
                this.currentDocument = null;
            }
            System.EventHandler handler = this.documentClosedHandler;
            if (handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }
        }

        private void OnContentContainerActivated(object sender, DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs e)
        {
            System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> handler = this.contentContainerHandler;
            if (handler != null)
            {
                // Forwards the same container args with the coordinator as sender; this is only
                // ever wired for the WindowsUI view.
                handler(this, e);
            }
        }
    }
}
