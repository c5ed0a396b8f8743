/*
 * Abstract holder of a static Error call that takes a message and an optional event source.
 */
using System;

namespace OBBEBEX.Sigma.Scripting.Core
{
    public abstract class LogUtility
    {
        protected LogUtility() { }

        public static void Error( String message, Object? eventSource = null )
        {
        }
    }
}
