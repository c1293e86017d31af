/*
 * Seven sealed holders each expose one internal static field, giving assembly-wide shared slots
 * for UI objects, settings, icon data and a document view. The fields have no locking and start
 * null, so something must assign them before any reader uses them.
 */
using System.Drawing;
using DevExpress.Utils;
using SimpleFramework.Classes.Settings;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;

namespace App.Holders
{
    internal sealed class PageGroupHolder
    {
        internal static PageGroup Group;
    }

    internal sealed class TileItemHolder
    {
        internal static TileItemViewInfo TileItem;
    }

    internal sealed class IconBytesHolder
    {
        /// <summary>
        /// Raw icon bytes are held apart from the Icon field below, and nothing here keeps the two
        /// in step.
        /// </summary>
        internal static byte[] Data = null;
    }

    internal sealed class ApplicationSettingsHolder
    {
        internal static ApplicationSettings Settings;
    }

    internal sealed class WorkspaceHolder
    {
        internal static WorkspaceManager Manager;
    }

    internal sealed class ProviderContextHolder
    {
        internal static IPdfDocumentView Context = null;
    }

    internal sealed class IconHolder
    {
        internal static Icon Icon = null;
    }
}
