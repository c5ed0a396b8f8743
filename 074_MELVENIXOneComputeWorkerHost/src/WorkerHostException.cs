/*
 * Carries a status service and the job, work item and parent identifiers alongside the message, so
 * the kernel's Run catch can log the failure against that work item and return the Failed exit
 * code.
 */
using MELVENIX.One.Compute.Core.JobStatus;
using System;

namespace MELVENIX.One.Compute.WorkerHost
{
	public class WorkerHostException : Exception
	{
		public WorkerHostException(IWorkItemStatusService workItemStatusService, string jobId, string workItemId, string parentId, string message) : base(message)
		{
			WorkItemStatusService = workItemStatusService;
			JobId = jobId;  
			WorkItemId = workItemId;
			ParentId = parentId;	
		}

		/// <summary>
		/// Keeps the causing exception as InnerException and stores the same context as the other
		/// constructor.
		/// </summary>
		public WorkerHostException(Exception innerException, IWorkItemStatusService workItemStatusService, string jobId, string workItemId, string parentId, string message)
			: base(message, innerException)
		{
			WorkItemStatusService = workItemStatusService;
			JobId = jobId;
			WorkItemId = workItemId;
			ParentId = parentId;
		}
		public IWorkItemStatusService WorkItemStatusService { get; }
		public string JobId { get; }

		public string WorkItemId { get; }

		public string ParentId { get; }

	}
}
