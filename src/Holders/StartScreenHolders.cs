using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;

namespace App.Holders
{
    internal static partial class DeferredContextCast
    {
        internal static ApplicationCoordinator AsDeferredContext(object value) => value as ApplicationCoordinator;
    }

    internal static partial class SourceCatalog
    {
        internal static global::DockingHost Source;
    }

    internal static partial class CurrentTupleHolder
    {
        internal static ContentDocument Current;
    }

    internal static partial class LabelInstanceHolder
    {
        internal static void Apply(global::HandlerTargetOneArgs args, global::DockingHost tiles) => args.TileContainer = tiles;
    }

    internal static partial class VerdeHolder
    {
        internal static void Apply(BaseContentContainer container, string caption) => container.Caption = caption;
    }

    internal static partial class DefaultBoundsHolder
    {
        internal static DelegateAction Create(Func<bool> canExecute, Action action) => new DelegateAction(canExecute, action);
    }

    internal static partial class ButtonInstanceHolder
    {
        internal static void Apply(DelegateAction action, string caption) => action.Caption = caption;
    }

    internal static partial class ActionTypeHolder
    {
        internal static void Apply(DelegateAction action, ActionType type) => action.Type = type;
    }

    internal static partial class ActionEdgeHolder
    {
        internal static void Apply(DelegateAction action, ActionEdge edge) => action.Edge = edge;
    }

    internal static partial class PrinterHolder
    {
        internal static void Apply(DelegateAction action, Image image) => action.Image = image;
    }

    internal static partial class SharedHolder112
    {
        internal static void Apply(DelegateAction action, ActionBehavior behavior) => action.Behavior = behavior;
    }

    internal static partial class GridCatalog
    {
        internal static BaseMutableCollection<DelegateAction> Apply(BaseContentContainer container) => container.Actions;
    }

    internal static partial class ActionCollectionHolder
    {
        internal static bool Apply(BaseMutableCollection<DelegateAction> actions, DelegateAction action) => actions.Add(action);
    }

    internal static partial class DefaultCursorHolder
    {
        internal static string Create(string first, string second) => string.Concat(first, second);
    }

    internal static partial class EdgeCatalog
    {
        internal static Image Create(string name, Assembly assembly) => ResourceImageHelper.CreateImageFromResources(name, assembly);
    }

    internal static partial class SentinelOrbit
    {
        internal static Assembly Apply(Type type) => type.Assembly;
    }

    internal static partial class TypeHandleHolder
    {
        internal static Type Create(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
    }

    internal static partial class TypeHolder
    {
        internal static Type Create(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
    }

    internal static partial class TypeResolver
    {
        internal static Type Call(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
    }

    internal static partial class WindowsUIViewTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(WindowsUIView).TypeHandle;
    }

    internal static partial class SentinelKoala
    {
        internal static Tile Create() => new Tile();
    }

    internal static partial class PipeInstanceHolder
    {
        internal static void Apply(Tile tile, string group) => tile.Group = group;
    }

    internal static partial class ProxyInstanceHolder
    {
        internal static void Apply(Tile tile, object tag) => tile.Tag = tag;
    }

    internal static partial class InstanceHolder136
    {
        internal static void Apply(Tile tile, Padding padding) => tile.Padding = padding;
    }

    internal static partial class TileFlagHolder
    {
        internal static void Apply(Tile tile, bool visible) => tile.Visible = visible;
    }

    internal static partial class NookHolder
    {
        internal static TileProperties Apply(Tile tile) => tile.Properties;
    }

    internal static partial class LodgeHolder
    {
        internal static void Apply(TileProperties properties, TileItemSize? size) => properties.ItemSize = size;
    }

    internal static partial class ShadowHolder
    {
        internal static void Apply(TileProperties properties, DefaultBoolean value) => properties.AllowCheck = value;
    }

    internal static partial class ProgressInstanceHolder
    {
        internal static void Apply(TileProperties properties, DefaultBoolean value) => properties.AllowGlyphSkinning = value;
    }

    internal static partial class PoolCatalog
    {
        internal static int Create(ref Color color) => color.ToArgb();
    }

    internal static partial class TileAppearanceHolder
    {
        internal static TileItemAppearances Apply(Tile tile) => tile.Appearances;
    }

    internal static partial class RegionHolder
    {
        internal static AppearanceObject Apply(TileItemAppearances appearances) => appearances.Normal;
    }

    internal static partial class AppearanceColorHolder
    {
        internal static void Apply(AppearanceObject appearance, Color color) => appearance.BackColor = color;
    }

    internal static partial class OnyxHolder
    {
        internal static void Apply(AppearanceObject appearance, Color color) => appearance.ForeColor = color;
    }

    internal static partial class SharedHolder127
    {
        internal static TileItemElement Create() => new TileItemElement();
    }

    internal static partial class SharedHolder046
    {
        internal static void Apply(TileItemElement element, Image image) => element.Image = image;
    }

    internal static partial class DialogInstanceHolder
    {
        internal static void Apply(TileItemElement element, TileItemContentAlignment alignment) => element.ImageAlignment = alignment;
    }

    internal static partial class SharedHolder078
    {
        internal static void Apply(TileItemElement element, TileItemImageScaleMode mode) => element.ImageScaleMode = mode;
    }

    internal static partial class ElementOffsetHolder
    {
        internal static void Apply(TileItemElement element, Point location) => element.ImageLocation = location;
    }

    internal static partial class SearchHolder
    {
        internal static TileItemElementCollection Apply(Tile tile) => tile.Elements;
    }

    internal static partial class ElementCollectionHolder
    {
        internal static int Apply(TileItemElementCollection elements, TileItemElement element) => elements.Add(element);
    }

    internal static partial class LedgerHolder
    {
        internal static void Apply(TileItemElement element, string text) => element.Text = text;
    }

    internal static partial class StackInstanceHolder
    {
        internal static void Apply(TileItemElement element, TileItemContentAlignment alignment) => element.TextAlignment = alignment;
    }

    internal static partial class StepHolder
    {
        internal static void Apply(Tile tile, TileClickEventHandler handler) => tile.Click += handler;
    }

    internal static partial class UpdraftHolder
    {
        internal static BaseMutableCollection<Tile> Apply(TileContainer container) => container.Items;
    }

    internal static partial class SharedStateHolder018
    {
        internal static bool Apply(BaseMutableCollection<Tile> tiles, int index, Tile tile) => tiles.Insert(index, tile);
    }

    internal static partial class PageGroupFactory
    {
        internal static PageGroup Create() => new PageGroup();
    }

    internal static partial class SharedStateHolder127
    {
        internal static void Apply(global::HandlerTargetOneArgs args, PageGroup pageGroup) => args.PageGroup = pageGroup;
    }

    internal static partial class ContainerManagerHolder
    {
        internal static void Apply(BaseContentContainer container, BaseContentContainer parent) => container.Parent = parent;
    }

    internal static partial class SlateHolder
    {
        internal static BaseView Apply(DocumentManager manager) => manager.View;

        internal static BaseView Invoke(DocumentManager manager) => Apply(manager);
    }

    internal static partial class WindowsUIViewCast
    {
        internal static WindowsUIView AsWindowsUIView(object value) => value as WindowsUIView;
    }

    internal static partial class SharedHolder092
    {
        internal static void Apply(WindowsUIView view, ContentContainerEventHandler handler) => view.ContentContainerActivated += handler;
    }

    internal static partial class IconHolder2
    {
        internal static void Apply(WindowsUIView view, BackButtonClickEventHandler handler) => view.BackButtonClick += handler;
    }

    internal static partial class BaseContentContainerArrayFactory
    {
        internal static BaseContentContainer[] NewArray(int length) => new BaseContentContainer[length];
    }

    internal static partial class ContainerRangeHolder
    {
        internal static void Apply(global::HandlerTargetOneArgs args, BaseContentContainer[] containers) => args.Containers = containers;
    }

    internal static partial class InstanceHolder060
    {
        internal static IWindowsUIViewController Invoke(WindowsUIView view) => view.Controller;
    }

    internal static partial class InstanceHolder105
    {
        internal static bool Invoke(IWindowsUIViewController controller, BaseContentContainer container) => controller.Activate(container);
    }

    internal static partial class PluginInstanceHolder
    {
        internal static BaseContentContainer Invoke(ContentContainerEventArgs e) => e.ContentContainer;
    }

    internal static partial class LimestoneHolder
    {
        internal static void Invoke(Tile tile, bool? value) => tile.Checked = value;
    }

    internal static partial class SentinelWicket
    {
        internal static bool Invoke(FormClosingEventArgs e) => e.Cancel;
    }

    internal static partial class SharedHolder109
    {
        internal static void Invoke(FormClosingEventArgs e, bool cancel) => e.Cancel = cancel;
    }

    internal static partial class SharedStateHolder086
    {
        internal static BaseContentContainer Invoke(WindowsUIView view) => view.ActiveContentContainer;
    }

    internal static partial class SharedStateHolder087
    {
        internal static void Invoke(BackButtonClickEventArgs e, bool cancel) => e.Cancel = cancel;
    }

    internal static partial class FlyoutCommandArrayFactory
    {
        internal static FlyoutCommand[] NewArray(int length) => new FlyoutCommand[length];
    }

    internal static partial class FlyoutDialogProxy
    {
        internal static DialogResult Show(Form owner, string caption, string text, FlyoutCommand[] commands) => FlyoutDialog.Show(owner, caption, text, commands);
    }

    internal static partial class ParserCatalog
    {
        internal static ApplicationHost.DelegateCache Resolve() => new ApplicationHost.DelegateCache();
    }

    internal static partial class ParserInstanceHolder
    {
        internal static BaseDocumentProperties Invoke(BaseDocument document) => document.Properties;
    }

    internal static partial class InstanceHolder033
    {
        internal static bool Invoke(BaseDocumentProperties properties) => properties.CanClose();
    }

    internal static partial class SharedStateHolder058
    {
        internal static IEnumerable<BaseDocument> Invoke(BaseView view) => view.Documents;
    }

    internal static partial class WicketHolder
    {
        internal static IEnumerable<BaseDocument> Invoke(BaseView view) => view.FloatDocuments;
    }

    internal static partial class SharedHolder043
    {
        internal static IBaseViewController Invoke(BaseView view) => view.Controller;
    }

    internal static partial class WrenHolder
    {
        internal static bool Invoke(IBaseViewController controller, BaseDocument document) => controller.Close(document);
    }

    internal static partial class LevelCatalog
    {
        internal static MethodInfo Call(Type type, string name, BindingFlags flags) => type.GetMethod(name, flags);
    }

    internal static partial class FilterHolder
    {
        internal static object Invoke(MethodInfo method, object target, object[] arguments) => method.Invoke(target, arguments);
    }

    internal static partial class ArgumentCache
    {
        internal static object[] Empty = new object[0];
    }
}
