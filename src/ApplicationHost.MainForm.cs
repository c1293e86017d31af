/*
 * Hosts a Windows Forms application on the Visual Basic application model and serves as a hub for
 * app-wide state and events. It stores path and configuration strings, some of which raise
 * StateChanged when set, and builds version and title strings from table-driven formats.
 * OnCreateMainForm picks the classic or touch main form from settings, creates the coordinator,
 * and forwards form and coordinator events as the host's own events. The coordinator is created
 * there, and HandleClosing and OpenDocument read Coordinator, so they depend on that step having
 * run first. On shutdown the host raises ShuttingDown and then saves settings.
 */
namespace App.Holders
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using Microsoft.VisualBasic.ApplicationServices;

    public sealed partial class ApplicationHost : WindowsFormsApplicationBase, IDisposable
    {
        /// <summary>
        /// Only the field is stored here; unlike LogFilePath and the three properties after it,
        /// setting this raises no StateChanged.
        /// </summary>
        public string ProductName
        {
            get
            {
                return this.productName;
            }
            set
            {
                this.productName = value;
            }
        }

        public string SupportEmail
        {
            get
            {
                return this.supportEmail;
            }
            set
            {
                this.supportEmail = value;
            }
        }

        public string HelpUrl
        {
            get
            {
                return this.helpUrl;
            }
            set
            {
                this.helpUrl = value;
            }
        }

        /// <summary>
        /// The field is stored before StateChanged is raised, so listeners read the new value. The
        /// event fires on every set, even when the value is unchanged.
        /// </summary>
        public string LogFilePath
        {
            get
            {
                return this.logFilePath;
            }
            set
            {
                EventHandler handler = null;
                this.logFilePath = value;
                // The event is copied into a local before the null test, so a subscriber removed
                // in between cannot leave a null delegate to invoke.
                handler = this.StateChanged;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }

        public string DataDirectory
        {
            get
            {
                return this.dataDirectory;
            }
            set
            {
                EventHandler handler = null;
                this.dataDirectory = value;
                handler = this.StateChanged;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }

        public string ConfigFileName
        {
            get
            {
                return this.configFileName;
            }
            set
            {
                EventHandler handler = null;
                this.configFileName = value;
                handler = this.StateChanged;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Follows the same store-then-notify pattern as LogFilePath.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return this.connectionString;
            }
            set
            {
                EventHandler handler = null;
                this.connectionString = value;
                handler = this.StateChanged;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Built anew on every read from the executing assembly's version and the current clock, so
        /// two reads can differ in their date and time parts.
        /// </summary>
        public string VersionText
        {
            get
            {
                System.Version version = null;
                DateTime timestamp = new DateTime();
                version = Assembly.GetExecutingAssembly().GetName().Version;
                // DateTime.Now is local time, so the date, time and year slots follow the
                // machine's time zone and culture.
                timestamp = DateTime.Now;
                string format = StringTable.Get(3453);
                // The array size and each slot index come from ConstantTable. They must match the
                // placeholders in the format string.
                object[] values = new object[ConstantTable.Get(1600)];
                values[ConstantTable.Get(1604)] = version.Major;
                values[ConstantTable.Get(1608)] = version.Minor;
                values[ConstantTable.Get(1612)] = timestamp.ToShortDateString();
                values[ConstantTable.Get(1616)] = timestamp.ToShortTimeString();
                values[ConstantTable.Get(1620)] = timestamp.Year;
                // string.Format throws a FormatException if the format names a placeholder index
                // beyond the array's length.
                return string.Format(format, values);
            }
        }

        /// <summary>
        /// The result joins a prefix, the LogFilePath value, and a DataDirectory suffix.
        /// string.Concat treats a null LogFilePath as empty.
        /// </summary>
        public string WindowTitle
        {
            get
            {
                string prefix = StringTable.Get(3510);
                string projectName = this.LogFilePath;
                string suffix;
                // The suffix is added only when DataDirectory is non-empty, so an empty or null
                // directory adds nothing to the title.
                if (string.IsNullOrEmpty(this.DataDirectory))
                {
                    suffix = string.Empty;
                }
                else
                {
                    suffix = string.Format(StringTable.Get(3523), this.DataDirectory);
                }
                return string.Concat(prefix, projectName, suffix);
            }
        }

        /// <summary>
        /// Extends WindowTitle's scheme with a different prefix and a second suffix. Both suffixes
        /// use the same format string, so with DataDirectory empty and ConfigFileName set, only the
        /// config suffix is appended.
        /// </summary>
        public string FullWindowTitle
        {
            get
            {
                string prefix = StringTable.Get(3526);
                string projectName = this.LogFilePath;
                string suffix;
                if (string.IsNullOrEmpty(this.DataDirectory))
                {
                    suffix = string.Empty;
                }
                else
                {
                    suffix = string.Format(StringTable.Get(3523), this.DataDirectory);
                }
                string configSuffix;
                if (string.IsNullOrEmpty(this.ConfigFileName))
                {
                    configSuffix = string.Empty;
                }
                else
                {
                    configSuffix = string.Format(StringTable.Get(3523), this.ConfigFileName);
                }
                return string.Concat(prefix, projectName, suffix, configSuffix);
            }
        }

        protected override void OnCreateMainForm()
        {
            EventHandler handler = null;
            EventHandler stateChangedHandler = null;
            Form mainForm;
            // The Settings flag chooses between two form types, and each receives the host.
            if (this.Settings.ClassicView)
            {
                mainForm = new ClassicMainForm(this);
            }
            else
            {
                mainForm = new TouchMainForm(this);
            }
            this.MainForm = mainForm;
            // These handlers are attached before the form loads or is shown, so its first Load and
            // Activated already reach the host.
            this.MainForm.Load += new EventHandler(this.HandleViewCreated);
            this.MainForm.Activated += new EventHandler(this.HandleDocumentActivated);
            this.MainForm.FormClosing += new FormClosingEventHandler(this.HandleClosing);
            this.MainForm.FormClosed += new FormClosedEventHandler(this.HandleClosed);
            // Layout stays suspended while the coordinator is built and startup events run. The
            // finally block resumes layout and refreshes the form even if a handler throws.
            this.MainForm.SuspendLayout();
            try
            {
                // The coordinator is created only after MainForm is assigned. All its events are
                // hooked before StartupCompleted fires, so startup subscribers can already trigger
                // document events.
                this.applicationCoordinator = new ApplicationCoordinator(this);
                this.Coordinator.DocumentOpened += new EventHandler(this.HandleDocumentOpened);
                this.Coordinator.DocumentClosed += new EventHandler(this.HandleDocumentClosed);
                this.Coordinator.DocumentSaved += new EventHandler(this.HandleDocumentSaved);
                this.Coordinator.DocumentPrinted += new EventHandler(this.HandleDocumentPrinted);
                this.Coordinator.SettingsRequested += new EventHandler(this.HandleSettingsRequested);
                this.Coordinator.ContainerActivated += new EventHandler<ContentContainerEventArgs>(this.HandleContainerActivated);
                this.Coordinator.QueryControl += new EventHandler<QueryControlEventArgs>(this.HandleQueryControl);
                // StartupCompleted is raised first and StateChanged second; subscribers that
                // depend on this order rely on it.
                handler = this.StartupCompleted;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
                stateChangedHandler = this.StateChanged;
                if (stateChangedHandler != null)
                {
                    stateChangedHandler(this, System.EventArgs.Empty);
                }
            }
            finally
            {
                this.MainForm.ResumeLayout();
                this.MainForm.Refresh();
            }
            // The update check runs only when both the UpdateCheckUrl test and the setting pass. It is
            // handed over as a WaitCallback rather than called inline.
            if (!string.IsNullOrEmpty(this.UpdateCheckUrl))
            {
                if (this.Settings.CheckForUpdates)
                {
                    // CheckForUpdates runs on a thread-pool thread after layout has resumed, so it
                    // does not block form creation.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(this.CheckForUpdates));
                }
            }
        }

        protected override void OnShutdown()
        {
            EventHandler handler = null;
            // ShuttingDown is raised before SaveSettings, so subscribers can still change what gets
            // persisted.
            handler = this.ShuttingDown;
            if (handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }
            // Settings are saved after the base shutdown has run.
            base.OnShutdown();
            this.SaveSettings();
        }

        /// <summary>
        /// ViewCreated carries the host as sender, while ActiveViewChanged passes on the form's own
        /// sender and arguments.
        /// </summary>
        private void HandleViewCreated(object sender, System.EventArgs e)
        {
            EventHandler handler = null;
            EventHandler activeViewChangedHandler = null;
            handler = this.ViewCreated;
            if (handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }
            activeViewChangedHandler = this.ActiveViewChanged;
            if (activeViewChangedHandler != null)
            {
                activeViewChangedHandler(sender, e);
            }
        }

        private void HandleDocumentActivated(object sender, System.EventArgs e)
        {
            EventHandler handler = this.DocumentActivated;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// The externally set closing handler runs first. If it cancels, no document is touched.
        /// </summary>
        private void HandleClosing(object sender, FormClosingEventArgs e)
        {
            EventHandler<FormClosingEventArgs> handler = null;
            handler = this.formClosingHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
            if (e.Cancel)
            {
                return;
            }
            IEnumerable<BaseDocument> documents = this.Coordinator.View.Documents;
            IEnumerable<BaseDocument> floatingDocuments = this.Coordinator.View.FloatDocuments;
            // Union drops documents that appear in both lists, and ToList takes a snapshot because
            // closing a document changes the view's collections during the loop.
            foreach (BaseDocument document in documents.Union<BaseDocument>(floatingDocuments).Where<BaseDocument>(new Func<BaseDocument, bool>(DelegateCache.Predicates.CanCloseDocument)).ToList<BaseDocument>())
            {
                // For a document whose properties refuse closing, Cancel is set from a fixed table
                // value. Otherwise the controller's Close result, taken as 1 or 0, is compared
                // with another table value. The loop stops at the first document that sets Cancel,
                // so later documents stay open.
                e.Cancel = !document.Properties.CanClose() ? ConstantTable.Get(1628) != 0 : (this.Coordinator.View.Controller.Close(document) ? 1 : 0) == ConstantTable.Get(1624);
                if (e.Cancel)
                {
                    break;
                }
            }
        }

        private void HandleClosed(object sender, FormClosedEventArgs e)
        {
            EventHandler<FormClosedEventArgs> handler = null;
            handler = this.formClosedHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public void OpenDocument()
        {
            OpenDocumentForm dialog = null;
            EventHandler<DocumentOpeningArgs> documentOpeningHandler = null;
            DocumentOpeningArgs e;
            // The method is looked up and invoked by reflection only when the view is a
            // WindowsUIView. Its name and binding flags come from the tables, and it is called
            // with an empty argument array.
            if ((this.Coordinator.View as WindowsUIView) != null)
            {
                typeof(WindowsUIView).GetMethod(StringTable.Get(3545), (BindingFlags)ConstantTable.Get(1632)).Invoke(this.Coordinator.View, ArgumentCache.Empty);
            }
            dialog = new OpenDocumentForm(this);
            try
            {
                // DocumentOpening is raised before the dialog is shown, and only when there is a
                // subscriber and the dialog already holds a Document.
                documentOpeningHandler = this.DocumentOpening;
                if (documentOpeningHandler != null)
                {
                    if (dialog.Document != null)
                    {
                        e = new DocumentOpeningArgs(dialog, dialog.Document);
                        documentOpeningHandler(this, e);
                    }
                }
                // The dialog is shown with the main form as owner. Its third argument joins
                // LastFolder with a table string, and string.Empty is passed last.
                DialogPresenter.Show(this.MainForm, dialog, string.Concat(this.LastFolder, StringTable.Get(3588)), string.Empty);
            }
            finally
            {
                // The dialog is disposed in finally, so this happens even if showing it throws.
                if (dialog != null)
                {
                    dialog.Dispose();
                }
            }
        }
    }
}
