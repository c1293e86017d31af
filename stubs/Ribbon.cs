// Stand-in for DevExpress: ribbon control, ribbon form and backstage view; plain Windows Forms, not the real library.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default = 0, Office2013 = 1 }
    public enum RibbonQuickAccessToolbarLocation { Default = 0, Hidden = 1 }
    public enum BackstageViewPaintStyle { Default = 0, Flat = 1, Skin = 2 }
    public enum BackstageViewStyle { Default = 0, Classic = 1, Office2013 = 2 }
    public enum ItemHorizontalAlignment { Default = 0, Left = 1, Center = 2, Right = 3 }

    /// <summary>
    /// This class adds nothing to XtraForm here, so no ribbon is merged into the title bar the way
    /// a DevExpress RibbonForm does.
    /// </summary>
    public class RibbonForm : XtraForm
    {
    }

    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var group in groups) Add(group); }
    }

    public class RibbonPage : Component
    {
        private readonly RibbonPageGroupCollection groups = new RibbonPageGroupCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get { return groups; } }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (var page in pages) Add(page); }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var item in items) Add(item); }
    }

    /// <summary>
    /// A strip with the application button; the button shows the application drop-down control
    /// (the backstage) over the form's client area. Items and pages are only held.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly RibbonBarItems items = new RibbonBarItems();
        private readonly RibbonPageCollection pages = new RibbonPageCollection();
        private readonly BarButtonItem expandCollapseItem = new BarButtonItem();
        private readonly Button applicationButton = new Button();
        private Control applicationButtonDropDownControl;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 32;
            applicationButton.Text = "File";
            applicationButton.Dock = DockStyle.Left;
            applicationButton.Width = 80;
            applicationButton.Click += delegate { ShowApplicationButtonContentControl(); };
            Controls.Add(applicationButton);
        }

        public RibbonBarItems Items { get { return items; } }
        public RibbonPageCollection Pages { get { return pages; } }
        public BarButtonItem ExpandCollapseItem { get { return expandCollapseItem; } }
        /// <summary>
        /// MaxItemId, RibbonStyle, ToolbarLocation and ShowToolbarCustomizeItem are only stored
        /// here; DevExpress uses the style and toolbar settings to lay out and paint the ribbon.
        /// </summary>
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }

        public Control ApplicationButtonDropDownControl
        {
            get { return applicationButtonDropDownControl; }
            set
            {
                applicationButtonDropDownControl = value;
                var backstage = value as BackstageViewControl;
                if (backstage != null) backstage.Ribbon = this;
            }
        }

        public void ShowApplicationButtonContentControl()
        {
            var content = applicationButtonDropDownControl;
            var form = FindForm();
            if (content == null || form == null) return;
            content.Dock = DockStyle.Fill;
            if (content.Parent != form) form.Controls.Add(content);
            content.Visible = true;
            content.BringToFront();
            var backstage = content as BackstageViewControl;
            if (backstage != null) backstage.RaiseShown();
        }

        public void HideApplicationButtonContentControl()
        {
            if (applicationButtonDropDownControl != null) applicationButtonDropDownControl.Visible = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; private set; }
    }

    public class BackstageViewItemBase : Component
    {
        private bool visible = true;
        public BackstageViewControl Control { get; internal set; }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }
        protected void Changed() { if (Control != null) Control.UpdateItems(); }
    }

    public class BackstageViewItem : BackstageViewItemBase
    {
        private string caption = string.Empty;
        private Image glyph;
        private bool enabled = true;
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        /// <summary>
        /// These four settings are only stored here: UpdateItems always aligns caption and glyph
        /// middle-left with the glyph before the text, whereas DevExpress lays out each item by
        /// them.
        /// </summary>
        public DefaultBoolean AllowGlyphSkinning { get; set; } = DefaultBoolean.Default;
        public ItemHorizontalAlignment CaptionHorizontalAlignment { get; set; }
        public ItemHorizontalAlignment GlyphHorizontalAlignment { get; set; }
        public ItemLocation GlyphLocation { get; set; }
    }

    public class BackstageViewButtonItem : BackstageViewItem
    {
        private string description = string.Empty;
        private bool showCaption = true;
        public string Description { get { return description; } set { description = value; Changed(); } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; Changed(); } }
        public event BackstageViewItemEventHandler ItemClick;
        internal void RaiseItemClick(BackstageViewItemEventArgs e)
        {
            var handler = ItemClick;
            if (handler != null) handler(Control, e);
        }
    }

    public class BackstageViewTabItem : BackstageViewItem
    {
        private bool selected;
        private BackstageViewClientControl contentControl;
        public BackstageViewClientControl ContentControl
        {
            get { return contentControl; }
            set { contentControl = value; Changed(); }
        }
        public bool Selected
        {
            get { return Control != null ? Control.SelectedTab == this : selected; }
            set
            {
                selected = value;
                if (value && Control != null) Control.SelectedTab = this;
            }
        }
        internal bool PendingSelected { get { return selected; } }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase
    {
    }

    /// <summary>The right-hand content of a backstage tab.</summary>
    public class BackstageViewClientControl : Panel
    {
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        private readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, BackstageViewItemBase item)
        {
            base.InsertItem(index, item);
            item.Control = owner;
            var tab = item as BackstageViewTabItem;
            owner.OnItemsChanged();
            if (tab != null && tab.PendingSelected) owner.SelectedTab = tab;
        }
        protected override void RemoveItem(int index)
        {
            this[index].Control = null;
            base.RemoveItem(index);
            owner.OnItemsChanged();
        }
    }

    /// <summary>
    /// Shows its items as a left column of buttons (separators as thin lines) and the selected
    /// tab's content control on the right. A mouse press on an item raises MouseDown (with
    /// DXMouseEventArgs, in this control's coordinates) first; unless a handler marks it handled,
    /// a tab is then selected (SelectedTabChanged) or a button clicked (ItemClick).
    /// </summary>
    public class BackstageViewControl : Control
    {
        private readonly BackstageViewItemCollection items;
        private readonly FlowLayoutPanel itemPanel = new FlowLayoutPanel();
        private readonly Dictionary<BackstageViewItemBase, Control> itemControls = new Dictionary<BackstageViewItemBase, Control>();
        private readonly BackstageViewInfo viewInfo;
        private BackstageViewTabItem selectedTab;
        private int lockUpdate;
        private bool itemsChanged = true;

        public BackstageViewControl()
        {
            items = new BackstageViewItemCollection(this);
            viewInfo = new BackstageViewInfo(this);
            itemPanel.Dock = DockStyle.Left;
            itemPanel.Width = 220;
            itemPanel.FlowDirection = FlowDirection.TopDown;
            itemPanel.WrapContents = false;
            itemPanel.AutoScroll = true;
            itemPanel.BackColor = SystemColors.ControlDark;
            Controls.Add(itemPanel);
            UpdateItems();
        }

        public BackstageViewItemCollection Items { get { return items; } }
        /// <summary>
        /// AllowGlyphSkinning, VisibleInDesignTime, PaintStyle and Style are only stored here; the
        /// items are always drawn as plain flat buttons, whereas DevExpress paints the backstage
        /// according to these settings.
        /// </summary>
        public bool AllowGlyphSkinning { get; set; }
        public bool VisibleInDesignTime { get; set; }
        public BackstageViewPaintStyle PaintStyle { get; set; }
        public BackstageViewStyle Style { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BackstageViewInfo ViewInfo { get { return viewInfo; } }

        public event EventHandler Shown;
        public event BackstageViewItemEventHandler ItemClick;
        public event BackstageViewItemEventHandler SelectedTabChanged;

        public BackstageViewTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab) return;
                selectedTab = value;
                UpdateItems();
                var handler = SelectedTabChanged;
                if (handler != null) handler(this, new BackstageViewItemEventArgs(value));
            }
        }

        public void BeginUpdate() { lockUpdate++; }

        public void EndUpdate()
        {
            if (lockUpdate > 0) lockUpdate--;
            UpdateItems();
        }

        internal void RaiseShown()
        {
            var handler = Shown;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        internal IEnumerable<KeyValuePair<BackstageViewItemBase, Control>> ItemControls { get { return itemControls; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == itemPanel) return;
            // Tab contents fill the area right of the item column.
            e.Control.Dock = DockStyle.Fill;
            e.Control.BringToFront();
            UpdateItems();
        }

        internal void UpdateItems()
        {
            if (lockUpdate > 0) return;
            itemPanel.SuspendLayout();
            if (itemsChanged) CreateItemControls();
            foreach (var pair in itemControls)
            {
                var item = pair.Key;
                var button = pair.Value as Button;
                var viewItem = item as BackstageViewItem;
                if (button != null && viewItem != null)
                {
                    var buttonItem = item as BackstageViewButtonItem;
                    button.Text = buttonItem == null || buttonItem.ShowCaption ? viewItem.Caption : string.Empty;
                    if (buttonItem != null && !string.IsNullOrEmpty(buttonItem.Description)) button.Text += Environment.NewLine + buttonItem.Description;
                    button.Image = viewItem.Glyph;
                    button.Enabled = viewItem.Enabled;
                    button.BackColor = item == selectedTab ? SystemColors.Highlight : SystemColors.Control;
                }
                pair.Value.Visible = item.Visible;
            }
            itemPanel.ResumeLayout();
            foreach (Control control in Controls)
            {
                if (control != itemPanel) control.Visible = selectedTab != null && control == selectedTab.ContentControl;
            }
        }

        internal void OnItemsChanged()
        {
            itemsChanged = true;
            UpdateItems();
        }

        private void CreateItemControls()
        {
            itemsChanged = false;
            foreach (Control control in itemPanel.Controls) control.Dispose();
            itemPanel.Controls.Clear();
            itemControls.Clear();
            var back = new Button { Text = "<", Width = 40, Height = 32, FlatStyle = FlatStyle.Flat, TabStop = false };
            back.Click += delegate { if (Ribbon != null) Ribbon.HideApplicationButtonContentControl(); };
            itemPanel.Controls.Add(back);
            foreach (var item in items)
            {
                Control itemControl;
                if (item is BackstageViewItem)
                {
                    var button = new Button { Width = 200, Height = 40, FlatStyle = FlatStyle.Flat, TabStop = false, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
                    var target = item;
                    button.MouseDown += (sender, e) => OnItemMouseDown((Control)sender, target, e);
                    itemControl = button;
                }
                else
                {
                    itemControl = new Label { Width = 200, Height = 2, BorderStyle = BorderStyle.Fixed3D, Margin = new Padding(8, 6, 8, 6) };
                }
                itemControls.Add(item, itemControl);
                itemPanel.Controls.Add(itemControl);
            }
        }

        private void OnItemMouseDown(Control itemControl, BackstageViewItemBase item, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            var pt = PointToClient(itemControl.PointToScreen(e.Location));
            var args = new DXMouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);
            OnMouseDown(args);
            if (args.Handled) return;
            var tab = item as BackstageViewTabItem;
            if (tab != null)
            {
                SelectedTab = tab;
                return;
            }
            var buttonItem = item as BackstageViewButtonItem;
            if (buttonItem == null) return;
            if (Ribbon != null) Ribbon.HideApplicationButtonContentControl();
            var itemArgs = new BackstageViewItemEventArgs(buttonItem);
            buttonItem.RaiseItemClick(itemArgs);
            var handler = ItemClick;
            if (handler != null) handler(this, itemArgs);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class BackstageViewItemViewInfo
    {
        public BackstageViewItemViewInfo(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; private set; }
    }

    public class BackstageViewInfo
    {
        private readonly BackstageViewControl owner;
        public BackstageViewInfo(BackstageViewControl owner) { this.owner = owner; }

        /// <summary>The item whose button lies under the point (in the backstage's coordinates), or null.</summary>
        public BackstageViewItemViewInfo GetItemInfoByPoint(Point pt)
        {
            foreach (var pair in owner.ItemControls)
            {
                var control = pair.Value;
                if (!control.Visible || control.Parent == null) continue;
                var bounds = owner.RectangleToClient(control.Parent.RectangleToScreen(control.Bounds));
                if (bounds.Contains(pt)) return new BackstageViewItemViewInfo(pair.Key);
            }
            return null;
        }
    }
}
