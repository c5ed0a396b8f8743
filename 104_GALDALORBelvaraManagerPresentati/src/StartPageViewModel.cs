/*
 * Backs the start document page. The constructor stores two services, reads a major/minor version
 * string and binds twelve commands to private handlers. Six handlers open a URL read from the
 * preferences. The other six build a PDF path under the tutorial or document folder and pass it to
 * OpenDocument, which reports a missing file, or any exception, in a message box. Title,
 * Description and Uid are fixed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public sealed class StartPageViewModel : DocumentViewModel
	{
		private readonly IApplicationPreferences _applicationPreferences;
		private readonly IMessageBoxService _messageBoxService;

		public StartPageViewModel(IApplicationPreferences applicationPreferences,
			IEventAggregator eventAggregator,
			IMessageBoxService messageBoxService)
			: base(eventAggregator)
		{
			_applicationPreferences = applicationPreferences;
			_messageBoxService = messageBoxService;
			// Read once; the private setter is used only here, so the value stays the same for the
			// page's life.
			Version = VersionHelper.GetMajorMinorVersionNumber();
			// The private setters are used only in this constructor, so each command's target is
			// fixed once the page is built.
			OpenDownloadsAndUpdatesCommand = new DelegateCommand(OpenDownloads);
			OpenSoftwareSupportCommand = new DelegateCommand(OpenSupport);
			OpenSoftwareExamplesCommand = new DelegateCommand(OpenExamples);
			OpenStatusListCommand = new DelegateCommand(OpenStatusList);
			OpenEventsCommand = new DelegateCommand(OpenEvents);
			OpenSemiExampleCommand = new DelegateCommand(OpenSemiExample);
			OpenMagazineCommand = new DelegateCommand(OpenMagazine);
			OpenFloaterCommand = new DelegateCommand(OpenFloater);
			OpenIntroductionCommand = new DelegateCommand(OpenIntroduction);
			OpenTemplateCommand = new DelegateCommand(OpenTemplate);
			OpenBuildPileSoilTemplateCommand = new DelegateCommand(OpenBuildPileSoilTemplate);
			OpenSimpleJacketAnalysisCommand = new DelegateCommand(OpenSimpleJacketAnalysis);

			Title = "Start";
			Description = "Start page of Belvara Manager";
		}

		public override string Uid
		{
			get { return "startPage"; }
		}

		public string Version { get; private set; }
		public ICommand OpenDownloadsAndUpdatesCommand { get; private set; }
		public ICommand OpenEventsCommand { get; private set; }
		public ICommand OpenFloaterCommand { get; private set; }
		public ICommand OpenIntroductionCommand { get; private set; }
		public ICommand OpenMagazineCommand { get; private set; }
		public ICommand OpenSemiExampleCommand { get; private set; }
		public ICommand OpenSoftwareSupportCommand { get; private set; }
		public ICommand OpenSoftwareExamplesCommand { get; private set; }
		public ICommand OpenStatusListCommand { get; private set; }
		public ICommand OpenTemplateCommand { get; private set; }
		public ICommand OpenBuildPileSoilTemplateCommand { get; private set; }
		public ICommand OpenSimpleJacketAnalysisCommand { get; private set; }

		/// <summary>
		/// The URL is read from the preferences when the command runs, not when the page is
		/// constructed.
		/// </summary>
		private void OpenDownloads()
		{
			OpenWebPage(_applicationPreferences.DownloadsAndUpdatesUrl);
		}

		private void OpenEvents()
		{
			OpenWebPage(_applicationPreferences.EventsUrl);
		}

		private void OpenMagazine()
		{
			OpenWebPage(_applicationPreferences.NewsMagzineUrl);
		}

		private void OpenSupport()
		{
			OpenWebPage(_applicationPreferences.SoftwareSupportUrl);
		}

		private void OpenExamples()
		{
			OpenWebPage(_applicationPreferences.SoftwareExamplesUrl);
		}

		private void OpenStatusList()
		{
			OpenWebPage(_applicationPreferences.StatusListUrl);
		}

		private void OpenFloater()
		{
			// Path.Combine inserts a separator when one is needed: a TutorialPath of C:\Tut gives
			// C:\Tut\Floater\Floater analysis.pdf.
			var path = Path.Combine(_applicationPreferences.TutorialPath, @"Floater\Floater analysis.pdf");
			OpenDocument("Floater Analysis", path);
		}

		private void OpenIntroduction()
		{
			var path = Path.Combine(_applicationPreferences.TutorialPath, @"Introduction\Getting Started.pdf");
			OpenDocument("Getting Started", path);
		}

		private void OpenSemiExample()
		{
			// The only document taken from DocumentPath rather than TutorialPath.
			var path = Path.Combine(_applicationPreferences.DocumentPath, "SemisubmersibleExample.pdf");
			OpenDocument("Semisubmersible Example", path);
		}
		
		private void OpenTemplate()
		{
			var path = Path.Combine(_applicationPreferences.TutorialPath, @"Template\Build template.pdf");
			OpenDocument("Build template", path);
		}

		private void OpenBuildPileSoilTemplate()
		{
			var path = Path.Combine(_applicationPreferences.TutorialPath, @"PileSoilTemplate\BelvaraManager_Tutorial_PileSoilTemplate.pdf");
			OpenDocument("Build Pile/Soil Template", path);
		}


		private void OpenSimpleJacketAnalysis()
		{
			var path = Path.Combine(_applicationPreferences.TutorialPath, @"JacketAnalysis\BelvaraManager_Tutorial_JacketAnalysis.pdf");
			OpenDocument("Simple Jacket Analysis", path);
		}

		/// <summary>
		/// Has no catch, so an exception from Process.Start reaches the command's caller;
		/// OpenDocument, by contrast, reports it in a message box.
		/// </summary>
		private static void OpenWebPage(string url)
		{
			Process.Start(url);
		}

		/// <summary>
		/// docName is used only as the message box caption, while the not-found text shows the full
		/// docPath.
		/// </summary>
		private void OpenDocument(string docName, string docPath)
		{
			try
			{
				// A missing file gives an informational message, and nothing is started.
				if (!File.Exists(docPath))
				{
					_messageBoxService.Show(string.Format("The document '{0}' does not exist.", docPath), docName, MessageBoxButtons.Ok, MessageBoxIcon.Info, false);
					return;
				}

				// Hands the path itself to Process.Start.
				Process.Start(docPath);
			}
			catch (Exception ex)
			{
				// An exception from the existence check or from the start is shown with its
				// message under the same caption.
				_messageBoxService.Show(ex.Message, docName, MessageBoxButtons.Ok, MessageBoxIcon.Info, false);
			}
		}
	}
}
