using System;
using System.Collections.Generic;
using System.Linq;

using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.Scripting.AutoCompletion;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Script
{
    /// <summary>
    /// Base class for initializing script: scripting service, logging, auto completion
    /// </summary>
    public abstract class ScriptInitializer
    {
        #region Fields

        private IAutoCompletionProvider autoCompletionProviderField;

        private Guid idField;

        private IScriptingService scriptingServiceField;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ScriptInitializer" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        protected ScriptInitializer(Guid id)
        {
            this.Id = id;
            // The scripting service and provider are resolved with this id, so each script id gets
            // the instances registered for it.
            this.ScriptingService = ServiceContainer.Current.Resolve<IScriptingService>(this.Id);
            this.AutoCompletionProvider = ServiceContainer.Current.Resolve<IAutoCompletionProvider>(this.Id);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the auto completion provider.
        /// </summary>
        protected IAutoCompletionProvider AutoCompletionProvider
        {
            get => this.autoCompletionProviderField;
            set => this.autoCompletionProviderField = value;
        }

        /// <summary>
        /// Gets the id of this script.
        /// </summary>
        protected Guid Id
        {
            get => this.idField;
            private set => this.idField = value;
        }

        /// <summary>
        /// Gets or sets the scripting service.
        /// </summary>
        protected IScriptingService ScriptingService
        {
            get => this.scriptingServiceField;
            private set => this.scriptingServiceField = value;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Initializes script with scripting service and auto complete service
        /// </summary>
        public void Initialize()
        {
            // The scripting service is set up before auto-completion, which reads the engine
            // context.
            this.InitializeScriptingService();
            this.InitializeAutoCompletionProvider();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the global objects.
        /// </summary>
        protected virtual IEnumerable<object> GetGlobalObjects() => Enumerable.Empty<object>();

        /// <summary>
        /// Gets the global types.
        /// </summary>
        /// <returns>
        /// The global types.
        /// </returns>
        protected virtual IEnumerable<Type> GetGlobalTypes()  => Enumerable.Empty<Type>();

        /// <summary>
        /// Gets the known types.
        /// </summary>
        /// <returns>
        /// The known types.
        /// </returns>
        protected virtual IEnumerable<Type> GetKnownTypes()   => Enumerable.Empty<Type>();

        /// <summary>
        /// Gets supported name spaces.
        /// </summary>
        /// <returns>
        /// Namespaces to add to auto-completion provider.
        /// </returns>
        protected virtual IEnumerable<string> GetSupportedNameSpacesForIntellisense() => Enumerable.Empty<string>();

        /// <summary>
        /// Initializes the auto completion provider.
        /// </summary>
        protected virtual void InitializeAutoCompletionProvider()
        {
            // Auto-completion is set up only when the service is a BelvaraManagerJavaScriptEngine
            // and the provider is the concrete AutoCompletionProvider; with any other pair this
            // step does nothing and raises no error.
            var engine = this.ScriptingService as BelvaraManagerJavaScriptEngine;
            if (engine != null)
            {
                var provider = this.AutoCompletionProvider as AutoCompletionProvider;
                if (provider != null)
                {
                    // The Get* overrides are called again here after the scripting service has
                    // used them, so they should return the same items on each call or the editor
                    // will suggest items the engine lacks.
                    provider.Initialize(
                        engine.Context,
                        this.GetSupportedNameSpacesForIntellisense(),
                        this.GetGlobalTypes(),
                        this.GetGlobalObjects(),
                        this.GetKnownTypes());
                }
            }
        }

        /// <summary>
        /// Initializes the engine.
        /// </summary>
        protected virtual void InitializeScriptingService()
        {
            // The logger is tied to this id before any global object or known type is added.
            this.ConfigureScriptLogger();
            this.AddGlobalObjects();
            this.AddKnownTypes();
        }

        /// <summary>
        /// Adds the known types.
        /// </summary>
        private void AddKnownTypes()
        {   
            // Each type is added once per call, so calling Initialize again adds the same types
            // again.
            foreach (var type in this.GetKnownTypes())
            {
                this.ScriptingService.AddWellKnownType(type);
            }
        }

        /// <summary>
        /// Adds the global objects.
        /// </summary>
        private void AddGlobalObjects()
        {
            // Each object is added in the order the override yields them; the default yields none,
            // so the loop is skipped.
            foreach (var o in this.GetGlobalObjects())
            {
                this.ScriptingService.AddGlobalObject(o);
            }
        }

        /// <summary>
        /// Configures the script logger.
        /// </summary>
        private void ConfigureScriptLogger()
        {
            // The logger is resolved with this id and gets the id only if it is a ScriptLogger;
            // any other IScriptLogger is left as it is.
            var scriptLogger = ServiceContainer.Current.Resolve<IScriptLogger>(this.Id) as ScriptLogger;
            if (scriptLogger != null)
            {
                scriptLogger.Id = this.Id;
            }
        }
        #endregion
    }
}
