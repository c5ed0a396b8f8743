using MELVENIX.One.Compute.Core.Exceptions;
using MELVENIX.One.Compute.Core.ServiceContracts;
using MELVENIX.One.Compute.Core.Utilities;
using MELVENIX.One.Compute.Core.WorkerHost;
using MELVENIX.One.Compute.StorageLibrary.ConnectionResolver;
using MELVENIX.One.Compute.StorageLibrary.Factory;
using MELVENIX.One.Compute.StorageLibrary.Logging;
using MELVENIX.One.Compute.WorkerHost.ResultLake;
using System;
using System.Collections.Generic;
using System.Composition.Convention;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace MELVENIX.One.Compute.WorkerHost
{
    /// <summary>
    /// Base class to build a WorkerHostService.
    /// </summary>
    public class WorkerHostKernel
    {
        private const string LogSrc = "WorkerHostKernel";
        private readonly IStorageServiceFactory storageServiceFactory;
        private readonly IStorageConnectionStringResolver storageConnectionStringResolver;
        private readonly Func<IWorkerHostResultLakeClient> resultLakeClientFactory;
        private readonly IGlobalStorageServiceFactory globalStorageServiceFactory;
        private readonly Assembly[] mefContainerAssemblies = null;

        /// <summary>
        /// Create base instance
        /// </summary>
        /// <param name="storageServiceFactory"></param>
        /// <param name="storageConnectionStringResolver"></param>
        /// <param name="resultLakeClientFactory"></param>
        /// <param name="globalStorageServiceFactory"></param>
        /// <param name="logger"></param>
        public WorkerHostKernel(
            IStorageServiceFactory storageServiceFactory,
            IStorageConnectionStringResolver storageConnectionStringResolver,
            Func<IWorkerHostResultLakeClient> resultLakeClientFactory,
            IGlobalStorageServiceFactory globalStorageServiceFactory = null,
            ILogger logger = null)
        {
            this.storageServiceFactory = storageServiceFactory;
            this.storageConnectionStringResolver = storageConnectionStringResolver;
            this.resultLakeClientFactory = resultLakeClientFactory;
            this.globalStorageServiceFactory = globalStorageServiceFactory;

            // The logger is always wrapped in a FilteredLogger; when none is supplied, output goes
            // to oc_output.txt in the working directory.
            this.Logger = new FilteredLogger(logger ?? new FileLogger("oc_output.txt"));
        }

        /// <summary>
        ///  Create instance
        /// </summary>
        /// <param name="storageServiceFactory"></param>
        /// <param name="storageConnectionStringResolver"></param>
        /// <param name="globalStorageServiceFactory"></param>
        /// <param name="resultLakeClientFactory"></param>
        /// <param name="importFromReferencedAssemblies">Import assembly containing kernel instance type and its references.</param>
        /// <param name="exports">Export assemblies to import for services etc.</param>
        /// <param name="logger"></param>
        public WorkerHostKernel(
            IStorageServiceFactory storageServiceFactory,
            IStorageConnectionStringResolver storageConnectionStringResolver,
            IGlobalStorageServiceFactory globalStorageServiceFactory,
            Func<IWorkerHostResultLakeClient> resultLakeClientFactory,
            bool importFromReferencedAssemblies = false,
            IEnumerable<Assembly> exports = null,
            ILogger logger = null)
              : this(storageServiceFactory, storageConnectionStringResolver, resultLakeClientFactory, globalStorageServiceFactory, logger)
        {
            // This list collects the assemblies that the MEF container is built from; it stays
            // null unless at least one assembly is gathered.
            var importAssemblies = new List<Assembly>();

            if (exports != null)
            {
                importAssemblies.AddRange(exports);
            }

            if (importFromReferencedAssemblies)
            {
                var workerHostKernelAssembly = this.GetType().Assembly;
                importAssemblies.Add(workerHostKernelAssembly);
                var workerHostKernelReferences = AssemblyHelper.GetReferences(workerHostKernelAssembly);
                importAssemblies.AddRange(workerHostKernelReferences);

                // GetEntryAssembly can return null when the process was not started from a managed
                // entry point, in which case a null is added here.
                var workerHostHostExecutingAssembly = Assembly.GetEntryAssembly();
                importAssemblies.Add(workerHostHostExecutingAssembly);
                var workerHostHostExecutingAssemblyReferences = AssemblyHelper.GetReferences(workerHostHostExecutingAssembly);
                importAssemblies.AddRange(workerHostHostExecutingAssemblyReferences);
            }

            if (importAssemblies.Count > 0)
            {
                // The kernel and entry assemblies often share references, so duplicates are
                // removed before the container is built.
                this.mefContainerAssemblies = importAssemblies.Distinct().ToArray();
            }
        }

        /// <summary>
        /// Return logger instance to use
        /// </summary>
        protected ILogger Logger { get; }


        /// <summary>
        /// Runs worker host kernel
        /// </summary>
        /// <param name="contractResolver">Contract resolver that will be used by the worker host to interact with business logic.</param>
        /// <returns></returns>
        public int Run(IContractResolver contractResolver = null)
        {
            // This blocks the calling thread until the worker exits, so it is meant for a
            // synchronous Main and not for code running on a synchronization context.
            return RunAsync(contractResolver).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs worker host service asynchroniously
        /// </summary>
        /// <param name="contractResolver">Contract resolver that will be used by the worker host to interact with business logic.</param>
        /// <param name="settings">Settings to pass to the worker host. If null will use Environment.GetCommandLineArgs().</param>
        /// <returns></returns>
        public async Task<int> RunAsync(IContractResolver contractResolver = null, string[] settings = null)
        {
            // When no settings are passed, the process command line is used; its first element is
            // the program path.
            return await this.Run(settings ?? Environment.GetCommandLineArgs(), contractResolver);
        }

        /// <summary>
        /// Runs the worker host service.
        /// </summary>
        /// <param name="args">Command line arguments.</param>
        /// <param name="contractResolver">Contract resolver that will be used by the worker host to interact with business logic.</param>
        /// <returns>Returns the exit code for the worker process when it shuts down.</returns>
        internal async Task<int> Run(string[] args, IContractResolver contractResolver = null)
        {
            // Handle unexpected exceptions.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionHandler);

            // This raises the outbound HTTP connection cap; for example, 4 cores give a limit of
            // 32 simultaneous connections.
            ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 8; // Set this higher to handle many simultaneous connections so that there is no bottleneck.
            // Skipping the Expect: 100-continue handshake saves a round trip on each request body
            // upload.
            ServicePointManager.Expect100Continue = false;     // No need to wait for response.

            try
            {
                // This token is the only shutdown signal passed to MainAsync; cancelling it asks
                // the loop to stop.
                var exitCts = new CancellationTokenSource();

                // We want to gracefully shutdown the WorkerHost when we get shut down, so capture that here and use it to create a virtual cancellation token source
                Console.CancelKeyPress += new ConsoleCancelEventHandler((s, e) =>
                {
                    // Setting Cancel to true keeps Ctrl+C from killing the process, so MainAsync
                    // can finish its current work and return an exit code.
                    e.Cancel = true;
                    exitCts.Cancel();
                });

                // Telemetry is set up before the service is created, so that overrides can observe
                // construction.
                InitializeTelemetry();

                return await this.CreateWorkerHostServiceInstance(
                      contractResolver,
                      this.mefContainerAssemblies)
                    .MainAsync(args, exitCts.Token);
            }
            catch (WorkerHostException workerHostException)
            {
                // Failures that carry work item details are recorded to the status service first,
                // and only then written to stderr.
                WorkerHostService.LogError(workerHostException.WorkItemStatusService, workerHostException.JobId, workerHostException.WorkItemId, workerHostException.Message, workerHostException.ParentId);

                await Console.Error.WriteLineAsync($"{workerHostException.Message}{workerHostException.StackTrace}");

                // A known work item failure returns Failed, while any other exception returns
                // UnknownFailure, so callers can tell the two apart.
                return (int)ExitCode.Failed;
            }
            catch (Exception ex)
            {
                await Console.Error.WriteLineAsync($"{ex.Message}{ex.StackTrace}");

                return (int)ExitCode.UnknownFailure;
            }
        }

        /// <summary>
        /// Create the instace of WorkerHostService associated with this worker host kernel.
        /// </summary>
        /// <param name="contractResolver"></param>
        /// <param name="importAssemblies"></param>
        /// <returns></returns>
        protected internal virtual IWorkerHostService CreateWorkerHostServiceInstance(IContractResolver contractResolver, IEnumerable<Assembly> importAssemblies = null)
        {
            // get environment settings

            string localStorageConnectionString = storageConnectionStringResolver.ResolveStorageConnectionString();

            // create all required service instances from the factories
            var workItemStorageService = storageServiceFactory.CreateWorkItemStorageService(localStorageConnectionString);
            // All four services share the single resolved connection string, so they point at the
            // same storage account.
            var workItemStatusService = storageServiceFactory.CreateWorkItemStatusService(localStorageConnectionString);
            var resultStorageService = storageServiceFactory.CreateResultStorageService(localStorageConnectionString);
            var messageSenderService = storageServiceFactory.CreateMessageSenderService(localStorageConnectionString);

            // create an instance of the worker host service
            var wh = new WorkerHostService(
                LogSrc,
                storageServiceFactory,
                this.globalStorageServiceFactory,
                workItemStorageService,
                workItemStatusService,
                resultStorageService,
                messageSenderService,
                () => this.resultLakeClientFactory?.Invoke())
            {
                Logger = this.Logger,
                ContractResolver = contractResolver  // contract resolver is optional
            };

            // Without import assemblies no container is created, and the service depends only on
            // the contract resolver.
            if (importAssemblies != null && importAssemblies.Any())
            {
                // Create MEF container within worker host service.
                wh.CreateContainer(importAssemblies, (Action<ConventionBuilder>)null);
            }

            return wh;
        }

        /// <summary>
        /// Initialize telemetry, if you are using it in your solution. This is a stub to be overridden if needed.
        /// </summary>
        protected virtual void InitializeTelemetry()
        {

        }

        /// <summary>
        /// Handles, and logs, exceptions that arsie in the execution of the worker host service.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private static void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs args)
        {
            // ExceptionObject may not be an Exception, for example when non-CLS code throws
            // another type, so a placeholder keeps the message building.
            Exception ex = args.ExceptionObject as Exception ?? new Exception("Unable to determine unhandled exception!");

            // Location names the assembly file that hosts the kernel, which helps tell apart
            // several deployed workers in one log.
            string message = string.Format("An unhandled exception occurred in {0}.\n\n{1}", typeof(WorkerHostKernel).Assembly.Location, ex);

            Console.Error.WriteLine(message);

            // Log to trace
            System.Diagnostics.Trace.TraceError(message);

            // The handler only reports the error; the runtime still ends the process after an
            // unhandled exception.
            Console.Error.WriteLine("Exiting.");
        }
    }
}
