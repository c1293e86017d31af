#pragma warning disable 1591

namespace App.Holders
{
    
    /// <summary>
    /// SimplePDFs
    /// </summary>
    public sealed partial class ApplicationHost : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
    {
        
        /// <summary>
        /// Builds the start screen into args: three actions, two tiles, a page group and one start
        /// container. A failure at any step reports the partly built locals and then rethrows, so a
        /// half-built screen is never silently kept.
        /// </summary>
        internal void BuildStartScreen(object sender, global::HandlerTargetOneArgs args)
        {
            // All locals are declared and defaulted before the try so the catch block can report
            // whichever of them were assigned before the failure; unassigned ones are reported as
            // null or default values.
            global::App.Holders.ApplicationHost.StartScreenState startState = default(global::App.Holders.ApplicationHost.StartScreenState);
            global::DockingHost dockingHost = default(global::DockingHost);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction firstAction = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction secondAction = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction thirdAction = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile firstTile = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile);
            global::System.Drawing.Color color = default(global::System.Drawing.Color);
            global::DevExpress.XtraEditors.TileItemElement firstImageElement = default(global::DevExpress.XtraEditors.TileItemElement);
            global::DevExpress.XtraEditors.TileItemElement firstTextElement = default(global::DevExpress.XtraEditors.TileItemElement);
            global::App.Holders.ApplicationHost.TileState tileState = default(global::App.Holders.ApplicationHost.TileState);
            global::DevExpress.XtraEditors.TileItemElement secondImageElement = default(global::DevExpress.XtraEditors.TileItemElement);
            global::DevExpress.XtraEditors.TileItemElement secondTextElement = default(global::DevExpress.XtraEditors.TileItemElement);
            global::App.Holders.ApplicationHost.ContainerState containerState = default(global::App.Holders.ApplicationHost.ContainerState);
            try
            {
                startState = new global::App.Holders.ApplicationHost.StartScreenState();
                startState.Owner = this;
                startState.Session = global::App.Holders.DeferredContextCast.AsDeferredContext(sender);
                // The values read here are overwritten a few lines later: dockingHost is replaced
                // by a new DockingHost and pageGroup by a freshly created group. Only
                // startState.Document keeps the value read from CurrentTupleHolder until the
                // container step replaces it too.
                dockingHost = global::App.Holders.SourceCatalog.Source;
                pageGroup = global::App.Holders.PageGroupHolder.Group;
                startState.Document = global::App.Holders.CurrentTupleHolder.Current;
                // A new DockingHost is created for this screen, so the actions and tiles below are
                // added to this instance, not to the one read from SourceCatalog.
                dockingHost = new global::DockingHost(this);
                global::App.Holders.LabelInstanceHolder.Apply(args, dockingHost);
                global::App.Holders.VerdeHolder.Apply(dockingHost, this.Title);
                global::System.Func<bool> firstPredicate;
                // The enabled predicate is created once and cached in DelegateCache, so later
                // builds reuse the same delegate instead of allocating a new one. The second and
                // third actions do the same through the ?? assignment form.
                firstPredicate = ApplicationHost.DelegateCache.FirstActionEnabled;
                if ((firstPredicate == null))
                {
                    firstPredicate = new global::System.Func<bool>(ApplicationHost.DelegateCache.Predicates.IsFirstActionEnabled);
                    ApplicationHost.DelegateCache.FirstActionEnabled = firstPredicate;
                }
                // The first action runs through startState, so its handler sees the Owner, Session
                // and Document captured for this build. The other two actions call methods on the
                // host directly.
                firstAction = global::App.Holders.DefaultBoundsHolder.Create(firstPredicate, new global::System.Action(startState.ApplyDocumentState));
                global::App.Holders.ButtonInstanceHolder.Apply(firstAction, global::App.Holders.SentinelRaven.Apply(this.CaptionResources, global::App.Holders.StringTable.Get(2765)));
                global::App.Holders.ActionTypeHolder.Apply(firstAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)(global::App.Holders.IntTable.Get(744))));
                global::App.Holders.ActionEdgeHolder.Apply(firstAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)(global::App.Holders.IntTable.Get(748))));
                global::App.Holders.PrinterHolder.Apply(firstAction, global::App.Holders.ImageCast.CastToImage(global::App.Holders.SharedStateHolder111.Apply(this.ImageResources, global::App.Holders.StringTable.Get(2824))));
                global::App.Holders.SharedHolder112.Apply(firstAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)(global::App.Holders.IntTable.Get(752))));
                // Actions are added in the order first, second, third; that order is the order
                // they are appended to the collection returned by GridCatalog. The returned flags
                // are not checked.
                bool firstAdded = global::App.Holders.ActionCollectionHolder.Apply(global::App.Holders.GridCatalog.Apply(dockingHost), firstAction);
                secondAction = global::App.Holders.DefaultBoundsHolder.Create(ApplicationHost.DelegateCache.SecondActionEnabled ?? (ApplicationHost.DelegateCache.SecondActionEnabled = new global::System.Func<bool>(ApplicationHost.DelegateCache.Predicates.IsSecondActionEnabled)), new global::System.Action(this.OnSecondAction));
                global::App.Holders.ButtonInstanceHolder.Apply(secondAction, global::App.Holders.SentinelRaven.Apply(this.TextResources, global::App.Holders.StringTable.Get(2456)));
                global::App.Holders.ActionTypeHolder.Apply(secondAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)(global::App.Holders.IntTable.Get(756))));
                global::App.Holders.ActionEdgeHolder.Apply(secondAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)(global::App.Holders.IntTable.Get(760))));
                global::App.Holders.PrinterHolder.Apply(secondAction, global::App.Holders.ImageCast.CastToImage(global::App.Holders.SharedStateHolder111.Apply(this.IconResources, global::App.Holders.StringTable.Get(2499))));
                global::App.Holders.SharedHolder112.Apply(secondAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)(global::App.Holders.IntTable.Get(764))));
                bool secondAdded = global::App.Holders.ActionCollectionHolder.Apply(global::App.Holders.GridCatalog.Apply(dockingHost), secondAction);
                thirdAction = global::App.Holders.DefaultBoundsHolder.Create(ApplicationHost.DelegateCache.ThirdActionEnabled ?? (ApplicationHost.DelegateCache.ThirdActionEnabled = new global::System.Func<bool>(ApplicationHost.DelegateCache.Predicates.IsThirdActionEnabled)), new global::System.Action(this.OnThirdAction));
                global::App.Holders.ButtonInstanceHolder.Apply(thirdAction, global::App.Holders.SentinelRaven.Apply(this.TextResources, global::App.Holders.StringTable.Get(2516)));
                global::App.Holders.ActionTypeHolder.Apply(thirdAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)(global::App.Holders.IntTable.Get(768))));
                global::App.Holders.ActionEdgeHolder.Apply(thirdAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)(global::App.Holders.IntTable.Get(772))));
                // Unlike the other two actions, the third action's image is not read from a
                // resource set; it is built from two string table entries and the WindowsUIView
                // type handle.
                global::App.Holders.PrinterHolder.Apply(thirdAction, global::App.Holders.EdgeCatalog.Create(global::App.Holders.DefaultCursorHolder.Create(global::App.Holders.StringTable.Get(2553), global::App.Holders.StringTable.Get(2672)), global::App.Holders.SentinelOrbit.Apply(global::App.Holders.TypeHandleHolder.Create(global::App.Holders.WindowsUIViewTypeHandle.GetTypeHandle()))));
                global::App.Holders.SharedHolder112.Apply(thirdAction, ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)(global::App.Holders.IntTable.Get(776))));
                bool thirdAdded = global::App.Holders.ActionCollectionHolder.Apply(global::App.Holders.GridCatalog.Apply(dockingHost), thirdAction);
                // The first tile is held only in a local, while the second is held in tileState
                // because the StateChanged handler needs to reach it after this method returns.
                firstTile = global::App.Holders.SentinelKoala.Create();
                global::App.Holders.PipeInstanceHolder.Apply(firstTile, "");
                global::App.Holders.ProxyInstanceHolder.Apply(firstTile, global::App.Holders.ObjectHolder060.Payload);
                global::App.Holders.InstanceHolder136.Apply(firstTile, new global::System.Windows.Forms.Padding(global::App.Holders.IntTable.Get(780)));
                global::App.Holders.TileFlagHolder.Apply(firstTile, (global::App.Holders.IntTable.Get(784) != 0));
                global::App.Holders.LodgeHolder.Apply(global::App.Holders.NookHolder.Apply(firstTile), new global::System.Nullable<global::DevExpress.XtraEditors.TileItemSize>(((global::DevExpress.XtraEditors.TileItemSize)(global::App.Holders.IntTable.Get(788)))));
                global::App.Holders.ShadowHolder.Apply(global::App.Holders.NookHolder.Apply(firstTile), ((global::DevExpress.Utils.DefaultBoolean)(global::App.Holders.IntTable.Get(792))));
                global::App.Holders.ProgressInstanceHolder.Apply(global::App.Holders.NookHolder.Apply(firstTile), ((global::DevExpress.Utils.DefaultBoolean)(global::App.Holders.IntTable.Get(796))));
                // Colour choice, repeated for back and fore colour on both tiles: the theme colour
                // is applied when PoolCatalog accepts it; otherwise the fallback colour is tried
                // under the same check. When neither passes, the tile appearance keeps its
                // default. The theme colour is read again for the apply call rather than taken
                // from color.
                color = global::App.Holders.LarchHolder.Apply(global::App.Holders.SharedStateHolder044.Apply(this.Theme));
                // color is passed by ref, so PoolCatalog may change it; the apply calls below do
                // not use color, so such a change does not reach the tile.
                if ((global::App.Holders.PoolCatalog.Create(ref color) != 0))
                {
                    global::App.Holders.AppearanceColorHolder.Apply(global::App.Holders.RegionHolder.Apply(global::App.Holders.TileAppearanceHolder.Apply(firstTile)), global::App.Holders.LarchHolder.Apply(global::App.Holders.SharedStateHolder044.Apply(this.Theme)));
                }
                else
                {
                    color = this.FallbackBackColor;
                    if ((global::App.Holders.PoolCatalog.Create(ref color) != 0))
                    {
                        global::App.Holders.AppearanceColorHolder.Apply(global::App.Holders.RegionHolder.Apply(global::App.Holders.TileAppearanceHolder.Apply(firstTile)), this.FallbackBackColor);
                    }
                }
                color = global::App.Holders.SentinelJade.Apply(global::App.Holders.SharedStateHolder044.Apply(this.Theme));
                if ((global::App.Holders.PoolCatalog.Create(ref color) != 0))
                {
                    global::App.Holders.OnyxHolder.Apply(global::App.Holders.RegionHolder.Apply(global::App.Holders.TileAppearanceHolder.Apply(firstTile)), global::App.Holders.SentinelJade.Apply(global::App.Holders.SharedStateHolder044.Apply(this.Theme)));
                }
                else
                {
                    color = this.FallbackForeColor;
                    if ((global::App.Holders.PoolCatalog.Create(ref color) != 0))
                    {
                        global::App.Holders.OnyxHolder.Apply(global::App.Holders.RegionHolder.Apply(global::App.Holders.TileAppearanceHolder.Apply(firstTile)), this.FallbackForeColor);
                    }
                }
                firstImageElement = global::App.Holders.SharedHolder127.Create();
                global::App.Holders.SharedHolder046.Apply(firstImageElement, global::App.Holders.ImageCast.CastToImage(global::App.Holders.SharedStateHolder111.Apply(this.ImageResources, global::App.Holders.StringTable.Get(2447))));
                global::App.Holders.DialogInstanceHolder.Apply(firstImageElement, ((global::DevExpress.XtraEditors.TileItemContentAlignment)(global::App.Holders.IntTable.Get(800))));
                global::App.Holders.SharedHolder078.Apply(firstImageElement, ((global::DevExpress.XtraEditors.TileItemImageScaleMode)(global::App.Holders.IntTable.Get(804))));
                global::App.Holders.ElementOffsetHolder.Apply(firstImageElement, new global::System.Drawing.Point(global::App.Holders.IntTable.Get(808), global::App.Holders.IntTable.Get(812)));
                // Elements are added image first, then text; the returned indexes are not used
                // further.
                int firstImageIndex = global::App.Holders.ElementCollectionHolder.Apply(global::App.Holders.SearchHolder.Apply(firstTile), firstImageElement);
                firstTextElement = global::App.Holders.SharedHolder127.Create();
                global::App.Holders.LedgerHolder.Apply(firstTextElement, global::App.Holders.SentinelRaven.Apply(this.CaptionResources, global::App.Holders.StringTable.Get(2394)));
                global::App.Holders.StackInstanceHolder.Apply(firstTextElement, ((global::DevExpress.XtraEditors.TileItemContentAlignment)(global::App.Holders.IntTable.Get(816))));
                int firstTextIndex = global::App.Holders.ElementCollectionHolder.Apply(global::App.Holders.SearchHolder.Apply(firstTile), firstTextElement);
                global::App.Holders.StepHolder.Apply(firstTile, new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(this.OnFirstTileClick));
                // Tiles are added to the collection from UpdraftHolder with a position taken from
                // the int table; the first tile is added before the second tile is created.
                bool firstTileAdded = global::App.Holders.SharedStateHolder018.Apply(global::App.Holders.UpdraftHolder.Apply(dockingHost), global::App.Holders.IntTable.Get(820), firstTile);
                tileState = new global::App.Holders.ApplicationHost.TileState();
                tileState.Presenter = startState;
                tileState.Tile = global::App.Holders.SentinelKoala.Create();
                // The second tile gets empty strings for both values set here, where the first
                // tile got a shared payload object for its second value.
                global::App.Holders.PipeInstanceHolder.Apply(tileState.Tile, "");
                global::App.Holders.ProxyInstanceHolder.Apply(tileState.Tile, "");
                global::App.Holders.InstanceHolder136.Apply(tileState.Tile, new global::System.Windows.Forms.Padding(global::App.Holders.IntTable.Get(824)));
                global::App.Holders.TileFlagHolder.Apply(tileState.Tile, (global::App.Holders.IntTable.Get(828) != 0));
                global::App.Holders.LodgeHolder.Apply(global::App.Holders.NookHolder.Apply(tileState.Tile), new global::System.Nullable<global::DevExpress.XtraEditors.TileItemSize>(((global::DevExpress.XtraEditors.TileItemSize)(global::App.Holders.IntTable.Get(832)))));
                global::App.Holders.ShadowHolder.Apply(global::App.Holders.NookHolder.Apply(tileState.Tile), ((global::DevExpress.Utils.DefaultBoolean)(global::App.Holders.IntTable.Get(836))));
                global::App.Holders.ProgressInstanceHolder.Apply(global::App.Holders.NookHolder.Apply(tileState.Tile), ((global::DevExpress.Utils.DefaultBoolean)(global::App.Holders.IntTable.Get(840))));
                color = global::App.Holders.LarchHolder.Apply(global::App.Holders.SharedStateHolder044.Apply(this.Theme));
                if ((global::App.Holders.PoolCatalog.Create(ref color) != 0))
                {
                    global::App.Holders.AppearanceColorHolder.Apply(global::App.Holders.RegionHolder.Apply(global::App.Holders.TileAppearanceHolder.Apply(tileState.Tile)), global::App.Holders.LarchHolder.Apply(global::App.Holders.SharedStateHolder044.Apply(this.Theme)));
                }
                else
                {
                    color = this.FallbackBackColor;
                    if ((global::App.Holders.PoolCatalog.Create(ref color) != 0))
                    {
                        global::App.Holders.AppearanceColorHolder.Apply(global::App.Holders.RegionHolder.Apply(global::App.Holders.TileAppearanceHolder.Apply(tileState.Tile)), this.FallbackBackColor);
                    }
                }
                color = global::App.Holders.SentinelJade.Apply(global::App.Holders.SharedStateHolder044.Apply(this.Theme));
                if ((global::App.Holders.PoolCatalog.Create(ref color) != 0))
                {
                    global::App.Holders.OnyxHolder.Apply(global::App.Holders.RegionHolder.Apply(global::App.Holders.TileAppearanceHolder.Apply(tileState.Tile)), global::App.Holders.SentinelJade.Apply(global::App.Holders.SharedStateHolder044.Apply(this.Theme)));
                }
                else
                {
                    color = this.FallbackForeColor;
                    if ((global::App.Holders.PoolCatalog.Create(ref color) != 0))
                    {
                        global::App.Holders.OnyxHolder.Apply(global::App.Holders.RegionHolder.Apply(global::App.Holders.TileAppearanceHolder.Apply(tileState.Tile)), this.FallbackForeColor);
                    }
                }
                secondImageElement = global::App.Holders.SharedHolder127.Create();
                global::App.Holders.SharedHolder046.Apply(secondImageElement, global::App.Holders.ImageCast.CastToImage(global::App.Holders.SharedStateHolder111.Apply(this.ImageResources, global::App.Holders.StringTable.Get(2381))));
                global::App.Holders.DialogInstanceHolder.Apply(secondImageElement, ((global::DevExpress.XtraEditors.TileItemContentAlignment)(global::App.Holders.IntTable.Get(844))));
                global::App.Holders.SharedHolder078.Apply(secondImageElement, ((global::DevExpress.XtraEditors.TileItemImageScaleMode)(global::App.Holders.IntTable.Get(848))));
                global::App.Holders.ElementOffsetHolder.Apply(secondImageElement, new global::System.Drawing.Point(global::App.Holders.IntTable.Get(852), global::App.Holders.IntTable.Get(856)));
                int secondImageIndex = global::App.Holders.ElementCollectionHolder.Apply(global::App.Holders.SearchHolder.Apply(tileState.Tile), secondImageElement);
                secondTextElement = global::App.Holders.SharedHolder127.Create();
                global::App.Holders.LedgerHolder.Apply(secondTextElement, global::App.Holders.SentinelRaven.Apply(this.CaptionResources, global::App.Holders.StringTable.Get(2326)));
                global::App.Holders.StackInstanceHolder.Apply(secondTextElement, ((global::DevExpress.XtraEditors.TileItemContentAlignment)(global::App.Holders.IntTable.Get(860))));
                int secondTextIndex = global::App.Holders.ElementCollectionHolder.Apply(global::App.Holders.SearchHolder.Apply(tileState.Tile), secondTextElement);
                // Subscribing to the host's StateChanged keeps tileState, and through it
                // startState, alive for as long as this host lives. Each call of this method adds
                // another subscription.
                this.StateChanged += new global::System.EventHandler(tileState.SyncTileChecked);
                global::App.Holders.StepHolder.Apply(tileState.Tile, new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(this.OnSecondTileClick));
                bool secondTileAdded = global::App.Holders.SharedStateHolder018.Apply(global::App.Holders.UpdraftHolder.Apply(dockingHost), global::App.Holders.IntTable.Get(864), tileState.Tile);
                // The page group read at the start is replaced here; only this new group is given
                // a caption and handed to args.
                pageGroup = global::App.Holders.PageGroupFactory.Create();
                global::App.Holders.VerdeHolder.Apply(pageGroup, global::App.Holders.SentinelRaven.Apply(this.TextResources, global::App.Holders.StringTable.Get(2866)));
                global::App.Holders.SharedStateHolder127.Apply(args, pageGroup);
                containerState = new global::App.Holders.ApplicationHost.ContainerState();
                containerState.Presenter = startState;
                // The container replaces the one read from CurrentTupleHolder, and it is stored on
                // startState so the first action and the container event handler work on this
                // container.
                containerState.Presenter.Document = new global::App.Holders.ContentDocument(this, dockingHost);
                global::App.Holders.ContainerManagerHolder.Apply(containerState.Presenter.Document, dockingHost);
                global::App.Holders.VerdeHolder.Apply(containerState.Presenter.Document, global::App.Holders.SentinelRaven.Apply(this.CaptionResources, global::App.Holders.StringTable.Get(2931)));
                // The view is obtained from the context captured from sender; if the cast fails
                // the handlers below are attached to a null view, and the outcome depends on the
                // holder's null handling.
                containerState.View = global::App.Holders.WindowsUIViewCast.AsWindowsUIView(global::App.Holders.SlateHolder.Apply(containerState.Presenter.Session));
                global::App.Holders.SharedHolder092.Apply(containerState.View, new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(containerState.Presenter.OnContentActivated));
                // formClosingHandler and the back button are routed through containerState, which
                // reaches the same startState as the tiles and actions.
                this.formClosingHandler += new global::System.EventHandler<global::System.Windows.Forms.FormClosingEventArgs>(containerState.OnViewFormClosing);
                global::App.Holders.IconHolder2.Apply(containerState.View, new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.BackButtonClickEventHandler(containerState.OnBackButtonClick));
                global::HandlerTargetOneArgs target = default(global::HandlerTargetOneArgs);
                target = args;
                global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[] containers = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[]);
                // A one-slot style array is built with sizes and index from the int table, and
                // only the start container is placed in it before the range is handed to args.
                containers = global::App.Holders.BaseContentContainerArrayFactory.NewArray(global::App.Holders.IntTable.Get(868));
                containers[global::App.Holders.IntTable.Get(872)] = containerState.Presenter.Document;
                global::App.Holders.ContainerRangeHolder.Apply(target, containers);
            }
            catch (global::System.Exception ex)
            {
                // The locals are gathered into an object array for SchemaRoot.Report; color is
                // boxed, so its current value at the failure point is captured. The bare throw
                // keeps the original stack trace.
                object[] locals = global::App.Holders.ObjectArrayFactory.NewArray(global::App.Holders.IntTable.Get(876));
                locals[global::App.Holders.IntTable.Get(880)] = this;
                locals[global::App.Holders.IntTable.Get(884)] = sender;
                locals[global::App.Holders.IntTable.Get(888)] = args;
                locals[global::App.Holders.IntTable.Get(892)] = startState;
                locals[global::App.Holders.IntTable.Get(896)] = dockingHost;
                locals[global::App.Holders.IntTable.Get(900)] = pageGroup;
                locals[global::App.Holders.IntTable.Get(904)] = firstAction;
                locals[global::App.Holders.IntTable.Get(908)] = secondAction;
                locals[global::App.Holders.IntTable.Get(912)] = thirdAction;
                locals[global::App.Holders.IntTable.Get(916)] = firstTile;
                locals[global::App.Holders.IntTable.Get(920)] = ((object)(color));
                locals[global::App.Holders.IntTable.Get(924)] = firstImageElement;
                locals[global::App.Holders.IntTable.Get(928)] = firstTextElement;
                locals[global::App.Holders.IntTable.Get(932)] = tileState;
                locals[global::App.Holders.IntTable.Get(936)] = secondImageElement;
                locals[global::App.Holders.IntTable.Get(940)] = secondTextElement;
                locals[global::App.Holders.IntTable.Get(944)] = containerState;
                global::SchemaRoot.Report(ex, locals);
                throw;
            }
        }
    }
}
#pragma warning restore 1591
