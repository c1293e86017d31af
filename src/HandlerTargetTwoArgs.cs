using System;
using DevExpress.XtraBars.Ribbon;

namespace App.Holders
{
    /// <summary>
    /// Receives the backstage that BuildBackstage builds.
    /// </summary>
    public sealed class HandlerTargetTwoArgs : EventArgs
    {
        public BackstageViewControl Control { get; set; }
    }
}
