using System;

namespace App.Holders
{
    /// <summary>
    /// Raised by the settings page when its settings were saved.
    /// </summary>
    public sealed class SettingsSavedEventArgs : EventArgs
    {
    }
}
