// Stand-in for the One Compute platform contracts (MELVENIX.One.Compute.Core.*): the members the workflow
// worker and the worker host call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MELVENIX.One.Compute.Core.FlowModel;
using MELVENIX.One.Compute.Core.FlowModel.DataTransfer;
using MELVENIX.One.Compute.Core.FlowModel.Extensions;
using MELVENIX.One.Compute.Core.Scheduling;
using MELVENIX.One.Compute.Core.ServiceContracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MELVENIX.One.Compute.Core.Scheduling
{
    public enum WorkStatus
    {
        Pending,
        Queued,
        Executing,
        Suspended,
        Completed,
        Failed,
        Cancelled,
        Error
    }

    /// <summary>A part that schedules further work.</summary>
    public interface IScheduleWork
    {
    }

    public interface IScheduleWorkByMessage : IScheduleWork
    {
        void SetMessageSender(StorageLibrary.MessageQueue.IMessageSender<Messages.ScheduleWorkMessage> messageSender);
    }
}

namespace MELVENIX.One.Compute.Core.Messages
{
    public class ScheduleWorkMessage
    {
        public string JobId { get; set; }

        public string WorkItemId { get; set; }
    }
}

namespace MELVENIX.One.Compute.Core.Extensions
{
    public static class WorkStatusExtensions
    {
        /// <summary>True for the statuses after which a work item does not change.</summary>
        public static bool IsTerminal(this WorkStatus status)
        {
            return status is WorkStatus.Completed or WorkStatus.Failed or WorkStatus.Cancelled or WorkStatus.Error;
        }
    }

    public static class CommandLineExtensions
    {
        /// <summary>
        /// Fills the public properties of <typeparamref name="T"/> from "--Name value", "-Name value" or
        /// "--Name=value" arguments (names case-insensitive); other arguments are ignored.
        /// </summary>
        public static T FromCommandLine<T>(this string[] args)
            where T : new()
        {
            var settings = new T();
            var properties = typeof(T).GetProperties().Where(p => p.CanWrite).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("-"))
                {
                    continue;
                }

                string name = args[i].TrimStart('-');
                string value = null;
                int equals = name.IndexOf('=');
                if (equals >= 0)
                {
                    value = name.Substring(equals + 1);
                    name = name.Substring(0, equals);
                }
                else if (i + 1 < args.Length && !args[i + 1].StartsWith("-"))
                {
                    value = args[++i];
                }

                if (properties.TryGetValue(name, out PropertyInfo property))
                {
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    object converted = type == typeof(bool) && value == null ? true : Convert.ChangeType(value, type);
                    property.SetValue(settings, converted);
                }
            }

            return settings;
        }
    }
}

namespace MELVENIX.One.Compute.Core.Utilities
{
    public static class AssemblyHelper
    {
        /// <summary>The loadable assemblies referenced by <paramref name="assembly"/>.</summary>
        public static IEnumerable<Assembly> GetReferences(Assembly assembly)
        {
            if (assembly == null)
            {
                return Enumerable.Empty<Assembly>();
            }

            var references = new List<Assembly>();
            foreach (AssemblyName name in assembly.GetReferencedAssemblies())
            {
                try
                {
                    references.Add(Assembly.Load(name));
                }
                catch (Exception)
                {
                    // not loadable here
                }
            }

            return references;
        }

        public static string GetVersionString(Assembly assembly)
        {
            return assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
                ?? assembly.GetName().Version?.ToString();
        }
    }
}

namespace MELVENIX.One.Compute.Core.ServiceContracts
{
    public interface ILogger
    {
        void LogError(string source, string message);

        Task LogErrorAsync(string source, string message);

        void LogWarning(string source, string message);

        Task LogWarningAsync(string source, string message);

        void LogInformation(string source, string message);

        Task LogInformationAsync(string source, string message);
    }

    /// <summary>Supplies the host's contracts instead of the MEF container.</summary>
    public interface IContractResolver
    {
        T Get<T>();
    }
}

namespace MELVENIX.One.Compute.Core.FlowModel
{
    public enum TaskRoles
    {
        Core,
        Reduce,
        JobPreparation,
        JobRelease,
        Checkpoint,
        SingleTaskJob
    }

    public class WorkItem
    {
        public string JobId { get; set; }

        public string Id { get; set; }

        public string ParentId { get; set; }

        public int BatchNumber { get; set; }
    }

    public interface IWorkUnit
    {
        string Id { get; }

        string JobId { get; }

        /// <summary>The input of the work unit as <typeparamref name="T"/>, or default when there is none.</summary>
        T GetInput<T>();
    }

    public class WorkUnit : WorkItem, IWorkUnit
    {
        public TaskRoles TaskRole { get; set; }

        public string WorkerContractName { get; set; }

        /// <summary>Least number of seconds between two non-terminal status updates.</summary>
        public double StatusUpdateFrequency { get; set; }

        public List<string> Dependencies { get; set; }

        public FileTransferSpecification[] InputFileSpecifications { get; set; }

        public FileTransferSpecification[] OutputFileSpecifications { get; set; }

        /// <summary>The input; read from JSON it stays a token until <see cref="GetInput{T}"/> asks for a type.</summary>
        [JsonConverter(typeof(TokenInputConverter))]
        public object Input { get; set; }

        public T GetInput<T>()
        {
            return Input switch
            {
                null => default,
                T input => input,
                JToken token => token.ToObjectWithTypes<T>(),
                _ => (T)Input
            };
        }
    }

    public interface IFlowModelStorageService<T>
        where T : WorkItem
    {
        T GetItem(string jobId, string id);

        Task<T> GetItemAsync(string jobId, string id);

        /// <summary>The items under <paramref name="parentId"/>.</summary>
        IEnumerable<T> GetItems(string jobId, string parentId);

        /// <summary>The items of one batch under <paramref name="parentId"/>.</summary>
        IEnumerable<T> GetItems(string jobId, string parentId, int batchNumber);

        Task SaveItemAsync(T item);
    }

    /// <summary>Reads a value as a JSON token (its types are resolved when it is asked for); writes it with its type name.</summary>
    public class TokenInputConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return JToken.ReadFrom(reader);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is JToken token)
            {
                token.WriteTo(writer);
                return;
            }

            JsonSerializer.Create(new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto }).Serialize(writer, value, typeof(object));
        }
    }

    public interface IResult
    {
        T GetResult<T>();
    }

    public class Result : WorkItem, IResult
    {
        public Result()
        {
        }

        public Result(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public T GetResult<T>()
        {
            return Value switch
            {
                null => default,
                T value => value,
                JToken token => token.ToObjectWithTypes<T>(),
                _ => (T)Convert.ChangeType(Value, typeof(T))
            };
        }
    }
}

namespace MELVENIX.One.Compute.Core.FlowModel.Extensions
{
    public static class TokenExtensions
    {
        /// <summary>Reads a JSON token as <typeparamref name="T"/>, honouring the "$type" names in it.</summary>
        public static T ToObjectWithTypes<T>(this JToken token)
        {
            return token.ToObject<T>(JsonSerializer.Create(new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto }));
        }
    }
}

namespace MELVENIX.One.Compute.Core.FlowModel.DataTransfer
{
    /// <summary>Where files are taken from or put.</summary>
    public class StorageSpecification
    {
    }

    /// <summary>A folder of the local file system.</summary>
    public class FileSystemStorageSpecification : StorageSpecification
    {
        public string Directory { get; set; }
    }

    public class BlobDirectorySpecification : StorageSpecification
    {
        public string ContainerUri { get; set; }

        public string Directory { get; set; }
    }

    /// <summary>The result lake: storage allocated per work item.</summary>
    public class ResultLakeStorageSpecification : StorageSpecification
    {
        public static BlobDirectorySpecification ToBlobDirectorySpecification(string containerUri, string jobId, string workItemId)
        {
            return new BlobDirectorySpecification { ContainerUri = containerUri, Directory = jobId + "/" + workItemId };
        }
    }

    public class FileTransferSpecification
    {
        public string[] SelectedFiles { get; set; }

        public string[] ExcludedFiles { get; set; }

        public StorageSpecification SourceSpecification { get; set; }

        public StorageSpecification DestinationSpecification { get; set; }
    }
}

namespace MELVENIX.One.Compute.Core.DataTransfer
{
    public class FileTransferResult
    {
        public WorkStatus TransferStatus { get; set; }

        public string SourceFile { get; set; }

        public string DestinationFile { get; set; }

        public string Message { get; set; }
    }

    public interface IFileTransferService
    {
        Task<IEnumerable<FileTransferResult>> DownloadFilesAsync(FileTransferSpecification[] specifications);

        Task<IEnumerable<FileTransferResult>> UploadFilesAsync(FileTransferSpecification[] specifications);
    }

    public class InputFileTransferException : Exception
    {
        public InputFileTransferException(string message)
            : base(message)
        {
        }
    }
}

namespace MELVENIX.One.Compute.Core.JobStatus
{
    public class WorkItemInfo
    {
        public string JobId { get; set; }

        public string Id { get; set; }

        public string ParentId { get; set; }

        public WorkStatus Status { get; set; }

        public double Progress { get; set; }

        public string Message { get; set; }

        public long WorkDuration { get; set; }
    }

    public interface IWorkItemStatusService
    {
        WorkItemInfo GetWorkItemInfo(string jobId, string workItemId);

        void UpdateWorkItemStatus(WorkItemInfo workItemInfo);

        void UpdateWorkItemStatus(string jobId, string workItemId, string parentId, WorkStatus status, double progress, string message);
    }
}

namespace MELVENIX.One.Compute.Core.Exceptions
{
    /// <summary>Exit codes of a worker host.</summary>
    public enum ExitCode
    {
        Success = 0,
        Failed = 1,
        UnknownFailure = 2
    }
}

namespace MELVENIX.One.Compute.Core.WorkerHost
{
    /// <summary>The settings a worker host gets on its command line.</summary>
    public class FlowModelWorkerSettings
    {
        public string UserId { get; set; }

        public string JobId { get; set; }

        public string ParentWorkItemId { get; set; }

        public string WorkItemId { get; set; }

        public int BatchNumber { get; set; }

        /// <summary>File name of the worker assembly; when set, only it and MELVENIX.One assemblies are composed.</summary>
        public string WorkerAssemblyFileName { get; set; }

        /// <summary>The storage the work items live in (for the stand-in: a local folder).</summary>
        public string StorageConnectionString { get; set; }
    }

    public interface IWorkerExecutor
    {
        Task<object> ExecuteAsync();
    }

    /// <summary>Thrown by a worker to stop the host with <see cref="ErrorCode"/>.</summary>
    public class TerminateExecutionException : Exception
    {
        public TerminateExecutionException(string message, int errorCode)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}

namespace MELVENIX.One.Compute.Core.Worker
{
    public interface IWorkerExecutionStatusNotificationService
    {
        void AddWorkItemStatus(WorkStatus status, double progress, string message);

        void AddOrUpdateWorkItemResult(object workUnitResult);
    }

    public interface IWorker
    {
        Task<object> ExecuteAsync(IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService, IWorkUnit workUnit, IEnumerable<Result> dependencyResults);
    }

    /// <summary>A part that logs through the host's logger.</summary>
    public interface ILogSource
    {
        ILogger Logger { get; set; }
    }

    public interface ISupportCancellation
    {
        void SetCancellationToken(CancellationToken ct);
    }

    public interface ISupportCleanup
    {
        void Cleanup(IWorkUnit workUnit);
    }

    public interface ISupportReduction
    {
        Task<object> ReduceAsync(IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService, IWorkUnit workUnit, IEnumerable<IResult> dependencyResults);
    }

    public interface ISupportJobPreparation
    {
        Task<object> PrepareJobAsync(IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService, IWorkUnit workUnit);
    }

    public interface ISupportJobRelease
    {
        Task ReleaseJobAsync(IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService, IWorkUnit workUnit);
    }

    public interface ISupportFinalization
    {
        Task PostExecuteAsync(object result);
    }

    public abstract class WorkerBase : IWorker, ILogSource
    {
        public ILogger Logger { get; set; }

        public abstract Task<object> ExecuteAsync(IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService, IWorkUnit workUnit, IEnumerable<Result> dependencyResults);

        /// <summary>The host's logger, or one writing to the console when the host gave none.</summary>
        protected ILogger GetLogger()
        {
            return Logger ??= new StorageLibrary.Logging.TextWriterLogger(Console.Out);
        }
    }
}
