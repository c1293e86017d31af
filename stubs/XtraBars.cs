// Stand-in for DevExpress: bar items, shortcuts, link info and the document manager's localizer; plain Windows Forms, not the real library.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard = 0, Caption = 1, CaptionInMenu = 2, CaptionGlyph = 3 }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    /// <summary>A command item; it only holds its settings.</summary>
    public class BarItem : Component
    {
        /// <summary>
        /// There is no ItemClick event here, unlike the DevExpress item, so choosing an item runs
        /// nothing.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var link in links) Add(link); }
    }

    public class BarSubItem : BarItem
    {
        private readonly LinksInfo linksPersistInfo = new LinksInfo();
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
    }

    public class BarItemLinkCollection : Collection<BarItem>
    {
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component
    {
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum DocumentManagerStringId { CommandClose = 0, CommandExit = 1 }

    /// <summary>Gives the built-in texts of the document manager's commands.</summary>
    public static class DocumentManagerLocalizer
    {
        public static string GetString(DocumentManagerStringId id)
        {
            switch (id)
            {
                // Fixed English text here; DevExpress looks these up through its active localizer,
                // which an application can replace.
                case DocumentManagerStringId.CommandClose: return "Close";
                case DocumentManagerStringId.CommandExit: return "Exit";
                default: return id.ToString();
            }
        }
    }
}
