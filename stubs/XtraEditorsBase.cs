// Stand-in for DevExpress: XtraUserControl, XtraForm and XtraMessageBox; plain Windows Forms, not the real library.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A user control that calls OnFirstLoad once, the first time it loads: when its handle is created.</summary>
    public class XtraUserControl : UserControl
    {
        private bool firstLoadDone;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (firstLoadDone) return;
            firstLoadDone = true;
            OnFirstLoad();
        }

        protected virtual void OnFirstLoad()
        {
        }
    }

    public class XtraForm : Form
    {
    }

    /// <summary>Asks through the plain message box.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }
    }
}
