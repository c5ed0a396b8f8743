/*
 * Opens job designer documents in the view manager and closes them by job id. If a job's document
 * is already open, it is brought to the front instead of being opened a second time.
 */
using System;
using System.Linq;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class JobViewManager : IJobViewManager
	{
		readonly IViewManager _viewManager;
		readonly IContainerFacade _containerFacade;

		public JobViewManager(IContainerFacade containerFacade, IViewManager viewManager)
		{
			_containerFacade = containerFacade;
			_viewManager = viewManager;
		}

		public void OpenJob(Job job)
		{
			if (!_viewManager.ContainsDocument(job.ViewUid))
			{
				var designerViewModel = new JobDesignerViewModel(job, _containerFacade.Resolve<IEventAggregator>());
				_viewManager.OpenDocument(designerViewModel);
			}
			else
			{
				_viewManager.ActivateDocument(job.ViewUid);
			}
		}

		public void CloseJob(Guid uid)
		{
			// Open documents are matched on their hosted job's Uid, not on ViewUid; if none
			// matches, nothing is closed.
			var job = _viewManager.GetDocuments().OfType<IJobHost>().FirstOrDefault(x => x.Job.Uid == uid);

			if (job != null)
			{
				_viewManager.CloseDocument((IDocumentViewModel)job);
			}
		}
	}
}
