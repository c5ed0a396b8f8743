/*
 * Returned by IProcessService.Start; reports ExitCode and whether it HasExited.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public interface IProcess
    {
        int ExitCode { get; }

        bool HasExited { get; }
    }
}
