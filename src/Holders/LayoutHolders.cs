/*
 * Static fields for a toggle switch, a time-span editor, a colour picker and code generator
 * options; none has an initializer, so each stays null until some code assigns it.
 */
using System.CodeDom.Compiler;
using DevExpress.XtraEditors;

namespace App.Holders
{
    internal static class ToggleEditorHolder
    {
        internal static ToggleSwitch Editor;
    }

    internal static class TimeSpanEditorHolder
    {
        internal static TimeSpanEdit Editor;
    }

    internal static class ColorEditorHolder
    {
        internal static ColorPickEdit ColorPicker;
    }

    internal static class GeneratorOptionsHolder
    {
        internal static CodeGeneratorOptions Options;
    }
}
