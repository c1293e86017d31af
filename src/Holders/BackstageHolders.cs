using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.ToastNotifications;

namespace App.Holders
{
    internal static partial class BackstageControlFactory
    {
        internal static BackstageViewControl Create() => new BackstageViewControl();
    }

    internal static partial class HeapHolder
    {
        internal static void Apply(BackstageViewControl control, bool value) => control.AllowGlyphSkinning = value;
    }

    internal static partial class RoleHolder
    {
        internal static void Apply(BackstageViewControl control, bool value) => control.VisibleInDesignTime = value;
    }

    internal static partial class FontHolder
    {
        internal static void Apply(BackstageViewControl control, BackstageViewPaintStyle value) => control.PaintStyle = value;
    }

    internal static partial class ComponentInstanceHolder
    {
        internal static void Apply(BackstageViewControl control, BackstageViewStyle value) => control.Style = value;
    }

    internal static partial class InstanceHolder095
    {
        internal static void Apply(BackstageViewControl control, System.EventHandler handler) => control.Shown += handler;
    }

    internal static partial class SharedStateHolder119
    {
        internal static BackstageViewButtonItem Create() => new BackstageViewButtonItem();
    }

    internal static partial class SharedHolder116
    {
        internal static BackstageViewTabItem Create() => new BackstageViewTabItem();
    }

    internal static partial class MemberCatalog
    {
        internal static BackstageViewItemSeparator Create() => new BackstageViewItemSeparator();
    }

    internal static partial class SharedStateHolder036
    {
        internal static BackstageViewClientControl Create() => new BackstageViewClientControl();
    }

    internal static partial class DescriptionHolder
    {
        internal static void Apply(BackstageViewButtonItem item, string value) => item.Description = value;
    }

    internal static partial class YardHolder
    {
        internal static void Apply(BackstageViewItem item, DefaultBoolean value) => item.AllowGlyphSkinning = value;
    }

    internal static partial class ProjectHolder
    {
        internal static void Apply(BackstageViewItem item, bool value) => item.Enabled = value;
    }

    internal static partial class ReportHolder
    {
        internal static void Apply(BackstageViewButtonItem item, bool value) => item.ShowCaption = value;
    }

    internal static partial class SharedHolder068
    {
        internal static void Apply(BackstageViewItem item, string value) => item.Caption = value;
    }

    internal static partial class SharedStateHolder072
    {
        internal static void Apply(BackstageViewItem item, ItemHorizontalAlignment value) => item.CaptionHorizontalAlignment = value;
    }

    internal static partial class GlyphHolder
    {
        internal static void Apply(BackstageViewItem item, Image value) => item.Glyph = value;
    }

    internal static partial class LocationHolder
    {
        internal static void Apply(BackstageViewItem item, ItemLocation value) => item.GlyphLocation = value;
        internal static Point Invoke(MouseEventArgs e) => e.Location;
    }

    internal static partial class SentinelYarrow
    {
        internal static void Apply(BackstageViewItem item, ItemHorizontalAlignment value) => item.GlyphHorizontalAlignment = value;
    }

    internal static partial class InstanceHolder039
    {
        internal static void Apply(BackstageViewButtonItem item, BackstageViewItemEventHandler handler) => item.ItemClick += handler;
    }

    internal static partial class ItemsHolder
    {
        internal static BackstageViewItemCollection Apply(BackstageViewControl control) => control.Items;
    }

    internal static partial class SharedHolder026
    {
        internal static void Apply(BackstageViewItemCollection items, BackstageViewItemBase item) => items.Add(item);
    }

    internal static partial class InsertHolder
    {
        internal static void Apply(BackstageViewItemCollection items, int index, BackstageViewItemBase item) => items.Insert(index, item);
    }

    internal static partial class CountHolder
    {
        internal static int Apply(BackstageViewItemCollection items) => items.Count;
    }

    internal static partial class SentinelGranite
    {
        internal static Control.ControlCollection Apply(Control control) => control.Controls;
    }

    internal static partial class ControlsAddHolder
    {
        internal static void Apply(Control.ControlCollection controls, Control control) => controls.Add(control);
    }

    internal static partial class InstanceHolder119
    {
        internal static void Apply(BackstageViewTabItem tab, BackstageViewClientControl client) => tab.ContentControl = client;
    }

    internal static partial class ConverterInstanceHolder
    {
        internal static void Apply(BackstageViewTabItem tab, bool value) => tab.Selected = value;
    }

    internal static partial class DellHolder
    {
        internal static void Apply(BackstageViewControl control, BackstageViewItemEventHandler handler) => control.SelectedTabChanged += handler;
    }

    internal static partial class MouseHolder
    {
        internal static void Apply(BackstageViewControl control, MouseEventHandler handler) => control.MouseDown += handler;
    }

    internal static partial class SharedHolder126
    {
        internal static string Create(DocumentManagerStringId id) => DocumentManagerLocalizer.GetString(id);
    }

    internal static partial class RelayHolder
    {
        internal static void Apply(HandlerTargetTwoArgs target, BackstageViewControl control) => target.Control = control;
    }

    internal static partial class ResultInstanceHolder
    {
        internal static BackstageViewTabItem Invoke(BackstageViewControl control) => control.SelectedTab;
    }

    internal static partial class SentinelBasil
    {
        internal static void Invoke(BackstageViewControl control) => control.BeginUpdate();
    }

    internal static partial class BufferHolder
    {
        internal static void Invoke(BackstageViewControl control) => control.EndUpdate();
    }

    internal static partial class VisibilityHolder
    {
        internal static void Invoke(BackstageViewItemBase item, bool value) => item.Visible = value;
    }

    internal static partial class CedarHolder
    {
        internal static BackstageViewInfo Invoke(BackstageViewControl control) => control.ViewInfo;
    }

    internal static partial class VortexHolder
    {
        internal static BackstageViewItemViewInfo Invoke(BackstageViewInfo viewInfo, Point point) => viewInfo.GetItemInfoByPoint(point);
    }

    internal static partial class ItemHolder
    {
        internal static BackstageViewItemBase Invoke(BackstageViewItemViewInfo itemInfo) => itemInfo.Item;
    }

    internal static partial class BackstageViewTabItemCast
    {
        internal static BackstageViewTabItem AsBackstageViewTabItem(object value) => value as BackstageViewTabItem;
    }

    internal static partial class MouseArgsConverter
    {
        internal static DXMouseEventArgs Resolve(MouseEventArgs e) => DXMouseEventArgs.GetMouseArgs(e);
    }

    internal static partial class InstanceCache
    {
        internal static void Invoke(DXMouseEventArgs e, bool value) => e.Handled = value;
    }

    internal static partial class NotificationIdHolder
    {
        internal static object Invoke(ToastNotificationEventArgs args) => args.NotificationID;
    }

    internal static partial class ToastDisplayHolder
    {
        internal static void Invoke(ToastNotificationsManager manager, object id) => manager.ShowNotification(id);
    }

    internal static partial class SentinelUlster
    {
        internal static AlertInfo Invoke(AlertClickEventArgs args) => args.Info;
    }

    internal static partial class DefaultDockHolder
    {
        internal static System.Diagnostics.Process Call(string url) => System.Diagnostics.Process.Start(url);
    }

    internal static partial class VersionHolder
    {
        internal static void Invoke(AlertControl alerter, Form owner, AlertInfo info) => alerter.Show(owner, info);
    }
}
