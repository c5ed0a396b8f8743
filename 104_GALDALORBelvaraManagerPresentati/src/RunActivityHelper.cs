/*
 * Runs a job activity from the UI and first asks for an overwrite option when the activity is
 * composite. Services come from the activity's job. Errors raised by the run mark the activity as
 * failed and are shown in a message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class RunActivityHelper
	{
		public static void Run(Activity activity)
		{
			var job = activity.FindJob();
			var fileManager = job.GetService<IFileManager>();
			var messageBoxService = job.GetService<IMessageBoxService>();

			// Non-composite activities always run with AskAlways, while composite ones use the
			// choice made in the dialog.
			fileManager.OverwriteFileOption = OverwriteFileOption.AskAlways;

			if (activity is CompositeActivity)
			{
				if (!ShowRunOptionDialog(activity as CompositeActivity))
				{
					// Cancelling the dialog skips the run entirely.
					return;
				}
			}
			try
			{
				activity.Run();
			}
			catch (Exception exception)
			{
				activity.Status = RunningStatus.Error;
				messageBoxService.Show(exception.Message, "Run Job/Activity");
			}
		}

		public static bool ShowRunOptionDialog(CompositeActivity compositeActivity)
		{
			var job = compositeActivity.FindJob();
			var fileManager = job.GetService<IFileManager>();
			var modalDialogs = job.GetService<IModalDialogs>();

			// This is set before the dialog so that Cancel leaves AskAlways in place; only Run
			// applies the user's choice below.
			fileManager.OverwriteFileOption = OverwriteFileOption.AskAlways;

			var overwriteOptionViewModel = new OverwriteOptionViewModel(OverwriteFileOption.AskAlways);
			var modalDialog = modalDialogs.CreateModalDialog(overwriteOptionViewModel);
			modalDialog.Title = "Run Option";
			modalDialog.HasMinimizeButton = false;
			modalDialog.HasMaximizeButton = false;
			modalDialog.AddOKButton("Run", () => true, () => true);
			modalDialog.AddCancelButton("Cancel");
			modalDialog.ResizeMode = ResizeMode.NoResize;
			((Control)modalDialog).Background = System.Windows.Media.Brushes.White;
			if (modalDialog.ShowDialog() != true)
			{
				return false;
			}
			fileManager.OverwriteFileOption = overwriteOptionViewModel.OverwriteOption;
			return true;
		}
	}
}
