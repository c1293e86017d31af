using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Holders;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// Runs the program's host as Program.Main does, on its own UI thread, and lets a test act on it every
    /// tenth of a second, dialogs included.
    /// </summary>
    internal static class HostRunner
    {
        private static readonly string SettingsFolder = Path.Combine(Path.GetTempPath(), "app-tests-" + Guid.NewGuid().ToString("N"));

        static HostRunner()
        {
            // The settings of these runs go to a folder of their own.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", SettingsFolder);
        }

        /// <summary>
        /// Deletes the settings that earlier runs saved, so the next run starts from the defaults.
        /// </summary>
        public static void ForgetSettings()
        {
            if (Directory.Exists(SettingsFolder)) Directory.Delete(SettingsFolder, true);
        }

        /// <summary>
        /// Starts the host with args and calls step until it answers true (or a minute has passed), then closes the
        /// main window. Returns the host after it has shut down.
        /// </summary>
        public static ApplicationHost Run(string[] args, Func<ApplicationHost, bool> step, LoadState location = LoadState.File)
        {
            ApplicationHost host = null;
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                int turns = 0;
                bool busy = false, finished = false;
                timer.Tick += (s, e) =>
                {
                    if (busy || host == null || host.MainForm == null || host.MainForm.IsDisposed) return;
                    if (finished)
                    {
                        // Closing may still ask about unsaved settings: the answer is No.
                        if (!Answer(host, "No")) Dialog(host)?.Close();
                        return;
                    }
                    busy = true;
                    try
                    {
                        finished = step(host) || ++turns > 150;
                        if (turns > 150) failure = new TimeoutException("the step never finished");
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        finished = true;
                    }
                    busy = false;
                    if (finished) host.MainForm.BeginInvoke(new MethodInvoker(host.MainForm.Close));
                };
                timer.Start();
                try
                {
                    host = new ApplicationHost(location);
                    host.Run(args);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000), "the host did not shut down");
            if (failure != null) throw new Exception("failed inside the host", failure);
            return host;
        }

        /// <summary>
        /// Starts from the default settings, then saves the touch window as the window of the next start.
        /// </summary>
        public static void ChooseTouchWindow()
        {
            ForgetSettings();
            Run(new string[0], host =>
            {
                host.Settings.ClassicView = false;
                return true;
            });
        }

        /// <summary>
        /// The open modal dialog other than the main window, or null.
        /// </summary>
        public static Form Dialog(ApplicationHost host) =>
            Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != host.MainForm && !f.InvokeRequired && f.Visible && f.Modal);

        /// <summary>
        /// Clicks the button captioned text on the open dialog; false when there is none.
        /// </summary>
        public static bool Answer(ApplicationHost host, string text)
        {
            Form dialog = Dialog(host);
            Button button = dialog == null ? null : All<Button>(dialog).FirstOrDefault(b => b.Text.Replace("&", "") == text);
            if (button == null) return false;
            button.PerformClick();
            return true;
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control =>
            root.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(All<T>(c)));

        /// <summary>
        /// Presses the left mouse button on a control, as a user's click starts.
        /// </summary>
        public static void Press(Control control)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
        }

        /// <summary>
        /// Closes the main window once the current step has returned, so that its questions can be answered.
        /// </summary>
        public static void CloseLater(ApplicationHost host) => host.MainForm.BeginInvoke(new MethodInvoker(host.MainForm.Close));

        public static string Pdf(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), "app-tests", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "%PDF-1.4\n%%EOF\n");
            return path;
        }
    }
}
