// Stand-in for DevExpress: utility types (DefaultBoolean, AppearanceObject, Guard, WorkspaceManager, mouse args, item locations, resource images); plain Windows Forms, not the real library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null) throw new ArgumentNullException(name);
        }
    }

    public class WorkspaceManager : Component
    {
    }

    /// <summary>Mouse arguments a handler can mark as handled, so the control skips its own action.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public static class ResourceImageHelper
    {
        /// <summary>Loads an image from a manifest resource of the assembly; null when there is none.</summary>
        public static Image CreateImageFromResources(string name, Assembly asm)
        {
            var stream = asm != null && name != null ? asm.GetManifestResourceStream(name) : null;
            return stream != null ? Image.FromStream(stream) : null;
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ItemLocation { Default = 0, Left = 1, Top = 2, Right = 3, Bottom = 4 }
}
