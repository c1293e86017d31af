using System.CodeDom.Compiler;
using DevExpress.XtraEditors;

namespace App.Holders
{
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

    internal static partial class GeneratorOptionsHolder
    {
        internal static CodeGeneratorOptions Options;
    }
}
