/*
 * Forwards each library log event to the LogError callback with a fixed prefix added. If no
 * callback is set, events are dropped.
 */
using System;
using System.Windows;
using Ixrivex.SelvaVan;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class ErrorLogger : LogDestination
    {
        public Action<string> LogError { get; set; }

        public override void log(LogEvent logEvent)
        {
            LogError?.Invoke((string)((Str)"OneGraphics: C3DC: " + logEvent.Message));
        }
    }
}
