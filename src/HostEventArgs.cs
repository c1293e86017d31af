/*
 * Declares two event argument types that carry no data.
 */
using System;

namespace App.Holders
{
    public sealed class DataEventArgs : EventArgs
    {
    }

    public sealed class NextInstanceEventArgs : EventArgs
    {
    }
}
