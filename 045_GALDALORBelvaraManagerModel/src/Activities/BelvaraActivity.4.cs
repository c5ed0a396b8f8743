using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Autofac;
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.BRIX.TaskExecution.TaskProcessing;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore.Autofac;
using GALDALOR.Belvara.Manager.Presentation.Core;
using OBBEBEX.One.Geometry;
using GALDALOR.Belvara.Manager.Log;
using DefaultSignal = GALDALOR.BRIX.TaskExecution.TaskProcessing.DefaultSignal;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using System.Windows;
using static GALDALOR.Belvara.Manager.Model.Properties.Resources;
using MethodBoundaryAspect.Fody.Attributes;
using Ionic.Zip;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Represents an activity that executes an external program (such as Sestra.exe) and catches its return codes.
    /// </summary>
    public abstract partial class BelvaraActivity : LeafActivity
    {
        #region Properties

        /// <summary>
        /// The leading space in the category name sorts it ahead of the other categories in the
        /// property grid.
        /// </summary>
        [Category(" General")]
        [Description("Program version to execute")]
        [Browsable(true)]
        [PropertyOrder(33)]
        public Version ProgramVersion
        {
            get => _programVersion;
            set
            {
                // An equal value returns early, so the dependency is not registered again and no
                // change notification is raised.
                if (_programVersion == value)
                    return;
                _programVersion = value;
                AssemblyVersionResolver versionResolver;
                // A newly chosen version always turns off the default command input file.
                _useDefaultCmdInputFile = false;
                versionResolver = GlobalServiceProvider.Container.Resolve<AssemblyVersionResolver>();
                // Registers the program and version as a dependency, so the resolver uses this
                // version for this executable.
                versionResolver.AddDependency(Path, Exe, _programVersion);
                // An empty property name notifies that all properties changed, because the version
                // can affect other displayed values.
                OnPropertyChanged(string.Empty);
            }
        }

        [Browsable(false)]
        public string RecentCmdInputFileTag
        {
            get => _recentInputFileTag;
        }

        [Browsable(false)]
        public virtual bool UseDefaultCmdInputFile
        {
            // The base class never uses a default input file and ignores assignments. Derived
            // classes override this to support it.
            get { return false; }

            set { }
        }

        [Description("Use local copy of command input file.")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(10)]
        public bool UseLocalCmdInputFile
        {
            get { return _useLocalCmdInputFile; }

            set
            {
                // Unchanged values return early to avoid needless change notifications.
                if (_useLocalCmdInputFile == value)
                    return;
                _useLocalCmdInputFile = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Available versions
        /// </summary>
        [Browsable(false)]
        public IList<Version> Versions => null;

        #endregion

        /// <summary>
        /// Sets ProgramVersion to the version pinned in the version manager repository for this
        /// executable, if one can be read.
        /// </summary>
        public void PinDefaultLatestVersionInAvm()
        {
            var manager = AvmRepositoryFactory.GetOrCreateRepository(
                GlobalServiceProvider.Container.Resolve<IApplicationSettingManager>(),
                CurrentApplication);
            // If the pinned version cannot be parsed, the result stays null and the current
            // version is kept.
            ReProgramVersion.TryParse(manager.GetPinnedVersion(RepositoryReport.ModuleNameBelvara, Exe),
                RepositoryReport.ModuleNameBelvara, Exe, out var resProgramVersion);

            if (resProgramVersion != null)
                ProgramVersion = resProgramVersion;
        }

        #region Protected Properties

        /// <summary>
        /// The current application
        /// </summary>
        [Browsable(false)]
        protected GALDALOR.ApplicationVersionManager.Core.Application CurrentApplication =>
            GlobalServiceProvider.Container.Resolve<IApplicationService>().CurrentApplication;

        /// <summary>
        /// Expected return code for this activity
        /// </summary>
        [Browsable(false)]
        protected virtual int ExpectedReturnCode => 0;

        #endregion

        /// <summary>
        /// Empty by default. Derived activities override this to fill in job defaults.
        /// </summary>
        public virtual void ApplyJobDefaultValue()
        {

        }

        public void BuildCommandLine()
        {
            // When no version is pinned, the latest version is used so script commands are
            // resolved against some concrete version.
            ScriptService.SuppressAssemblyVersion(ProgramVersion ?? GetLatestVersion());
            // Results from the previous build are cleared first, so repeated builds do not
            // accumulate commands.
            Cmd.GetAllCommandResult.Clear();
            // The layers are applied in a fixed order: ambient, variable, job, group, then
            // explicit command line. Changing the order changes which setting ends up in the
            // arguments.
            ChangeProgramArgsAmbient(Scope.Collection);
            ChangeProgramArgsVariable(Scope.Collection);
            ChangeProgramArgsJob(Scope.Collection);
            ChangeProgramArgsGroup(Scope.Collection);
            ChangeProgramArgsCommandLine(Scope.Collection);
            // Must run after all five Change calls, since they fill the command line that
            // GetEffectiveCommandLineArgs reads back.
            ProgramArguments = GetEffectiveCommandLineArgs();
            ScriptService.ResolveScriptCommand(ProgramArguments);
        }

        /// <summary>
        /// Return current command line from this activity.
        /// </summary>
        /// <returns>current command line string.</returns>
        protected string GetEffectiveCommandLineArgs(bool usePredefined = false)
        {
            // The first non-empty value is cached. Later calls reuse it even if Cmd.CmdLine has
            // changed, until the field is emptied again.
            _recentCmdLineArgs = _recentCmdLineArgs == null || _recentCmdLineArgs.Length == 0
                ? Cmd?.CmdLine
                : _recentCmdLineArgs;

            // With usePredefined, a single null entry is passed instead of the cached arguments.
            var args = new[] { usePredefined ? null : _recentCmdLineArgs };

            return Utility.GenerateCommandLineArgs(args);
        }

        #region HashSet<string> AllowedDropFileExtensions

        /// <summary>
        /// Array of allowed file extensions for dropping files.
        /// Be sure to explicitly add extensions in derived classes otherwise dropping files won't work.
        /// </summary>
        public override HashSet<string> AllowedDropFileExtensions => _allowedDropFileExtensions;

        #endregion
    }
}
