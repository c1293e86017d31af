using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using SimpleFramework.Classes.Settings;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace App.Holders
{
    internal static partial class C6833Cast
    {
        internal static ApplicationHost AsCastTargetThree(object value) => value as ApplicationHost;
    }

    internal static partial class Cf7f2Cast
    {
        internal static SettingsStore AsCastTargetFour(Control value) => value as SettingsStore;
    }

    internal static partial class ToggleEditorHolder
    {
        internal static ToggleSwitch Editor;
    }

    internal static partial class TimeSpanEditorHolder
    {
        internal static TimeSpanEdit Editor;
    }

    internal static partial class ColorEditorHolder
    {
        internal static ColorPickEdit ColorPicker;
    }

    internal static partial class LoonHolder
    {
        internal static LayoutControlGroup Invoke(LayoutControlGroup group) => group.AddGroup();
    }

    internal static partial class GroupBordersHolder
    {
        internal static void Invoke(LayoutControlGroup group, bool value) => group.GroupBordersVisible = value;
    }

    internal static partial class SharedHolder137
    {
        internal static void Invoke(LayoutControlGroup group, DefaultBoolean value) => group.EnableIndentsWithoutBorders = value;
    }

    internal static partial class Placeholder
    {
        internal static void Invoke(BaseLayoutItem item, Padding value) => item.Padding = value;
    }

    internal static partial class SpacingHolder
    {
        internal static void Invoke(BaseLayoutItem item, Padding value) => item.Spacing = value;
    }

    internal static partial class ItemTextOptionsHolder
    {
        internal static OptionsItemTextGroup Invoke(LayoutControlGroup group) => group.OptionsItemText;
    }

    internal static partial class GlenHolder
    {
        internal static void Invoke(OptionsItemTextGroup options, TextAlignModeGroup value) => options.TextAlignMode = value;
    }

    internal static partial class InstanceHolder112
    {
        internal static ToggleSwitch Create() => new ToggleSwitch();
    }

    internal static partial class CheckPropertiesHolder
    {
        internal static RepositoryItemToggleSwitch Invoke(ToggleSwitch editor) => editor.Properties;
    }

    internal static partial class ToggleHolder
    {
        internal static void Invoke(RepositoryItem properties, bool value) => properties.AllowFocused = value;
    }

    internal static partial class DuneHolder
    {
        internal static void Invoke(RepositoryItemToggleSwitch properties, bool value) => properties.AutoWidth = value;
    }

    internal static partial class EditorStateHolder
    {
        internal static Size Invoke(BaseEdit editor) => editor.CalcBestSize();
    }

    internal static partial class MenuHolder
    {
        internal static void Invoke(ToggleSwitch editor, Size value) => editor.Size = value;
    }

    internal static partial class SentinelVellum
    {
        internal static void Invoke(ToggleSwitch editor, EventHandler handler) => editor.Toggled += handler;
    }

    internal static partial class SharedStateHolder068
    {
        internal static LayoutControlItem Invoke(LayoutControlGroup group) => group.AddItem();
    }

    internal static partial class CaptionAppearanceHolder
    {
        internal static AppearanceObject Invoke(BaseLayoutItem item) => item.AppearanceItemCaption;
    }

    internal static partial class SharedHolder144
    {
        internal static void Invoke(AppearanceObject appearance, Font value) => appearance.Font = value;
    }

    internal static partial class DefaultCellHolder
    {
        internal static Font Create(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet) => new Font(familyName, emSize, style, unit, gdiCharSet);
    }

    internal static partial class SharedHolder128
    {
        internal static void Invoke(BaseLayoutItem item, string value) => item.Text = value;
    }

    internal static partial class SentinelMortar
    {
        internal static void Invoke(LayoutControlItem item, Locations value) => item.TextLocation = value;
    }

    internal static partial class ProfileInstanceHolder
    {
        internal static void Invoke(LayoutControlItem item, ContentAlignment value) => item.ControlAlignment = value;
    }

    internal static partial class SentinelRudder
    {
        internal static void Invoke(LayoutControlItem item, bool value) => item.FillControlToClientArea = value;
    }

    internal static partial class CommandInstanceHolder
    {
        internal static void Invoke(LayoutControlItem item, Control value) => item.Control = value;
    }

    internal static partial class RectCatalog
    {
        internal static TimeSpanEdit Create() => new TimeSpanEdit();
    }

    internal static partial class TimePropertiesHolder
    {
        internal static RepositoryItemTimeSpanEdit Invoke(TimeSpanEdit editor) => editor.Properties;
    }

    internal static partial class AllowFlagHolder
    {
        internal static void Invoke(RepositoryItemTimeSpanEdit properties, bool value) => properties.AllowEditDays = value;
    }

    internal static partial class KnollHolder
    {
        internal static void Invoke(RepositoryItemTimeSpanEdit properties, bool value) => properties.AllowEditHours = value;
    }

    internal static partial class ShowFlagHolder
    {
        internal static void Invoke(RepositoryItemTimeSpanEdit properties, bool value) => properties.AllowEditMinutes = value;
    }

    internal static partial class LockFlagHolder
    {
        internal static void Invoke(RepositoryItemTimeSpanEdit properties, bool value) => properties.AllowEditSeconds = value;
    }

    internal static partial class QueueHolder
    {
        internal static void Invoke(RepositoryItemButtonEdit properties, TextEditStyles value) => properties.TextEditStyle = value;
    }

    internal static partial class InstanceHolder026
    {
        internal static void Invoke(RepositoryItemTimeEdit properties, TimeEditStyle value) => properties.TimeEditStyle = value;
    }

    internal static partial class SharedStateHolder107
    {
        internal static void Invoke(RepositoryItemTimeSpanEdit properties, int value) => properties.MaxDays = value;
    }

    internal static partial class IntervalHolder
    {
        internal static void Invoke(RepositoryItemTimeSpanEdit properties, int value) => properties.MaxHours = value;
    }

    internal static partial class SharedStateHolder098
    {
        internal static void Invoke(RepositoryItemTimeSpanEdit properties, int value) => properties.MaxMinutes = value;
    }

    internal static partial class ProfileHolder
    {
        internal static void Invoke(RepositoryItemTimeSpanEdit properties, int value) => properties.MaxSeconds = value;
    }

    internal static partial class InstanceHolder102
    {
        internal static Localizer Create() => new Localizer();
    }

    internal static partial class SharedStateHolder010
    {
        internal static string Invoke(Localizer localizer, StringId id) => localizer.GetLocalizedString(id);
    }

    internal static partial class InstanceHolder016
    {
        internal static FormatInfo Invoke(RepositoryItem properties) => properties.DisplayFormat;
    }

    internal static partial class ContainerInstanceHolder
    {
        internal static void Invoke(FormatInfo format, FormatType value) => format.FormatType = value;
    }

    internal static partial class InstanceHolder107
    {
        internal static void Invoke(FormatInfo format, string value) => format.FormatString = value;
    }

    internal static partial class ConcatHolder
    {
        internal static string Create(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
    }

    internal static partial class InstanceHolder096
    {
        internal static StringWriter Create() => new StringWriter();
    }

    internal static partial class GroupCatalog
    {
        internal static CodeDomProvider Create(string language) => CodeDomProvider.CreateProvider(language);
    }

    internal static partial class PrimitiveExpressionHolder
    {
        internal static CodePrimitiveExpression Create(object value) => new CodePrimitiveExpression(value);
    }

    internal static partial class GeneratorOptionsHolder
    {
        internal static CodeGeneratorOptions Options;
    }

    internal static partial class Badge
    {
        internal static void Invoke(CodeDomProvider provider, CodeExpression expression, TextWriter writer, CodeGeneratorOptions options) => provider.GenerateCodeFromExpression(expression, writer, options);
    }

    internal static partial class WriterTextHolder
    {
        internal static string Invoke(StringWriter writer) => writer.ToString();
    }

    internal static partial class EditFormatHolder
    {
        internal static FormatInfo Invoke(RepositoryItem properties) => properties.EditFormat;
    }

    internal static partial class FormatStringHolder
    {
        internal static void Invoke(FormatInfo format, string value) => format.FormatString = value;
    }

    internal static partial class EditorFontHolder
    {
        internal static void Invoke(Control editor, Font value) => editor.Font = value;
    }

    internal static partial class EditorBindingHolder
    {
        internal static void Invoke(TimeSpanEdit editor, Size value) => editor.Size = value;
    }

    internal static partial class EnabledHolder
    {
        internal static void Invoke(Control control, bool value) => control.Enabled = value;
    }

    internal static partial class WeightHolder
    {
        internal static bool Invoke(ToggleSwitch editor) => editor.IsOn;
    }

    internal static partial class SharedHolder075
    {
        internal static void Invoke(BaseEdit editor, EventHandler handler) => editor.EditValueChanged += handler;
    }

    internal static partial class SentinelVelvet
    {
        internal static LayoutControlItem Invoke(LayoutControlGroup group, BaseLayoutItem baseItem, InsertType insertType) => group.AddItem(baseItem, insertType);
    }

    internal static partial class InstanceHolder074
    {
        internal static void Invoke(BaseLayoutItem item, TextAlignModeItem value) => item.TextAlignMode = value;
    }

    internal static partial class EddyHolder
    {
        internal static ColorPickEdit Create() => new ColorPickEdit();
    }

    internal static partial class VectorInstanceHolder
    {
        internal static RepositoryItemColorPickEdit Invoke(ColorPickEdit editor) => editor.Properties;
    }

    internal static partial class InstanceHolder028
    {
        internal static void Invoke(RepositoryItemPopupBase properties, DefaultBoolean value) => properties.AllowDropDownWhenReadOnly = value;
    }

    internal static partial class FjordHolder
    {
        internal static void Invoke(RepositoryItem properties, DefaultBoolean value) => properties.AllowHtmlDraw = value;
    }

    internal static partial class ColorOptionHolder
    {
        internal static void Invoke(RepositoryItem properties, DefaultBoolean value) => properties.AllowNullInput = value;
    }

    internal static partial class AdapterInstanceHolder
    {
        internal static void Invoke(RepositoryItem properties, bool value) => properties.AutoHeight = value;
    }

    internal static partial class ColorDialogOptionHolder
    {
        internal static void Invoke(RepositoryItem properties, DefaultBoolean value) => properties.UseAdvancedMode = value;
    }

    internal static partial class InstanceHolder051
    {
        internal static Color Create() => new Color();
    }

    internal static partial class SentinelNutmeg
    {
        internal static void Invoke(RepositoryItemColorPickEdit properties, Color value) => properties.AutomaticColor = value;
    }

    internal static partial class FrameHolder
    {
        internal static void Invoke(RepositoryItemColorEdit properties, HorzAlignment value) => properties.ColorAlignment = value;
    }

    internal static partial class QuarryHolder
    {
        internal static void Invoke(RepositoryItemColorEdit properties, ColorText value) => properties.ColorText = value;
    }

    internal static partial class ColorTextFlagHolder
    {
        internal static void Invoke(RepositoryItemColorEdit properties, bool value) => properties.ShowColorDialog = value;
    }

    internal static partial class SharedStateHolder066
    {
        internal static void Invoke(RepositoryItemColorEdit properties, bool value) => properties.ShowCustomColors = value;
    }

    internal static partial class DropDownHolder
    {
        internal static void Invoke(RepositoryItemColorEdit properties, ShowDropDown value) => properties.ShowDropDown = value;
    }

    internal static partial class InstanceHolder079
    {
        internal static void Invoke(RepositoryItemColorEdit properties, bool value) => properties.ShowMoreColorsButton = value;
    }

    internal static partial class PopupFlagHolder
    {
        internal static void Invoke(RepositoryItemPopupBase properties, bool value) => properties.ShowPopupShadow = value;
    }

    internal static partial class DeployHolder
    {
        internal static void Invoke(RepositoryItemColorEdit properties, bool value) => properties.ShowSystemColors = value;
    }

    internal static partial class SharedStateHolder005
    {
        internal static void Invoke(RepositoryItemColorEdit properties, bool value) => properties.ShowWebColors = value;
    }

    internal static partial class CustomColorFlagHolder
    {
        internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) => properties.ShowWebSafeColors = value;
    }

    internal static partial class JuniperHolder
    {
        internal static ColorDialogOptions Invoke(RepositoryItemColorPickEdit properties) => properties.ColorDialogOptions;
    }

    internal static partial class InstanceHolder055
    {
        internal static void Invoke(ColorDialogOptions options, bool value) => options.AllowTransparency = value;
    }

    internal static partial class InstanceHolder125
    {
        internal static void Invoke(ColorDialogOptions options, Icon value) => options.FormIcon = value;
    }

    internal static partial class EncoderInstanceHolder
    {
        internal static void Invoke(ColorDialogOptions options, ShowArrows value) => options.ShowArrows = value;
    }

    internal static partial class SentinelUmber
    {
        internal static void Invoke(ColorDialogOptions options, bool value) => options.ShowMakeWebSafeButton = value;
    }

    internal static partial class SentinelZiggurat
    {
        internal static void Invoke(ColorDialogOptions options, bool value) => options.ShowPreview = value;
    }

    internal static partial class TabsHolder
    {
        internal static void Invoke(ColorDialogOptions options, ShowTabs value) => options.ShowTabs = value;
    }

    internal static partial class SharedStateHolder099
    {
        internal static AppearanceObject Invoke(RepositoryItemPopupBase properties) => properties.AppearanceDropDown;
    }

    internal static partial class QuailHolder
    {
        internal static void Invoke(BaseEdit editor, EventHandler handler) => editor.EditValueChanged += handler;
    }

    // Settings page handlers (LayoutState) and the theme colours the start screen tiles read.

    internal static partial class SharedStateHolder044
    {
        internal static ThemeSettings Apply(ApplicationSettings settings) => settings.Theme;

        internal static ThemeSettings Invoke(ApplicationSettings settings) => Apply(settings);
    }

    internal static partial class SentinelJade
    {
        internal static Color Apply(ThemeSettings theme) => theme.PrimaryColor;

        internal static Color Invoke(ThemeSettings theme) => Apply(theme);
    }

    internal static partial class LarchHolder
    {
        internal static Color Apply(ThemeSettings theme) => theme.SecondaryColor;

        internal static Color Invoke(ThemeSettings theme) => Apply(theme);
    }

    internal static partial class ColorHolder
    {
        internal static void Invoke(ThemeSettings theme, Color value) => theme.PrimaryColor = value;
    }

    internal static partial class DefaultRouteHolder
    {
        internal static void Invoke(ThemeSettings theme, Color value) => theme.SecondaryColor = value;
    }

    internal static partial class WrapperInstanceHolder
    {
        internal static void Invoke(ThemeSettings theme, bool value) => theme.TimeoutEnabled = value;
    }

    internal static partial class ToggleStateHolder
    {
        internal static bool Invoke(ThemeSettings theme) => theme.TimeoutEnabled;
    }

    internal static partial class TimeoutHolder
    {
        internal static void Invoke(ThemeSettings theme, TimeSpan value) => theme.Timeout = value;
    }

    internal static partial class SharedStateHolder104
    {
        internal static TimeSpan Invoke(ThemeSettings theme) => theme.Timeout;
    }

    internal static partial class StrideHolder
    {
        internal static Color Invoke(ColorPickEdit editor) => editor.Color;
    }

    internal static partial class InstanceHolder123
    {
        internal static void Invoke(ColorPickEdit editor, Color value) => editor.Color = value;
    }

    internal static partial class SharedStateHolder108
    {
        internal static void Invoke(ToggleSwitch editor, bool value) => editor.IsOn = value;
    }

    internal static partial class InstanceHolder113
    {
        internal static TimeSpan Invoke(TimeSpanEdit editor) => editor.TimeSpan;
    }

    internal static partial class TimeSpanValueHolder
    {
        internal static void Invoke(TimeSpanEdit editor, TimeSpan value) => editor.TimeSpan = value;
    }
}
