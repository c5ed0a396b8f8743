/*
 * Writes log text through System.Diagnostics.Trace and also copies errors to standard error. Every
 * write method takes one shared lock, so a timestamp and its message stay together across threads.
 * Informational messages go out only when LogVerbose is set.
 */
using System;
using System.Diagnostics;

namespace MELVENIX.One.Workflow.CommandModel;

public static class Logger
{
    private static readonly object SyncObject;

    static Logger()
    {
        SyncObject = new object();
        LogVerbose = false;
        // Trace's global lock is switched off, so SyncObject does the serializing. AutoFlush
        // pushes each write to the listeners at once.
        Trace.UseGlobalLock = false;
        Trace.AutoFlush = true;
    }

    public static bool LogVerbose { get; set; }

    public static void Write(string message)
    {
        lock (SyncObject)
        {
            Trace.Write(message);
        }
    }

    public static void WriteLine(string? message = null, bool writeTimeStamp = false)
    {
        lock (SyncObject)
        {
            if (writeTimeStamp)
            {
                // The sortable "s" format gives a local date and time with no offset, followed by
                // a tab.
                Trace.Write($"{DateTime.Now:s}\t");
            }

            Trace.WriteLine(message ?? string.Empty);
        }
    }

    public static void LogInfo(string? message = null, bool writeTimeStamp = false)
    {
        if (!LogVerbose)
        {
            return;
        }

        WriteLine(message, writeTimeStamp);
    }

    public static void LogError(string message, bool writeTimeStamp = false)
    {
        lock (SyncObject)
        {
            if (writeTimeStamp)
            {
                var timestampMessage = $"{DateTime.Now:s}\t";
                Trace.Write(timestampMessage);
                Console.Error.Write(timestampMessage);
            }

            Trace.TraceError(message);
            Console.Error.WriteLine(message);
        }
    }

    public static void Flush()
    {
        Trace.Flush();
    }
}
