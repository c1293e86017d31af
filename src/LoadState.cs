namespace App.Holders
{
    /// <summary>
    /// Where the user's settings are loaded from and saved to.
    /// </summary>
    public enum LoadState
    {
        File,
        Registry,
    }
}
