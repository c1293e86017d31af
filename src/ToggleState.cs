/*
 * Keeps two shared static drawing references and a two-value on/off enum.
 */
namespace App.Holders
{
    internal sealed class CanvasHolder
    {
        /// <summary>
        /// Static, so one reference is shared by all code, and it is null until assigned.
        /// </summary>
        internal static System.Drawing.Graphics Canvas;
    }
    public enum ToggleState
    {
        /// <summary>
        /// Off has value 0, so an unset ToggleState defaults to Off.
        /// </summary>
        Off,
        On,
    }
    internal sealed class ColorPickerHolder
    {
        internal static DevExpress.XtraEditors.ColorPickEdit ColorPicker;
    }
}
