/*
 * Hands script conversion requests straight to ConvertRunner, which is loaded with its own
 * assembly before the first use.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.Core;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System.Reflection;

namespace GALDALOR.Belvara.Manager.Model.Services
{
  [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
  public class ScriptConvertService : IScriptConvertService
  {
    /// <summary>
    /// The runtime runs this once, before the type is first used, so Convert never reaches
    /// ConvertRunner before Load.
    /// </summary>
    static ScriptConvertService()
    {
      ConvertRunner.Load(typeof(ConvertRunner).Assembly);
    }

    public string Convert(string inputScript, string sourceExtension, string targetExtension, IDictionary<string, object> inputSettings, IDictionary<string, object> outputSettings, string fileName)
    {
      return ConvertRunner.ConvertToString(inputScript, sourceExtension, targetExtension, inputSettings, outputSettings, fileName);
    }
  }
}
