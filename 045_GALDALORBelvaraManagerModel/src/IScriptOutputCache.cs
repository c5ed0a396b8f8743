// Interface extracted from its only implementation, ScriptOutputCache (ScriptOutputCache.cs).
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Every member is keyed by a Guid id. Logging for an id can be suspended and resumed without
    /// closing its output.
    /// </summary>
    public interface IScriptOutputCache
    {
        void AppendScriptOutput(Guid id, string script);
        void RemoveScriptOutput(Guid id, string script);
        void CloseScriptOutput(Guid id);
        string GetScriptOutput(Guid id);
        void SupressScriptLogging(Guid id);
        void ResumeScriptLogging(Guid id);
        void UpdateScriptOutput(Guid id, string script);
    }
}
