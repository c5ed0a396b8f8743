/*
 * Shows the Create Job dialog and turns its result into a job, which can be filled from a job
 * template file. After OK, the job manager creates either a plain job or one bound to the given
 * application, and any chosen template is imported into it. Cancel returns null. So does any
 * failure after the dialog closes, which is also shown in a message box.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GALDALOR.BRIX.Explorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public static class CreateJobHelper
	{
		public const string JobTemplateExtension = ".jt";

		public static Job CreateJob(IJobManager jobManager, IViewModelFactory viewModelFactory, IModalDialogs modalDialogs, IMessageBoxService messageBoxService, BelvaraApplication? belvaraApplication = null)
		{
			var createJobViewModel = viewModelFactory.CreateViewModel<CreateJobViewModel>();
			// Templates are offered only when the job is not tied to an application.
			createJobViewModel.IsTemplateEnabled = belvaraApplication == null;

			var createJobDialog = modalDialogs.CreateModalDialog(createJobViewModel);
			createJobDialog.Title = "Create Job";
			createJobDialog.AddOKButton(createJobViewModel.ValidateJobNameAndFolder, () => true);
			createJobDialog.AddCancelButton();
			((Control)createJobDialog).Background = new SolidColorBrush(SystemColors.ControlColor);
			createJobDialog.ResizeMode = ResizeMode.NoResize;
			createJobDialog.Icon = BelvaraIconProvider.GetBelvaraApplicationIcon(belvaraApplication);

			// ShowDialog returns a nullable bool, so both false and null count as cancelled.
			if (createJobDialog.ShowDialog() != true) return null;

			try
			{
				// JobTemplateItem equality compares only Category and Name, so any item with an
				// empty category named None counts as no template.
				var isJobTemplateCreation = createJobViewModel.SelectedTemplate != null && !JobTemplateItem.None.Equals(createJobViewModel.SelectedTemplate);
				if (isJobTemplateCreation && !File.Exists(createJobViewModel.SelectedTemplate.FilePath))
				{
					var exceptionMessage = string.Format("The job template '{0}' cannot be found.", createJobViewModel.SelectedTemplate.Name);
					throw new InvalidOperationException(exceptionMessage);
				}
				var job = belvaraApplication == null ?
					jobManager.CreateJob(createJobViewModel.NewWorkflowFile) :
					jobManager.CreateJob(belvaraApplication.Value, createJobViewModel.NewWorkflowFile);

				if (isJobTemplateCreation && job != null)
				{
					var importExportService = ServiceContainer.Current.Resolve<IImportExportService>();
					// Script logging for this job's Uid is suppressed only while the template is
					// imported, because the using block ends the scope afterwards.
					using (new SuppressScriptLoggingScope(job.Uid))
					{
						importExportService.ImportJs(createJobViewModel.SelectedTemplate.FilePath, job);
					}
				}
				return job;
			}
			catch (Exception ex)
			{
				messageBoxService.Show(ex.Message, "Create job");
			}
			return null;
		}
	}
}
