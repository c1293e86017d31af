namespace App.Holders
{
    internal static partial class DockingHostHolder
    {
        internal static global::DockingHost Host;
    }

    internal static partial class ContentDocumentHolder
    {
        internal static ContentDocument Document;
    }

    internal static partial class ArgumentCache
    {
        internal static object[] Empty = new object[0];
    }
}
