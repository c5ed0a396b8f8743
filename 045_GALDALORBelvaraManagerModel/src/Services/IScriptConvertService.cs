// Interface extracted from its only implementation, ScriptConvertService (Services/ScriptConvertService.cs).
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.ScriptConverter.Core;
using MethodBoundaryAspect.Fody.Attributes;
using System.Collections.Generic;
using System.Reflection;

namespace GALDALOR.Belvara.Manager.Model.Services
{
    public interface IScriptConvertService
    {
        /// <summary>
        /// The source and target formats are given as file extensions. Input and output settings
        /// are passed as separate dictionaries.
        /// </summary>
        string Convert(string inputScript, string sourceExtension, string targetExtension, IDictionary<string, object> inputSettings, IDictionary<string, object> outputSettings, string fileName);
    }
}
