/*
 * Turns off script logging for one id while an instance lives: the constructor suppresses it
 * through the resolved script output cache and Dispose resumes it, so the work belongs inside a
 * using block.
 */
using System;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model
{
    public class SuppressScriptLoggingScope : IDisposable
    {
        private readonly IScriptOutputCache _scriptOutputCache;
        private readonly Guid _id;

        public SuppressScriptLoggingScope(Guid id)
        {
            _scriptOutputCache = ServiceContainer.Current.TryResolve<IScriptOutputCache>();
            _id = id;
            _scriptOutputCache.SupressScriptLogging(_id);
        }

        /// <summary>
        ///     Perform any cleanup when the scope is closed
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        public void Dispose()
        {
            // Uses the id stored at construction, so each resume matches its suppress.
            _scriptOutputCache.ResumeScriptLogging(_id);
        }
    }
}
