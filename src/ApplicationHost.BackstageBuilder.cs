using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using Microsoft.VisualBasic.ApplicationServices;
namespace App.Holders
{
	public sealed partial class ApplicationHost : WindowsFormsApplicationBase, IDisposable
	{
		internal void BuildBackstage(object sender, HandlerTargetTwoArgs target)
		{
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
				backstage.Control = BackstageControlFactory.Create();
				HeapHolder.Apply(backstage.Control, ConstantTable.Get(484) != 0);
				RoleHolder.Apply(backstage.Control, ConstantTable.Get(488) != 0);
				FontHolder.Apply(backstage.Control, (BackstageViewPaintStyle)ConstantTable.Get(492));
				ComponentInstanceHolder.Apply(backstage.Control, (BackstageViewStyle)ConstantTable.Get(496));
				InstanceHolder095.Apply(backstage.Control, new EventHandler(backstage.OnControlEvent));

				backstage.FirstButton = SharedStateHolder119.Create();
				DescriptionHolder.Apply(backstage.FirstButton, string.Empty);
				YardHolder.Apply(backstage.FirstButton, (DefaultBoolean)ConstantTable.Get(500));
				ProjectHolder.Apply(backstage.FirstButton, ConstantTable.Get(504) != 0);
				ReportHolder.Apply(backstage.FirstButton, ConstantTable.Get(508) != 0);
				SharedHolder068.Apply(backstage.FirstButton, SentinelRaven.Apply(PrimaryStrings, StringTable.Get(2326)));
				SharedStateHolder072.Apply(backstage.FirstButton, (ItemHorizontalAlignment)ConstantTable.Get(512));
				GlyphHolder.Apply(backstage.FirstButton, ImageCast.CastToImage(SharedStateHolder111.Apply(PrimaryImages, StringTable.Get(2381))));
				LocationHolder.Apply(backstage.FirstButton, (ItemLocation)ConstantTable.Get(516));
				SentinelYarrow.Apply(backstage.FirstButton, (ItemHorizontalAlignment)ConstantTable.Get(520));
				InstanceHolder039.Apply(backstage.FirstButton, new BackstageViewItemEventHandler(OnFirstButtonClick));
				StateChanged += new EventHandler(backstage.OnHostEvent);
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), backstage.FirstButton);

				backstage.SecondButton = SharedStateHolder119.Create();
				YardHolder.Apply(backstage.SecondButton, (DefaultBoolean)ConstantTable.Get(524));
				ProjectHolder.Apply(backstage.SecondButton, ConstantTable.Get(528) != 0);
				ReportHolder.Apply(backstage.SecondButton, ConstantTable.Get(532) != 0);
				SharedHolder068.Apply(backstage.SecondButton, SentinelRaven.Apply(PrimaryStrings, StringTable.Get(2394)));
				SharedStateHolder072.Apply(backstage.SecondButton, (ItemHorizontalAlignment)ConstantTable.Get(536));
				GlyphHolder.Apply(backstage.SecondButton, ImageCast.CastToImage(SharedStateHolder111.Apply(PrimaryImages, StringTable.Get(2447))));
				LocationHolder.Apply(backstage.SecondButton, (ItemLocation)ConstantTable.Get(540));
				SentinelYarrow.Apply(backstage.SecondButton, (ItemHorizontalAlignment)ConstantTable.Get(544));
				InstanceHolder039.Apply(backstage.SecondButton, new BackstageViewItemEventHandler(OnSecondButtonClick));
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), backstage.SecondButton);

				firstSeparator = MemberCatalog.Create();
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), firstSeparator);

				thirdButton = SharedStateHolder119.Create();
				YardHolder.Apply(thirdButton, (DefaultBoolean)ConstantTable.Get(548));
				ProjectHolder.Apply(thirdButton, ConstantTable.Get(552) != 0);
				ReportHolder.Apply(thirdButton, ConstantTable.Get(556) != 0);
				SharedHolder068.Apply(thirdButton, SentinelRaven.Apply(SecondaryStrings, StringTable.Get(2456)));
				SharedStateHolder072.Apply(thirdButton, (ItemHorizontalAlignment)ConstantTable.Get(560));
				GlyphHolder.Apply(thirdButton, ImageCast.CastToImage(SharedStateHolder111.Apply(SecondaryImages, StringTable.Get(2499))));
				LocationHolder.Apply(thirdButton, (ItemLocation)ConstantTable.Get(564));
				SentinelYarrow.Apply(thirdButton, (ItemHorizontalAlignment)ConstantTable.Get(568));
				InstanceHolder039.Apply(thirdButton, new BackstageViewItemEventHandler(OnThirdButtonClick));
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), thirdButton);

				secondSeparator = MemberCatalog.Create();
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), secondSeparator);

				fourthButton = SharedStateHolder119.Create();
				YardHolder.Apply(fourthButton, (DefaultBoolean)ConstantTable.Get(572));
				ProjectHolder.Apply(fourthButton, ConstantTable.Get(576) != 0);
				ReportHolder.Apply(fourthButton, ConstantTable.Get(580) != 0);
				SharedHolder068.Apply(fourthButton, SentinelRaven.Apply(SecondaryStrings, StringTable.Get(2516)));
				SharedStateHolder072.Apply(fourthButton, (ItemHorizontalAlignment)ConstantTable.Get(584));
				GlyphHolder.Apply(fourthButton, EdgeCatalog.Create(DefaultCursorHolder.Create(StringTable.Get(2553), StringTable.Get(2672)), SentinelOrbit.Apply(TypeHolder.Create(WindowsUIViewTypeHandle.GetTypeHandle()))));
				LocationHolder.Apply(fourthButton, (ItemLocation)ConstantTable.Get(588));
				SentinelYarrow.Apply(fourthButton, (ItemHorizontalAlignment)ConstantTable.Get(592));
				InstanceHolder039.Apply(fourthButton, new BackstageViewItemEventHandler(OnFourthButtonClick));
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), fourthButton);

				thirdSeparator = MemberCatalog.Create();
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), thirdSeparator);

				homeTab = SharedHolder116.Create();
				YardHolder.Apply(homeTab, (DefaultBoolean)ConstantTable.Get(596));
				ProjectHolder.Apply(homeTab, ConstantTable.Get(600) != 0);
				SharedHolder068.Apply(homeTab, SentinelRaven.Apply(PrimaryStrings, StringTable.Get(2681)));
				SharedStateHolder072.Apply(homeTab, (ItemHorizontalAlignment)ConstantTable.Get(604));
				GlyphHolder.Apply(homeTab, ImageCast.CastToImage(SharedStateHolder111.Apply(SecondaryImages, StringTable.Get(2736))));
				LocationHolder.Apply(homeTab, (ItemLocation)ConstantTable.Get(608));
				SentinelYarrow.Apply(homeTab, (ItemHorizontalAlignment)ConstantTable.Get(612));
				homeClient = SharedStateHolder036.Create();
				eventRouter = new BackstageEventRouter(this);
				ControlsAddHolder.Apply(SentinelGranite.Apply(homeClient), eventRouter);
				ControlsAddHolder.Apply(SentinelGranite.Apply(backstage.Control), homeClient);
				InstanceHolder119.Apply(homeTab, homeClient);
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), homeTab);
				ConverterInstanceHolder.Apply(homeTab, ConstantTable.Get(616) != 0);

				tabState = new TabState();
				tabState.Context = backstage;
				tabState.Tab = SharedHolder116.Create();
				YardHolder.Apply(tabState.Tab, (DefaultBoolean)ConstantTable.Get(620));
				ProjectHolder.Apply(tabState.Tab, ConstantTable.Get(624) != 0);
				SharedHolder068.Apply(tabState.Tab, SentinelRaven.Apply(PrimaryStrings, StringTable.Get(2765)));
				SharedStateHolder072.Apply(tabState.Tab, (ItemHorizontalAlignment)ConstantTable.Get(628));
				GlyphHolder.Apply(tabState.Tab, ImageCast.CastToImage(SharedStateHolder111.Apply(PrimaryImages, StringTable.Get(2824))));
				LocationHolder.Apply(tabState.Tab, (ItemLocation)ConstantTable.Get(632));
				SentinelYarrow.Apply(tabState.Tab, (ItemHorizontalAlignment)ConstantTable.Get(636));
				tabClient = SharedStateHolder036.Create();
				tabState.Document = new MainDocument(this, eventRouter);
				ControlsAddHolder.Apply(SentinelGranite.Apply(tabClient), tabState.Document);
				ControlsAddHolder.Apply(SentinelGranite.Apply(tabState.Context.Control), tabClient);
				InstanceHolder119.Apply(tabState.Tab, tabClient);
				InsertHolder.Apply(ItemsHolder.Apply(tabState.Context.Control), CountHolder.Apply(ItemsHolder.Apply(tabState.Context.Control)) - ConstantTable.Get(640), tabState.Tab);
				ConverterInstanceHolder.Apply(tabState.Tab, ConstantTable.Get(644) != 0);
				formClosingHandler += new EventHandler<FormClosingEventArgs>(tabState.OnFormClosing);
				DellHolder.Apply(tabState.Context.Control, new BackstageViewItemEventHandler(tabState.OnBackstageItemSelected));
				MouseHolder.Apply(tabState.Context.Control, new MouseEventHandler(tabState.OnBackstageMouseDown));

				lastSeparator = MemberCatalog.Create();
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), lastSeparator);

				lastButton = SharedStateHolder119.Create();
				YardHolder.Apply(lastButton, (DefaultBoolean)ConstantTable.Get(648));
				ProjectHolder.Apply(lastButton, ConstantTable.Get(652) != 0);
				ReportHolder.Apply(lastButton, ConstantTable.Get(656) != 0);
				SharedHolder068.Apply(lastButton, SharedHolder126.Create((DocumentManagerStringId)ConstantTable.Get(660)));
				SharedStateHolder072.Apply(lastButton, (ItemHorizontalAlignment)ConstantTable.Get(664));
				GlyphHolder.Apply(lastButton, EdgeCatalog.Create(DefaultCursorHolder.Create(StringTable.Get(2553), StringTable.Get(2857)), SentinelOrbit.Apply(TypeHolder.Create(WindowsUIViewTypeHandle.GetTypeHandle()))));
				LocationHolder.Apply(lastButton, (ItemLocation)ConstantTable.Get(668));
				SentinelYarrow.Apply(lastButton, (ItemHorizontalAlignment)ConstantTable.Get(672));
				InstanceHolder039.Apply(lastButton, new BackstageViewItemEventHandler(OnLastButtonClick));
				SharedHolder026.Apply(ItemsHolder.Apply(backstage.Control), lastButton);

				RelayHolder.Apply(target, backstage.Control);
			}
			catch (Exception ex)
			{
				object[] locals = ObjectArrayFactory.NewArray(ConstantTable.Get(676));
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
				SchemaRoot.Report(ex, locals);
				throw;
			}
		}
	}
}
