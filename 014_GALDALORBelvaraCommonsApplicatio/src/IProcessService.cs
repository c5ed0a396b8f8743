using System.Diagnostics;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Execute a new process thereby creating a new process object.  This is done in a consistent way
    /// with the application system settings.
    /// </summary>
    public interface IProcessService
    {
        /// <summary>
        /// Starts a process from a caller-built ProcessStartInfo and hands back only its exit
        /// state.
        /// </summary>
        IProcess Start(ProcessStartInfo startInfo);
    }
}
