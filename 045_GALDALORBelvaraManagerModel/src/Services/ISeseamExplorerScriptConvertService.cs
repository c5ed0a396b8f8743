// Interface extracted from its only implementation, BelvaraExplorerScriptConverterService (Services/BelvaraExplorerScriptConverterService.cs).
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using Ionic.Zip;
using MethodBoundaryAspect.Fody.Attributes;
using OBBEBEX.Sigma.ApplicationCore;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System;

namespace GALDALOR.Belvara.Manager.Model.Services
{
    public interface ISeseamExplorerScriptConvertService
    {
        /// <summary>
        /// The returned dictionary has the same shape that ImportBelvaraExplorerJob's content
        /// overload takes.
        /// </summary>
        Dictionary<string, string> Convert(string fileName, bool useDefaultFileHandling, bool keepWorkspaceReferences, bool insertIntoExisting);
    }
}
