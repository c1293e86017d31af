using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SimpleFramework.Classes.Settings;

namespace App.Holders
{
    internal static partial class InstanceHolder025
    {
        internal static int Invoke(ReadOnlyCollection<string> values) => values.Count;
    }

    internal static partial class FileListSelector
    {
        internal static string Invoke(ReadOnlyCollection<string> values, int index) => values[index];
    }

    internal static partial class InstanceHolder133
    {
        internal static string Invoke(string value) => value.Trim();
    }

    internal static partial class EdgeInstanceHolder
    {
        internal static string Invoke(string value) => value.ToLowerInvariant();
    }

    internal static partial class SharedStateHolder070
    {
        internal static bool Invoke(string value, string other) => string.Equals(value, other);
    }

    internal static partial class ListenerCatalog
    {
        internal static OpenFileDialog Invoke() => new OpenFileDialog();
    }

    internal static partial class TargetHolder
    {
        internal static void Invoke(OpenFileDialog dialog, bool value) => dialog.Multiselect = value;
    }

    internal static partial class CheckFileExistsSetter
    {
        internal static void Invoke(OpenFileDialog dialog, bool value) => dialog.CheckFileExists = value;
    }

    internal static partial class SharedHolder142
    {
        internal static void Invoke(OpenFileDialog dialog, bool value) => dialog.CheckPathExists = value;
    }

    internal static partial class CipherHolder
    {
        internal static void Invoke(OpenFileDialog dialog, string value) => dialog.InitialDirectory = value;
    }

    internal static partial class InstanceHolder063
    {
        internal static void Invoke(OpenFileDialog dialog, int value) => dialog.FilterIndex = value;
    }

    internal static partial class SharedHolder067
    {
        internal static void Invoke(OpenFileDialog dialog, bool value) => dialog.RestoreDirectory = value;
    }

    internal static partial class OptionHolder
    {
        internal static void Invoke(OpenFileDialog dialog, bool value) => dialog.ValidateNames = value;
    }

    internal static partial class SentinelLinen
    {
        internal static void Invoke(OpenFileDialog dialog, bool value) => dialog.ShowReadOnly = value;
    }

    internal static partial class SharedStateHolder064
    {
        internal static DialogResult Invoke(OpenFileDialog dialog) => dialog.ShowDialog();
    }

    internal static partial class SelectedFilesReader
    {
        internal static string[] Invoke(OpenFileDialog dialog) => dialog.FileNames;
    }

    internal static partial class SharedHolder052
    {
        internal static string Invoke() => Application.ProductName;
    }

    internal static partial class SharedHolder013
    {
        internal static string Invoke() => Application.ProductVersion;
    }

    internal static partial class SettingCatalog
    {
        internal static string Invoke(string first, string second) => Path.Combine(first, second);
    }

    internal static partial class InstanceHolder085
    {
        internal static string Invoke() => Application.ExecutablePath;
    }

    internal static partial class InstanceHolder057
    {
        internal static string Invoke(string path) => Path.GetFileNameWithoutExtension(path);
    }

    internal static partial class XenonHolder
    {
        internal static ApplicationSettings Invoke() => new ApplicationSettings();
    }

    internal static partial class ImageFactory
    {
        internal static Icon Invoke(Icon icon, int width, int height) => new Icon(icon, width, height);
    }

    internal static partial class ImageLoader
    {
        internal static Image Invoke(Icon icon) => icon.ToBitmap();
    }

    internal static partial class SharedHolder118
    {
        internal static Assembly Call() => Assembly.GetExecutingAssembly();
    }

    internal static partial class SharedStateHolder057
    {
        internal static AssemblyName Invoke(Assembly assembly) => assembly.GetName();
    }

    internal static partial class VersionHolder
    {
        internal static Version Invoke(AssemblyName name) => name.Version;
    }

    internal static partial class ClockHolder
    {
        internal static DateTime Read() => DateTime.Now;
    }

    internal static partial class OxbowHolder
    {
        internal static int Invoke(Version version) => version.Major;
    }

    internal static partial class VersionPartHolder
    {
        internal static int Invoke(Version version) => version.Minor;
    }

    internal static partial class DatePartHolder
    {
        internal static string Call(ref DateTime timestamp) => timestamp.ToShortDateString();
    }

    internal static partial class DefaultValueHolder
    {
        internal static string Call(ref DateTime timestamp) => timestamp.ToShortTimeString();
    }

    internal static partial class InstanceHolder019
    {
        internal static int Call(ref DateTime timestamp) => timestamp.Year;
    }

    internal static partial class FormatHolder
    {
        internal static string Call(string format, object[] values) => string.Format(format, values);
    }

    internal static partial class DefaultPointHolder
    {
        internal static string Call(string format, object value) => string.Format(format, value);
    }

    internal static partial class SharedHolder084
    {
        internal static string Call(string first, string second, string third) => string.Concat(first, second, third);
    }

    internal static partial class DefaultSpacingHolder
    {
        internal static string Call(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
    }

    internal static partial class InstanceHolder046
    {
        internal static bool Invoke(ApplicationSettings settings) => settings.ClassicView;
    }

    internal static partial class InstanceHolder103
    {
        internal static bool Invoke(ApplicationSettings settings) => settings.CheckForUpdates;
    }

    internal static partial class MainFormHolder
    {
        internal static void Call(ApplicationHost host, Form form) => host.MainForm = form;
    }

    internal static partial class MoorHolder
    {
        internal static void Call(ApplicationHost host) => host.ShutdownBase();
    }

    internal static partial class RouteHolder
    {
        internal static void Invoke(Form form, EventHandler handler) => form.Load += handler;
    }

    internal static partial class InstanceHolder135
    {
        internal static void Invoke(Form form, EventHandler handler) => form.Activated += handler;
    }

    internal static partial class ClosingHookHolder
    {
        internal static void Invoke(Form form, FormClosingEventHandler handler) => form.FormClosing += handler;
    }

    internal static partial class InstanceHolder009
    {
        internal static void Invoke(Form form, FormClosedEventHandler handler) => form.FormClosed += handler;
    }

    internal static partial class BeginUpdateHolder
    {
        internal static void Invoke(Form form) => form.SuspendLayout();
    }

    internal static partial class EndUpdateHolder
    {
        internal static void Invoke(Form form) => form.ResumeLayout();
    }

    internal static partial class RefreshHolder
    {
        internal static void Invoke(Form form) => form.Refresh();
    }

    internal static partial class SentinelAcorn
    {
        internal static bool Call(WaitCallback callback) => ThreadPool.QueueUserWorkItem(callback);
    }

    internal static partial class WriterInstanceHolder
    {
        internal static void Invoke(EventHandler<DocumentOpeningArgs> handler, object sender, DocumentOpeningArgs e) => handler(sender, e);
    }
}
