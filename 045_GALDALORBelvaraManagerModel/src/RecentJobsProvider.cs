using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

using MethodBoundaryAspect.Fody.Attributes;

using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model
{
	public class RecentJobsProvider : IRecentJobsProvider
	{
		private const int MaxRecentJobsCount = 50;

		private readonly IOptionsService _optionsService;
		private readonly IEventAggregator _eventAggregator;
		private readonly string _recentJobsFile;
		private readonly System.Collections.Generic.IDictionary<Guid, RecentJobItem> _recentJobDict = new Dictionary<Guid, RecentJobItem>();

		public RecentJobsProvider(IApplicationPreferences applicationPreferences, IOptionsService optionsService, IEventAggregator eventAggregator)
		{
			_optionsService = optionsService;
			_eventAggregator = eventAggregator;
			_recentJobsFile = applicationPreferences.RecentJobsFile;

			DataAccessUtility.EnsureRecentJobsFile(applicationPreferences.RecentJobsFile);
			Load();
		}


		#region IRecentJobsProvider

		/// <summary>
		/// Tries to get the specified job item by its unique identifier.
		/// </summary>
		/// <param name="id">The job unique identifier.</param>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		public RecentJobItem GetRecentJob(Guid id)
		{
			return _recentJobDict.ContainsKey(id) ? _recentJobDict[id] : null;
		}

		/// <summary>
		/// Finds all recent jobs.
		/// </summary>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		public IEnumerable<RecentJobItem> FindRecentJobs()
		{
			// Pinned entries sort first because true orders above false. The shown count comes
			// from the options on every call. A count of zero or less yields an empty list.
			return _recentJobDict.Values.OrderByDescending(i => i.IsPinned).ThenByDescending(i => i.LastAccessedDate)
				.Take(_optionsService.Retrieve().ShowRecentJobsCount);
		}

		/// <summary>
		/// Toggles the recent job pin status.
		/// </summary>
		/// <param name="id">The job unique identifier.</param>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		public void ToggleRecentJobPinStatus(Guid id)
		{
			if (_recentJobDict.TryGetValue(id, out var recentJob))
			{
				recentJob.IsPinned = !recentJob.IsPinned;
			}
			_eventAggregator.Publish(new RecentJobsChangedMessage());
			SaveRecentJobs();
		}

		/// <summary>
		/// Removes the recent job.
		/// </summary>
		/// <param name="id">The job unique identifier.</param>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		public void RemoveRecentJob(Guid id)
		{
			if (_recentJobDict.ContainsKey(id))
			{
				_recentJobDict.Remove(id);
				// Saving happens only when an entry was actually removed, so an unknown id causes
				// no notification and no write.
				_eventAggregator.Publish(new RecentJobsChangedMessage());
				SaveRecentJobs();
			}
		}

		/// <summary>
		/// Updates the recent job.
		/// </summary>
		/// <param name="job">The specific job.</param>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		public void UpdateRecentJob(Job job)
		{
			if (!_recentJobDict.ContainsKey(job.Uid))
			{
				// Only one entry is kept per workflow file, compared ignoring case. An entry under
				// a different id that points to the same file is removed before the new one is
				// added.
				RemoveOverridesJobRecord(job);

				// New entries always start unpinned.
				_recentJobDict.Add(job.Uid, new RecentJobItem(job.Uid, job.Name, job.Workspace, job.WorkflowFile, job.LastAccessedDate, false));
			}
			else
			{
				// An existing entry is updated in place, so its pin status and its id are kept.
				var jobRecord = _recentJobDict[job.Uid];

				jobRecord.Name = job.Name;
				jobRecord.WorkflowFile = job.WorkflowFile;
				jobRecord.Workspace = job.Workspace;
				jobRecord.LastAccessedDate = job.LastAccessedDate;
			}

			// The change is published before the save, so subscribers are notified even if writing
			// the file throws.
			_eventAggregator.Publish(new RecentJobsChangedMessage());
			SaveRecentJobs();
		}

		/// <summary>
		/// Removes the overrides job record.
		/// </summary>
		/// <param name="job">The job.</param>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		private void RemoveOverridesJobRecord(Job job)
		{
			// The job file is the same but the job unique identifier is different.
			_recentJobDict.Where(x => string.Equals(x.Value.WorkflowFile, job.WorkflowFile,
				StringComparison.OrdinalIgnoreCase)).Select(x => x.Key).ToList().ForEach(x => { _recentJobDict.Remove(x); });
		}

		/// <summary>
		/// Saves the recent jobs.
		/// </summary>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		public void SaveRecentJobs()
		{
			if (!File.Exists(_recentJobsFile))
			{
				// A file deleted while the program runs is recreated here with the current
				// options.
				GenerateRecentJobsFile(_recentJobsFile);
			}
			else
			{
				UpdateRecentJobsFile();
			}
		}
		#endregion IRecentJobsProvider


		#region -- Save & Load --

		/// <summary>
		/// Gets the logger.
		/// </summary>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		private static ILogger GetLogger()
		{
			// The logger is resolved only when an error occurs, not at construction.
			return ServiceContainer.Current.Resolve<ILogger>();
		}

		/// <summary>
		/// Generates the recent jobs file.
		/// </summary>
		/// <param name="fileName">Name of the file.</param>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		private void GenerateRecentJobsFile(string fileName)
		{
			var options = _optionsService.Retrieve();

			var belvaraManagerElement = new XElement("BelvaraManager");
			// This writes the version string "6.3".
			belvaraManagerElement.Add(new XElement("Version", 6.ToString() + "." + 3.ToString()));
			belvaraManagerElement.Add(options.ToXml());

			var recentJobsElement = new XElement("Jobs");
			belvaraManagerElement.Add(recentJobsElement);

			AddRecentJobElement(recentJobsElement);
			belvaraManagerElement.Save(fileName);
		}

		/// <summary>
		/// Updates the recent jobs file.
		/// </summary>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		private void UpdateRecentJobsFile()
		{
			var xDocument = XDocument.Load(_recentJobsFile);
			var belvaraManagerElement = xDocument.Element("BelvaraManager");

			// The document cannot be null even if there is corruption though.
			if (belvaraManagerElement == null)
			{
				GenerateRecentJobsFile(_recentJobsFile);
				return;
			}

			var recentJobsElement = belvaraManagerElement.Element("Jobs");
			if (recentJobsElement == null)
			{
				recentJobsElement = new XElement("Jobs");
				belvaraManagerElement.Add(recentJobsElement);
			}
			else
			{
				// Only the children of Jobs are cleared. Version, the options and any other
				// sibling elements are left as they were in the file.
				recentJobsElement.RemoveAll();
			}

			AddRecentJobElement(recentJobsElement);
			belvaraManagerElement.Save(_recentJobsFile);
		}

		/// <summary>
		/// Adds the recent job element.
		/// </summary>
		/// <param name="recentJobsElement">The parent element of recent jobs.</param>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		private void AddRecentJobElement(XElement recentJobsElement)
		{
			int count = _recentJobDict.Count;
			// Sorting uses the same order as FindRecentJobs: pinned first, then newest. The cap of
			// fifty therefore drops the oldest unpinned entries first. If more than fifty are
			// pinned, the oldest pinned ones are dropped too. Dropped entries stay in memory until
			// the next load.
			foreach (var recentJob in _recentJobDict.Values.OrderByDescending(i => i.IsPinned).ThenByDescending(i => i.LastAccessedDate).Take(Math.Min(count, MaxRecentJobsCount)))
			{
				var jobElement = new XElement("Job");
				recentJobsElement.Add(jobElement);

				jobElement.Add(new XElement("UniqueID", recentJob.Id));
				jobElement.Add(new XElement("Name", recentJob.Name));
				jobElement.Add(new XElement("Workspace", recentJob.Workspace));
				jobElement.Add(new XElement("WorkflowFile", recentJob.WorkflowFile));
				jobElement.Add(new XElement("LastAccessedDate", recentJob.LastAccessedDate));
				jobElement.Add(new XElement("IsPinned", recentJob.IsPinned));
			}
		}

		/// <summary>
		/// Loads this instance.
		/// </summary>
		[LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
		private void Load()
		{
			try
			{
				// This load runs inside the try block, so a malformed file is logged and the list
				// stays empty. Line 35 makes sure the file exists first.
				var xDocument = XDocument.Load(_recentJobsFile);
				// Without a root element there is nothing to read, and the list stays empty.
				if (xDocument.Root == null)
				{
					return;
				}

				var recentJobsElement = xDocument.Root.Element("Jobs");
				if (recentJobsElement == null)
				{
					return;
				}

				foreach (var jobElement in recentJobsElement.Elements("Job"))
				{
					// Casting a missing element to Guid or bool throws, and DateTime.Parse throws
					// on a null string. The first bad job ends the loop, and the entries read
					// before it are kept.
					var id = (Guid)jobElement.Element("UniqueID");
					var name = (string)jobElement.Element("Name");
					var workspace = (string)jobElement.Element("Workspace");
					var workflowFile = (string)jobElement.Element("WorkflowFile");
					var lastAccessedDate = DateTime.Parse((string)jobElement.Element("LastAccessedDate"));
					var isPinned = (bool)jobElement.Element("IsPinned");

					// When an id appears twice in the file, the first occurrence wins.
					if (!_recentJobDict.ContainsKey(id))
					{
						var recentJob = new RecentJobItem(id, name, workspace, workflowFile, lastAccessedDate, isPinned);
						_recentJobDict.Add(id, recentJob);
					}
				}
			}
			catch (Exception e)
			{
				GetLogger().Error("Error occurs when loading recent jobs from '" + _recentJobsFile + "'.", e);
			}
		}
		#endregion -- Save & Load --
	}
}
