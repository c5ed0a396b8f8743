using System.Diagnostics;

namespace GALDALOR.Belvara.Commons.ExecutionModel
{
    public static class ProcessUtilities
    {
        /// <summary>Kills the process and the processes it started.</summary>
        public static void KillRecursively(Process process)
        {
            if (!process.HasExited)
            {
                process.Kill(entireProcessTree: true);
            }
        }
    }
}
