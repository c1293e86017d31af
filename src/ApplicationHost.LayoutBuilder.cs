namespace App.Holders
{
	public sealed partial class ApplicationHost : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
	{
		internal void BuildLayout(object sender, ContentNotice notice)
		{
			// These are declared outside the try and set to null, so the catch block can report
			// them whatever point the build reached.
			ApplicationHost.LayoutState state = default(ApplicationHost.LayoutState);
			DevExpress.XtraLayout.LayoutControlGroup optionsGroup = default(DevExpress.XtraLayout.LayoutControlGroup);
			DevExpress.XtraLayout.LayoutControlItem toggleItem = default(DevExpress.XtraLayout.LayoutControlItem);
			string firstText = default(string), secondText = default(string);
			System.IO.StringWriter firstWriter = default(System.IO.StringWriter);
			System.CodeDom.Compiler.CodeDomProvider firstProvider = default(System.CodeDom.Compiler.CodeDomProvider);
			System.IO.StringWriter secondWriter = default(System.IO.StringWriter);
			System.CodeDom.Compiler.CodeDomProvider secondProvider = default(System.CodeDom.Compiler.CodeDomProvider);
			try {
				state = new ApplicationHost.LayoutState();
				state.Owner = C6833Cast.AsCastTargetThree(sender);
				state.Settings = Cf7f2Cast.AsCastTargetFour(notice.Control);
				// If the sender or the notice's control is not the expected type, or the target
				// has no document, nothing is built and no events are wired.
				if (state.Owner == null || state.Settings == null || state.Settings.Document == null) {
					return;
				}

				// These start as the shared editors from the holders. They are replaced below by
				// new instances, but only the color pickers are always replaced. When the time
				// section is skipped, ToggleEditor and TimeEditor keep these holder values.
				state.ToggleEditor = ToggleEditorHolder.Editor;
				state.TimeEditor = TimeSpanEditorHolder.Editor;
				state.FirstColorEditor = ColorEditorHolder.ColorPicker;
				state.SecondColorEditor = ColorEditorHolder.ColorPicker;

				// The toggle and time-interval editors exist only when the owner has time enabled.
				// Otherwise optionsGroup and toggleItem stay null.
				if (state.Owner.IsTimeEnabled) {
					optionsGroup = LoonHolder.Invoke(notice.Root);
					GroupBordersHolder.Invoke(optionsGroup, 0 != ConstantTable.GetInt32(948));
					SharedHolder137.Invoke(optionsGroup, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(952));
					Placeholder.Invoke(optionsGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetInt32(956)));
					SpacingHolder.Invoke(optionsGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetInt32(960), ConstantTable.GetInt32(964), ConstantTable.GetInt32(968), ConstantTable.GetInt32(972)));
					GlenHolder.Invoke(ItemTextOptionsHolder.Invoke(optionsGroup), (DevExpress.XtraLayout.TextAlignModeGroup)ConstantTable.GetInt32(976));
					state.ToggleEditor = InstanceHolder112.Create();
					ToggleHolder.Invoke(CheckPropertiesHolder.Invoke(state.ToggleEditor), 0 != ConstantTable.GetInt32(980));
					DuneHolder.Invoke(CheckPropertiesHolder.Invoke(state.ToggleEditor), 0 != ConstantTable.GetInt32(984));
					MenuHolder.Invoke(state.ToggleEditor, EditorStateHolder.Invoke(state.ToggleEditor));
					// The handler is a method on state, so the state object lives as long as the
					// editor keeps this subscription. The same holds for every handler wired
					// below.
					SentinelVellum.Invoke(state.ToggleEditor, new System.EventHandler(state.OnToggleChanged));
					toggleItem = SharedStateHolder068.Invoke(optionsGroup);
					SharedHolder144.Invoke(CaptionAppearanceHolder.Invoke(toggleItem), DefaultCellHolder.Create(StringTable.GetString(3010), ConstantTable.GetSingle(988), (System.Drawing.FontStyle)ConstantTable.GetInt32(992), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(996), (byte)ConstantTable.GetInt32(1000)));
					SharedHolder128.Invoke(toggleItem, SentinelRaven.Invoke(LocalizedResources, StringTable.GetString(3039)));
					SentinelMortar.Invoke(toggleItem, (DevExpress.Utils.Locations)ConstantTable.GetInt32(1004));
					ProfileInstanceHolder.Invoke(toggleItem, (System.Drawing.ContentAlignment)ConstantTable.GetInt32(1008));
					SentinelRudder.Invoke(toggleItem, 0 != ConstantTable.GetInt32(1012));
					CommandInstanceHolder.Invoke(toggleItem, state.ToggleEditor);
					state.TimeEditor = RectCatalog.Create();
					AllowFlagHolder.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), 0 != ConstantTable.GetInt32(1016));
					KnollHolder.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), 0 != ConstantTable.GetInt32(1020));
					ShowFlagHolder.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), 0 != ConstantTable.GetInt32(1024));
					LockFlagHolder.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), 0 != ConstantTable.GetInt32(1028));
					QueueHolder.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), (DevExpress.XtraEditors.Controls.TextEditStyles)ConstantTable.GetInt32(1032));
					InstanceHolder026.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), (DevExpress.XtraEditors.Repository.TimeEditStyle)ConstantTable.GetInt32(1036));
					SharedStateHolder107.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), ConstantTable.GetInt32(1040));
					IntervalHolder.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), ConstantTable.GetInt32(1044));
					SharedStateHolder098.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), ConstantTable.GetInt32(1048));
					ProfileHolder.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor), ConstantTable.GetInt32(1052));
					// Both unit labels come from a new DevExpress localizer lookup by StringId, so
					// they follow the current UI culture instead of the string table.
					firstText = SharedStateHolder010.Invoke(InstanceHolder102.Create(), (DevExpress.XtraEditors.Controls.StringId)ConstantTable.GetInt32(1056));
					secondText = SharedStateHolder010.Invoke(InstanceHolder102.Create(), (DevExpress.XtraEditors.Controls.StringId)ConstantTable.GetInt32(1060));
					ContainerInstanceHolder.Invoke(InstanceHolder016.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor)), (DevExpress.Utils.FormatType)ConstantTable.GetInt32(1064));
					// This line must run before the escaping blocks below, because those overwrite
					// firstText and secondText. The display format gets the raw localized labels,
					// while the edit format further down gets the escaped ones.
					InstanceHolder107.Invoke(InstanceHolder016.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor)), ConcatHolder.Create(StringTable.GetString(3092), firstText, StringTable.GetString(3105), secondText));
					firstWriter = InstanceHolder096.Create();
					// The nested try/finally disposes the provider before the writer. Both are
					// disposed even if code generation fails.
					try {
						// The provider is chosen by a language name from the string table. Its
						// expression generator writes the label as a string literal of that
						// language into firstWriter, with quote marks and escape sequences.
						firstProvider = GroupCatalog.Create(StringTable.GetString(3122));
						try {
							Badge.Invoke(firstProvider, PrimitiveExpressionHolder.Create(firstText), firstWriter, GeneratorOptionsHolder.Options);
							firstText = WriterTextHolder.Invoke(firstWriter);
						} finally {
							// This is null when GroupCatalog.Create threw before assigning it. The
							// check keeps the finally block from throwing over the original
							// exception.
							if (firstProvider != null) {
								ListHolder.Invoke(firstProvider);
							}
						}
					} finally {
						if (firstWriter != null) {
							ListHolder.Invoke(firstWriter);
						}
					}

					secondWriter = InstanceHolder096.Create();
					// This repeats the escaping for the second label. It uses a fresh writer and
					// provider, so nothing from the first literal leaks into the second.
					try {
						secondProvider = GroupCatalog.Create(StringTable.GetString(3122));
						try {
							Badge.Invoke(secondProvider, PrimitiveExpressionHolder.Create(secondText), secondWriter, GeneratorOptionsHolder.Options);
							secondText = WriterTextHolder.Invoke(secondWriter);
						} finally {
							if (secondProvider != null) {
								ListHolder.Invoke(secondProvider);
							}
						}
					} finally {
						if (secondWriter != null) {
							ListHolder.Invoke(secondWriter);
						}
					}

					// This is the escaped counterpart of the display format above. It joins the
					// same two labels, but each is now a literal with quotes and escapes from the
					// provider, so the edit mask reads them as plain text.
					FormatStringHolder.Invoke(EditFormatHolder.Invoke(TimePropertiesHolder.Invoke(state.TimeEditor)), ConcatHolder.Create(StringTable.GetString(3135), firstText, StringTable.GetString(3140), secondText));
					EditorFontHolder.Invoke(state.TimeEditor, DefaultCellHolder.Create(StringTable.GetString(3149), ConstantTable.GetSingle(1068), (System.Drawing.FontStyle)ConstantTable.GetInt32(1072), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(1076), (byte)ConstantTable.GetInt32(1080)));
					EditorBindingHolder.Invoke(state.TimeEditor, EditorStateHolder.Invoke(state.TimeEditor));
					// The time editor's enabled state copies the toggle's value once, at build
					// time.
					EnabledHolder.Invoke(state.TimeEditor, WeightHolder.Invoke(state.ToggleEditor));
					SharedHolder075.Invoke(state.TimeEditor, new System.EventHandler(state.OnTimeChanged));
					// The time item is inserted relative to toggleItem, so the toggle item has to
					// exist first. Reordering these steps would leave the insert without its
					// anchor.
					DevExpress.XtraLayout.LayoutControlItem timeItem = SentinelVelvet.Invoke(optionsGroup, toggleItem, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.GetInt32(1084));
					SharedHolder144.Invoke(CaptionAppearanceHolder.Invoke(timeItem), DefaultCellHolder.Create(StringTable.GetString(3010), ConstantTable.GetSingle(1088), (System.Drawing.FontStyle)ConstantTable.GetInt32(1092), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(1096), (byte)ConstantTable.GetInt32(1100)));
					SharedHolder128.Invoke(timeItem, SentinelRaven.Invoke(LocalizedResources, StringTable.GetString(3166)));
					InstanceHolder074.Invoke(timeItem, (DevExpress.XtraLayout.TextAlignModeItem)ConstantTable.GetInt32(1104));
					CommandInstanceHolder.Invoke(timeItem, state.TimeEditor);
					SentinelRudder.Invoke(timeItem, 0 != ConstantTable.GetInt32(1108));
					SentinelMortar.Invoke(timeItem, (DevExpress.Utils.Locations)ConstantTable.GetInt32(1112));
					ProfileInstanceHolder.Invoke(timeItem, (System.Drawing.ContentAlignment)ConstantTable.GetInt32(1116));
				}
				
				// The color group is built whether or not the time section exists, so the panel
				// always has the two pickers.
				DevExpress.XtraLayout.LayoutControlGroup colorGroup = LoonHolder.Invoke(notice.Root);
				GroupBordersHolder.Invoke(colorGroup, 0 != ConstantTable.GetInt32(1120));
				SharedHolder137.Invoke(colorGroup, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1124));
				Placeholder.Invoke(colorGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetInt32(1128)));
				SpacingHolder.Invoke(colorGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetInt32(1132), ConstantTable.GetInt32(1136), ConstantTable.GetInt32(1140), ConstantTable.GetInt32(1144)));
				GlenHolder.Invoke(ItemTextOptionsHolder.Invoke(colorGroup), (DevExpress.XtraLayout.TextAlignModeGroup)ConstantTable.GetInt32(1148));
				state.FirstColorEditor = EddyHolder.Create();
				InstanceHolder028.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1152));
				ToggleHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1156));
				FjordHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1160));
				ColorOptionHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1164));
				AdapterInstanceHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1168));
				ColorDialogOptionHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1172));
				SentinelNutmeg.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), InstanceHolder051.Create());
				FrameHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), (DevExpress.Utils.HorzAlignment)ConstantTable.GetInt32(1176));
				QuarryHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), (DevExpress.XtraEditors.Controls.ColorText)ConstantTable.GetInt32(1180));
				ColorTextFlagHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1184));
				SharedStateHolder066.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1188));
				DropDownHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), (DevExpress.XtraEditors.Controls.ShowDropDown)ConstantTable.GetInt32(1192));
				InstanceHolder079.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1196));
				PopupFlagHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1200));
				DeployHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1204));
				SharedStateHolder005.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1208));
				CustomColorFlagHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), 0 != ConstantTable.GetInt32(1212));
				QueueHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor), (DevExpress.XtraEditors.Controls.TextEditStyles)ConstantTable.GetInt32(1216));
				InstanceHolder055.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor)), 0 != ConstantTable.GetInt32(1220));
				// Both pickers get the owner's ColorSettings object rather than a copy made here.
				// Whatever that object holds is what both pickers offer.
				InstanceHolder125.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor)), state.Owner.ColorSettings);
				EncoderInstanceHolder.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor)), (DevExpress.XtraEditors.ShowArrows)ConstantTable.GetInt32(1224));
				SentinelUmber.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor)), 0 != ConstantTable.GetInt32(1228));
				SentinelZiggurat.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor)), 0 != ConstantTable.GetInt32(1232));
				TabsHolder.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor)), (DevExpress.XtraEditors.ShowTabs)ConstantTable.GetInt32(1236));
				SharedHolder144.Invoke(SharedStateHolder099.Invoke(VectorInstanceHolder.Invoke(state.FirstColorEditor)), DefaultCellHolder.Create(StringTable.GetString(3149), ConstantTable.GetSingle(1240), (System.Drawing.FontStyle)ConstantTable.GetInt32(1244), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(1248), (byte)ConstantTable.GetInt32(1252)));
				EditorFontHolder.Invoke(state.FirstColorEditor, DefaultCellHolder.Create(StringTable.GetString(3149), ConstantTable.GetSingle(1256), (System.Drawing.FontStyle)ConstantTable.GetInt32(1260), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(1264), (byte)ConstantTable.GetInt32(1268)));
				QuailHolder.Invoke(state.FirstColorEditor, new System.EventHandler(state.OnFirstColorChanged));
				DevExpress.XtraLayout.LayoutControlItem firstColorItem = SharedStateHolder068.Invoke(colorGroup);
				SharedHolder144.Invoke(CaptionAppearanceHolder.Invoke(firstColorItem), DefaultCellHolder.Create(StringTable.GetString(3010), ConstantTable.GetSingle(1272), (System.Drawing.FontStyle)ConstantTable.GetInt32(1276), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(1280), (byte)ConstantTable.GetInt32(1284)));
				SharedHolder128.Invoke(firstColorItem, SentinelRaven.Invoke(LocalizedResources, StringTable.GetString(3229)));
				SentinelMortar.Invoke(firstColorItem, (DevExpress.Utils.Locations)ConstantTable.GetInt32(1288));
				CommandInstanceHolder.Invoke(firstColorItem, state.FirstColorEditor);
				// The second picker repeats the first picker's setup, each step reading its own
				// constants. Changing one picker does not change the other.
				state.SecondColorEditor = EddyHolder.Create();
				InstanceHolder028.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1292));
				ToggleHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1296));
				FjordHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1300));
				ColorOptionHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1304));
				AdapterInstanceHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1308));
				ColorDialogOptionHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetInt32(1312));
				SentinelNutmeg.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), InstanceHolder051.Create());
				FrameHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), (DevExpress.Utils.HorzAlignment)ConstantTable.GetInt32(1316));
				QuarryHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), (DevExpress.XtraEditors.Controls.ColorText)ConstantTable.GetInt32(1320));
				ColorTextFlagHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1324));
				SharedStateHolder066.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1328));
				DropDownHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), (DevExpress.XtraEditors.Controls.ShowDropDown)ConstantTable.GetInt32(1332));
				InstanceHolder079.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1336));
				PopupFlagHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1340));
				DeployHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1344));
				SharedStateHolder005.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1348));
				CustomColorFlagHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), 0 != ConstantTable.GetInt32(1352));
				QueueHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor), (DevExpress.XtraEditors.Controls.TextEditStyles)ConstantTable.GetInt32(1356));
				InstanceHolder055.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor)), 0 != ConstantTable.GetInt32(1360));
				InstanceHolder125.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor)), state.Owner.ColorSettings);
				EncoderInstanceHolder.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor)), (DevExpress.XtraEditors.ShowArrows)ConstantTable.GetInt32(1364));
				SentinelUmber.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor)), 0 != ConstantTable.GetInt32(1368));
				SentinelZiggurat.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor)), 0 != ConstantTable.GetInt32(1372));
				TabsHolder.Invoke(JuniperHolder.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor)), (DevExpress.XtraEditors.ShowTabs)ConstantTable.GetInt32(1376));
				SharedHolder144.Invoke(SharedStateHolder099.Invoke(VectorInstanceHolder.Invoke(state.SecondColorEditor)), DefaultCellHolder.Create(StringTable.GetString(3149), ConstantTable.GetSingle(1380), (System.Drawing.FontStyle)ConstantTable.GetInt32(1384), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(1388), (byte)ConstantTable.GetInt32(1392)));
				EditorFontHolder.Invoke(state.SecondColorEditor, DefaultCellHolder.Create(StringTable.GetString(3149), ConstantTable.GetSingle(1396), (System.Drawing.FontStyle)ConstantTable.GetInt32(1400), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(1404), (byte)ConstantTable.GetInt32(1408)));
				QuailHolder.Invoke(state.SecondColorEditor, new System.EventHandler(state.OnSecondColorChanged));
				DevExpress.XtraLayout.LayoutControlItem secondColorItem = SharedStateHolder068.Invoke(colorGroup);
				SharedHolder144.Invoke(CaptionAppearanceHolder.Invoke(secondColorItem), DefaultCellHolder.Create(StringTable.GetString(3010), ConstantTable.GetSingle(1412), (System.Drawing.FontStyle)ConstantTable.GetInt32(1416), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(1420), (byte)ConstantTable.GetInt32(1424)));
				SharedHolder128.Invoke(secondColorItem, SentinelRaven.Invoke(LocalizedResources, StringTable.GetString(3288)));
				SentinelMortar.Invoke(secondColorItem, (DevExpress.Utils.Locations)ConstantTable.GetInt32(1428));
				CommandInstanceHolder.Invoke(secondColorItem, state.SecondColorEditor);
				// The target events are subscribed last. Their handlers can only fire once every
				// editor in state has been set. If any earlier step throws, the target is never
				// subscribed, though editor handlers wired before the failure stay attached.
				state.Settings.Notified += new System.EventHandler<HandlerTargetThreeArgs>(state.OnTargetChanged);
				state.Settings.Changed += new System.EventHandler(state.OnTargetChanged);
			} catch (System.Exception ex) {
				// Everything the method touched is recorded before rethrowing, so the report shows
				// how far the build got. Locals not yet reached are still null. The time-section
				// entries stay null when IsTimeEnabled was false.
				object[] values = ObjectArrayFactory.NewArray(ConstantTable.GetInt32(1432));
				values[ConstantTable.GetInt32(1436)] = this;
				values[ConstantTable.GetInt32(1440)] = sender;
				values[ConstantTable.GetInt32(1444)] = notice;
				values[ConstantTable.GetInt32(1448)] = state;
				values[ConstantTable.GetInt32(1452)] = optionsGroup;
				values[ConstantTable.GetInt32(1456)] = toggleItem;
				values[ConstantTable.GetInt32(1460)] = firstText;
				values[ConstantTable.GetInt32(1464)] = secondText;
				values[ConstantTable.GetInt32(1468)] = firstWriter;
				values[ConstantTable.GetInt32(1472)] = firstProvider;
				values[ConstantTable.GetInt32(1476)] = secondWriter;
				values[ConstantTable.GetInt32(1480)] = secondProvider;
				SchemaRoot.Capture(ex, values);
				// A bare throw keeps the original stack trace. The failure is reported but never
				// swallowed, so the caller still sees it.
				throw;
			}
		}

	}

}
