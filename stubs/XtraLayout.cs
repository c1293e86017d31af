// Stand-in for DevExpress: layout control (XtraLayout); plain Windows Forms, not the real library.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public enum InsertType { Left, Right, Top, Bottom }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class OptionsItemTextGroup
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    /// <summary>Shows the root group's items as rows: a caption label and the item's control.</summary>
    public class LayoutControl : Panel
    {
        public LayoutControl()
        {
            Root = new LayoutControlGroup { Owner = this, GroupBordersVisible = false };
            AutoScroll = true;
        }

        public LayoutControlGroup Root { get; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Root.Arrange(0, 0, ClientSize.Width);
        }
    }

    public abstract class BaseLayoutItem
    {
        private string text;

        public string Text
        {
            get => text;
            set { text = value; Layout?.PerformLayout(); }
        }

        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public TextAlignModeItem TextAlignMode { get; set; }
        public Padding Padding { get; set; }
        public Padding Spacing { get; set; }
        public LayoutControlGroup Parent { get; internal set; }

        internal virtual LayoutControl Layout => Parent?.Layout;

        internal virtual int CaptionWidth => 0;

        /// <summary>Places the item at (x, y) with the given width; returns the height it takes.</summary>
        internal abstract int Arrange(int x, int y, int width);
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private readonly Label caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };

        public Control Control
        {
            get => control;
            set
            {
                control = value;
                Layout?.Controls.Add(caption);
                Layout?.Controls.Add(value);
                Layout?.PerformLayout();
            }
        }

        public Locations TextLocation { get; set; }
        /// <summary>
        /// ControlAlignment is never read here; DevExpress uses it to place a control that is
        /// smaller than its cell.
        /// </summary>
        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;

        private Font CaptionFont => AppearanceItemCaption.Font ?? Layout?.Font ?? System.Windows.Forms.Control.DefaultFont;

        internal override int CaptionWidth =>
            string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, CaptionFont).Width + 6;

        internal override int Arrange(int x, int y, int width)
        {
            int captionWidth = TextAlignMode == TextAlignModeItem.UseParentOptions && Parent != null && Parent.OptionsItemText.TextAlignMode != TextAlignModeGroup.AutoSize
                ? Parent.CaptionColumnWidth : CaptionWidth;
            caption.Text = Text;
            caption.Font = CaptionFont;
            int captionHeight = TextRenderer.MeasureText("Wg", CaptionFont).Height + 4;
            int height = control?.Height ?? 0;
            // Any location but Top puts the caption on the left here; DevExpress puts it on the
            // side the value names.
            if (TextLocation == Locations.Top)
            {
                caption.Bounds = new Rectangle(x, y, width, captionHeight);
                y += captionHeight;
                captionWidth = 0;
            }
            else
            {
                caption.Bounds = new Rectangle(x, y, captionWidth, System.Math.Max(height, captionHeight));
            }
            if (control != null)
            {
                int controlWidth = FillControlToClientArea ? System.Math.Max(width - captionWidth, 20) : control.Width;
                control.SetBounds(x + captionWidth, y, controlWidth, height);
            }
            return (TextLocation == Locations.Top ? captionHeight : 0) + System.Math.Max(height, captionHeight) + 4;
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl Owner;

        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();

        internal override LayoutControl Layout => Owner ?? Parent?.Layout;

        internal int CaptionColumnWidth
        {
            get
            {
                int width = 0;
                foreach (BaseLayoutItem item in Items)
                {
                    width = System.Math.Max(width, item.CaptionWidth);
                }
                return width;
            }
        }

        public LayoutControlGroup AddGroup() => Add(new LayoutControlGroup(), Items.Count);

        public LayoutControlItem AddItem() => Add(new LayoutControlItem(), Items.Count);

        /// <summary>Adds a new item next to baseItem: before it for Left/Top, after it for Right/Bottom.</summary>
        public LayoutControlItem AddItem(BaseLayoutItem baseItem, InsertType insertType)
        {
            // Every item takes a row of its own here, so Left and Right only choose before or
            // after; DevExpress puts the new item beside baseItem in the same row.
            int index = Items.IndexOf(baseItem);
            if (index < 0)
            {
                index = Items.Count;
            }
            else if (insertType == InsertType.Right || insertType == InsertType.Bottom)
            {
                index++;
            }
            return Add(new LayoutControlItem(), index);
        }

        private T Add<T>(T item, int index) where T : BaseLayoutItem
        {
            item.Parent = this;
            Items.Insert(index, item);
            Layout?.PerformLayout();
            return item;
        }

        internal override int Arrange(int x, int y, int width)
        {
            // Borders and the group's Text are never drawn here, and GroupBordersVisible only
            // decides whether Padding and Spacing apply; DevExpress draws a framed group with its
            // caption.
            bool indents = GroupBordersVisible || EnableIndentsWithoutBorders == DefaultBoolean.True;
            Padding outer = indents ? Spacing : new Padding(0);
            Padding inner = indents ? Padding : new Padding(0);
            int left = x + outer.Left + inner.Left;
            int innerWidth = width - outer.Left - outer.Right - inner.Left - inner.Right;
            int top = y + outer.Top + inner.Top;
            int height = top;
            foreach (BaseLayoutItem item in Items)
            {
                height += item.Arrange(left, height, innerWidth);
            }
            return height - y + inner.Bottom + outer.Bottom;
        }
    }
}
