using System;
using System.IO;

namespace GALDALOR.Commons.ObservableModel.Scripting
{
    public enum ScriptLoggerAction
    {
        Append,
        Remove
    }

    public class ScriptLoggerEventArgs : EventArgs
    {
        public ScriptLoggerEventArgs(ScriptLoggerAction action, string command)
        {
            Action = action;
            Command = command;
        }

        public ScriptLoggerAction Action { get; }

        public string Command { get; }
    }

    public delegate void ScriptLoggerEventHandler(object sender, ScriptLoggerEventArgs e);

    /// <summary>The log of script commands a job's user actions produce.</summary>
    public interface IScriptLogger
    {
        event ScriptLoggerEventHandler ScriptChanged;

        Guid Id { get; set; }

        void Append(string command);

        void Remove(string command);

        void Save(Stream stream);
    }
}
