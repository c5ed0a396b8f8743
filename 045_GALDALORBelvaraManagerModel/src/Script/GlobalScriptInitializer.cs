/*
 * Sets up scripting for the global job by passing the global job id to the base initializer and
 * offering a single global object, the scripting environment registered under that id.
 */
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model.Script
{
    public class GlobalScriptInitializer : ScriptInitializer
    {
        public GlobalScriptInitializer() : base(JobManager.GlobalId)
        {
        }

        [LogAllMethodsAspect(ApplyToStateMachine = false, NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override IEnumerable<object> GetGlobalObjects()
        {
            // The iterator body runs only when the sequence is enumerated, so the environment is
            // resolved again on each enumeration.
            yield return ServiceContainer.Current.Resolve<IScriptingEnvironment>(Id);
        }
    }
}
