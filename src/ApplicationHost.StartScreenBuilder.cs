/*
 * Builds the tile start screen for a WindowsUIView when the start-screen event fires:
 * BuildStartScreen creates a new tile container, three delegate actions, two tiles, a page group
 * and a content document, and returns them only by setting properties on the event arguments. One
 * StartScreenState object holds the host, the sender as an ApplicationCoordinator and the current
 * document. The first action, the TileState wrapper for the second tile and the ContainerState
 * wrapper for the view events all share it, so every handler wired here works on the same
 * document. Numbers come from ConstantTable and text keys from StringTable, both read by index.
 * Captions and images are then looked up in the host's resource sets. Any exception is reported
 * with all the locals and then rethrown.
 */
#pragma warning disable 1591

namespace App.Holders
{
    
    /// <summary>
    /// SimplePDFs
    /// </summary>
    public sealed partial class ApplicationHost : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
    {
        
        /// <summary>
        /// Handles the start-screen event, and its only outputs are args.TileContainer,
        /// args.PageGroup and args.Containers. It also subscribes handlers to this.StateChanged,
        /// this.formClosingHandler and two events of the session's view. Those subscriptions are
        /// not removed here, so each call adds another set alongside any earlier ones.
        /// </summary>
        internal void BuildStartScreen(object sender, global::StartScreenEventArgs args)
        {
            // All locals are declared before the try and set to default so the catch block can put
            // each one into the error report. Any local not reached when the failure happens is
            // reported as null.
            global::App.Holders.ApplicationHost.StartScreenState startState = default(global::App.Holders.ApplicationHost.StartScreenState);
            global::DockingHost dockingHost = default(global::DockingHost);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction firstAction = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction secondAction = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction thirdAction = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile firstTile = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile);
            // color is a struct, so its default is Color.Empty, whose ToArgb() is 0; it is reused
            // as scratch for every colour check below.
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
                // The as cast leaves Session null when sender is not an ApplicationCoordinator.
                // Nothing uses Session until the container step reads Session.View, so a wrong
                // sender only fails there and lands in the catch block.
                startState.Session = sender as ApplicationCoordinator;
                // The values read here are overwritten a few lines later: dockingHost is replaced
                // by a new DockingHost and pageGroup by a freshly created group. Only
                // startState.Document keeps the value read from ContentDocumentHolder until the
                // container step replaces it too.
                dockingHost = global::App.Holders.DockingHostHolder.Host;
                pageGroup = global::App.Holders.PageGroupHolder.Group;
                startState.Document = global::App.Holders.ContentDocumentHolder.Document;
                // A new DockingHost is created for this screen, so the actions and tiles below are
                // added to this instance, not to the one read from DockingHostHolder.
                dockingHost = new global::DockingHost(this);
                // The container is handed to args before it is filled. It is the same object, so
                // every action and tile added below shows up in what the caller receives.
                args.TileContainer = dockingHost;
                dockingHost.Caption = this.Title;
                global::System.Func<bool> firstPredicate;
                // The enabled-predicate delegate is kept in the static DelegateCache. The first
                // build creates it and stores it, and later builds reuse that same instance
                // instead of allocating a new one.
                firstPredicate = ApplicationHost.DelegateCache.FirstActionEnabled;
                if ((firstPredicate == null))
                {
                    firstPredicate = new global::System.Func<bool>(ApplicationHost.DelegateCache.Predicates.IsFirstActionEnabled);
                    ApplicationHost.DelegateCache.FirstActionEnabled = firstPredicate;
                }
                // The first action runs through startState, so its handler sees the Owner, Session
                // and Document captured for this build. The other two actions call methods on the
                // host directly.
                firstAction = new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(firstPredicate, new global::System.Action(startState.ApplyDocumentState));
                // Caption text is looked up in CaptionResources using a key taken from
                // StringTable. Type, Edge and Behavior are int table entries cast straight to the
                // DevExpress enums, so each stored number must be a valid member of its enum.
                firstAction.Caption = this.CaptionResources.GetString(global::App.Holders.StringTable.Get(2765));
                firstAction.Type = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)(global::App.Holders.ConstantTable.Get(744)));
                firstAction.Edge = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)(global::App.Holders.ConstantTable.Get(748)));
                // The as cast gives null when the resource object is missing or is not an Image,
                // so the action then has no image instead of throwing.
                firstAction.Image = this.ImageResources.GetObject(global::App.Holders.StringTable.Get(2824)) as global::System.Drawing.Image;
                firstAction.Behavior = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)(global::App.Holders.ConstantTable.Get(752)));
                // Actions are added in the order first, second, third; that order is the order
                // they are appended to the container's Actions collection.
                dockingHost.Actions.Add(firstAction);
                // Same lazy caching as the first predicate, written with ??: the assignment inside
                // the parentheses runs only while the cache field is null, and its result is also
                // the value passed to the constructor.
                secondAction = new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(ApplicationHost.DelegateCache.SecondActionEnabled ?? (ApplicationHost.DelegateCache.SecondActionEnabled = new global::System.Func<bool>(ApplicationHost.DelegateCache.Predicates.IsSecondActionEnabled)), new global::System.Action(this.OnSecondAction));
                secondAction.Caption = this.TextResources.GetString(global::App.Holders.StringTable.Get(2456));
                secondAction.Type = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)(global::App.Holders.ConstantTable.Get(756)));
                secondAction.Edge = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)(global::App.Holders.ConstantTable.Get(760)));
                secondAction.Image = this.IconResources.GetObject(global::App.Holders.StringTable.Get(2499)) as global::System.Drawing.Image;
                secondAction.Behavior = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)(global::App.Holders.ConstantTable.Get(764)));
                dockingHost.Actions.Add(secondAction);
                // The third action uses the same caching pattern, with its own cache field and
                // predicate.
                thirdAction = new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(ApplicationHost.DelegateCache.ThirdActionEnabled ?? (ApplicationHost.DelegateCache.ThirdActionEnabled = new global::System.Func<bool>(ApplicationHost.DelegateCache.Predicates.IsThirdActionEnabled)), new global::System.Action(this.OnThirdAction));
                thirdAction.Caption = this.TextResources.GetString(global::App.Holders.StringTable.Get(2516));
                thirdAction.Type = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)(global::App.Holders.ConstantTable.Get(768)));
                thirdAction.Edge = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)(global::App.Holders.ConstantTable.Get(772)));
                // Unlike the other two actions, the third action's image is not read from a
                // resource set; it is built from two string table entries and the WindowsUIView
                // assembly.
                thirdAction.Image = global::DevExpress.Utils.ResourceImageHelper.CreateImageFromResources(string.Concat(global::App.Holders.StringTable.Get(2553), global::App.Holders.StringTable.Get(2672)), typeof(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView).Assembly);
                thirdAction.Behavior = ((global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)(global::App.Holders.ConstantTable.Get(776)));
                dockingHost.Actions.Add(thirdAction);
                firstTile = new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile();
                // An empty Group string puts the tile in no named group.
                firstTile.Group = "";
                // The tile carries the first-launch document's file path in Tag; the click handler
                // receives the tile through its event.
                firstTile.Tag = global::App.Holders.FirstLaunchDocumentHolder.FilePath;
                firstTile.Padding = new global::System.Windows.Forms.Padding(global::App.Holders.ConstantTable.Get(780));
                // Visibility is stored as an integer in the int table: any nonzero value shows the
                // tile and zero hides it.
                firstTile.Visible = (global::App.Holders.ConstantTable.Get(784) != 0);
                firstTile.Properties.ItemSize = ((global::DevExpress.XtraEditors.TileItemSize)(global::App.Holders.ConstantTable.Get(788)));
                firstTile.Properties.AllowCheck = ((global::DevExpress.Utils.DefaultBoolean)(global::App.Holders.ConstantTable.Get(792)));
                firstTile.Properties.AllowGlyphSkinning = ((global::DevExpress.Utils.DefaultBoolean)(global::App.Holders.ConstantTable.Get(796)));
                // Colour choice, repeated for back and fore colour on both tiles: the theme colour
                // is applied when its ARGB value is not zero; otherwise the fallback colour is tried
                // under the same check. When neither passes, the tile appearance keeps its
                // default. The theme colour is read again for the apply call rather than taken
                // from color.
                color = this.Settings.Theme.SecondaryColor;
                // A colour counts as unset only when its ARGB is exactly 0. That is Color.Empty,
                // and also fully transparent black. For example, if SecondaryColor is Color.Empty
                // and FallbackBackColor is opaque white (ToArgb() == -1), the first check fails,
                // the second passes, and the back colour becomes white.
                if ((color.ToArgb() != 0))
                {
                    firstTile.Appearances.Normal.BackColor = this.Settings.Theme.SecondaryColor;
                }
                else
                {
                    color = this.FallbackBackColor;
                    if ((color.ToArgb() != 0))
                    {
                        firstTile.Appearances.Normal.BackColor = this.FallbackBackColor;
                    }
                }
                // The foreground uses the same two-step check, with PrimaryColor first and
                // FallbackForeColor second.
                color = this.Settings.Theme.PrimaryColor;
                if ((color.ToArgb() != 0))
                {
                    firstTile.Appearances.Normal.ForeColor = this.Settings.Theme.PrimaryColor;
                }
                else
                {
                    color = this.FallbackForeColor;
                    if ((color.ToArgb() != 0))
                    {
                        firstTile.Appearances.Normal.ForeColor = this.FallbackForeColor;
                    }
                }
                firstImageElement = new global::DevExpress.XtraEditors.TileItemElement();
                // The image comes from ImageResources, and the as cast leaves the element without
                // an image if the entry is not an Image.
                firstImageElement.Image = this.ImageResources.GetObject(global::App.Holders.StringTable.Get(2447)) as global::System.Drawing.Image;
                firstImageElement.ImageAlignment = ((global::DevExpress.XtraEditors.TileItemContentAlignment)(global::App.Holders.ConstantTable.Get(800)));
                firstImageElement.ImageScaleMode = ((global::DevExpress.XtraEditors.TileItemImageScaleMode)(global::App.Holders.ConstantTable.Get(804)));
                // The image offset inside the tile is built from two int table entries, used as x
                // and y.
                firstImageElement.ImageLocation = new global::System.Drawing.Point(global::App.Holders.ConstantTable.Get(808), global::App.Holders.ConstantTable.Get(812));
                // Elements are added image first, then text.
                firstTile.Elements.Add(firstImageElement);
                firstTextElement = new global::DevExpress.XtraEditors.TileItemElement();
                firstTextElement.Text = this.CaptionResources.GetString(global::App.Holders.StringTable.Get(2394));
                firstTextElement.TextAlignment = ((global::DevExpress.XtraEditors.TileItemContentAlignment)(global::App.Holders.ConstantTable.Get(816)));
                firstTile.Elements.Add(firstTextElement);
                // The first tile has a direct click handler on the host and, unlike the second
                // tile, is not tied to any state object.
                firstTile.Click += new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(this.OnFirstTileClick);
                // Tiles are inserted into the container's Items collection at a position taken from
                // the int table; the first tile is added before the second tile is created.
                dockingHost.Items.Insert(global::App.Holders.ConstantTable.Get(820), firstTile);
                // The second tile is created inside a TileState that also points to the shared
                // startState. This lets SyncTileChecked, run from the host's StateChanged event,
                // reach both the tile and the build state.
                tileState = new global::App.Holders.ApplicationHost.TileState();
                tileState.Presenter = startState;
                tileState.Tile = new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile();
                // The second tile gets empty strings for both values set here, where the first
                // tile got the first-launch document's path for its second value.
                tileState.Tile.Group = "";
                tileState.Tile.Tag = "";
                tileState.Tile.Padding = new global::System.Windows.Forms.Padding(global::App.Holders.ConstantTable.Get(824));
                tileState.Tile.Visible = (global::App.Holders.ConstantTable.Get(828) != 0);
                tileState.Tile.Properties.ItemSize = ((global::DevExpress.XtraEditors.TileItemSize)(global::App.Holders.ConstantTable.Get(832)));
                tileState.Tile.Properties.AllowCheck = ((global::DevExpress.Utils.DefaultBoolean)(global::App.Holders.ConstantTable.Get(836)));
                tileState.Tile.Properties.AllowGlyphSkinning = ((global::DevExpress.Utils.DefaultBoolean)(global::App.Holders.ConstantTable.Get(840)));
                // The second tile's back and fore colours go through the same theme-then-fallback
                // checks as the first tile, so a later theme change applies to both only if this
                // method runs again.
                color = this.Settings.Theme.SecondaryColor;
                if ((color.ToArgb() != 0))
                {
                    tileState.Tile.Appearances.Normal.BackColor = this.Settings.Theme.SecondaryColor;
                }
                else
                {
                    color = this.FallbackBackColor;
                    if ((color.ToArgb() != 0))
                    {
                        tileState.Tile.Appearances.Normal.BackColor = this.FallbackBackColor;
                    }
                }
                color = this.Settings.Theme.PrimaryColor;
                if ((color.ToArgb() != 0))
                {
                    tileState.Tile.Appearances.Normal.ForeColor = this.Settings.Theme.PrimaryColor;
                }
                else
                {
                    color = this.FallbackForeColor;
                    if ((color.ToArgb() != 0))
                    {
                        tileState.Tile.Appearances.Normal.ForeColor = this.FallbackForeColor;
                    }
                }
                secondImageElement = new global::DevExpress.XtraEditors.TileItemElement();
                // The second tile's image uses a different ImageResources key, but it is placed
                // with its own int table entries in the same way.
                secondImageElement.Image = this.ImageResources.GetObject(global::App.Holders.StringTable.Get(2381)) as global::System.Drawing.Image;
                secondImageElement.ImageAlignment = ((global::DevExpress.XtraEditors.TileItemContentAlignment)(global::App.Holders.ConstantTable.Get(844)));
                secondImageElement.ImageScaleMode = ((global::DevExpress.XtraEditors.TileItemImageScaleMode)(global::App.Holders.ConstantTable.Get(848)));
                secondImageElement.ImageLocation = new global::System.Drawing.Point(global::App.Holders.ConstantTable.Get(852), global::App.Holders.ConstantTable.Get(856));
                tileState.Tile.Elements.Add(secondImageElement);
                secondTextElement = new global::DevExpress.XtraEditors.TileItemElement();
                secondTextElement.Text = this.CaptionResources.GetString(global::App.Holders.StringTable.Get(2326));
                secondTextElement.TextAlignment = ((global::DevExpress.XtraEditors.TileItemContentAlignment)(global::App.Holders.ConstantTable.Get(860)));
                tileState.Tile.Elements.Add(secondTextElement);
                // The host keeps this subscription after the method returns, so tileState, its
                // tile and startState stay reachable as long as the host's StateChanged event
                // holds the handler. Each raise of StateChanged calls SyncTileChecked on this
                // instance.
                this.StateChanged += new global::System.EventHandler(tileState.SyncTileChecked);
                tileState.Tile.Click += new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(this.OnSecondTileClick);
                // Insert uses an index from the int table. That index must fall within the Items
                // count at this point, which includes the first tile, or Insert throws.
                dockingHost.Items.Insert(global::App.Holders.ConstantTable.Get(864), tileState.Tile);
                // A new page group replaces the one read from PageGroupHolder. Only its caption is
                // set, and it reaches the caller only through args.PageGroup.
                pageGroup = new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup();
                pageGroup.Caption = this.TextResources.GetString(global::App.Holders.StringTable.Get(2866));
                // The page group is given to the caller empty; the tiles live in the tile
                // container, not in this group.
                args.PageGroup = pageGroup;
                containerState = new global::App.Holders.ApplicationHost.ContainerState();
                containerState.Presenter = startState;
                // The container replaces the one read from ContentDocumentHolder, and it is stored on
                // startState so the first action and the container event handler work on this
                // container.
                containerState.Presenter.Document = new global::App.Holders.ContentDocument(this, dockingHost);
                // Setting Parent to the new tile container links the content document to the
                // container built in this call, not to the one read from DockingHostHolder.
                containerState.Presenter.Document.Parent = dockingHost;
                containerState.Presenter.Document.Caption = this.CaptionResources.GetString(global::App.Holders.StringTable.Get(2931));
                // The view comes from the session held on startState. If the session is null, or
                // its view is not a WindowsUIView, the next line throws and the catch block
                // reports it.
                containerState.View = containerState.Presenter.Session.View as global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView;
                // ContentContainerActivated is routed to startState, so activation is handled with
                // the same document the first action uses.
                containerState.View.ContentContainerActivated += new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(containerState.Presenter.OnContentActivated);
                // formClosingHandler and the back button are routed through containerState, which
                // reaches the same startState as the tiles and actions.
                this.formClosingHandler += new global::System.EventHandler<global::System.Windows.Forms.FormClosingEventArgs>(containerState.OnViewFormClosing);
                // The back-button handler is on containerState, so it sees both the view captured
                // on the line above and the shared startState.
                containerState.View.BackButtonClick += new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.BackButtonClickEventHandler(containerState.OnBackButtonClick);
                global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[] containers = default(global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[]);
                // The array length and the slot used are both int table entries; any other slots
                // stay null, and the caller receives the whole array.
                containers = new global::DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[global::App.Holders.ConstantTable.Get(868)];
                containers[global::App.Holders.ConstantTable.Get(872)] = containerState.Presenter.Document;
                // This is the last output assignment. If anything before it throws,
                // args.Containers is left as it was, while args.TileContainer and args.PageGroup
                // may already have been set.
                args.Containers = containers;
            }
            catch (global::System.Exception ex)
            {
                // The locals are gathered into an object array for ExceptionReporter.Report; color is
                // boxed, so its current value at the failure point is captured. The bare throw
                // keeps the original stack trace.
                object[] locals = new object[global::App.Holders.ConstantTable.Get(876)];
                // Each slot index comes from the int table, so what ExceptionReporter finds at a
                // given position depends on those entries and not on the order of these
                // assignments.
                locals[global::App.Holders.ConstantTable.Get(880)] = this;
                locals[global::App.Holders.ConstantTable.Get(884)] = sender;
                locals[global::App.Holders.ConstantTable.Get(888)] = args;
                locals[global::App.Holders.ConstantTable.Get(892)] = startState;
                locals[global::App.Holders.ConstantTable.Get(896)] = dockingHost;
                locals[global::App.Holders.ConstantTable.Get(900)] = pageGroup;
                locals[global::App.Holders.ConstantTable.Get(904)] = firstAction;
                locals[global::App.Holders.ConstantTable.Get(908)] = secondAction;
                locals[global::App.Holders.ConstantTable.Get(912)] = thirdAction;
                locals[global::App.Holders.ConstantTable.Get(916)] = firstTile;
                locals[global::App.Holders.ConstantTable.Get(920)] = color;
                locals[global::App.Holders.ConstantTable.Get(924)] = firstImageElement;
                locals[global::App.Holders.ConstantTable.Get(928)] = firstTextElement;
                locals[global::App.Holders.ConstantTable.Get(932)] = tileState;
                locals[global::App.Holders.ConstantTable.Get(936)] = secondImageElement;
                locals[global::App.Holders.ConstantTable.Get(940)] = secondTextElement;
                locals[global::App.Holders.ConstantTable.Get(944)] = containerState;
                // The report is sent before the rethrow, so the caller still gets the original
                // exception after the locals have been recorded.
                global::App.Holders.ExceptionReporter.Report(ex, locals);
                throw;
            }
        }
    }
}
#pragma warning restore 1591
