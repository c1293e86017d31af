namespace App.Holders
{
    public sealed partial class ApplicationHost
    {
        /// <summary>
        /// Whether the settings page gets its timeout toggle and time editor. Off: BuildLayout escapes the
        /// editor's unit labels with a code provider chosen by a language name from the string table, which
        /// is a hidden placeholder, so building that section would throw.
        /// </summary>
        internal bool IsTimeEnabled => false;
    }
}
