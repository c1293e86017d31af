/*
 * Checks which main window opens at start. Default settings give the classic window with a tabbed
 * view. Settings saved when an earlier run ends select the touch window, whether they come from
 * the default store or from the registry.
 */
using System.Linq;
using App.Holders;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using Xunit;

namespace App.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheDefaultSettingsOpenTheClassicWindowWithItsTitle()
        {
            HostRunner.ForgetSettings();
            HostRunner.Run(new string[0], host =>
            {
                Assert.IsType<ClassicMainForm>(host.MainForm);
                Assert.IsType<TabbedView>(host.Coordinator.View);
                Assert.Equal(host.WindowTitle, host.MainForm.Text);
                return true;
            });
        }

        [Fact]
        public void SettingsSavedAtShutdownChooseTheWindowAndSkinOfTheNextStart()
        {
            HostRunner.ForgetSettings();
            HostRunner.Run(new string[0], host =>
            {
                // Changes made during one run are saved when it ends, and the second run starts
                // from them.
                host.Settings.ClassicView = false;
                UserLookAndFeel.Default.SetSkinStyle("Saved Skin");
                return true;
            });
            HostRunner.Run(new string[0], host =>
            {
                Assert.IsType<TouchMainForm>(host.MainForm);
                Assert.Equal("Saved Skin", host.Settings.Skin.Name);
                Assert.Equal(host.FullWindowTitle, host.MainForm.Text);
                var view = (WindowsUIView)host.Coordinator.View;
                // On a touch start the active container is the tile start screen, holding two
                // tiles and three actions.
                var tiles = (TileContainer)view.ActiveContentContainer;
                Assert.Equal(2, tiles.Items.Count);
                Assert.Equal(3, tiles.Actions.Count);
                return true;
            });
        }

        [Fact]
        public void SettingsKeptInTheRegistryComeBackAtTheNextStart()
        {
            HostRunner.ForgetSettings();
            HostRunner.Run(new string[0], host =>
            {
                // Clears anything an earlier run left under the application's key, so the next
                // start reads only what this run saves; false keeps the call from throwing when
                // the key is absent.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(host.ApplicationRegistrySubKeyName, false);
                host.Settings.ClassicView = false;
                return true;
            }, LoadState.Registry);
            HostRunner.Run(new string[0], host =>
            {
                Assert.IsType<TouchMainForm>(host.MainForm);
                return true;
            }, LoadState.Registry);
        }
    }
}
