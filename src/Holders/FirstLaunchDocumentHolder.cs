using System;

namespace App.Holders
{
    internal static class FirstLaunchDocumentHolder
    {
        /// <summary>
        /// The document the first launch opens: the blank PDF shipped beside App.exe.
        /// </summary>
        internal static string FilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VR1stlaunch.pdf");
    }
}
