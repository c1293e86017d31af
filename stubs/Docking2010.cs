// Stand-in for DevExpress: document manager, base view/document and tabbed view; plain Windows Forms, not the real library.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010.Base
{
    public class BaseMutableCollection<T> : Collection<T>
    {
        public new bool Add(T item) { base.Add(item); return true; }
        public new bool Insert(int index, T item) { base.Insert(index, item); return true; }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Holds one view and puts the view's control into the container control.</summary>
    public class DocumentManager : Component
    {
        BaseView view;
        Control containerControl;
        /// <summary>
        /// Setting View again adds the new view's control in front but leaves the earlier one in
        /// the container, whereas DevExpress swaps the whole view.
        /// </summary>
        public BaseView View { get { return view; } set { view = value; Attach(); } }
        public Control ContainerControl { get { return containerControl; } set { containerControl = value; Attach(); } }
        void Attach()
        {
            if (view == null || containerControl == null) return;
            Control control = view.ViewControl;
            control.Dock = DockStyle.Fill;
            containerControl.Controls.Add(control);
            control.BringToFront();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);
    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
        public Control Control { get; set; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
    }

    public class BaseDocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; } = DefaultBoolean.Default;
        public bool CanClose() { return AllowClose != DefaultBoolean.False; }
    }

    public abstract class BaseDocument : Component
    {
        string caption, tooltip;
        internal Action Changed;
        public string Caption { get { return caption; } set { caption = value; if (Changed != null) Changed(); } }
        public string Header { get; set; }
        public string Tooltip { get { return tooltip; } set { tooltip = value; if (Changed != null) Changed(); } }
        public object Tag { get; set; }
        public Control Control { get; set; }
        public BaseDocumentProperties Properties { get; } = new BaseDocumentProperties();
    }

    public class DocumentCollection : Base.BaseMutableCollection<BaseDocument>
    {
        readonly BaseView owner;
        internal DocumentCollection(BaseView owner) { this.owner = owner; }
        protected override void InsertItem(int index, BaseDocument item) { base.InsertItem(index, item); if (owner != null) owner.OnDocumentAdded(item); }
        protected override void RemoveItem(int index) { BaseDocument item = this[index]; base.RemoveItem(index); if (owner != null) owner.OnDocumentRemoved(item); }
    }

    public interface IBaseViewController
    {
        bool Activate(BaseDocument document);
        bool Close(BaseDocument document);
    }

    public abstract class BaseView : Component
    {
        Control viewControl;
        protected BaseView()
        {
            Documents = new DocumentCollection(this);
            // Documents added to FloatDocuments in this stub are only stored and never shown,
            // unlike DevExpress, which shows each one in its own floating window.
            FloatDocuments = new DocumentCollection(null);
        }
        public DocumentCollection Documents { get; private set; }
        public DocumentCollection FloatDocuments { get; private set; }
        public IBaseViewController Controller { get { return ControllerCore; } }
        internal abstract IBaseViewController ControllerCore { get; }
        public event QueryControlEventHandler QueryControl;
        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentClosed;

        internal Control ViewControl { get { return viewControl ?? (viewControl = CreateViewControl()); } }
        internal abstract Control CreateViewControl();
        internal virtual void OnDocumentAdded(BaseDocument document) { }
        internal virtual void OnDocumentRemoved(BaseDocument document) { }
        internal abstract bool ActivateDocument(BaseDocument document);

        /// <summary>
        /// This stub closes a document without first raising a cancelable DocumentClosing event,
        /// which DevExpress raises before removing a document.
        /// </summary>
        internal bool CloseDocument(BaseDocument document)
        {
            if (!Documents.Contains(document)) return false;
            Documents.Remove(document);
            if (DocumentClosed != null) DocumentClosed(this, new DocumentEventArgs(document));
            if (document.Control != null) document.Control.Dispose();
            return true;
        }

        /// <summary>A document without a control gets one through QueryControl.</summary>
        internal Control EnsureControl(BaseDocument document)
        {
            if (document.Control == null && QueryControl != null)
            {
                QueryControlEventArgs e = new QueryControlEventArgs(document);
                QueryControl(this, e);
                document.Control = e.Control;
            }
            return document.Control;
        }

        internal void RaiseDocumentActivated(BaseDocument document)
        {
            if (DocumentActivated != null) DocumentActivated(this, new DocumentEventArgs(document));
        }

        /// <summary>A tab page showing the document's control; its text follows the caption.</summary>
        internal TabPage CreatePage(BaseDocument document)
        {
            TabPage page = new TabPage(document.Caption ?? string.Empty);
            page.Tag = document;
            page.ToolTipText = document.Tooltip ?? string.Empty;
            document.Changed = () => { page.Text = document.Caption ?? string.Empty; page.ToolTipText = document.Tooltip ?? string.Empty; };
            Control control = EnsureControl(document);
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
            }
            return page;
        }

        internal static TabPage FindPage(TabControl tabs, BaseDocument document)
        {
            foreach (TabPage page in tabs.TabPages) if (page.Tag == document) return page;
            return null;
        }
    }

    internal sealed class ViewController : WindowsUI.IWindowsUIViewController
    {
        readonly BaseView view;
        public ViewController(BaseView view) { this.view = view; }
        public bool Activate(BaseDocument document) { return view.ActivateDocument(document); }
        public bool Close(BaseDocument document) { return view.CloseDocument(document); }
        public bool Activate(WindowsUI.BaseContentContainer container) { return ((WindowsUI.WindowsUIView)view).ActivateContainer(container); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        public string Footer { get; set; }
    }

    /// <summary>Documents as the pages of a TabControl.</summary>
    public class TabbedView : BaseView
    {
        IBaseViewController controller;
        TabControl Tabs { get { return (TabControl)ViewControl; } }
        internal override IBaseViewController ControllerCore { get { return controller ?? (controller = new ViewController(this)); } }

        internal override Control CreateViewControl()
        {
            TabControl tabs = new TabControl();
            tabs.ShowToolTips = true;
            tabs.SelectedIndexChanged += (s, e) => { if (tabs.SelectedTab != null) RaiseDocumentActivated((BaseDocument)tabs.SelectedTab.Tag); };
            return tabs;
        }

        internal override void OnDocumentAdded(BaseDocument document)
        {
            // Unlike DevExpress, which raises QueryControl when a document is first displayed,
            // this stub queries and creates each document's control as soon as it is added.
            Tabs.TabPages.Add(CreatePage(document));
            // Every document loads when it is added, shown or not.
            if (document.Control != null) document.Control.Handle.ToString();
        }

        internal override void OnDocumentRemoved(BaseDocument document)
        {
            TabPage page = FindPage(Tabs, document);
            if (page != null) Tabs.TabPages.Remove(page);
        }

        internal override bool ActivateDocument(BaseDocument document)
        {
            TabPage page = FindPage(Tabs, document);
            if (page == null) return false;
            if (Tabs.SelectedTab != page) Tabs.SelectedTab = page;
            else RaiseDocumentActivated(document);
            return true;
        }
    }
}
