using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using Microsoft.VisualBasic.ApplicationServices;
namespace App.Holders
{
	public sealed partial class ApplicationHost : WindowsFormsApplicationBase, IDisposable
	{
		/// <summary>
		/// Builds the backstage control item by item. It is handed to target.Control only at the
		/// very end, so a failure at any step leaves target.Control unset, reports the partial
		/// locals and rethrows.
		/// </summary>
		internal void BuildBackstage(object sender, BackstageEventArgs target)
		{
			// Every local is declared outside the try and starts as null, so the catch block can
			// report how far the build got.
			BackstageState backstage = default(BackstageState);
			BackstageEventRouter eventRouter = default(BackstageEventRouter);
			BackstageViewItemSeparator firstSeparator = default(BackstageViewItemSeparator);
			BackstageViewButtonItem thirdButton = default(BackstageViewButtonItem);
			BackstageViewItemSeparator secondSeparator = default(BackstageViewItemSeparator);
			BackstageViewButtonItem fourthButton = default(BackstageViewButtonItem);
			BackstageViewItemSeparator thirdSeparator = default(BackstageViewItemSeparator);
			BackstageViewTabItem homeTab = default(BackstageViewTabItem);
			BackstageViewClientControl homeClient = default(BackstageViewClientControl);
			TabState tabState = default(TabState);
			BackstageViewClientControl tabClient = default(BackstageViewClientControl);
			BackstageViewItemSeparator lastSeparator = default(BackstageViewItemSeparator);
			BackstageViewButtonItem lastButton = default(BackstageViewButtonItem);
			try
			{
				backstage = new BackstageState();
				backstage.Owner = this;
				backstage.Control = new BackstageViewControl();
				backstage.Control.AllowGlyphSkinning = ConstantTable.Get(484) != 0;
				backstage.Control.VisibleInDesignTime = ConstantTable.Get(488) != 0;
				backstage.Control.PaintStyle = (BackstageViewPaintStyle)ConstantTable.Get(492);
				backstage.Control.Style = (BackstageViewStyle)ConstantTable.Get(496);
				// OnControlEvent reads FirstButton, which is assigned just below. The control is
				// not handed out until target.Control is set at the end.
				backstage.Control.Shown += new EventHandler(backstage.OnControlEvent);

				backstage.FirstButton = new BackstageViewButtonItem();
				// The description starts empty until the Shown or StateChanged handler fills it
				// from LastFolder.
				backstage.FirstButton.Description = string.Empty;
				backstage.FirstButton.AllowGlyphSkinning = (DefaultBoolean)ConstantTable.Get(500);
				backstage.FirstButton.Enabled = ConstantTable.Get(504) != 0;
				backstage.FirstButton.ShowCaption = ConstantTable.Get(508) != 0;
				backstage.FirstButton.Caption = CaptionResources.GetString(StringTable.Get(2326));
				backstage.FirstButton.CaptionHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(512);
				backstage.FirstButton.Glyph = ImageResources.GetObject(StringTable.Get(2381)) as Image;
				backstage.FirstButton.GlyphLocation = (ItemLocation)ConstantTable.Get(516);
				backstage.FirstButton.GlyphHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(520);
				backstage.FirstButton.ItemClick += new BackstageViewItemEventHandler(OnFirstButtonClick);
				// The host's StateChanged now references backstage, and through it the control and
				// first button, for as long as this subscription lasts. Each call of
				// BuildBackstage adds another subscription.
				StateChanged += new EventHandler(backstage.OnHostEvent);
				backstage.Control.Items.Add(backstage.FirstButton);

				backstage.SecondButton = new BackstageViewButtonItem();
				backstage.SecondButton.AllowGlyphSkinning = (DefaultBoolean)ConstantTable.Get(524);
				backstage.SecondButton.Enabled = ConstantTable.Get(528) != 0;
				backstage.SecondButton.ShowCaption = ConstantTable.Get(532) != 0;
				backstage.SecondButton.Caption = CaptionResources.GetString(StringTable.Get(2394));
				backstage.SecondButton.CaptionHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(536);
				backstage.SecondButton.Glyph = ImageResources.GetObject(StringTable.Get(2447)) as Image;
				backstage.SecondButton.GlyphLocation = (ItemLocation)ConstantTable.Get(540);
				backstage.SecondButton.GlyphHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(544);
				backstage.SecondButton.ItemClick += new BackstageViewItemEventHandler(OnSecondButtonClick);
				backstage.Control.Items.Add(backstage.SecondButton);

				firstSeparator = new BackstageViewItemSeparator();
				backstage.Control.Items.Add(firstSeparator);

				thirdButton = new BackstageViewButtonItem();
				thirdButton.AllowGlyphSkinning = (DefaultBoolean)ConstantTable.Get(548);
				thirdButton.Enabled = ConstantTable.Get(552) != 0;
				thirdButton.ShowCaption = ConstantTable.Get(556) != 0;
				thirdButton.Caption = TextResources.GetString(StringTable.Get(2456));
				thirdButton.CaptionHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(560);
				thirdButton.Glyph = IconResources.GetObject(StringTable.Get(2499)) as Image;
				thirdButton.GlyphLocation = (ItemLocation)ConstantTable.Get(564);
				thirdButton.GlyphHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(568);
				thirdButton.ItemClick += new BackstageViewItemEventHandler(OnThirdButtonClick);
				backstage.Control.Items.Add(thirdButton);

				secondSeparator = new BackstageViewItemSeparator();
				backstage.Control.Items.Add(secondSeparator);

				fourthButton = new BackstageViewButtonItem();
				fourthButton.AllowGlyphSkinning = (DefaultBoolean)ConstantTable.Get(572);
				fourthButton.Enabled = ConstantTable.Get(576) != 0;
				fourthButton.ShowCaption = ConstantTable.Get(580) != 0;
				fourthButton.Caption = TextResources.GetString(StringTable.Get(2516));
				fourthButton.CaptionHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(584);
				// This glyph comes from the DevExpress WindowsUI assembly, not from this
				// application's resources. Its name joins a shared prefix from the string table
				// with a per-button suffix, and lastButton uses the same prefix.
				fourthButton.Glyph = ResourceImageHelper.CreateImageFromResources(string.Concat(StringTable.Get(2553), StringTable.Get(2672)), typeof(WindowsUIView).Assembly);
				fourthButton.GlyphLocation = (ItemLocation)ConstantTable.Get(588);
				fourthButton.GlyphHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(592);
				fourthButton.ItemClick += new BackstageViewItemEventHandler(OnFourthButtonClick);
				backstage.Control.Items.Add(fourthButton);

				thirdSeparator = new BackstageViewItemSeparator();
				backstage.Control.Items.Add(thirdSeparator);

				homeTab = new BackstageViewTabItem();
				homeTab.AllowGlyphSkinning = (DefaultBoolean)ConstantTable.Get(596);
				homeTab.Enabled = ConstantTable.Get(600) != 0;
				homeTab.Caption = CaptionResources.GetString(StringTable.Get(2681));
				homeTab.CaptionHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(604);
				homeTab.Glyph = IconResources.GetObject(StringTable.Get(2736)) as Image;
				homeTab.GlyphLocation = (ItemLocation)ConstantTable.Get(608);
				homeTab.GlyphHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(612);
				homeClient = new BackstageViewClientControl();
				// One router is shared. It sits in the home tab's client and is also passed to
				// MainDocument below, so it has to exist before that call.
				eventRouter = new BackstageEventRouter(this);
				homeClient.Controls.Add(eventRouter);
				backstage.Control.Controls.Add(homeClient);
				homeTab.ContentControl = homeClient;
				backstage.Control.Items.Add(homeTab);
				homeTab.Selected = ConstantTable.Get(616) != 0;

				tabState = new TabState();
				tabState.Context = backstage;
				tabState.Tab = new BackstageViewTabItem();
				tabState.Tab.AllowGlyphSkinning = (DefaultBoolean)ConstantTable.Get(620);
				tabState.Tab.Enabled = ConstantTable.Get(624) != 0;
				tabState.Tab.Caption = CaptionResources.GetString(StringTable.Get(2765));
				tabState.Tab.CaptionHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(628);
				tabState.Tab.Glyph = ImageResources.GetObject(StringTable.Get(2824)) as Image;
				tabState.Tab.GlyphLocation = (ItemLocation)ConstantTable.Get(632);
				tabState.Tab.GlyphHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(636);
				tabClient = new BackstageViewClientControl();
				// MainDocument receives the same eventRouter that the home tab's client holds.
				tabState.Document = new MainDocument(this, eventRouter);
				tabClient.Controls.Add(tabState.Document);
				tabState.Context.Control.Controls.Add(tabClient);
				tabState.Tab.ContentControl = tabClient;
				// Items holds 8 entries at this point: two buttons, separator, button, separator,
				// button, separator, home tab. The index counts back from that end, so an offset
				// of k places the tab at index 8 − k. The last separator and button are added only
				// afterwards.
				tabState.Context.Control.Items.Insert(tabState.Context.Control.Items.Count - ConstantTable.Get(640), tabState.Tab);
				tabState.Tab.Selected = ConstantTable.Get(644) != 0;
				// formClosingHandler, SelectedTabChanged and MouseDown all keep tabState alive
				// while they stay subscribed.
				formClosingHandler += new EventHandler<FormClosingEventArgs>(tabState.OnFormClosing);
				tabState.Context.Control.SelectedTabChanged += new BackstageViewItemEventHandler(tabState.OnBackstageItemSelected);
				tabState.Context.Control.MouseDown += new MouseEventHandler(tabState.OnBackstageMouseDown);

				lastSeparator = new BackstageViewItemSeparator();
				backstage.Control.Items.Add(lastSeparator);

				lastButton = new BackstageViewButtonItem();
				lastButton.AllowGlyphSkinning = (DefaultBoolean)ConstantTable.Get(648);
				lastButton.Enabled = ConstantTable.Get(652) != 0;
				lastButton.ShowCaption = ConstantTable.Get(656) != 0;
				// This caption comes from the DevExpress DocumentManager localizer by string id,
				// not from the string table, so it follows that localizer's language.
				lastButton.Caption = DocumentManagerLocalizer.GetString((DocumentManagerStringId)ConstantTable.Get(660));
				lastButton.CaptionHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(664);
				lastButton.Glyph = ResourceImageHelper.CreateImageFromResources(string.Concat(StringTable.Get(2553), StringTable.Get(2857)), typeof(WindowsUIView).Assembly);
				lastButton.GlyphLocation = (ItemLocation)ConstantTable.Get(668);
				lastButton.GlyphHorizontalAlignment = (ItemHorizontalAlignment)ConstantTable.Get(672);
				lastButton.ItemClick += new BackstageViewItemEventHandler(OnLastButtonClick);
				backstage.Control.Items.Add(lastButton);

				// This is the only line that publishes the control. Anything that throws before it
				// leaves target.Control untouched.
				target.Control = backstage.Control;
			}
			catch (Exception ex)
			{
				// The array size and every index come from the table. Each index must lie below
				// the size, or this block throws while reporting and hides the original exception.
				object[] locals = new object[ConstantTable.Get(676)];
				locals[ConstantTable.Get(680)] = this;
				locals[ConstantTable.Get(684)] = sender;
				locals[ConstantTable.Get(688)] = target;
				locals[ConstantTable.Get(692)] = backstage;
				locals[ConstantTable.Get(696)] = eventRouter;
				locals[ConstantTable.Get(700)] = firstSeparator;
				locals[ConstantTable.Get(704)] = thirdButton;
				locals[ConstantTable.Get(708)] = secondSeparator;
				locals[ConstantTable.Get(712)] = fourthButton;
				locals[ConstantTable.Get(716)] = thirdSeparator;
				locals[ConstantTable.Get(720)] = homeTab;
				locals[ConstantTable.Get(724)] = homeClient;
				locals[ConstantTable.Get(728)] = tabState;
				locals[ConstantTable.Get(732)] = tabClient;
				locals[ConstantTable.Get(736)] = lastSeparator;
				locals[ConstantTable.Get(740)] = lastButton;
				ExceptionReporter.Report(ex, locals);
				// A bare throw rethrows the original exception with its stack trace after it has
				// been reported.
				throw;
			}
		}
	}
}
