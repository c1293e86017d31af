using App.Holders;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

/// <summary>
/// The start screen's tile container: its tiles and actions are added by BuildStartScreen.
/// </summary>
public sealed class DockingHost : TileContainer
{
    public DockingHost(ApplicationHost host)
    {
    }
}
