using MELVENIX.One.Compute.Core.Extensions;
using MELVENIX.One.Compute.Core.WorkerHost;
using MELVENIX.One.Compute.StorageLibrary.ConnectionResolver;
using MELVENIX.One.Compute.StorageLibrary.Factory;

namespace MELVENIX.One.Compute.WorkerHost
{
    /// <summary>Starts the worker host on the work item named on the command line.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var settings = args.FromCommandLine<FlowModelWorkerSettings>();
            return new WorkerHostKernel(new LocalStorageServiceFactory(), new LocalStorageConnectionStringResolver(settings.StorageConnectionString), null).Run();
        }
    }
}
