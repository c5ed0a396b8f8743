/*
 * Runs one work unit inside a worker process. MainAsync parses the command-line settings, pins
 * assembly scanning to the host's own folder and calls ExecuteAsync. ExecuteAsync loads the work
 * unit from storage and builds a composition container from assemblies on disk, unless a contract
 * resolver alone is enough. It then wires scheduling, messaging and credit-status parts from that
 * container, resolves the IWorker and hands it to a worker executor. Get and TryGet consult the
 * optional ContractResolver before the container, depending on ContractResolutionScheme. Failures
 * become WorkerHostException carrying the job and work item ids from the parsed settings, and
 * MainAsync marks the work item as failed.
 */
using MELVENIX.One.Compute.Core.DataTransfer;
using MELVENIX.One.Compute.Core.Extensions;
using MELVENIX.One.Compute.Core.FlowModel;
using MELVENIX.One.Compute.Core.JobStatus;
using MELVENIX.One.Compute.Core.Messages;
using MELVENIX.One.Compute.Core.ServiceContracts;
using MELVENIX.One.Compute.Core.Utilities;
using MELVENIX.One.Compute.Core.Worker;
using MELVENIX.One.Compute.Core.WorkerHost;
using MELVENIX.One.Compute.StorageLibrary.Entities;
using MELVENIX.One.Compute.StorageLibrary.Factory;
using MELVENIX.One.Compute.StorageLibrary.MessageQueue;
using MELVENIX.One.Compute.StorageLibrary.Services;
using MELVENIX.One.Compute.StorageLibrary.Settings;
using MELVENIX.One.Compute.WorkerHost.ResultLake;
using MELVENIX.One.Compute.WorkerHost.Services;
using System;
using System.Collections.Generic;
using System.Composition;
using System.Composition.Convention;
using System.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MELVENIX.One.Compute.Core.Scheduling;

namespace MELVENIX.One.Compute.WorkerHost
{
    public class WorkerHostService : IWorkerHostService
    {
        private readonly IFlowModelStorageService<WorkItem> workItemStorageService;
        private readonly IWorkItemStatusService workItemStatusService;
        private readonly IFlowModelStorageService<Result> resultsStorageService;
        private readonly string logSource;
        private readonly Func<IWorkerHostResultLakeClient> resultLakeClientFactory;
        /// <summary>
        /// Directories scanned by CreateContainer; null means only the host assembly's directory.
        /// It must be set before the container is built, because a built container is reused.
        /// </summary>
        private IEnumerable<string> containerSearchDirectories;
        private readonly IStorageServiceFactory storageServiceFactory;
        private readonly IGlobalStorageServiceFactory globalStorageServiceFactory;
        private readonly IMessageSender<ScheduleWorkMessage> messageSenderService;
        private ContainerConfiguration containerConfiguration;
        /// <summary>
        /// Built once by CreateContainer. A non-null value makes later parameterless
        /// CreateContainer calls return early, and Get and TryGet fall back to it.
        /// </summary>
        private CompositionHost compositionHost;
        /// <summary>
        /// Filled by MainAsync. It stays null when ExecuteAsync is called directly, so the error
        /// paths use null-conditional access and fall back to empty ids.
        /// </summary>
        private FlowModelWorkerSettings flowModelWorkerSettings;
        /// <summary>
        /// When non-empty, CreateContainer loads only files with the application's own prefix plus
        /// this exact file name.
        /// </summary>
        private string workerAssemblyFileName;

        public WorkerHostService(
            string logSource,
            IStorageServiceFactory storageServiceFactory,
            IGlobalStorageServiceFactory globalStorageServiceFactory,
            IFlowModelStorageService<WorkItem> workItemStorageService,
            IWorkItemStatusService workItemStatusService,
            IFlowModelStorageService<Result> resultsStorageService,
            IMessageSender<ScheduleWorkMessage> messageSenderService = null,
            Func<IWorkerHostResultLakeClient> resultLakeClientFactory = null)
        {
            this.logSource = logSource;
            this.storageServiceFactory = storageServiceFactory;
            this.globalStorageServiceFactory = globalStorageServiceFactory;
            this.workItemStorageService = workItemStorageService;
            this.workItemStatusService = workItemStatusService;
            this.resultsStorageService = resultsStorageService;
            this.messageSenderService = messageSenderService;
            this.resultLakeClientFactory = resultLakeClientFactory;
            // UseFirst makes a resolver answer final: Get throws and TryGet returns false when the
            // resolver yields nothing, and the container is not consulted.
            ContractResolutionScheme = ContractResolutionSchemes.UseFirst;
        }

        /// <summary>
        /// When null, every lookup goes to the composition container built from disk.
        /// </summary>
        public IContractResolver ContractResolver { get; set; }

        public ContractResolutionSchemes ContractResolutionScheme { get; set; }

        public virtual IWorkItemStatusService WorkItemStatusService => workItemStatusService;

        public virtual IFlowModelStorageService<Result> ResultsStorageService => resultsStorageService;

        /// <summary>
        /// Optional property - set this to enable logging of errors/info - e.g. to command line
        /// </summary>
        public ILogger Logger { get; set; }

        /// <summary>
        /// Records the item as Error with progress 1 and the given message; parentId is passed
        /// through to the status service unchanged.
        /// </summary>
        public static void LogError(
            IWorkItemStatusService workItemStatusService,
            string jobId,
            string workItemId,
            string message,
            string parentId)
        {
            workItemStatusService.UpdateWorkItemStatus(jobId, workItemId, parentId, WorkStatus.Error, 1, message);
        }

        public void LogArgs(string[] args)
        {
            LogInformation("Args to the worker host:");
            foreach (var arg in args)
            {
                string maskedArgument = arg;
                // Any argument containing AccountKey keeps only the text before its first '=' and
                // masks everything after it. For example 'Conn=Protocol=https;AccountKey=xyz' is
                // logged as 'Conn=***************', which hides the other segments too.
                if (arg.Contains("AccountKey") == true)
                {
                    maskedArgument = $"{arg.Split(new char[] { '=' }).FirstOrDefault()}=***************";
                }
                LogInformation($" {maskedArgument}");
            }
        }

        public async Task<int> MainAsync(string[] args, CancellationToken ctsToken)
        {
            try
            {
                LogArgs(args);

                // Parsing runs inside the try so a bad command line is logged;
                // flowModelWorkerSettings then stays null for the catch blocks.
                flowModelWorkerSettings = args.FromCommandLine<FlowModelWorkerSettings>();
                var userId = flowModelWorkerSettings.UserId;
                var jobId = flowModelWorkerSettings.JobId;
                var parentWorkItemId = flowModelWorkerSettings.ParentWorkItemId;
                var workItemId = flowModelWorkerSettings.WorkItemId;
                var batchNumber = flowModelWorkerSettings.BatchNumber;
                workerAssemblyFileName = flowModelWorkerSettings.WorkerAssemblyFileName;

                // Scanning is limited to the folder holding this host assembly, replacing any
                // directories set earlier.
                var searchDirectory = Path.GetDirectoryName(typeof(WorkerHostService).Assembly.Location);
                var dirContainer = new List<string>()
                {
                    searchDirectory
                };
                SetContainerSearchDirectories(dirContainer);

                await ExecuteAsync(ctsToken, userId, jobId, parentWorkItemId, batchNumber, workItemId);
            }
            catch (TerminateExecutionException ex)
            {
                // A TerminateExecutionException ends the run with its own exit code and is not
                // rethrown. The work item status is not touched on this path.
                await LogError(ex);
                return ex.ErrorCode;
            }
            catch (Exception ex)
            {
                string errorMessage = await LogError(ex);
                // Settings are null if parsing failed. In that case no status update is attempted,
                // and the exception still propagates.
                var jobId = flowModelWorkerSettings?.JobId;
                var workItemId = flowModelWorkerSettings?.WorkItemId;
                if (!string.IsNullOrEmpty(jobId) && !string.IsNullOrEmpty(workItemId))
                {
                    // The stored info is fetched first, so the update writes back its other fields
                    // alongside the new message, Error status and full progress.
                    var workItemInfo = workItemStatusService?.GetWorkItemInfo(jobId, workItemId);
                    if (workItemInfo != null)
                    {
                        workItemInfo.Message = errorMessage;
                        workItemInfo.Status = WorkStatus.Error;
                        workItemInfo.Progress = 1d;
                        workItemStatusService.UpdateWorkItemStatus(workItemInfo);
                    }
                }
                throw;
            }
            // Reached only on success, giving exit code 0.
            return 0;
        }

        public async Task ExecuteAsync(
            CancellationToken ctsToken,
            string userId,
            string jobId,
            string parentWorkItemId,
            int batchNumber,
            string workItemId = default)
        {
            // The work unit is resolved before any assemblies are loaded, so storage errors
            // surface first.
            WorkUnit workUnit = PullWorkUnitFromStorage(jobId, parentWorkItemId, batchNumber, workItemId);
            await LogInformationAsync($"Single work unit '{workUnit.Id}' found");

            // The container is needed when there is no resolver, or when UseAll lets lookups fall
            // through to it. With a resolver under UseFirst it is not built here.
            if (ContractResolver == null || ContractResolutionScheme == ContractResolutionSchemes.UseAll)
            {
                if (compositionHost == null)
                {
                    CreateContainer();
                }
            }

            // Schedulers are exported as shared, so handing the message sender to this instance
            // configures the same object other parts receive.
            if (TryGet(out IScheduleWork scheduleWork))
            {
                if (scheduleWork is IScheduleWorkByMessage scheduleWorkByMessageEntity)
                {
                    scheduleWorkByMessageEntity.SetMessageSender(messageSenderService);
                }
            }

            // Sender and receiver are both given the storage factory and the current job id before
            // the worker runs.
            if (TryGet(out IMessageSender messageSender))
            {
                if (messageSender is IMessageSenderInitialization messageSenderInitialization)
                {
                    messageSenderInitialization.SetStorageService(storageServiceFactory);
                    messageSenderInitialization.SetJobId(jobId);
                }
            }

            if (TryGet(out IMessageReceiver messageReceiver))
            {
                if (messageReceiver is IMessageSenderInitialization messageReceiverInitialization)
                {
                    messageReceiverInitialization.SetStorageService(storageServiceFactory);
                    messageReceiverInitialization.SetJobId(jobId);
                }
            }

            // Credit status is set up only when the global factory exists. Otherwise the shown
            // CreditStatusService stays uninitialized and reports 0 for both balance and limit.
            if (globalStorageServiceFactory != null)
            {
                if (TryGet(out ICreditStatusService creditStatusService))
                {
                    await InitializeCreditStatusServiceAsync(creditStatusService, userId);
                }
            }

            await LogInformationAsync("Look for an IWorker part in MEF container");
            // Throws a WorkerHostException when no IWorker export matches the work unit's contract
            // name.
            var worker = GetWorkerFromContainer(workUnit.WorkerContractName);
            await LogInformationAsync($" - Found an {nameof(IWorker)} part => {worker.GetType()}");
            var version = AssemblyHelper.GetVersionString(worker.GetType().Assembly);
            await LogInformationAsync($"{worker.GetType().Name} version: {version}.");

            // Workers that expose a Logger receive the host's, which may be null.
            if (worker is ILogSource logSource)
            {
                logSource.Logger = this.Logger;
            }

            // A transfer service chosen per work unit by the storage factory wins. The container's
            // export is only the fallback, and Get throws if that is missing as well.
            var transferService = storageServiceFactory.GetFileTransferService(workUnit) ?? Get<IFileTransferService>();

            var workerExecutor =
                CreateWorkerExecutor(ctsToken, workUnit, worker, this.WorkItemStatusService, this.ResultsStorageService,
                    transferService, Logger);

            try
            {
                // The finally block disposes the executor even when execution throws or is
                // cancelled.
                await workerExecutor.ExecuteAsync();
            }
            finally
            {
                (workerExecutor as IDisposable)?.Dispose();
            }
        }

        /// <summary>
        /// With no resolver, the container must already exist. Lookup failures are logged first.
        /// Those with an inner exception are rethrown as a new WorkerHostException that keeps the
        /// inner one; the others are rethrown unchanged.
        /// </summary>
        public virtual IWorker GetWorkerFromContainer(string workerContractName = null)
        {
            if (ContractResolver == null)
            {
                if (compositionHost == null)
                {
                    throw CreateWorkerHostException("MEF composition host not initialized, call CreateContainer first");
                }
            }

            try
            {
                return WorkerFromContainer(workerContractName);
            }
            catch (WorkerHostException ex)
            {
                // Blocks on the async logger because this method is synchronous.
                Logger?.LogErrorAsync(GetType().Name, ex.Message).GetAwaiter().GetResult();
                if (ex.InnerException != null)
                {
                    throw CreateWorkerHostException($"GetWorkerFromContainer({workerContractName ?? string.Empty}) - MEF could not find an IWorker to perform the work",
                        ex.InnerException);
                }
                throw;
            }
        }

        /// <summary>
        /// Resolution order is the resolver first: under UseFirst a null answer throws, and under
        /// other schemes the lookup falls through to the container. Container lookups use the
        /// contract name, and a composition failure becomes a WorkerHostException with the original
        /// as inner exception.
        /// </summary>
        public virtual T Get<T>(string workerContractName = null)
        {
            if (ContractResolver != null)
            {
                T t = ContractResolver.Get<T>();
                if (t == null && ContractResolutionScheme == ContractResolutionSchemes.UseFirst)
                {
                    throw CreateWorkerHostException($"The contract resolver did not return an instance of type {typeof(T).Name}");
                }
                if (t != null)
                {
                    return t;
                }
            }

            if (compositionHost == null)
            {
                throw CreateWorkerHostException("MEF composition host not initialized, call CreateContainer first");
            }

            try
            {
                return compositionHost.GetExport<T>(workerContractName);
            }
            catch (System.Composition.Hosting.CompositionFailedException ex)
            {
                var errorMessage = $"MEF composition error for {typeof(T)} {ex.Message}";
                throw CreateWorkerHostException(errorMessage, ex);
            }
        }

        /// <summary>
        /// Like Get, but a missing export returns false instead of throwing. It still throws when
        /// the resolver does not settle the lookup and no container exists, so CreateContainer must
        /// have run unless the scheme is UseFirst with a resolver.
        /// </summary>
        public virtual bool TryGet<T>(out T instance, string workerContractName = null)
        {
            if (ContractResolver != null)
            {
                instance = ContractResolver.Get<T>();
                if (ContractResolutionScheme == ContractResolutionSchemes.UseFirst)
                {
                    return instance != null;
                }
            }

            if (compositionHost == null)
            {
                throw CreateWorkerHostException("MEF composition host not initialized, call CreateContainer first");
            }

            try
            {
                return compositionHost.TryGetExport(workerContractName, out instance);
            }
            catch (System.Composition.Hosting.CompositionFailedException ex)
            {
                var errorMessage = $"MEF composition error for {typeof(T)} {ex.Message}";
                throw CreateWorkerHostException(errorMessage, ex);
            }
        }

        public virtual IWorker WorkerFromContainer(string workerContractName = null)
        {
            return Get<IWorker>(workerContractName);
        }


        /// <summary>
        /// Builds the container once from assemblies in the search directories. Per-file load
        /// errors are swallowed so one bad file does not stop the scan. A
        /// ReflectionTypeLoadException that escapes is logged with every loader message and fusion
        /// log, then rethrown as WorkerHostException.
        /// </summary>
        public void CreateContainer()
        {
            if (compositionHost != null)
            {
                return;
            }

            LogInformation("Create MEF Container (from assemblies on disk)");

            try
            {
                var assemblyList = new List<Assembly>();
                var searchDirectories = containerSearchDirectories ?? new[] { Path.GetDirectoryName(typeof(WorkerHostService).Assembly.Location) };
                foreach (var searchDirectory in searchDirectories)
                {
                    // Only .dll and .exe files qualify, matched case-insensitively, and
                    // subdirectories are not scanned.
                    var files = Directory.EnumerateFiles(searchDirectory).Where(fileName => Path.GetExtension(fileName).Equals(".dll", StringComparison.OrdinalIgnoreCase) || Path.GetExtension(fileName).Equals(".exe", StringComparison.OrdinalIgnoreCase)).ToList();

                    foreach (var assemblyPath in files)
                    {
                        try
                        {
                            var fileName = Path.GetFileName(assemblyPath);
                            if (fileName == null)
                            {
                                continue;
                            }

                            // Framework and common library assemblies are skipped, so they are
                            // never scanned for exports.
                            if (fileName.StartsWith("Azure.", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("Microsoft.", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("netstandard.", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("Newtonsoft.Json.", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("static_covrun", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("System.", StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }

                            // Test-framework and mocking assemblies are skipped as well, and so
                            // are the application's own assemblies whose names contain .Test.
                            if (fileName.StartsWith("Castle.", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("NSubstitute.", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("NuGet.", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("NUnit", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("testcentric.engine.metadata.", StringComparison.OrdinalIgnoreCase)
                                || fileName.StartsWith("testhost.", StringComparison.OrdinalIgnoreCase)
                                || (fileName.StartsWith("MELVENIX.One", StringComparison.OrdinalIgnoreCase) && fileName.Contains(".Test")))
                            {
                                continue;
                            }

                            // Load only the MELVENIX assemblies found where the MELVENIX.One.Compute.WorkerHost assembly is located
                            if (!string.IsNullOrWhiteSpace(workerAssemblyFileName)
                                && !fileName.StartsWith("MELVENIX.One", StringComparison.OrdinalIgnoreCase)
                                && !fileName.Equals(workerAssemblyFileName, StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }

                            // Is it already loaded?
                            if (assemblyList.Any(a => a.ManifestModule.Name.Contains(fileName)) == true)
                            {
                                continue;
                            }

                            // LoadFrom loads by path; a file that fails to load only reaches the
                            // empty catch and is left out of the container.
                            var assembly = Assembly.LoadFrom(assemblyPath);

                            if (assembly != null && !assemblyList.Contains(assembly))
                            {
                                assemblyList.Add(assembly);
                            }
                        }
                        catch
                        {
                            // ignore errors
                        }
                    }
                }

                // Create container with loaded assemblies with Microsoft.Composition.dll
                CreateContainer(assemblyList);
            }
            catch (ReflectionTypeLoadException ex)
            {
                StringBuilder sb = new StringBuilder();
                foreach (Exception exSub in ex.LoaderExceptions)
                {
                    sb.AppendLine(exSub.Message);
                    if (exSub is FileNotFoundException exFileNotFound)
                    {
                        if (!string.IsNullOrEmpty(exFileNotFound.FusionLog))
                        {
                            sb.AppendLine("Fusion Log:");
                            sb.AppendLine(exFileNotFound.FusionLog);
                        }
                    }

                    sb.AppendLine();
                }

                LogError(sb.ToString());

                throw CreateWorkerHostException("Failed to create MEF composition host", ex);
            }

            if (compositionHost == null)
            {
                throw CreateWorkerHostException("Failed to create MEF composition host");
            }

            LogInformation("MEF Container created");
        }

        /// <summary>
        /// Logs each assembly, registers the conventions, builds the host and satisfies any imports
        /// declared on this service. It does not check for an existing host, so calling it directly
        /// replaces compositionHost.
        /// </summary>
        public void CreateContainer(
            IEnumerable<Assembly> assemblyList,
            Action<ConventionBuilder> customConventions = null)
        {
            LogInformation(
                "  * Creating container with the following assemblies:");
            var list = assemblyList.ToList();
            foreach (var item in list)
            {
                LogInformation($"    * {item.GetName().Name}");
            }

            var conventions = new ConventionBuilder();
            // Shared makes the container hand out a single instance of each type. That is why the
            // scheduler and credit service configured in ExecuteAsync are the same objects any
            // other part imports.
            conventions.ForTypesDerivedFrom<IScheduleWork>().Export<IScheduleWork>().Shared();
            conventions.ForTypesDerivedFrom<ICreditStatusService>().Export<ICreditStatusService>().Shared();
            // Callers can add their own conventions after the two defaults.
            customConventions?.Invoke(conventions);

            // Note: If a dependency cannot be resolved at runtime, an exception will be thrown when you attempt to compose the parts. 
            //       If the dependency is not required, you can specify that it's optional by using the ImportMany or HasMultipleImports attributes, 
            //       or by declaring the import as an IEnumerable<T>
            containerConfiguration = new ContainerConfiguration().WithAssemblies(list, conventions);
            compositionHost = containerConfiguration.CreateContainer();
            compositionHost.SatisfyImports(this);
        }

        public virtual WorkItem GetWorkItemByItemId(string jobId, string workItemId)
        {
            return workItemStorageService.GetItem(jobId, workItemId);
        }

        protected virtual WorkUnit PullWorkUnitFromStorage(string jobId, string parentWorkItemId, int batchNumber, string workItemId)
        {
            // A parent that is itself a single-task work unit is returned directly, ignoring
            // workItemId and the batch number.
            if (GetWorkItemByItemId(jobId, parentWorkItemId) is WorkUnit checkIfSingleWork)
            {
                if (checkIfSingleWork.TaskRole == TaskRoles.SingleTaskJob)
                {
                    return checkIfSingleWork;
                }
            }

            WorkUnit workUnit;
            // An explicit work item id must name a WorkUnit; a missing item or another WorkItem
            // type throws.
            if (!string.IsNullOrEmpty(workItemId))
            {
                var workItem = GetWorkItemByItemId(jobId, workItemId)
                    ?? throw CreateWorkerHostException("Failed to retrieve work item from storage (jobId='" + jobId + "', workItemId='" + workItemId + "')");

                if (workItem is not WorkUnit objWorkUnit)
                {
                    throw CreateWorkerHostException($"Unable to process work item of type {workItem.GetType()}");
                }
                workUnit = objWorkUnit;
            }
            else
            {
                // Without an id, the parent's children in the given batch must hold exactly one
                // WorkUnit.
                var workItems = GetChildWorkItems(jobId, parentWorkItemId, batchNumber);
                workUnit = GetSingleWorkUnit(workItems);
            }
            return workUnit;
        }

        /// <summary>
        /// Examples: zero items throw, two items throw, and a single item that is not a WorkUnit
        /// throws too.
        /// </summary>
        public virtual WorkUnit GetSingleWorkUnit(List<WorkItem> workItems)
        {
            if (workItems.Count == 0)
            {
                throw CreateWorkerHostException("No work items found for job");
            }

            if (workItems.Count > 1)
            {
                throw CreateWorkerHostException($"The {typeof(WorkerHostService)} only supports a single work item at the moment..");
            }

            var workItem = workItems[0];
            if (workItem is not WorkUnit workUnit)
            {
                throw CreateWorkerHostException($"Unable to process work item of type {workItem.GetType()}");
            }

            return workUnit;
        }

        protected virtual List<WorkItem> GetChildWorkItems(string jobId, string parentWorkId, int batchNumber)
        {
            return workItemStorageService.GetItems(jobId, parentWorkId, batchNumber).ToList();
        }

        protected virtual IWorkerExecutor CreateWorkerExecutor(
            CancellationToken ctsToken,
            WorkUnit workUnit,
            IWorker worker,
            IWorkItemStatusService statusService,
            IFlowModelStorageService<Result> flowModelStorageService,
            IFileTransferService fileTransferService,
            ILogger logger)
        {
            // The result lake client factory from the constructor is passed through unchanged and
            // may be null.
            return new WorkerExecutor(
                workUnit,
                worker,
                ctsToken,
                statusService,
                flowModelStorageService,
                fileTransferService,
                resultLakeClientFactory,
                logger);
        }

        private WorkerHostException CreateWorkerHostException(
            string message,
            Exception innerException = default,
            string workItemId = "")
        {
            // With no id given, errors are attributed to the parent work item from the settings,
            // or to an empty id when settings were never parsed.
            if (string.IsNullOrEmpty(workItemId))
            {
                workItemId = flowModelWorkerSettings?.ParentWorkItemId ?? string.Empty;
            }

            return new WorkerHostException(
                innerException,
                workItemStatusService,
                flowModelWorkerSettings?.JobId ?? string.Empty,
                workItemId,
                string.Empty,
                message);
        }

        /// <summary>
        /// Without a Logger, the message goes to standard output with a UTC timestamp and the log
        /// source.
        /// </summary>
        private async Task LogInformationAsync(string message)
        {
            if (Logger == null)
            {
                Console.WriteLine($"{DateTime.UtcNow}\t{logSource}:\tINFO - {message}");
                return;
            }

            await Logger.LogInformationAsync(logSource, message);
        }

        /// <summary>
        /// Synchronous wrapper that blocks on the async version, for non-async callers such as
        /// CreateContainer and LogArgs.
        /// </summary>
        private void LogInformation(string message)
        {
            LogInformationAsync(message).GetAwaiter().GetResult();
        }

        private async Task LogWarningAsync(string message)
        {
            if (Logger == null)
            {
                Console.WriteLine($"{DateTime.UtcNow}\t{logSource}:\tWARN - {message}");
                return;
            }

            await Logger.LogWarningAsync(logSource, message);
        }

        private void LogWarning(string message)
        {
            LogWarningAsync(message).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Without a Logger, errors go to standard error rather than standard output.
        /// </summary>
        private async Task LogErrorAsync(string message)
        {
            if (Logger == null)
            {
                await Console.Error.WriteLineAsync($"{DateTime.UtcNow}\t{logSource}:\tERROR - {message}");
                return;
            }

            await Logger.LogErrorAsync(logSource, message);
        }

        private void LogError(string message)
        {
            LogErrorAsync(message).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Credit status comes from the user's account. The user record gives the account id, and
        /// the account counts as having an administrator when any of its users with a non-empty id
        /// holds the AccountAdministrator role. A missing storage service or user logs an error and
        /// returns, leaving the credit service uninitialized rather than failing the run.
        /// </summary>
        private async Task InitializeCreditStatusServiceAsync(
            ICreditStatusService creditStatusService,
            string userId)
        {
            await LogInformationAsync("Initializing credit status service");
            if (globalStorageServiceFactory == null)
            {
                await LogErrorAsync("globalStorageServiceFactory is null");
                return;
            }
            IAccountCreditBalanceStorageService accountCreditBalanceStorageService = globalStorageServiceFactory.CreateAccountCreditBalanceStorageService();
            IAccountLimitsStorageService accountLimitsStorageService = globalStorageServiceFactory.CreateAccountLimitsStorageService();
            IUserStorageService userStorageService = globalStorageServiceFactory.CreateUserStorageService();
            IRolesStorageService rolesStorageService = globalStorageServiceFactory.CreateRolesStorageService();

            if (accountCreditBalanceStorageService == null
                || accountLimitsStorageService == null
                || userStorageService == null
                || rolesStorageService == null)
            {
                await LogErrorAsync("One or more of the storage services is null");
                return;
            }

            IUserEntity user = await userStorageService.GetItemAsync(userId);

            if (user == null)
            {
                await LogErrorAsync("user is null");
                return;
            }

            // Users without an id are dropped before the role lookup, so roles are never queried
            // for an empty id.
            var users = userStorageService.GetItems(user.AccountId).ToList().Where(a => !String.IsNullOrEmpty(a.UserId)).ToList();
            bool hasAccountAdmin = false;
            foreach (var tmpUser in users)
            {
                // Role names are compared exactly, and the loop stops at the first administrator
                // found.
                bool isAccountAdmin = rolesStorageService.GetItems(tmpUser.UserId).ToList().Any(role => role.RoleName == "AccountAdministrator");
                if(isAccountAdmin)
                {
                    hasAccountAdmin = true;
                    break;
                }
            }
            await LogInformationAsync($"hasAccountAdmin is {hasAccountAdmin}");

            creditStatusService.Initialize(accountCreditBalanceStorageService, accountLimitsStorageService, user.AccountId, hasAccountAdmin);
            await LogInformationAsync("Credit status service initialized");
        }

        /// <summary>
        /// Builds the message that MainAsync logs and writes into the work item status. The inner
        /// message is appended with no separator, so outer 'Bad' and inner 'Missing' give 'Error in
        /// WorkerHost: Bad.Missing'.
        /// </summary>
        private async Task<string> LogError(Exception ex)
        {
            string message = $"Error in WorkerHost: {ex.Message}.";
            if (ex.InnerException != null)
            {
                message += ex.InnerException.Message;
            }

            await LogErrorAsync(message);
            return message;
        }

        /// <summary>
        /// Replaces the directory list rather than adding to it, and only affects a container not
        /// yet built.
        /// </summary>
        public void SetContainerSearchDirectories(IEnumerable<string> directories)
        {
            containerSearchDirectories = directories;
        }
    }
}
