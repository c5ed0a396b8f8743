/*
 * Sets up the presentation layer's dependency container. CreateContainer supplies a
 * ServiceContainerAdapter. ConfigureServices first runs the base registrations, then maps the UI,
 * dialog, recent-file, progress, update, report and clipboard services to their implementations.
 * All 21 mappings added here use the Singleton lifetime, so every consumer that resolves one of
 * these interfaces shares a single instance.
 */
using GALDALOR.BRIX.Explorer;
using GALDALOR.BRIX.Explorer.ModalDialogs;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore.Autofac;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Belvara.Manager.Report;
using GALDALOR.Belvara.Manager.Update;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	[DoNotLog]
	public class PresentationBootstrapper : CoreBootstrapper
	{
		protected override IContainerAdapter CreateContainer()
		{
			return new ServiceContainerAdapter();
		}

		protected override void ConfigureServices()
		{
			// The base registrations run first, so they are in place before the interface mappings
			// below are added through RegisterTypeIfMissing.
			base.ConfigureServices();
			Container.RegisterTypeIfMissing<IApplicationService, WpfApplicationService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IEventAggregator, EventAggregator>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IMessagingService, MessagingService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IViewModelFactory, ViewModelFactory>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IViewFactory, ViewFactory>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IViewManager, ViewManager>(ServiceLifetimeOption.Singleton);
			// JobViewManager's constructor takes IContainerFacade and IViewManager, and
			// IViewManager is registered on the line above.
			Container.RegisterTypeIfMissing<IJobViewManager, JobViewManager>(ServiceLifetimeOption.Singleton);
			// IMessageBoxService is the service that CreateJobHelper and RunActivityHelper use to
			// report errors to the user.
			Container.RegisterTypeIfMissing<IMessageBoxService, MessageBoxService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IOpenFileDialogService, OpenFileDialogService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<ISaveFileDialogService, SaveFileDialogService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IFolderDialogService, FolderDialogService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IOverwriteFileDialogService, OverwriteFileDialogService>(ServiceLifetimeOption.Singleton);
			// IModalDialogs is the dialog factory that CreateJobHelper and RunActivityHelper use
			// to build their modal dialogs; here it maps to WindowModalDialogs.
			Container.RegisterTypeIfMissing<IModalDialogs, WindowModalDialogs>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IDialogService, DialogService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IRecentFilesDataContext, XmlRecentFilesDataContext>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IRecentFileManager, RecentFileManager>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IProgressBarService, ProgressBarService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IBelvaraApplicationUpdateRepository, WebBelvaraApplicationUpdateRepository>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IApplicationUpdateService, BelvaraApplicationUpdateService>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IReportGenerator, WordReportGenerator>(ServiceLifetimeOption.Singleton);
			Container.RegisterTypeIfMissing<IActivityClipboardService, ActivityClipboardService>(ServiceLifetimeOption.Singleton);
		}
	}
}
