/*
 * Runs an ApplicationHost with file-stored settings, passing it the command-line arguments.
 */
using System;

namespace App
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            new App.Holders.ApplicationHost(App.Holders.LoadState.File).Run(args);
        }
    }
}
