// Interface extracted from its only implementation, ScriptLogger (ScriptLogger.cs).
using GALDALOR.Commons.ObservableModel.Scripting;
using System.Diagnostics;
using System.IO;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface IScriptLogger
    {
        event ScriptLoggerEventHandler ScriptChanged;
        /// <summary>
        /// Id is settable after construction. Save writes to a Stream that the caller supplies.
        /// </summary>
        Guid Id { get; set; }
        void Append(string command);
        void Remove(string command);
        void Save(Stream stream);
    }
}
