// Stand-in for DevExpress: tile item elements and appearances; plain Windows Forms, not the real library.
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical }

    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Point ImageLocation { get; set; }
    }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
        public new int Add(TileItemElement element) { base.Add(element); return Count - 1; }
    }

    public class TileItemAppearances
    {
        /// <summary>
        /// Only Normal here; the DevExpress class also has Hovered, Pressed and Selected
        /// appearances.
        /// </summary>
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class TileItemViewInfo
    {
    }
}
