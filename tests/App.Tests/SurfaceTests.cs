/*
 * Presses the entry points of both windows and follows the dialogs they raise: backstage items on
 * the classic window, and a tile and an action on the touch start screen. Each run is a polled
 * callback stepping through phases, posting presses that open modal dialogs and answering them
 * once they appear. The final exit press ends the run without the callback returning true, and the
 * phase checked afterwards shows that the last step was reached.
 */
using System.Linq;
using System.Windows.Forms;
using App.Holders;
using Xunit;

namespace App.Tests
{
    public class SurfaceTests
    {
        [Fact]
        public void BackstageButtonsOpenTheDialogsAndTheFirstLaunchDocumentAndExit()
        {
            HostRunner.ForgetSettings();
            int phase = 0;
            HostRunner.Run(new string[0], host =>
            {
                var backstage = SettingsPageTests.Backstage(host);
                switch (phase)
                {
                    case 0:
                        ((ClassicMainForm)host.MainForm).Ribbon.ShowApplicationButtonContentControl();
                        var home = HostRunner.All<BackstageEventRouter>(backstage).Single();
                        // OrderBy puts the title first, since false sorts before true, so the two
                        // labels compare as title then version whatever their control order.
                        Assert.Equal(new[] { host.InformationTitle, host.VersionText }, HostRunner.All<Label>(home).Select(l => l.Text).OrderBy(t => t != host.InformationTitle));
                        host.MainForm.BeginInvoke(new MethodInvoker(() => HostRunner.Press(SettingsPageTests.ItemButton(backstage, 0))));
                        phase = 1;
                        return false;
                    case 1:
                        if (HostRunner.Answer(host, "Cancel")) phase = 2;
                        return false;
                    case 2:
                        if (HostRunner.Dialog(host) != null) return false;
                        host.MainForm.BeginInvoke(new MethodInvoker(() => HostRunner.Press(SettingsPageTests.ItemButton(backstage, 3))));
                        phase = 3;
                        return false;
                    case 3:
                        // Item 3 must open an OpenDocumentForm, and Cancel closes it without
                        // adding a document.
                        if (!(HostRunner.Dialog(host) is OpenDocumentForm) || !HostRunner.Answer(host, "Cancel")) return false;
                        phase = 4;
                        return false;
                    case 4:
                        if (HostRunner.Dialog(host) != null) return false;
                        Assert.Empty(host.Coordinator.View.Documents);
                        host.MainForm.BeginInvoke(new MethodInvoker(() => HostRunner.Press(SettingsPageTests.ItemButton(backstage, 1))));
                        phase = 5;
                        return false;
                    default:
                        Assert.Null(HostRunner.Dialog(host));
                        var firstLaunch = host.Coordinator.View.Documents.Single();
                        // Item 1 opens the first-launch document directly, with no dialog, and its
                        // control is enabled.
                        Assert.Equal("VR1stlaunch.pdf : ", firstLaunch.Caption);
                        Assert.True(firstLaunch.Control.Enabled);
                        // The phase is set before the exit press because that press ends the run,
                        // so the callback may not be polled again.
                        phase = 6;
                        HostRunner.Press(SettingsPageTests.ItemButton(backstage, 5));
                        return false;
                }
            });
            Assert.Equal(6, phase);
        }

        [Fact]
        public void TheStartScreenTileOpensTheDialogAndTheThirdActionExits()
        {
            HostRunner.ChooseTouchWindow();
            int phase = 0;
            HostRunner.Run(new string[0], host =>
            {
                var buttons = HostRunner.All<Button>(host.MainForm).ToArray();
                switch (phase)
                {
                    case 0:
                        // buttons[1] is the start screen tile, and its dialog is modal, so the
                        // click is posted.
                        host.MainForm.BeginInvoke(new MethodInvoker(buttons[1].PerformClick));
                        phase = 1;
                        return false;
                    case 1:
                        if (HostRunner.Answer(host, "Cancel")) phase = 2;
                        return false;
                    default:
                        if (HostRunner.Dialog(host) != null) return false;
                        phase = 3;
                        // The first visible button on a bottom-docked panel is the exit action,
                        // and phase 3 after the run shows that it ended the run.
                        buttons.First(b => b.Visible && b.Parent.Dock == DockStyle.Bottom).PerformClick();
                        return false;
                }
            });
            Assert.Equal(3, phase);
        }
    }
}
