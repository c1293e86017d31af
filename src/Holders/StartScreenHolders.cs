namespace App.Holders
{
    internal static partial class SourceCatalog
    {
        internal static global::DockingHost Source;
    }

    internal static partial class CurrentTupleHolder
    {
        internal static ContentDocument Current;
    }

    internal static partial class ArgumentCache
    {
        internal static object[] Empty = new object[0];
    }
}
