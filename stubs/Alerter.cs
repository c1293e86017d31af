// Stand-in for DevExpress: alert control (a small window with caption and text); plain Windows Forms, not the real library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormDisplaySpeed { Fast = 0, Moderate = 1, Slow = 2 }
    public enum AlertFormLocation { BottomRight = 0, TopRight = 1 }
    public enum AlertFormShowingEffect { FadeIn = 0, SlideHorizontal = 1, SlideVertical = 2 }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text, Image image) { Caption = caption; Text = text; Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info) { Info = info; }
        public AlertInfo Info { get; private set; }
    }

    /// <summary>Shows a small window with the caption and text; a click on it raises AlertClick.</summary>
    public class AlertControl : Component
    {
        public int AutoFormDelay { get; set; } = 7000;
        public bool AllowHtmlText { get; set; }
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public AlertFormLocation FormLocation { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool ShowPinButton { get; set; } = true;

        public event AlertClickEventHandler AlertClick;

        /// <summary>
        /// This stub ignores FormDisplaySpeed, FormShowingEffect, AllowHtmlText, AllowHotTrack and
        /// ShowPinButton, so the window appears at once, shows any markup as plain text and has no
        /// pin button. DevExpress animates the alert and honours these settings.
        /// </summary>
        public void Show(Form owner, AlertInfo info)
        {
            var window = new NoticeWindow(info.Caption, info.Text, info.Image, AutoFormDelay);
            window.Clicked += delegate
            {
                var handler = AlertClick;
                if (handler != null) handler(this, new AlertClickEventArgs(info));
            };
            window.ShowNear(owner, FormLocation == AlertFormLocation.TopRight);
        }
    }

    /// <summary>The small notice window shared by the alert and toast stand-ins.</summary>
    internal sealed class NoticeWindow : Form
    {
        private readonly Timer closeTimer = new Timer();

        public event EventHandler Clicked;

        public NoticeWindow(string caption, string text, Image image, int delay)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Size = new Size(320, 140);
            Text = caption;
            var body = new Label { Dock = DockStyle.Fill, Text = text, Image = image, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(image != null ? image.Width + 8 : 4, 4, 4, 4), Cursor = Cursors.Hand };
            body.Click += delegate { var handler = Clicked; if (handler != null) handler(this, EventArgs.Empty); Close(); };
            Controls.Add(body);
            if (delay > 0)
            {
                closeTimer.Interval = delay;
                closeTimer.Tick += delegate { closeTimer.Stop(); Close(); };
            }
        }

        public void ShowNear(Form owner, bool top)
        {
            var area = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 8, top ? area.Top + 8 : area.Bottom - Height - 8);
            Show();
            if (closeTimer.Interval > 0) closeTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) closeTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
