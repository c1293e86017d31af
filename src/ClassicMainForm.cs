using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace App.Holders
{
    /// <summary>
    /// The classic window: a ribbon whose application button opens the backstage, and a panel below it
    /// where the document manager shows its tabbed documents.
    /// </summary>
    public sealed class ClassicMainForm : RibbonForm
    {
        private readonly ApplicationHost host;
        private readonly RibbonControl ribbon = new RibbonControl();
        private readonly Panel documentHost = new Panel();

        public ClassicMainForm(ApplicationHost host)
        {
            this.host = host;
            Size = new System.Drawing.Size(1024, 768);
            StartPosition = FormStartPosition.CenterScreen;
            documentHost.Dock = DockStyle.Fill;
            Controls.Add(documentHost);
            Controls.Add(ribbon);
        }

        public RibbonControl Ribbon => ribbon;

        /// <summary>
        /// Where the document manager puts its view.
        /// </summary>
        public Control DocumentHost => documentHost;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var args = new BackstageEventArgs();
            host.BuildBackstage(this, args);
            ribbon.ApplicationButtonDropDownControl = args.Control;
        }
    }
}
