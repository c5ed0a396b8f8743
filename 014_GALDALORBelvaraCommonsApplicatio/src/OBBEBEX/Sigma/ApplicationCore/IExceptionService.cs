using System;

namespace OBBEBEX.Sigma.ApplicationCore
{
    /// <summary>
    /// Catch exceptions in threads and collect them, maintaining stack track
    /// </summary>
    public interface IExceptionService
    {
        /// <summary>
        /// Traces the specified ex.
        /// </summary>
        /// <param name="ex"></param>
        void Trace(Exception ex);
    }
}
