using System.Windows.Forms;

namespace App.Holders
{
    /// <summary>
    /// Shows a dialog over its owner with the given caption.
    /// </summary>
    public static class DialogPresenter
    {
        public static DialogResult Show(Form owner, Form dialog, string caption, string text)
        {
            dialog.Text = caption + text;
            return dialog.ShowDialog(owner);
        }
    }
}
