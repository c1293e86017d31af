/*
 * Static slots for the start screen's tile container and settings page, plus one shared empty
 * argument array.
 */
namespace App.Holders
{
    internal static class DockingHostHolder
    {
        internal static global::DockingHost Host;
    }

    internal static class ContentDocumentHolder
    {
        internal static ContentDocument Document;
    }

    internal static class ArgumentCache
    {
        internal static object[] Empty = new object[0];
    }
}
