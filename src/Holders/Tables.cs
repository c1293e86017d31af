using System.Collections.Generic;

namespace App.Holders
{
    /// <summary>
    /// The program's one table of numbers, by offset. Each value is worked out from the code that reads it.
    /// </summary>
    internal static class ConstantTable
    {
        private static readonly Dictionary<int, double> Values = new Dictionary<int, double>
        {
            // ProcessCommandLine: one argument, the first one, compared in lower case.
            { 1536, 1 }, { 1540, 0 }, { 1544, 0 },
            // PDFDoc's open dialog: multiselect, file and path must exist, first filter, directory restored,
            // names validated, no read-only box; the dialog must answer OK; the file loop runs 0, 1, 2 ...
            { 1548, 1 }, { 1552, 1 }, { 1556, 1 }, { 1560, 1 }, { 1564, 1 }, { 1568, 1 }, { 1572, 0 },
            { 1576, 1 }, { 1580, 0 }, { 1584, 1 },
            // DataFolder: Environment.SpecialFolder.ApplicationData.
            { 1588, 26 },
            // AppIcon: the small image is 16 x 16.
            { 1592, 16 }, { 1596, 16 },
            // VersionText: five values in slots 0 to 4.
            { 1600, 5 }, { 1604, 0 }, { 1608, 1 }, { 1612, 2 }, { 1616, 3 }, { 1620, 4 },
            { 484, 0 }, // (BuildBackstage) BackstageViewControl.AllowGlyphSkinning = false: icons keep their own colours
            { 488, 1 }, // (BuildBackstage) BackstageViewControl.VisibleInDesignTime = true
            { 492, 0 }, // (BuildBackstage) BackstageViewControl.PaintStyle = BackstageViewPaintStyle.Default
            { 496, 2 }, // (BuildBackstage) BackstageViewControl.Style = BackstageViewStyle.Office2013 (full-window backstage, as the ribbon style Office2013 of the views)
            { 500, 2 }, // (BuildBackstage) first button AllowGlyphSkinning = DefaultBoolean.Default
            { 504, 1 }, // (BuildBackstage) first button Enabled = true
            { 508, 1 }, // (BuildBackstage) first button ShowCaption = true
            { 512, 0 }, // (BuildBackstage) first button CaptionHorizontalAlignment = ItemHorizontalAlignment.Default
            { 516, 0 }, // (BuildBackstage) first button GlyphLocation = ItemLocation.Default
            { 520, 0 }, // (BuildBackstage) first button GlyphHorizontalAlignment = ItemHorizontalAlignment.Default
            { 524, 2 }, // (BuildBackstage) second button AllowGlyphSkinning = DefaultBoolean.Default
            { 528, 1 }, // (BuildBackstage) second button Enabled = true
            { 532, 1 }, // (BuildBackstage) second button ShowCaption = true
            { 536, 0 }, // (BuildBackstage) second button CaptionHorizontalAlignment = Default
            { 540, 0 }, // (BuildBackstage) second button GlyphLocation = Default
            { 544, 0 }, // (BuildBackstage) second button GlyphHorizontalAlignment = Default
            { 548, 2 }, // (BuildBackstage) third button AllowGlyphSkinning = DefaultBoolean.Default
            { 552, 1 }, // (BuildBackstage) third button Enabled = true
            { 556, 1 }, // (BuildBackstage) third button ShowCaption = true
            { 560, 0 }, // (BuildBackstage) third button CaptionHorizontalAlignment = Default
            { 564, 0 }, // (BuildBackstage) third button GlyphLocation = Default
            { 568, 0 }, // (BuildBackstage) third button GlyphHorizontalAlignment = Default
            { 572, 2 }, // (BuildBackstage) fourth button AllowGlyphSkinning = DefaultBoolean.Default
            { 576, 1 }, // (BuildBackstage) fourth button Enabled = true
            { 580, 1 }, // (BuildBackstage) fourth button ShowCaption = true
            { 584, 0 }, // (BuildBackstage) fourth button CaptionHorizontalAlignment = Default
            { 588, 0 }, // (BuildBackstage) fourth button GlyphLocation = Default
            { 592, 0 }, // (BuildBackstage) fourth button GlyphHorizontalAlignment = Default
            { 596, 2 }, // (BuildBackstage) home tab AllowGlyphSkinning = DefaultBoolean.Default
            { 600, 1 }, // (BuildBackstage) home tab Enabled = true
            { 604, 0 }, // (BuildBackstage) home tab CaptionHorizontalAlignment = Default
            { 608, 0 }, // (BuildBackstage) home tab GlyphLocation = Default
            { 612, 0 }, // (BuildBackstage) home tab GlyphHorizontalAlignment = Default
            { 616, 1 }, // (BuildBackstage) home tab Selected = true: the backstage opens on the home tab
            { 620, 2 }, // (BuildBackstage) settings tab AllowGlyphSkinning = DefaultBoolean.Default
            { 624, 1 }, // (BuildBackstage) settings tab Enabled = true
            { 628, 0 }, // (BuildBackstage) settings tab CaptionHorizontalAlignment = Default
            { 632, 0 }, // (BuildBackstage) settings tab GlyphLocation = Default
            { 636, 0 }, // (BuildBackstage) settings tab GlyphHorizontalAlignment = Default
            { 640, 0 }, // (BuildBackstage) settings tab inserted at Items.Count - 0, i.e. right after the home tab; the last separator and exit button are added after it, so it sits before them
            { 644, 0 }, // (BuildBackstage) settings tab Selected = false (home tab is the selected one)
            { 648, 2 }, // (BuildBackstage) last (exit) button AllowGlyphSkinning = DefaultBoolean.Default
            { 652, 1 }, // (BuildBackstage) last button Enabled = true
            { 656, 1 }, // (BuildBackstage) last button ShowCaption = true
            { 660, 1 }, // (BuildBackstage) last button caption = DocumentManagerLocalizer.GetString(DocumentManagerStringId.CommandExit) (stub enum: CommandClose 0, CommandExit 1)
            { 664, 0 }, // (BuildBackstage) last button CaptionHorizontalAlignment = Default
            { 668, 0 }, // (BuildBackstage) last button GlyphLocation = Default
            { 672, 0 }, // (BuildBackstage) last button GlyphHorizontalAlignment = Default
            { 676, 16 }, // (BuildBackstage) locals array size: 16 slots filled (this .. lastButton)
            { 680, 0 }, // (BuildBackstage) locals[this]
            { 684, 1 }, // (BuildBackstage) locals[sender]
            { 688, 2 }, // (BuildBackstage) locals[target]
            { 692, 3 }, // (BuildBackstage) locals[backstage]
            { 696, 4 }, // (BuildBackstage) locals[eventRouter]
            { 700, 5 }, // (BuildBackstage) locals[firstSeparator]
            { 704, 6 }, // (BuildBackstage) locals[thirdButton]
            { 708, 7 }, // (BuildBackstage) locals[secondSeparator]
            { 712, 8 }, // (BuildBackstage) locals[fourthButton]
            { 716, 9 }, // (BuildBackstage) locals[thirdSeparator]
            { 720, 10 }, // (BuildBackstage) locals[homeTab]
            { 724, 11 }, // (BuildBackstage) locals[homeClient]
            { 728, 12 }, // (BuildBackstage) locals[tabState]
            { 732, 13 }, // (BuildBackstage) locals[tabClient]
            { 736, 14 }, // (BuildBackstage) locals[lastSeparator]
            { 740, 15 }, // (BuildBackstage) locals[lastButton]
            { 7384, 3 }, // (TabState.OnFormClosing) flyout commands array size: Yes, No, Cancel
            { 7388, 0 }, // (TabState.OnFormClosing) commands[0] = Yes
            { 7392, 1 }, // (TabState.OnFormClosing) commands[1] = No
            { 7396, 2 }, // (TabState.OnFormClosing) commands[2] = Cancel
            { 7400, 2 }, // (TabState.OnFormClosing) result == DialogResult.Cancel -> else branch keeps the window open
            { 7404, 6 }, // (TabState.OnFormClosing) result == DialogResult.Yes -> Save
            { 7408, 1 }, // (TabState.OnFormClosing) e.Cancel = true on Cancel
            { 7412, 0 }, // (TabState.OnBackstageItemSelected) first button Visible = (settings tab selected) == false: hidden while the settings page is shown
            { 7416, 0 }, // (TabState.OnBackstageItemSelected) second button Visible likewise
            { 7420, 3 }, // (TabState.OnBackstageMouseDown) flyout commands array size: Yes, No, Cancel
            { 7424, 0 }, // (TabState.OnBackstageMouseDown) commands[0] = Yes
            { 7428, 1 }, // (TabState.OnBackstageMouseDown) commands[1] = No
            { 7432, 2 }, // (TabState.OnBackstageMouseDown) commands[2] = Cancel
            { 7436, 2 }, // (TabState.OnBackstageMouseDown) result == DialogResult.Cancel -> else branch keeps the settings page
            { 7440, 6 }, // (TabState.OnBackstageMouseDown) result == DialogResult.Yes -> Save
            { 7444, 1 }, // (TabState.OnBackstageMouseDown) DXMouseEventArgs.Handled = true on Cancel: the other tab is not selected
            { 744, 0 }, // (BuildStartScreen) first action ActionType.Default
            { 748, 1 }, // first action ActionEdge.Left (settings action on the left of the action bar)
            { 752, 0 }, // first action ActionBehavior.Default
            { 756, 0 }, // second action ActionType.Default
            { 760, 1 }, // second action ActionEdge.Left (open-document action beside the settings action)
            { 764, 0 }, // second action ActionBehavior.Default
            { 768, 0 }, // third action ActionType.Default
            { 772, 2 }, // third action ActionEdge.Right (exit at the far end of the action bar)
            { 776, 0 }, // third action ActionBehavior.Default
            { 780, 12 }, // first tile Padding(12)
            { 784, 1 }, // first tile Visible = true (tile is shown)
            { 788, 3 }, // first tile Properties.ItemSize = TileItemSize.Wide
            { 792, 1 }, // first tile Properties.AllowCheck = DefaultBoolean.False (only the second tile shows a checked state)
            { 796, 2 }, // first tile Properties.AllowGlyphSkinning = DefaultBoolean.Default
            { 800, 5 }, // first image element ImageAlignment = TileItemContentAlignment.MiddleCenter
            { 804, 3 }, // first image element ImageScaleMode = TileItemImageScaleMode.ZoomInside
            { 808, 0 }, // first image element ImageLocation.X
            { 812, 0 }, // first image element ImageLocation.Y
            { 816, 7 }, // first text element TextAlignment = TileItemContentAlignment.BottomLeft
            { 820, 0 }, // first tile inserted at index 0 of the tile container's items
            { 824, 12 }, // second tile Padding(12)
            { 828, 1 }, // second tile Visible = true
            { 832, 3 }, // second tile Properties.ItemSize = TileItemSize.Wide
            { 836, 0 }, // second tile Properties.AllowCheck = DefaultBoolean.True (its checked state follows CurrentMode)
            { 840, 2 }, // second tile Properties.AllowGlyphSkinning = DefaultBoolean.Default
            { 844, 5 }, // second image element ImageAlignment = MiddleCenter
            { 848, 3 }, // second image element ImageScaleMode = ZoomInside
            { 852, 0 }, // second image element ImageLocation.X
            { 856, 0 }, // second image element ImageLocation.Y
            { 860, 7 }, // second text element TextAlignment = BottomLeft
            { 864, 1 }, // second tile inserted at index 1 (after the first tile)
            { 868, 1 }, // containers array size: only the start container is placed
            { 872, 0 }, // start container slot index
            { 876, 17 }, // BuildStartScreen catch: locals array size (17 slots filled)
            { 880, 0 }, // locals slot: this
            { 884, 1 }, // locals slot: sender
            { 888, 2 }, // locals slot: args
            { 892, 3 }, // locals slot: startState
            { 896, 4 }, // locals slot: dockingHost
            { 900, 5 }, // locals slot: pageGroup
            { 904, 6 }, // locals slot: firstAction
            { 908, 7 }, // locals slot: secondAction
            { 912, 8 }, // locals slot: thirdAction
            { 916, 9 }, // locals slot: firstTile
            { 920, 10 }, // locals slot: color
            { 924, 11 }, // locals slot: firstImageElement
            { 928, 12 }, // locals slot: firstTextElement
            { 932, 13 }, // locals slot: tileState
            { 936, 14 }, // locals slot: secondImageElement
            { 940, 15 }, // locals slot: secondTextElement
            { 944, 16 }, // locals slot: containerState
            { 7448, 1 }, // (TileState) second tile checked when CurrentMode == ToggleState.On (1)
            { 7452, 1 }, // (TileState) IsAlwaysChecked: the tile is checked (true)
            { 7456, 3 }, // (ContainerState.OnViewFormClosing) flyout commands array size: Yes, No, Cancel
            { 7460, 0 }, // commands slot Yes
            { 7464, 1 }, // commands slot No
            { 7468, 2 }, // commands slot Cancel
            { 7472, 2 }, // result compared with DialogResult.Cancel: Cancel keeps the window open
            { 7476, 6 }, // result == DialogResult.Yes: Yes saves
            { 7480, 1 }, // on Cancel: e.Cancel = true (the close is held back)
            { 7484, 3 }, // (ContainerState.OnBackButtonClick) flyout commands array size
            { 7488, 0 }, // commands slot Yes
            { 7492, 1 }, // commands slot No
            { 7496, 2 }, // commands slot Cancel
            { 7500, 2 }, // result compared with DialogResult.Cancel: Cancel keeps the page
            { 7504, 6 }, // result == DialogResult.Yes: Yes saves
            { 7508, 1 }, // on Cancel: BackButtonClickEventArgs.Cancel = true (stay on the settings page)
            { 7512, 1 }, // (DelegateCache) first action can execute: true
            { 7516, 1 }, // (DelegateCache) second action can execute: true
            { 7520, 1 }, // (DelegateCache) third action can execute: true
            { 1624, 0 }, // (HandleClosing) e.Cancel = (Close(document) ? 1 : 0) == 0: the close is held back when closing a document fails
            { 1628, 1 }, // (HandleClosing) a document that cannot be closed holds the close back (not reached: CanCloseDocument filters such documents out)
            { 1632, 36 }, // (OpenDocument) BindingFlags.Instance | BindingFlags.NonPublic: a view member reached by reflection
            // BuildLayout (settings page). Enum values are the stand-in's (stubs/Editors.cs, stubs/XtraLayout.cs):
            // Locations Default 0 Top 1 Bottom 2 Left 3 Right 4; HorzAlignment Default 0 Near 1 Center 2 Far 3; FormatType None 0 Numeric 1 DateTime 2 Custom 3;
            // TextAlignModeGroup UseParentOptions 0 AlignLocal 1 ...; TextAlignModeItem UseParentOptions 0 AutoSize 1 CustomSize 2; InsertType Left 0 Right 1 Top 2 Bottom 3;
            // TextEditStyles Standard 0 DisableTextEditor 1 HideTextEditor 2; TimeEditStyle SpinButtons 0 TouchUI 1; ColorText Native 0 Integer 1;
            // ShowDropDown SingleClick 0 DoubleClick 1 Never 2; ShowArrows Default 0 True 1 False 2; ShowTabs All 0 RGBModel 1 HSBModel 2; StringId TimeSpanMinutes 0 TimeSpanSeconds 1;
            // DefaultBoolean True 0 False 1 Default 2; FontStyle Regular 0; GraphicsUnit Point 3; ContentAlignment MiddleLeft 16.
            { 948, 0 }, // (options group) GroupBordersVisible = false: a flat page
            { 952, 0 }, // (options group) EnableIndentsWithoutBorders = DefaultBoolean.True: padding/spacing apply without borders
            { 956, 5 }, // (options group) Padding = 5 on all sides
            { 960, 10 }, // (options group) Spacing left
            { 964, 10 }, // (options group) Spacing right
            { 968, 10 }, // (options group) Spacing top
            { 972, 0 }, // (options group) Spacing bottom (the colour group below adds its own top spacing)
            { 976, 1 }, // (options group) OptionsItemText.TextAlignMode = AlignLocal: captions of the group share one width
            { 980, 1 }, // (toggle) Properties.AllowFocused = true
            { 984, 1 }, // (toggle) Properties.AutoWidth = true
            { 988, 9.75 }, // (toggle item) caption font size
            { 992, 0 }, // (toggle item) caption FontStyle.Regular
            { 996, 3 }, // (toggle item) caption GraphicsUnit.Point
            { 1000, 0 }, // (toggle item) caption gdiCharSet 0
            { 1004, 3 }, // (toggle item) TextLocation = Locations.Left: caption left of the switch
            { 1008, 16 }, // (toggle item) ControlAlignment = ContentAlignment.MiddleLeft
            { 1012, 0 }, // (toggle item) FillControlToClientArea = false: the switch keeps its own size
            { 1016, 0 }, // (time editor) AllowEditDays = false
            { 1020, 0 }, // (time editor) AllowEditHours = false
            { 1024, 1 }, // (time editor) AllowEditMinutes = true (first unit label: minutes)
            { 1028, 1 }, // (time editor) AllowEditSeconds = true (second unit label: seconds)
            { 1032, 0 }, // (time editor) TextEditStyle = Standard: the span can be typed
            { 1036, 0 }, // (time editor) TimeEditStyle = SpinButtons
            { 1040, 0 }, // (time editor) MaxDays = 0
            { 1044, 0 }, // (time editor) MaxHours = 0
            { 1048, 59 }, // (time editor) MaxMinutes = 59
            { 1052, 59 }, // (time editor) MaxSeconds = 59
            { 1056, 0 }, // (time editor) first unit label: StringId.TimeSpanMinutes
            { 1060, 1 }, // (time editor) second unit label: StringId.TimeSpanSeconds
            { 1064, 3 }, // (time editor) DisplayFormat.FormatType = FormatType.Custom (a custom format string follows)
            { 1068, 9.75 }, // (time editor) font size
            { 1072, 0 }, // (time editor) FontStyle.Regular
            { 1076, 3 }, // (time editor) GraphicsUnit.Point
            { 1080, 0 }, // (time editor) gdiCharSet 0
            { 1084, 3 }, // (time item) InsertType.Bottom: the time row goes below the toggle row
            { 1088, 9.75 }, // (time item) caption font size
            { 1092, 0 }, // (time item) caption FontStyle.Regular
            { 1096, 3 }, // (time item) caption GraphicsUnit.Point
            { 1100, 0 }, // (time item) caption gdiCharSet 0
            { 1104, 0 }, // (time item) TextAlignMode = TextAlignModeItem.UseParentOptions: aligned with the toggle caption
            { 1108, 0 }, // (time item) FillControlToClientArea = false: the editor keeps its best size
            { 1112, 3 }, // (time item) TextLocation = Locations.Left
            { 1116, 16 }, // (time item) ControlAlignment = ContentAlignment.MiddleLeft
            { 1120, 0 }, // (colour group) GroupBordersVisible = false
            { 1124, 0 }, // (colour group) EnableIndentsWithoutBorders = DefaultBoolean.True
            { 1128, 5 }, // (colour group) Padding = 5 on all sides
            { 1132, 10 }, // (colour group) Spacing left
            { 1136, 10 }, // (colour group) Spacing right
            { 1140, 10 }, // (colour group) Spacing top
            { 1144, 10 }, // (colour group) Spacing bottom
            { 1148, 1 }, // (colour group) OptionsItemText.TextAlignMode = AlignLocal
            { 1152, 2 }, // (first picker) AllowDropDownWhenReadOnly = DefaultBoolean.Default
            { 1156, 1 }, // (first picker) AllowFocused = true
            { 1160, 2 }, // (first picker) AllowHtmlDraw = DefaultBoolean.Default
            { 1164, 1 }, // (first picker) AllowNullInput = DefaultBoolean.False: a colour is always chosen
            { 1168, 1 }, // (first picker) AutoHeight = true
            { 1172, 2 }, // (first picker) UseAdvancedMode = DefaultBoolean.Default
            { 1176, 2 }, // (first picker) ColorAlignment = HorzAlignment.Center
            { 1180, 0 }, // (first picker) ColorText = Native (colour names)
            { 1184, 1 }, // (first picker) ShowColorDialog = true
            { 1188, 1 }, // (first picker) ShowCustomColors = true
            { 1192, 0 }, // (first picker) ShowDropDown = SingleClick
            { 1196, 1 }, // (first picker) ShowMoreColorsButton = true
            { 1200, 1 }, // (first picker) ShowPopupShadow = true
            { 1204, 1 }, // (first picker) ShowSystemColors = true
            { 1208, 1 }, // (first picker) ShowWebColors = true
            { 1212, 1 }, // (first picker) ShowWebSafeColors = true
            { 1216, 1 }, // (first picker) TextEditStyle = DisableTextEditor: colours are picked, not typed
            { 1220, 0 }, // (first picker dialog) AllowTransparency = false: tile colours are opaque
            { 1224, 0 }, // (first picker dialog) ShowArrows = Default
            { 1228, 0 }, // (first picker dialog) ShowMakeWebSafeButton = false
            { 1232, 1 }, // (first picker dialog) ShowPreview = true
            { 1236, 0 }, // (first picker dialog) ShowTabs = All
            { 1240, 9.75 }, // (first picker) drop-down font size
            { 1244, 0 }, // (first picker) drop-down FontStyle.Regular
            { 1248, 3 }, // (first picker) drop-down GraphicsUnit.Point
            { 1252, 0 }, // (first picker) drop-down gdiCharSet 0
            { 1256, 9.75 }, // (first picker) editor font size
            { 1260, 0 }, // (first picker) editor FontStyle.Regular
            { 1264, 3 }, // (first picker) editor GraphicsUnit.Point
            { 1268, 0 }, // (first picker) editor gdiCharSet 0
            { 1272, 9.75 }, // (first colour item) caption font size
            { 1276, 0 }, // (first colour item) caption FontStyle.Regular
            { 1280, 3 }, // (first colour item) caption GraphicsUnit.Point
            { 1284, 0 }, // (first colour item) caption gdiCharSet 0
            { 1288, 3 }, // (first colour item) TextLocation = Locations.Left
            { 1292, 2 }, // (second picker) AllowDropDownWhenReadOnly = DefaultBoolean.Default
            { 1296, 1 }, // (second picker) AllowFocused = true
            { 1300, 2 }, // (second picker) AllowHtmlDraw = DefaultBoolean.Default
            { 1304, 1 }, // (second picker) AllowNullInput = DefaultBoolean.False
            { 1308, 1 }, // (second picker) AutoHeight = true
            { 1312, 2 }, // (second picker) UseAdvancedMode = DefaultBoolean.Default
            { 1316, 2 }, // (second picker) ColorAlignment = HorzAlignment.Center
            { 1320, 0 }, // (second picker) ColorText = Native
            { 1324, 1 }, // (second picker) ShowColorDialog = true
            { 1328, 1 }, // (second picker) ShowCustomColors = true
            { 1332, 0 }, // (second picker) ShowDropDown = SingleClick
            { 1336, 1 }, // (second picker) ShowMoreColorsButton = true
            { 1340, 1 }, // (second picker) ShowPopupShadow = true
            { 1344, 1 }, // (second picker) ShowSystemColors = true
            { 1348, 1 }, // (second picker) ShowWebColors = true
            { 1352, 1 }, // (second picker) ShowWebSafeColors = true
            { 1356, 1 }, // (second picker) TextEditStyle = DisableTextEditor
            { 1360, 0 }, // (second picker dialog) AllowTransparency = false
            { 1364, 0 }, // (second picker dialog) ShowArrows = Default
            { 1368, 0 }, // (second picker dialog) ShowMakeWebSafeButton = false
            { 1372, 1 }, // (second picker dialog) ShowPreview = true
            { 1376, 0 }, // (second picker dialog) ShowTabs = All
            { 1380, 9.75 }, // (second picker) drop-down font size
            { 1384, 0 }, // (second picker) drop-down FontStyle.Regular
            { 1388, 3 }, // (second picker) drop-down GraphicsUnit.Point
            { 1392, 0 }, // (second picker) drop-down gdiCharSet 0
            { 1396, 9.75 }, // (second picker) editor font size
            { 1400, 0 }, // (second picker) editor FontStyle.Regular
            { 1404, 3 }, // (second picker) editor GraphicsUnit.Point
            { 1408, 0 }, // (second picker) editor gdiCharSet 0
            { 1412, 9.75 }, // (second colour item) caption font size
            { 1416, 0 }, // (second colour item) caption FontStyle.Regular
            { 1420, 3 }, // (second colour item) caption GraphicsUnit.Point
            { 1424, 0 }, // (second colour item) caption gdiCharSet 0
            { 1428, 3 }, // (second colour item) TextLocation = Locations.Left
            { 1432, 12 }, // (BuildLayout catch) object[] of 12 locals
            { 1436, 0 }, // (BuildLayout catch) slot this
            { 1440, 1 }, // (BuildLayout catch) slot sender
            { 1444, 2 }, // (BuildLayout catch) slot notice
            { 1448, 3 }, // (BuildLayout catch) slot state
            { 1452, 4 }, // (BuildLayout catch) slot optionsGroup
            { 1456, 5 }, // (BuildLayout catch) slot toggleItem
            { 1460, 6 }, // (BuildLayout catch) slot firstText
            { 1464, 7 }, // (BuildLayout catch) slot secondText
            { 1468, 8 }, // (BuildLayout catch) slot firstWriter
            { 1472, 9 }, // (BuildLayout catch) slot firstProvider
            { 1476, 10 }, // (BuildLayout catch) slot secondWriter
            { 1480, 11 }, // (BuildLayout catch) slot secondProvider
        };

        internal static int Get(int offset) => (int)Values[offset];

        internal static float GetSingle(int offset) => (float)Values[offset];
    }

    /// <summary>
    /// The program's hidden strings, by offset. They stay hidden: each offset gives the placeholder "#offset".
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int offset) => "#" + offset;
    }

    internal static class Strings
    {
        internal static string GetString(string name) => name;
    }
}
