using System;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

/// <summary>
/// Receives the start screen that BuildStartScreen builds: the tile container, the page group and the
/// content containers.
/// </summary>
public sealed class StartScreenEventArgs : EventArgs
{
    public DockingHost TileContainer { get; set; }

    public PageGroup PageGroup { get; set; }

    public BaseContentContainer[] Containers { get; set; }
}
