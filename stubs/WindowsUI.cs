// Stand-in for DevExpress: WindowsUI view, content containers, tiles, actions and flyout; plain Windows Forms, not the real library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public interface IWindowsUIViewController : IBaseViewController
    {
        bool Activate(BaseContentContainer container);
    }

    public class Document : BaseDocument
    {
    }

    public enum ActionType { Default, Context, Navigation }
    public enum ActionEdge { Default, Left, Right }
    public enum ActionBehavior { Default, HideBarOnClick, UpdateBarOnClick }

    /// <summary>An action shown as a button in the view's action bar; runs when it can execute.</summary>
    public class DelegateAction
    {
        readonly Func<bool> canExecute;
        readonly Action action;
        public DelegateAction(Func<bool> canExecute, Action action) { this.canExecute = canExecute; this.action = action; }
        public string Caption { get; set; }
        public ActionType Type { get; set; }
        public ActionEdge Edge { get; set; }
        public Image Image { get; set; }
        public ActionBehavior Behavior { get; set; }
        internal void Run() { if (canExecute == null || canExecute()) action(); }
    }

    public abstract class BaseContentContainer : Component
    {
        public string Caption { get; set; }
        public BaseContentContainer Parent { get; set; }
        public BaseMutableCollection<DelegateAction> Actions { get; } = new BaseMutableCollection<DelegateAction>();
        internal abstract Control CreateContent(WindowsUIView view);
        internal virtual bool Contains(BaseDocument document) { return false; }
    }

    /// <summary>Shows one document's control.</summary>
    public class Page : BaseContentContainer
    {
        public BaseDocument Document { get; set; }
        internal override Control CreateContent(WindowsUIView view) { return Document != null ? view.EnsureControl(Document) : null; }
        internal override bool Contains(BaseDocument document) { return document == Document; }
    }

    /// <summary>Shows its documents as tab pages.</summary>
    public abstract class DocumentGroup : BaseContentContainer
    {
        public BaseMutableCollection<BaseDocument> Items { get; } = new BaseMutableCollection<BaseDocument>();
        internal BaseDocument ActiveDocument;
        internal override bool Contains(BaseDocument document) { return Items.Contains(document); }
        internal override Control CreateContent(WindowsUIView view)
        {
            TabControl tabs = new TabControl();
            tabs.ShowToolTips = true;
            // A PageGroup here is a plain WinForms TabControl, one tab page per document;
            // DevExpress draws its own page headers for the group.
            foreach (BaseDocument document in Items) tabs.TabPages.Add(view.CreatePage(document));
            TabPage active = BaseView.FindPage(tabs, ActiveDocument);
            if (active != null) tabs.SelectedTab = active;
            tabs.SelectedIndexChanged += (s, e) => { if (tabs.SelectedTab != null) { ActiveDocument = (BaseDocument)tabs.SelectedTab.Tag; view.RaiseDocumentActivated(ActiveDocument); } };
            return tabs;
        }
    }

    public class PageGroup : DocumentGroup
    {
    }

    public delegate void TileClickEventHandler(object sender, TileClickEventArgs e);
    public class TileClickEventArgs : EventArgs
    {
        public TileClickEventArgs(Tile tile) { Tile = tile; }
        public Tile Tile { get; private set; }
    }

    public class TileProperties
    {
        public TileItemSize? ItemSize { get; set; }
        public DefaultBoolean AllowCheck { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGlyphSkinning { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>Shown as a button with its elements' text and image, in the appearance's colours.</summary>
    public class Tile : Component
    {
        bool? isChecked;
        Button button;
        public string Group { get; set; }
        public object Tag { get; set; }
        public Padding Padding { get; set; }
        public bool Visible { get; set; } = true;
        public TileProperties Properties { get; } = new TileProperties();
        public TileItemAppearances Appearances { get; } = new TileItemAppearances();
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public bool? Checked { get { return isChecked; } set { isChecked = value; if (button != null) button.Text = ButtonText(); } }
        public event TileClickEventHandler Click;

        string ButtonText()
        {
            // A checked tile shows only a leading check mark in its text here; DevExpress marks a
            // checked tile with a check in its corner.
            string text = isChecked == true ? "\u2713 " : string.Empty;
            foreach (TileItemElement element in Elements) if (!string.IsNullOrEmpty(element.Text)) text += element.Text + Environment.NewLine;
            return text.TrimEnd();
        }

        internal Button CreateButton()
        {
            button = new Button();
            button.Text = ButtonText();
            button.Padding = Padding;
            button.Size = Properties.ItemSize == TileItemSize.Small ? new Size(70, 70) : Properties.ItemSize == TileItemSize.Medium ? new Size(150, 150) : Properties.ItemSize == TileItemSize.Large ? new Size(310, 310) : new Size(310, 150);
            button.FlatStyle = FlatStyle.Flat;
            // Only the first element image is shown, and the elements' alignments, scale mode and
            // image location are not read; DevExpress draws each element at its own place.
            foreach (TileItemElement element in Elements) if (element.Image != null) { button.Image = element.Image; break; }
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            if (!Appearances.Normal.BackColor.IsEmpty) button.BackColor = Appearances.Normal.BackColor;
            if (!Appearances.Normal.ForeColor.IsEmpty) button.ForeColor = Appearances.Normal.ForeColor;
            button.Click += (s, e) => { if (Click != null) Click(this, new TileClickEventArgs(this)); };
            return button;
        }
    }

    /// <summary>Shows its visible tiles as buttons.</summary>
    public class TileContainer : BaseContentContainer
    {
        public BaseMutableCollection<Tile> Items { get; } = new BaseMutableCollection<Tile>();
        internal override Control CreateContent(WindowsUIView view)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.AutoScroll = true;
            panel.Padding = new Padding(20);
            // Tiles go into one flow in Items order, with Group not read; DevExpress gathers tiles
            // with the same Group into one tile group.
            foreach (Tile tile in Items) if (tile.Visible) panel.Controls.Add(tile.CreateButton());
            return panel;
        }
    }

    public delegate void ContentContainerEventHandler(object sender, ContentContainerEventArgs e);
    public class ContentContainerEventArgs : EventArgs
    {
        public ContentContainerEventArgs(BaseContentContainer contentContainer) { ContentContainer = contentContainer; }
        public BaseContentContainer ContentContainer { get; private set; }
    }

    public delegate void BackButtonClickEventHandler(object sender, BackButtonClickEventArgs e);
    public class BackButtonClickEventArgs : CancelEventArgs
    {
    }

    public class FlyoutCommand
    {
        FlyoutCommand(DialogResult result) { Result = result; }
        public DialogResult Result { get; private set; }
        public static readonly FlyoutCommand Yes = new FlyoutCommand(DialogResult.Yes);
        public static readonly FlyoutCommand No = new FlyoutCommand(DialogResult.No);
        public static readonly FlyoutCommand Cancel = new FlyoutCommand(DialogResult.Cancel);
    }

    /// <summary>Asks through a message box; the buttons follow the commands given.</summary>
    public static class FlyoutDialog
    {
        public static DialogResult Show(Form owner, string caption, string text, FlyoutCommand[] commands)
        {
            // This is a plain message box, not the flyout that DevExpress shows over the owner
            // form. Yes and No always appear, and Cancel appears only when FlyoutCommand.Cancel is
            // given.
            MessageBoxButtons buttons = Array.IndexOf(commands, FlyoutCommand.Cancel) >= 0 ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo;
            return MessageBox.Show(owner, text, caption, buttons);
        }
    }

    /// <summary>
    /// Shows one content container at a time under a header with its caption and a back button;
    /// the container's actions are buttons in a bar at the bottom.
    /// </summary>
    public class WindowsUIView : BaseView
    {
        IWindowsUIViewController controller;
        Panel content;
        Label caption;
        Button backButton;
        Panel actionBar;
        BaseContentContainer active;

        public BaseMutableCollection<BaseContentContainer> ContentContainers { get; } = new BaseMutableCollection<BaseContentContainer>();
        public BaseContentContainer ActiveContentContainer { get { return active; } }
        public new IWindowsUIViewController Controller { get { return controller ?? (controller = new ViewController(this)); } }
        internal override IBaseViewController ControllerCore { get { return Controller; } }
        public event ContentContainerEventHandler ContentContainerActivated;
        public event BackButtonClickEventHandler BackButtonClick;

        BaseContentContainer StartContainer
        {
            get
            {
                foreach (BaseContentContainer container in ContentContainers) if (container is TileContainer) return container;
                return null;
            }
        }

        internal override Control CreateViewControl()
        {
            Panel root = new Panel();
            content = new Panel { Dock = DockStyle.Fill };
            actionBar = new Panel { Dock = DockStyle.Bottom, Height = 48, Visible = false };
            Panel header = new Panel { Dock = DockStyle.Top, Height = 48 };
            backButton = new Button { Dock = DockStyle.Left, Width = 48, Text = "\u2190", Visible = false };
            backButton.Click += (s, e) => GoBack();
            caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Control.DefaultFont.FontFamily, 16f) };
            header.Controls.Add(caption);
            header.Controls.Add(backButton);
            root.Controls.Add(content);
            root.Controls.Add(actionBar);
            root.Controls.Add(header);
            return root;
        }

        void GoBack()
        {
            BackButtonClickEventArgs e = new BackButtonClickEventArgs();
            if (BackButtonClick != null) BackButtonClick(this, e);
            if (!e.Cancel) ActivateContainer(active.Parent ?? StartContainer);
        }

        internal bool ActivateContainer(BaseContentContainer container)
        {
            if (container == null) return false;
            active = container;
            ViewControl.SuspendLayout();
            content.Controls.Clear();
            Control control = container.CreateContent(this);
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                content.Controls.Add(control);
            }
            caption.Text = container.Caption;
            backButton.Visible = container != StartContainer;
            actionBar.Controls.Clear();
            foreach (DelegateAction action in container.Actions)
            {
                DelegateAction current = action;
                Button button = new Button { Text = action.Caption, Image = action.Image, AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText };
                button.Dock = action.Edge == ActionEdge.Right ? DockStyle.Right : DockStyle.Left;
                button.Click += (s, e) => current.Run();
                actionBar.Controls.Add(button);
                button.BringToFront();
            }
            actionBar.Visible = container.Actions.Count > 0;
            ViewControl.ResumeLayout();
            if (ContentContainerActivated != null) ContentContainerActivated(this, new ContentContainerEventArgs(container));
            return true;
        }

        internal override bool ActivateDocument(BaseDocument document)
        {
            foreach (BaseContentContainer container in ContentContainers)
            {
                if (!container.Contains(document)) continue;
                DocumentGroup group = container as DocumentGroup;
                if (group != null) group.ActiveDocument = document;
                ActivateContainer(container);
                RaiseDocumentActivated(document);
                return true;
            }
            return false;
        }

        internal override void OnDocumentRemoved(BaseDocument document)
        {
            foreach (BaseContentContainer container in ContentContainers)
            {
                DocumentGroup group = container as DocumentGroup;
                if (group != null && group.Items.Remove(document) && group.ActiveDocument == document) group.ActiveDocument = null;
            }
            if (active is DocumentGroup) ActivateContainer(active);
        }
    }
}
