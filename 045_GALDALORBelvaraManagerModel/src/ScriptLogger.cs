/*
 * Normalizes each script command to a single trailing ";\r\n", then adds or removes it in an
 * injected output cache under this logger's Id.
 */
using GALDALOR.Commons.ObservableModel.Scripting;
using System;
using System.Diagnostics;
using System.IO;

namespace GALDALOR.Belvara.Manager.Model
{
    public class ScriptLogger : IScriptLogger
    {
        private readonly IScriptOutputCache _scriptOutputCache;

        public ScriptLogger(IScriptOutputCache scriptOutputCache)
        {
            this._scriptOutputCache = scriptOutputCache;
        }

        public event ScriptLoggerEventHandler ScriptChanged;

        /// <summary>
        /// Key passed to the cache on every append and remove, so changing it sends later commands
        /// to another entry.
        /// </summary>
        public Guid Id { get; set; } = Guid.Empty;

        [DebuggerStepThrough]
        public void Append(string command)
        {
            // Strips any trailing run of CR, LF or semicolons before adding one terminator, so
            // "DROP t;;\n" becomes "DROP t;\r\n".
            command = command.TrimEnd('\r', '\n', ';') + ";\r\n";
            this._scriptOutputCache.AppendScriptOutput(this.Id, command);
        }

        [DebuggerStepThrough]
        public void Remove(string command)
        {
            // Uses the same normalization as Append, so the cache receives text in the form Append
            // sends it.
            command = command.TrimEnd('\r', '\n', ';') + ";\r\n";
            this._scriptOutputCache.RemoveScriptOutput(this.Id, command);
        }

        [DebuggerStepThrough]
        public void Save(Stream stream)
        {
        }

        [DebuggerStepThrough]
        private void OnScriptChanged(ScriptLoggerAction action, string command)
        {
            this.ScriptChanged?.Invoke(this, new ScriptLoggerEventArgs(action, command));
        }
    }
}
