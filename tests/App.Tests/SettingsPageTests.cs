/*
 * Drives the settings page of both windows: the color pickers write into the page, the page
 * reloads from the host settings, and a prompt appears when modified settings would be left or the
 * window closed. Each run is a polled callback, where returning false keeps the run going and a
 * phase counter steps it through waits on modal dialogs. Presses that open a dialog are posted
 * with BeginInvoke so the callback returns before the modal loop starts.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Holders;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

namespace App.Tests
{
    public class SettingsPageTests
    {
        /// <summary>
        /// The cast to ClassicMainForm only holds when the classic window is chosen, as it is with
        /// the default settings that ForgetSettings leaves.
        /// </summary>
        internal static BackstageViewControl Backstage(ApplicationHost host) =>
            (BackstageViewControl)((ClassicMainForm)host.MainForm).Ribbon.ApplicationButtonDropDownControl;

        /// <summary>
        /// The backstage's button for its index-th item (the first button is the back button).
        /// </summary>
        internal static Control ItemButton(BackstageViewControl backstage, int index) =>
            backstage.Controls.OfType<FlowLayoutPanel>().First().Controls[index + 1];

        [Fact]
        public void EditorsWriteIntoTheSettingsAndShowThemAgain()
        {
            HostRunner.ForgetSettings();
            HostRunner.Run(new string[0], host =>
            {
                // Current is the copy the editors write to; the host's Settings stay apart, which
                // the check after UpdateContent relies on.
                var store = HostRunner.All<SettingsStore>(Backstage(host)).Single();
                var pickers = HostRunner.All<ColorPickEdit>(store).ToArray();
                Assert.Equal(2, pickers.Length);
                pickers[0].Color = Color.Red;
                Assert.Equal(Color.Red.ToArgb(), store.Current.Theme.PrimaryColor.ToArgb());
                Assert.True(store.IsModified);
                host.Settings.Theme.SecondaryColor = Color.Blue;
                // UpdateContent reloads the pickers from the host settings, so blue appears, the
                // unsaved red is dropped and the page is no longer modified.
                store.UpdateContent();
                Assert.Equal(Color.Blue.ToArgb(), pickers[1].Color.ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), pickers[0].Color.ToArgb());
                Assert.False(store.IsModified);
                return true;
            });
        }

        [Fact]
        public void LeavingTheModifiedPageAsksAndCancelKeepsIt()
        {
            HostRunner.ForgetSettings();
            int phase = 0;
            HostRunner.Run(new string[0], host =>
            {
                var backstage = Backstage(host);
                // Item 8 is the settings tab, and ItemButton(backstage, 8) is its button.
                var settingsTab = (BackstageViewTabItem)backstage.Items[8];
                switch (phase)
                {
                    case 0:
                        ((ClassicMainForm)host.MainForm).Ribbon.ShowApplicationButtonContentControl();
                        HostRunner.Press(ItemButton(backstage, 8));
                        Assert.Same(settingsTab, backstage.SelectedTab);
                        HostRunner.All<ColorPickEdit>(HostRunner.All<SettingsStore>(backstage).Single()).First().Color = Color.Red;
                        // Pressing item 7 from a modified page raises a modal prompt, so the press
                        // is posted and later polls answer it.
                        host.MainForm.BeginInvoke(new MethodInvoker(() => HostRunner.Press(ItemButton(backstage, 7))));
                        phase = 1;
                        return false;
                    case 1:
                        // The phase only advances once Answer has found and pressed Cancel, so the
                        // polls before the prompt appears stay at phase 1.
                        if (HostRunner.Answer(host, "Cancel")) phase = 2;
                        return false;
                    default:
                        // Once the prompt has closed, Cancel must have kept the settings tab
                        // selected and left the host settings without the red.
                        if (HostRunner.Dialog(host) != null) return false;
                        Assert.Same(settingsTab, backstage.SelectedTab);
                        Assert.NotEqual(Color.Red.ToArgb(), host.Settings.Theme.PrimaryColor.ToArgb());
                        return true;
                }
            });
        }

        [Fact]
        public void ClosingWithUnsavedSettingsAsksAndYesSavesThem()
        {
            HostRunner.ForgetSettings();
            int phase = 0;
            var saved = HostRunner.Run(new string[0], host =>
            {
                var backstage = Backstage(host);
                switch (phase)
                {
                    case 0:
                        backstage.SelectedTab = (BackstageViewTabItem)backstage.Items[8];
                        HostRunner.All<ColorPickEdit>(HostRunner.All<SettingsStore>(backstage).Single()).First().Color = Color.Red;
                        // The close raises the unsaved-settings prompt, which the next phases
                        // answer.
                        HostRunner.CloseLater(host);
                        phase = 1;
                        return false;
                    case 1:
                        if (HostRunner.Answer(host, "Cancel")) phase = 2;
                        return false;
                    case 2:
                        if (HostRunner.Dialog(host) != null) return false;
                        Assert.True(host.MainForm.Visible);
                        HostRunner.CloseLater(host);
                        phase = 3;
                        return false;
                    default:
                        // Answers Yes on every poll until saving and closing ends the run, so the
                        // phase stays 3 and no case returns true.
                        HostRunner.Answer(host, "Yes");
                        return false;
                }
            });
            // The run ended from phase 3, the returned host holds red, and a fresh start loads
            // red, so Yes both applied and persisted the change.
            Assert.Equal(3, phase);
            Assert.Equal(Color.Red.ToArgb(), saved.Settings.Theme.PrimaryColor.ToArgb());
            HostRunner.Run(new string[0], host =>
            {
                Assert.Equal(Color.Red.ToArgb(), host.Settings.Theme.PrimaryColor.ToArgb());
                return true;
            });
        }

        [Fact]
        public void TheTouchSettingsPageAsksOnTheBackButtonAndYesSaves()
        {
            HostRunner.ChooseTouchWindow();
            int phase = 0;
            HostRunner.Run(new string[0], host =>
            {
                var view = (WindowsUIView)host.Coordinator.View;
                switch (phase)
                {
                    case 0:
                        // The last visible left-docked button in a bottom-docked panel opens the
                        // settings page as a ContentDocument.
                        HostRunner.All<Button>(host.MainForm).Last(b => b.Visible && b.Parent.Dock == DockStyle.Bottom && b.Dock == DockStyle.Left).PerformClick();
                        Assert.IsType<ContentDocument>(view.ActiveContentContainer);
                        HostRunner.All<ColorPickEdit>(host.MainForm).First().Color = Color.Green;
                        // The back button is found by its text and clicked through BeginInvoke
                        // because the prompt it raises is modal.
                        var back = HostRunner.All<Button>(host.MainForm).Single(b => b.Text == "\u2190");
                        host.MainForm.BeginInvoke(new MethodInvoker(back.PerformClick));
                        phase = 1;
                        return false;
                    case 1:
                        if (HostRunner.Answer(host, "Yes")) phase = 2;
                        return false;
                    default:
                        if (HostRunner.Dialog(host) != null) return false;
                        // After Yes the view is back on the DockingHost container, and the green
                        // is in the host settings.
                        Assert.IsType<DockingHost>(view.ActiveContentContainer);
                        Assert.Equal(Color.Green.ToArgb(), host.Settings.Theme.PrimaryColor.ToArgb());
                        return true;
                }
            });
        }
    }
}
