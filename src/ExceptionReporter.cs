using System;

namespace App.Holders
{
    public delegate void ExitCallback();

    /// <summary>
    /// The one error reporter: it attaches the context objects to the exception, and the caller rethrows.
    /// </summary>
    public static class ExceptionReporter
    {
        public static event ExitCallback Exiting;

        public static void Report(Exception exception, params object[] context)
        {
            exception.AddLogContextObject(context);
        }
    }
}

public static class LogContextExtensions
{
    /// <summary>
    /// Adds a description of the context objects to the exception's data, one entry per call, so every frame
    /// that reports and rethrows adds its own.
    /// </summary>
    public static void AddLogContextObject(this System.Exception exception, params object[] context)
    {
        exception.Data["LogContext" + exception.Data.Count] = string.Join(" | ", context);
    }
}
