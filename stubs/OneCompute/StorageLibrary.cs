// Stand-in for the One Compute storage library (MELVENIX.One.Compute.StorageLibrary.*): a local folder holds work
// items, results and work item statuses as JSON files; file transfer is a file copy; messages are dropped; no
// account data is held, so credit is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MELVENIX.One.Compute.Core.DataTransfer;
using MELVENIX.One.Compute.Core.FlowModel;
using MELVENIX.One.Compute.Core.FlowModel.DataTransfer;
using MELVENIX.One.Compute.Core.JobStatus;
using MELVENIX.One.Compute.Core.Messages;
using MELVENIX.One.Compute.Core.Scheduling;
using MELVENIX.One.Compute.Core.ServiceContracts;
using MELVENIX.One.Compute.StorageLibrary.Entities;
using MELVENIX.One.Compute.StorageLibrary.MessageQueue;
using MELVENIX.One.Compute.StorageLibrary.Services;
using MELVENIX.One.Compute.StorageLibrary.Settings;
using Newtonsoft.Json;

namespace MELVENIX.One.Compute.StorageLibrary.ConnectionResolver
{
    public interface IStorageConnectionStringResolver
    {
        string ResolveStorageConnectionString();
    }

    /// <summary>Resolves to the given folder, or to the current directory.</summary>
    public class LocalStorageConnectionStringResolver : IStorageConnectionStringResolver
    {
        private readonly string folder;

        public LocalStorageConnectionStringResolver(string folder)
        {
            this.folder = folder;
        }

        public string ResolveStorageConnectionString()
        {
            return Path.GetFullPath(string.IsNullOrEmpty(folder) ? Environment.CurrentDirectory : folder);
        }
    }
}

namespace MELVENIX.One.Compute.StorageLibrary.Entities
{
    public interface IUserEntity
    {
        string UserId { get; }

        string AccountId { get; }
    }

    public interface IRoleEntity
    {
        string RoleName { get; }
    }

    public class AccountCreditBalance
    {
        public double AvailableCredit { get; set; }
    }

    public class AccountLimits
    {
        public double MinimumCreditLimit { get; set; }
    }
}

namespace MELVENIX.One.Compute.StorageLibrary.Settings
{
    public static class LocalStorageSettings
    {
        /// <summary>How the local storage services write and read JSON: with "$type" names where types vary.</summary>
        public static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            Formatting = Formatting.Indented
        };
    }
}

namespace MELVENIX.One.Compute.StorageLibrary.Services
{
    public interface IAccountCreditBalanceStorageService
    {
        AccountCreditBalance GetItem(string accountId);
    }

    public interface IAccountLimitsStorageService
    {
        AccountLimits GetItem(string accountId);
    }

    public interface IUserStorageService
    {
        Task<IUserEntity> GetItemAsync(string userId);

        IEnumerable<IUserEntity> GetItems(string accountId);
    }

    public interface IRolesStorageService
    {
        IEnumerable<IRoleEntity> GetItems(string userId);
    }

    /// <summary>
    /// Items as JSON files "&lt;folder&gt;/&lt;jobId&gt;/&lt;id&gt;&lt;suffix&gt;.json". A file without a "$type"
    /// is read as <paramref name="defaultType"/>.
    /// </summary>
    public class LocalFlowModelStorageService<T> : IFlowModelStorageService<T>
        where T : WorkItem
    {
        private readonly string folder;
        private readonly string suffix;
        private readonly Type defaultType;

        public LocalFlowModelStorageService(string folder, string suffix, Type defaultType = null)
        {
            this.folder = folder;
            this.suffix = suffix;
            this.defaultType = defaultType ?? typeof(T);
        }

        public T GetItem(string jobId, string id)
        {
            if (string.IsNullOrEmpty(jobId) || string.IsNullOrEmpty(id))
            {
                return null;
            }

            string path = PathOf(jobId, id);
            return File.Exists(path) ? Read(path) : null;
        }

        public Task<T> GetItemAsync(string jobId, string id)
        {
            return Task.FromResult(GetItem(jobId, id));
        }

        public IEnumerable<T> GetItems(string jobId, string parentId)
        {
            string jobFolder = Path.Combine(folder, jobId ?? string.Empty);
            if (!Directory.Exists(jobFolder))
            {
                return Enumerable.Empty<T>();
            }

            return Directory.GetFiles(jobFolder, "*" + suffix + ".json")
                .Where(f => suffix.Length > 0 || !Path.GetFileNameWithoutExtension(f).Contains('.'))
                .Select(Read)
                .Where(i => i.ParentId == parentId)
                .ToList();
        }

        public IEnumerable<T> GetItems(string jobId, string parentId, int batchNumber)
        {
            return GetItems(jobId, parentId).Where(i => i.BatchNumber == batchNumber).ToList();
        }

        public Task SaveItemAsync(T item)
        {
            Directory.CreateDirectory(Path.Combine(folder, item.JobId));
            File.WriteAllText(PathOf(item.JobId, item.Id), JsonConvert.SerializeObject(item, typeof(T), LocalStorageSettings.SerializerSettings));
            return Task.CompletedTask;
        }

        private string PathOf(string jobId, string id)
        {
            return Path.Combine(folder, jobId, id + suffix + ".json");
        }

        private T Read(string path)
        {
            return (T)JsonConvert.DeserializeObject(File.ReadAllText(path), defaultType, LocalStorageSettings.SerializerSettings);
        }
    }

    /// <summary>Work item statuses as JSON files "&lt;folder&gt;/&lt;jobId&gt;/&lt;id&gt;.status.json".</summary>
    public class LocalWorkItemStatusService : IWorkItemStatusService
    {
        private readonly string folder;

        public LocalWorkItemStatusService(string folder)
        {
            this.folder = folder;
        }

        public WorkItemInfo GetWorkItemInfo(string jobId, string workItemId)
        {
            string path = PathOf(jobId, workItemId);
            return File.Exists(path) ? JsonConvert.DeserializeObject<WorkItemInfo>(File.ReadAllText(path)) : null;
        }

        public void UpdateWorkItemStatus(WorkItemInfo workItemInfo)
        {
            if (string.IsNullOrEmpty(workItemInfo.JobId) || string.IsNullOrEmpty(workItemInfo.Id))
            {
                return;
            }

            Directory.CreateDirectory(Path.Combine(folder, workItemInfo.JobId));
            File.WriteAllText(PathOf(workItemInfo.JobId, workItemInfo.Id), JsonConvert.SerializeObject(workItemInfo, Formatting.Indented));
        }

        public void UpdateWorkItemStatus(string jobId, string workItemId, string parentId, WorkStatus status, double progress, string message)
        {
            var info = GetWorkItemInfo(jobId, workItemId) ?? new WorkItemInfo { JobId = jobId, Id = workItemId, ParentId = parentId };
            info.Status = status;
            info.Progress = progress;
            info.Message = message;
            UpdateWorkItemStatus(info);
        }

        private string PathOf(string jobId, string workItemId)
        {
            return Path.Combine(folder, jobId ?? string.Empty, workItemId + ".status.json");
        }
    }
}

namespace MELVENIX.One.Compute.StorageLibrary.MessageQueue
{
    public interface IMessageSender
    {
    }

    public interface IMessageSender<T> : IMessageSender
    {
        Task SendMessageAsync(T message);
    }

    public interface IMessageReceiver
    {
    }

    public interface IMessageSenderInitialization
    {
        void SetStorageService(Factory.IStorageServiceFactory storageServiceFactory);

        void SetJobId(string jobId);
    }

    /// <summary>Drops the messages: there is no scheduler to receive them.</summary>
    public class DroppingMessageSender<T> : IMessageSender<T>
    {
        public Task SendMessageAsync(T message)
        {
            return Task.CompletedTask;
        }
    }
}

namespace MELVENIX.One.Compute.StorageLibrary.Factory
{
    public interface IStorageServiceFactory
    {
        IFlowModelStorageService<WorkItem> CreateWorkItemStorageService(string connectionString);

        IWorkItemStatusService CreateWorkItemStatusService(string connectionString);

        IFlowModelStorageService<Result> CreateResultStorageService(string connectionString);

        IMessageSender<ScheduleWorkMessage> CreateMessageSenderService(string connectionString);

        IFileTransferService GetFileTransferService(WorkUnit workUnit);
    }

    public interface IGlobalStorageServiceFactory
    {
        IAccountCreditBalanceStorageService CreateAccountCreditBalanceStorageService();

        IAccountLimitsStorageService CreateAccountLimitsStorageService();

        IUserStorageService CreateUserStorageService();

        IRolesStorageService CreateRolesStorageService();
    }

    /// <summary>Storage services over a local folder (the connection string is the folder).</summary>
    public class LocalStorageServiceFactory : IStorageServiceFactory
    {
        public IFlowModelStorageService<WorkItem> CreateWorkItemStorageService(string connectionString)
        {
            return new LocalFlowModelStorageService<WorkItem>(connectionString, string.Empty, typeof(WorkUnit));
        }

        public IWorkItemStatusService CreateWorkItemStatusService(string connectionString)
        {
            return new LocalWorkItemStatusService(connectionString);
        }

        public IFlowModelStorageService<Result> CreateResultStorageService(string connectionString)
        {
            return new LocalFlowModelStorageService<Result>(connectionString, ".result");
        }

        public IMessageSender<ScheduleWorkMessage> CreateMessageSenderService(string connectionString)
        {
            return new DroppingMessageSender<ScheduleWorkMessage>();
        }

        public IFileTransferService GetFileTransferService(WorkUnit workUnit)
        {
            return new LocalFileTransferService();
        }
    }

    /// <summary>Copies files between local folders (<see cref="FileSystemStorageSpecification"/>).</summary>
    public class LocalFileTransferService : IFileTransferService
    {
        public Task<IEnumerable<FileTransferResult>> DownloadFilesAsync(FileTransferSpecification[] specifications)
        {
            return Task.FromResult(Copy(specifications));
        }

        public Task<IEnumerable<FileTransferResult>> UploadFilesAsync(FileTransferSpecification[] specifications)
        {
            return Task.FromResult(Copy(specifications));
        }

        private static IEnumerable<FileTransferResult> Copy(FileTransferSpecification[] specifications)
        {
            var results = new List<FileTransferResult>();
            foreach (var specification in specifications ?? Array.Empty<FileTransferSpecification>())
            {
                if (specification.SourceSpecification is not FileSystemStorageSpecification source
                    || specification.DestinationSpecification is not FileSystemStorageSpecification destination)
                {
                    results.Add(new FileTransferResult { TransferStatus = WorkStatus.Failed, Message = "Only local folders can be transferred." });
                    continue;
                }

                string sourceFolder = string.IsNullOrEmpty(source.Directory) ? Environment.CurrentDirectory : source.Directory;
                var patterns = specification.SelectedFiles is { Length: > 0 } ? specification.SelectedFiles : new[] { "*" };
                var excluded = new HashSet<string>((specification.ExcludedFiles ?? Array.Empty<string>())
                    .SelectMany(p => Directory.Exists(sourceFolder) ? Directory.GetFiles(sourceFolder, p) : Array.Empty<string>()));
                foreach (string file in patterns.SelectMany(p => Directory.Exists(sourceFolder) ? Directory.GetFiles(sourceFolder, p) : Array.Empty<string>()).Distinct())
                {
                    if (excluded.Contains(file))
                    {
                        continue;
                    }

                    string target = Path.Combine(destination.Directory, Path.GetFileName(file));
                    try
                    {
                        Directory.CreateDirectory(destination.Directory);
                        File.Copy(file, target, true);
                        results.Add(new FileTransferResult { TransferStatus = WorkStatus.Completed, SourceFile = file, DestinationFile = target });
                    }
                    catch (Exception e)
                    {
                        results.Add(new FileTransferResult { TransferStatus = WorkStatus.Failed, SourceFile = file, DestinationFile = target, Message = e.Message });
                    }
                }
            }

            return results;
        }
    }
}

namespace MELVENIX.One.Compute.StorageLibrary.Logging
{
    public static class LogHelper
    {
        public static string GetTimestamp()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
    }

    /// <summary>Writes log lines to a text writer.</summary>
    public class TextWriterLogger : ILogger
    {
        private readonly TextWriter writer;

        public TextWriterLogger(TextWriter writer)
        {
            this.writer = writer;
        }

        public void LogError(string source, string message) => Write(source, "ERROR", message);

        public Task LogErrorAsync(string source, string message) => Run(() => LogError(source, message));

        public void LogWarning(string source, string message) => Write(source, "WARNING", message);

        public Task LogWarningAsync(string source, string message) => Run(() => LogWarning(source, message));

        public void LogInformation(string source, string message) => Write(source, "INFO", message);

        public Task LogInformationAsync(string source, string message) => Run(() => LogInformation(source, message));

        protected virtual void Write(string source, string level, string message)
        {
            lock (writer)
            {
                writer.WriteLine(LogHelper.GetTimestamp() + "\t" + source + ":\t" + level + " - " + message);
                writer.Flush();
            }
        }

        private static Task Run(Action action)
        {
            action();
            return Task.CompletedTask;
        }
    }

    /// <summary>Appends log lines to a file.</summary>
    public class FileLogger : TextWriterLogger, IDisposable
    {
        public FileLogger(string path)
            : base(new StreamWriter(path, true))
        {
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Passes log lines on to another logger, dropping empty messages.</summary>
    public class FilteredLogger : ILogger, IDisposable
    {
        private readonly ILogger inner;

        public FilteredLogger(ILogger inner)
        {
            this.inner = inner;
        }

        public void LogError(string source, string message)
        {
            if (!string.IsNullOrEmpty(message)) inner.LogError(source, message);
        }

        public Task LogErrorAsync(string source, string message) => string.IsNullOrEmpty(message) ? Task.CompletedTask : inner.LogErrorAsync(source, message);

        public void LogWarning(string source, string message)
        {
            if (!string.IsNullOrEmpty(message)) inner.LogWarning(source, message);
        }

        public Task LogWarningAsync(string source, string message) => string.IsNullOrEmpty(message) ? Task.CompletedTask : inner.LogWarningAsync(source, message);

        public void LogInformation(string source, string message)
        {
            if (!string.IsNullOrEmpty(message)) inner.LogInformation(source, message);
        }

        public Task LogInformationAsync(string source, string message) => string.IsNullOrEmpty(message) ? Task.CompletedTask : inner.LogInformationAsync(source, message);

        public void Dispose()
        {
            (inner as IDisposable)?.Dispose();
        }
    }
}
