using System;
using DevExpress.XtraBars.Ribbon;

namespace App.Holders
{
    /// <summary>
    /// Receives the backstage that BuildBackstage builds.
    /// </summary>
    public sealed class BackstageEventArgs : EventArgs
    {
        public BackstageViewControl Control { get; set; }
    }
}
