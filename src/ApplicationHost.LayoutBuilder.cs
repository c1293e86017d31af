/*
 * Builds, on demand, the settings panel that lets a user pick two colours and, when the host has
 * time enabled, a toggle with a linked time-span editor. BuildLayout receives the host and a
 * ContentNotice, takes the SettingsStore from the notice, and adds layout groups and items to the
 * notice's root group. Every editor is kept in a LayoutState object whose methods handle the
 * editor change events and, once the layout is complete, the store's Notified and Changed events.
 * Any exception is passed to ExceptionReporter with the method's arguments and locals and then
 * rethrown.
 */
namespace App.Holders
{
	public sealed partial class ApplicationHost : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
	{
		/// <summary>
		/// Does nothing unless the sender is an ApplicationHost, the notice's control is a
		/// SettingsStore and that store has a document. Each call adds new groups and new event
		/// subscriptions, so a second call on the same root and store adds a second set of editors
		/// and handlers.
		/// </summary>
		internal void BuildLayout(object sender, ContentNotice notice)
		{
			// These locals are declared and defaulted outside the try block so that the catch
			// block can put them in its report. Any local the failing step had not reached yet is
			// reported as null or default.
			ApplicationHost.LayoutState state = default(ApplicationHost.LayoutState);
			DevExpress.XtraLayout.LayoutControlGroup optionsGroup = default(DevExpress.XtraLayout.LayoutControlGroup);
			DevExpress.XtraLayout.LayoutControlItem toggleItem = default(DevExpress.XtraLayout.LayoutControlItem);
			string firstText = default(string), secondText = default(string);
			System.IO.StringWriter firstWriter = default(System.IO.StringWriter);
			System.CodeDom.Compiler.CodeDomProvider firstProvider = default(System.CodeDom.Compiler.CodeDomProvider);
			System.IO.StringWriter secondWriter = default(System.IO.StringWriter);
			System.CodeDom.Compiler.CodeDomProvider secondProvider = default(System.CodeDom.Compiler.CodeDomProvider);
			try {
				// The state object owns every editor built below. The editor and settings event
				// handlers attached in this method are its methods.
				state = new ApplicationHost.LayoutState();
				state.Owner = sender as ApplicationHost;
				state.Settings = notice.Control as SettingsStore;
				// The `as` casts give null when the types don't match, so a sender or control of
				// the wrong type ends the method quietly instead of throwing. A null notice still
				// throws at the line above, and that exception goes through the catch block.
				if (state.Owner == null || state.Settings == null || state.Settings.Document == null) {
					return;
				}

				// Each editor slot starts with the instance from its holder. The two colour slots
				// are always replaced below. The toggle and time slots are replaced only when time
				// is enabled, so otherwise they keep the holder instances.
				state.ToggleEditor = ToggleEditorHolder.Editor;
				state.TimeEditor = TimeSpanEditorHolder.Editor;
				state.FirstColorEditor = ColorEditorHolder.ColorPicker;
				state.SecondColorEditor = ColorEditorHolder.ColorPicker;

				// The options group, with its toggle and time editor, exists only when the host
				// reports that time is enabled. The colour group below is built in both cases.
				if (state.Owner.IsTimeEnabled) {
					optionsGroup = notice.Root.AddGroup();
					optionsGroup.GroupBordersVisible = 0 != ConstantTable.Get(948);
					optionsGroup.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(952);
					optionsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.Get(956));
					optionsGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.Get(960), ConstantTable.Get(964), ConstantTable.Get(968), ConstantTable.Get(972));
					optionsGroup.OptionsItemText.TextAlignMode = (DevExpress.XtraLayout.TextAlignModeGroup)ConstantTable.Get(976);
					// The toggle's size is calculated only after AutoWidth and AllowFocused are
					// set, so that the best size reflects those settings.
					state.ToggleEditor = new DevExpress.XtraEditors.ToggleSwitch();
					state.ToggleEditor.Properties.AllowFocused = 0 != ConstantTable.Get(980);
					state.ToggleEditor.Properties.AutoWidth = 0 != ConstantTable.Get(984);
					state.ToggleEditor.Size = state.ToggleEditor.CalcBestSize();
					// The handler is attached before the time editor exists. It must not fire
					// during construction, and nothing here changes the toggle's state.
					state.ToggleEditor.Toggled += new System.EventHandler(state.OnToggleChanged);
					// This item is the anchor the time item is later inserted against, so it has
					// to be added to the group first.
					toggleItem = optionsGroup.AddItem();
					toggleItem.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.Get(3010), ConstantTable.GetSingle(988), (System.Drawing.FontStyle)ConstantTable.Get(992), (System.Drawing.GraphicsUnit)ConstantTable.Get(996), (byte)ConstantTable.Get(1000));
					toggleItem.Text = LocalizedResources.GetString(StringTable.Get(3039));
					toggleItem.TextLocation = (DevExpress.Utils.Locations)ConstantTable.Get(1004);
					toggleItem.ControlAlignment = (System.Drawing.ContentAlignment)ConstantTable.Get(1008);
					toggleItem.FillControlToClientArea = 0 != ConstantTable.Get(1012);
					toggleItem.Control = state.ToggleEditor;
					state.TimeEditor = new DevExpress.XtraEditors.TimeSpanEdit();
					state.TimeEditor.Properties.AllowEditDays = 0 != ConstantTable.Get(1016);
					state.TimeEditor.Properties.AllowEditHours = 0 != ConstantTable.Get(1020);
					state.TimeEditor.Properties.AllowEditMinutes = 0 != ConstantTable.Get(1024);
					state.TimeEditor.Properties.AllowEditSeconds = 0 != ConstantTable.Get(1028);
					state.TimeEditor.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)ConstantTable.Get(1032);
					state.TimeEditor.Properties.TimeEditStyle = (DevExpress.XtraEditors.Repository.TimeEditStyle)ConstantTable.Get(1036);
					state.TimeEditor.Properties.MaxDays = ConstantTable.Get(1040);
					state.TimeEditor.Properties.MaxHours = ConstantTable.Get(1044);
					state.TimeEditor.Properties.MaxMinutes = ConstantTable.Get(1048);
					state.TimeEditor.Properties.MaxSeconds = ConstantTable.Get(1052);
					// Two captions come from the library's own localizer, chosen by StringId
					// values from the constant table. They are used twice: as plain text in the
					// display format, and as escaped literals in the edit format.
					firstText = new DevExpress.XtraEditors.Controls.Localizer().GetLocalizedString((DevExpress.XtraEditors.Controls.StringId)ConstantTable.Get(1056));
					secondText = new DevExpress.XtraEditors.Controls.Localizer().GetLocalizedString((DevExpress.XtraEditors.Controls.StringId)ConstantTable.Get(1060));
					state.TimeEditor.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)ConstantTable.Get(1064);
					// The display format has to be built here, while firstText and secondText
					// still hold the raw localized text. The blocks below overwrite both variables
					// with their literal forms.
					state.TimeEditor.Properties.DisplayFormat.FormatString = string.Concat(StringTable.Get(3092), firstText, StringTable.Get(3105), secondText);
					// Each caption is turned into source-code literal text. A
					// CodePrimitiveExpression of a string is written by the CodeDom provider as
					// that language's quoted, escaped string literal. The result replaces the raw
					// text.
					firstWriter = new System.IO.StringWriter();
					try {
						// The provider language is named by a string-table entry. The same entry
						// is used for both captions, so both literals use the same syntax.
						firstProvider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider(StringTable.Get(3122));
						try {
							firstProvider.GenerateCodeFromExpression(new System.CodeDom.CodePrimitiveExpression(firstText), firstWriter, GeneratorOptionsHolder.Options);
							firstText = firstWriter.ToString();
						} finally {
							// This is null when CreateProvider threw before assigning it. The
							// check keeps the finally block from throwing over the original
							// exception.
							if (firstProvider != null) {
								firstProvider.Dispose();
							}
						}
					} finally {
						if (firstWriter != null) {
							firstWriter.Dispose();
						}
					}

					// This repeats the steps above for the second caption, with its own writer and
					// provider. The first provider is already disposed at this point, so it cannot
					// be reused here.
					secondWriter = new System.IO.StringWriter();
					try {
						secondProvider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider(StringTable.Get(3122));
						try {
							secondProvider.GenerateCodeFromExpression(new System.CodeDom.CodePrimitiveExpression(secondText), secondWriter, GeneratorOptionsHolder.Options);
							secondText = secondWriter.ToString();
						} finally {
							if (secondProvider != null) {
								secondProvider.Dispose();
							}
						}
					} finally {
						if (secondWriter != null) {
							secondWriter.Dispose();
						}
					}

					// The edit format embeds the escaped literals rather than the raw captions, so
					// it differs from the display format in how the caption text appears.
					state.TimeEditor.Properties.EditFormat.FormatString = string.Concat(StringTable.Get(3135), firstText, StringTable.Get(3140), secondText);
					state.TimeEditor.Font = new System.Drawing.Font(StringTable.Get(3149), ConstantTable.GetSingle(1068), (System.Drawing.FontStyle)ConstantTable.Get(1072), (System.Drawing.GraphicsUnit)ConstantTable.Get(1076), (byte)ConstantTable.Get(1080));
					// The size is calculated after the font and formats are set, so the editor
					// fits the text it will display.
					state.TimeEditor.Size = state.TimeEditor.CalcBestSize();
					// The time editor starts enabled only if the toggle is on. At this point the
					// toggle has only its initial state, because nothing here sets IsOn.
					state.TimeEditor.Enabled = state.ToggleEditor.IsOn;
					// The change handler is attached after the formats and the enabled state are
					// set, so those setup steps do not raise it.
					state.TimeEditor.EditValueChanged += new System.EventHandler(state.OnTimeChanged);
					// The time item is placed relative to the toggle item, using an insert type
					// from the constant table, instead of simply being appended to the group.
					DevExpress.XtraLayout.LayoutControlItem timeItem = optionsGroup.AddItem(toggleItem, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.Get(1084));
					timeItem.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.Get(3010), ConstantTable.GetSingle(1088), (System.Drawing.FontStyle)ConstantTable.Get(1092), (System.Drawing.GraphicsUnit)ConstantTable.Get(1096), (byte)ConstantTable.Get(1100));
					timeItem.Text = LocalizedResources.GetString(StringTable.Get(3166));
					timeItem.TextAlignMode = (DevExpress.XtraLayout.TextAlignModeItem)ConstantTable.Get(1104);
					timeItem.Control = state.TimeEditor;
					timeItem.FillControlToClientArea = 0 != ConstantTable.Get(1108);
					timeItem.TextLocation = (DevExpress.Utils.Locations)ConstantTable.Get(1112);
					timeItem.ControlAlignment = (System.Drawing.ContentAlignment)ConstantTable.Get(1116);
				}
				
				// When time is enabled, this group is added to the root after the options group.
				// Otherwise it is the only group this method adds.
				DevExpress.XtraLayout.LayoutControlGroup colorGroup = notice.Root.AddGroup();
				colorGroup.GroupBordersVisible = 0 != ConstantTable.Get(1120);
				colorGroup.EnableIndentsWithoutBorders = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1124);
				colorGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.Get(1128));
				colorGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.Get(1132), ConstantTable.Get(1136), ConstantTable.Get(1140), ConstantTable.Get(1144));
				colorGroup.OptionsItemText.TextAlignMode = (DevExpress.XtraLayout.TextAlignModeGroup)ConstantTable.Get(1148);
				// The two colour pickers are configured with the same sequence of properties. Each
				// one reads its own range of constant-table entries, so the two can differ only
				// through those values.
				state.FirstColorEditor = new DevExpress.XtraEditors.ColorPickEdit();
				state.FirstColorEditor.Properties.AllowDropDownWhenReadOnly = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1152);
				state.FirstColorEditor.Properties.AllowFocused = 0 != ConstantTable.Get(1156);
				state.FirstColorEditor.Properties.AllowHtmlDraw = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1160);
				state.FirstColorEditor.Properties.AllowNullInput = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1164);
				state.FirstColorEditor.Properties.AutoHeight = 0 != ConstantTable.Get(1168);
				state.FirstColorEditor.Properties.UseAdvancedMode = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1172);
				// A new Color struct is Color.Empty, so the automatic colour is set to the empty
				// colour.
				state.FirstColorEditor.Properties.AutomaticColor = new System.Drawing.Color();
				state.FirstColorEditor.Properties.ColorAlignment = (DevExpress.Utils.HorzAlignment)ConstantTable.Get(1176);
				state.FirstColorEditor.Properties.ColorText = (DevExpress.XtraEditors.Controls.ColorText)ConstantTable.Get(1180);
				state.FirstColorEditor.Properties.ShowColorDialog = 0 != ConstantTable.Get(1184);
				state.FirstColorEditor.Properties.ShowCustomColors = 0 != ConstantTable.Get(1188);
				state.FirstColorEditor.Properties.ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)ConstantTable.Get(1192);
				state.FirstColorEditor.Properties.ShowMoreColorsButton = 0 != ConstantTable.Get(1196);
				state.FirstColorEditor.Properties.ShowPopupShadow = 0 != ConstantTable.Get(1200);
				state.FirstColorEditor.Properties.ShowSystemColors = 0 != ConstantTable.Get(1204);
				state.FirstColorEditor.Properties.ShowWebColors = 0 != ConstantTable.Get(1208);
				state.FirstColorEditor.Properties.ShowWebSafeColors = 0 != ConstantTable.Get(1212);
				state.FirstColorEditor.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)ConstantTable.Get(1216);
				state.FirstColorEditor.Properties.ColorDialogOptions.AllowTransparency = 0 != ConstantTable.Get(1220);
				// Both pickers' colour dialogs show the owner's application icon.
				state.FirstColorEditor.Properties.ColorDialogOptions.FormIcon = state.Owner.AppIcon;
				state.FirstColorEditor.Properties.ColorDialogOptions.ShowArrows = (DevExpress.XtraEditors.ShowArrows)ConstantTable.Get(1224);
				state.FirstColorEditor.Properties.ColorDialogOptions.ShowMakeWebSafeButton = 0 != ConstantTable.Get(1228);
				state.FirstColorEditor.Properties.ColorDialogOptions.ShowPreview = 0 != ConstantTable.Get(1232);
				state.FirstColorEditor.Properties.ColorDialogOptions.ShowTabs = (DevExpress.XtraEditors.ShowTabs)ConstantTable.Get(1236);
				state.FirstColorEditor.Properties.AppearanceDropDown.Font = new System.Drawing.Font(StringTable.Get(3149), ConstantTable.GetSingle(1240), (System.Drawing.FontStyle)ConstantTable.Get(1244), (System.Drawing.GraphicsUnit)ConstantTable.Get(1248), (byte)ConstantTable.Get(1252));
				// The drop-down font above and the editor font here are separate settings, and
				// each reads its own constant-table entries.
				state.FirstColorEditor.Font = new System.Drawing.Font(StringTable.Get(3149), ConstantTable.GetSingle(1256), (System.Drawing.FontStyle)ConstantTable.Get(1260), (System.Drawing.GraphicsUnit)ConstantTable.Get(1264), (byte)ConstantTable.Get(1268));
				// Each picker's EditValueChanged goes to its own state handler. This is how the
				// two colours are kept apart when they change.
				state.FirstColorEditor.EditValueChanged += new System.EventHandler(state.OnFirstColorChanged);
				// The first picker's item is added before the second's, and both go into the
				// colour group with no insert position given.
				DevExpress.XtraLayout.LayoutControlItem firstColorItem = colorGroup.AddItem();
				firstColorItem.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.Get(3010), ConstantTable.GetSingle(1272), (System.Drawing.FontStyle)ConstantTable.Get(1276), (System.Drawing.GraphicsUnit)ConstantTable.Get(1280), (byte)ConstantTable.Get(1284));
				firstColorItem.Text = LocalizedResources.GetString(StringTable.Get(3229));
				firstColorItem.TextLocation = (DevExpress.Utils.Locations)ConstantTable.Get(1288);
				firstColorItem.Control = state.FirstColorEditor;
				state.SecondColorEditor = new DevExpress.XtraEditors.ColorPickEdit();
				state.SecondColorEditor.Properties.AllowDropDownWhenReadOnly = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1292);
				state.SecondColorEditor.Properties.AllowFocused = 0 != ConstantTable.Get(1296);
				state.SecondColorEditor.Properties.AllowHtmlDraw = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1300);
				state.SecondColorEditor.Properties.AllowNullInput = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1304);
				state.SecondColorEditor.Properties.AutoHeight = 0 != ConstantTable.Get(1308);
				state.SecondColorEditor.Properties.UseAdvancedMode = (DevExpress.Utils.DefaultBoolean)ConstantTable.Get(1312);
				state.SecondColorEditor.Properties.AutomaticColor = new System.Drawing.Color();
				state.SecondColorEditor.Properties.ColorAlignment = (DevExpress.Utils.HorzAlignment)ConstantTable.Get(1316);
				state.SecondColorEditor.Properties.ColorText = (DevExpress.XtraEditors.Controls.ColorText)ConstantTable.Get(1320);
				state.SecondColorEditor.Properties.ShowColorDialog = 0 != ConstantTable.Get(1324);
				state.SecondColorEditor.Properties.ShowCustomColors = 0 != ConstantTable.Get(1328);
				state.SecondColorEditor.Properties.ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)ConstantTable.Get(1332);
				state.SecondColorEditor.Properties.ShowMoreColorsButton = 0 != ConstantTable.Get(1336);
				state.SecondColorEditor.Properties.ShowPopupShadow = 0 != ConstantTable.Get(1340);
				state.SecondColorEditor.Properties.ShowSystemColors = 0 != ConstantTable.Get(1344);
				state.SecondColorEditor.Properties.ShowWebColors = 0 != ConstantTable.Get(1348);
				state.SecondColorEditor.Properties.ShowWebSafeColors = 0 != ConstantTable.Get(1352);
				state.SecondColorEditor.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)ConstantTable.Get(1356);
				state.SecondColorEditor.Properties.ColorDialogOptions.AllowTransparency = 0 != ConstantTable.Get(1360);
				state.SecondColorEditor.Properties.ColorDialogOptions.FormIcon = state.Owner.AppIcon;
				state.SecondColorEditor.Properties.ColorDialogOptions.ShowArrows = (DevExpress.XtraEditors.ShowArrows)ConstantTable.Get(1364);
				state.SecondColorEditor.Properties.ColorDialogOptions.ShowMakeWebSafeButton = 0 != ConstantTable.Get(1368);
				state.SecondColorEditor.Properties.ColorDialogOptions.ShowPreview = 0 != ConstantTable.Get(1372);
				state.SecondColorEditor.Properties.ColorDialogOptions.ShowTabs = (DevExpress.XtraEditors.ShowTabs)ConstantTable.Get(1376);
				state.SecondColorEditor.Properties.AppearanceDropDown.Font = new System.Drawing.Font(StringTable.Get(3149), ConstantTable.GetSingle(1380), (System.Drawing.FontStyle)ConstantTable.Get(1384), (System.Drawing.GraphicsUnit)ConstantTable.Get(1388), (byte)ConstantTable.Get(1392));
				state.SecondColorEditor.Font = new System.Drawing.Font(StringTable.Get(3149), ConstantTable.GetSingle(1396), (System.Drawing.FontStyle)ConstantTable.Get(1400), (System.Drawing.GraphicsUnit)ConstantTable.Get(1404), (byte)ConstantTable.Get(1408));
				state.SecondColorEditor.EditValueChanged += new System.EventHandler(state.OnSecondColorChanged);
				DevExpress.XtraLayout.LayoutControlItem secondColorItem = colorGroup.AddItem();
				secondColorItem.AppearanceItemCaption.Font = new System.Drawing.Font(StringTable.Get(3010), ConstantTable.GetSingle(1412), (System.Drawing.FontStyle)ConstantTable.Get(1416), (System.Drawing.GraphicsUnit)ConstantTable.Get(1420), (byte)ConstantTable.Get(1424));
				secondColorItem.Text = LocalizedResources.GetString(StringTable.Get(3288));
				secondColorItem.TextLocation = (DevExpress.Utils.Locations)ConstantTable.Get(1428);
				secondColorItem.Control = state.SecondColorEditor;
				// The store subscriptions are made last, so they exist only if every editor was
				// built without error. Both events go to the same state handler.
				state.Settings.Notified += new System.EventHandler<SettingsSavedEventArgs>(state.OnTargetChanged);
				// Changed uses a plain EventHandler, while Notified carries
				// SettingsSavedEventArgs. OnTargetChanged is subscribed to both, so it must accept
				// either kind of event argument.
				state.Settings.Changed += new System.EventHandler(state.OnTargetChanged);
			} catch (System.Exception ex) {
				// The report array's size and its slot positions all come from the constant table.
				// Slots not listed here stay null.
				object[] values = new object[ConstantTable.Get(1432)];
				values[ConstantTable.Get(1436)] = this;
				values[ConstantTable.Get(1440)] = sender;
				values[ConstantTable.Get(1444)] = notice;
				// The state object and the locals after it may be partly filled, null or default,
				// depending on which step threw.
				values[ConstantTable.Get(1448)] = state;
				values[ConstantTable.Get(1452)] = optionsGroup;
				values[ConstantTable.Get(1456)] = toggleItem;
				values[ConstantTable.Get(1460)] = firstText;
				values[ConstantTable.Get(1464)] = secondText;
				values[ConstantTable.Get(1468)] = firstWriter;
				values[ConstantTable.Get(1472)] = firstProvider;
				values[ConstantTable.Get(1476)] = secondWriter;
				values[ConstantTable.Get(1480)] = secondProvider;
				// The reporter receives the exception together with the method's context. Its
				// return value is not used.
				ExceptionReporter.Report(ex, values);
				// A bare throw rethrows the same exception and keeps its original stack trace, so
				// callers still see the failure after it is reported.
				throw;
			}
		}

	}

}
