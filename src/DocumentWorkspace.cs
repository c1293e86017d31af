namespace App.Holders
{
    public sealed partial class DocumentWorkspace : DevExpress.XtraBars.Docking2010.DocumentManager
    {
        /// <summary>
        /// Handlers live in fields so the same delegate instance can be removed later;
        /// unsubscribing with a freshly created delegate of another lambda would not match and
        /// would leave the handler attached.
        /// </summary>
        private System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> contentContainerHandler;

        private System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> queryControlHandler;

        private System.EventHandler firstEventHandler;

        private System.EventHandler secondEventHandler;

        private System.EventHandler thirdEventHandler;

        private System.EventHandler fourthEventHandler;

        private System.EventHandler fifthEventHandler;

        /// <summary>
        /// Readonly, so it can be assigned only in a constructor of this class.
        /// </summary>
        private readonly ApplicationHost host;

        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer contentContainer;

        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentGroup documentGroup;

        private DevExpress.XtraBars.Docking2010.Views.BaseDocument currentDocument;
    }
}
