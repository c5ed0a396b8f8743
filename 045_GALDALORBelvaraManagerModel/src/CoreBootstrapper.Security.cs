/*
 * Builds the dependency container for the manager model and prepares script support.
 * ConfigureServices maps each service interface to a default implementation and a lifetime.
 * RunCore then resolves the object factory and the script builder, so those registrations must
 * already exist when it runs. RunCore also sets a global assembly filter for JavaScript
 * expressions and runs the global script initializer.
 */
namespace GALDALOR.Belvara.Manager.Model
{
    using System;
    using System.Linq.Expressions;

    using GALDALOR.BRIX.TaskExecution.TaskProcessing;
    using OBBEBEX.Sigma.ApplicationCore;
    using OBBEBEX.Sigma.ApplicationCore.Autofac;
    using GALDALOR.Commons.ObservableModel;
    using GALDALOR.Commons.ObservableModel.Scripting;
    using GALDALOR.Commons.ObservableModel.Serialization;
    using GALDALOR.Commons.ObservableModel.UndoRedo;
    using OBBEBEX.Sigma.Scripting.JavaScript;
    using GALDALOR.Commons.Scripting.AutoCompletion;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Log;
    using GALDALOR.Belvara.Manager.Model.Activities;
    using GALDALOR.Belvara.Manager.Model.JobComment;
    using GALDALOR.Belvara.Manager.Model.Script;
    using GALDALOR.Belvara.Manager.Model.Services;
    using GALDALOR.Belvara.Manager.ScriptConverter;

    [DoNotLog]
    public class CoreBootstrapper : ServiceContainerBootstrapper
    {
        /// <summary>
        /// Supplies the adapter that the base bootstrapper works with as Container.
        /// </summary>
        protected override IContainerAdapter CreateContainer()
        {
            return new ServiceContainerAdapter();
        }

        protected override void ConfigureServices()
        {
            // Each mapping goes through RegisterTypeIfMissing with a lifetime option, so the
            // lifetimes used here (OncePerContainer, Singleton, Transient) differ from service to
            // service.
            Container.RegisterTypeIfMissing<IApplicationPreferences, ApplicationPreferences>(ServiceLifetimeOption.OncePerContainer);
            // This IEventAggregator comes from the imported namespaces; the Belvara Commons
            // aggregator with the same simple name is written out in full further down to keep the
            // two apart.
            Container.RegisterTypeIfMissing<IEventAggregator, EventAggregator>(ServiceLifetimeOption.Singleton);
            // The undo service keeps its journal through the Commons journal service and its own aggregator.
            Container.RegisterTypeIfMissing<GALDALOR.Commons.ModelCore.IJournalService, GALDALOR.Belvara.Commons.ApplicationCore.JournalService>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<GALDALOR.Belvara.Commons.ApplicationCore.IEventAggregator, GALDALOR.Belvara.Commons.ApplicationCore.EventAggregator>(ServiceLifetimeOption.Singleton);
            Container.RegisterTypeIfMissing<IOptionsService, OptionsService>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IRecentJobsProvider, RecentJobsProvider>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IDataContext, XmlDataContext>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IJobCommentCache, JobCommentCache>(ServiceLifetimeOption.OncePerContainer);
            // The undo service is registered as Transient, so the container may hand out a
            // separate undo/redo instance to each consumer rather than one shared journal view.
            Container.RegisterTypeIfMissing<IUndoRedoService, UndoRedoService>(ServiceLifetimeOption.Transient);
            Container.RegisterTypeIfMissing<IScriptingService, BelvaraManagerJavaScriptEngine>(ServiceLifetimeOption.Transient);
            Container.RegisterTypeIfMissing<IAutoCompletionProvider, AutoCompletionProvider>(ServiceLifetimeOption.Transient);
            Container.RegisterTypeIfMissing<IObjectFactory, ObjectFactory>(ServiceLifetimeOption.Transient);
            Container.RegisterTypeIfMissing<IScriptBuilder, BelvaraManagerJavaScriptBuilder>(ServiceLifetimeOption.Transient);
            Container.RegisterTypeIfMissing<IScriptLogger, ScriptLogger>(ServiceLifetimeOption.Transient);
            Container.RegisterTypeIfMissing<ISerializationService, SerializationService>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IFileManager, FileManager>(ServiceLifetimeOption.Transient);
            Container.RegisterTypeIfMissing<IScriptingEnvironment, ScriptingEnvironment>(ServiceLifetimeOption.Transient);
            Container.RegisterTypeIfMissing<IScriptOutputCache, ScriptOutputCache>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IMessageListCache, MessageListCache>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IImportExportService, ImportExportService>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IJobManager, JobManager>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IBelvaraApplicationService, BelvaraApplicationService>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IScriptConvertService, ScriptConvertService>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<ISeseamExplorerScriptConvertService, BelvaraExplorerScriptConverterService>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<IArchivingService, ArchivingService>(ServiceLifetimeOption.Singleton);
            Container.RegisterTypeIfMissing<ITaskExecutionService, TaskExecutionService>(ServiceLifetimeOption.OncePerContainer);
            Container.RegisterTypeIfMissing<ILogger, Logger>(ServiceLifetimeOption.OncePerContainer);
        }

        protected override void RunCore()
        {
            // TryResolve lets a missing factory be skipped instead of stopping the run; assembly
            // registration happens only when a factory is returned.
            var factory = Container.TryResolve<IObjectFactory>();
            if (factory != null)
            {
                // Registers the assembly that defines Activity with the factory.
                factory.RegisterAssembly(typeof(Activity).Assembly);
            }

            // Resolve is used here rather than TryResolve, so this step relies on the
            // IScriptBuilder mapping made in ConfigureServices.
            var scriptBuilder = Container.Resolve<IScriptBuilder>();
            // Tells the builder to rebuild a Version from the Type, VersionNumber and Platform
            // values of its source object.
            scriptBuilder.RegisterType<Version>(x => new Version(x.Type, x.VersionNumber, x.Platform));

            // A static setting that applies globally; it accepts an assembly only when its name
            // equals OxyPlot ignoring case, so "oxyplot" passes while "OxyPlot.Wpf" does not.
            JavaScriptExpression.AssemblyFilter = assembly => string.Compare(assembly.Name, "OxyPlot", StringComparison.OrdinalIgnoreCase) == 0;

            ConfigureGlobalScriptingService();
        }

        private void ConfigureGlobalScriptingService()
        {
            // A new initializer is created for this call and is not kept afterwards.
            var initializer = new GlobalScriptInitializer();
            initializer.Initialize();
        }
    }
}
