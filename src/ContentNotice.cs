using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace App.Holders
{
    /// <summary>
    /// What BuildLayout is asked to lay out: the settings page and the root group of its layout control.
    /// </summary>
    public sealed class ContentNotice : EventArgs
    {
        public ContentNotice(Control control, LayoutControlGroup root)
        {
            Control = control;
            Root = root;
        }

        public Control Control { get; }

        public LayoutControlGroup Root { get; }
    }
}
