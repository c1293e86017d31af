using System.Drawing;

namespace App.Holders
{
    /// <summary>
    /// The image shown where there is none: an empty 16 x 16 bitmap.
    /// </summary>
    public static class NullImages
    {
        public static readonly Image Default = new Bitmap(16, 16);
    }
}
