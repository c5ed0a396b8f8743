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
            get { return GetValue(ProgramVersionProperty); }
            set { SetValue(ProgramVersionProperty, value); }
        }

        [Browsable(false)]
        public string RecentCmdInputFileTag
        {
            get => RecentCmdInputFileTagValue;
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
            get { return GetValue(UseLocalCmdInputFileProperty); }
            set { SetValue(UseLocalCmdInputFileProperty, value); }
        }

        /// <summary>
        /// Available versions
        /// </summary>
        [Browsable(false)]
        public IList<Version> Versions => RequestVersionsImpl();

        #endregion

        /// <summary>
        /// Pins a default or latest ProgramVersion to the concrete version of the application it
        /// currently stands for, if that application is found.
        /// </summary>
        public void PinDefaultLatestVersionInAvm()
        {
            AlignProgramVersion();
        }

        #region Protected Properties

        /// <summary>
        /// The current application
        /// </summary>
        [Browsable(false)]
        protected GALDALOR.ApplicationVersionManager.Core.Application CurrentApplication => FindCurrentApp();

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
            BuildCommandLineImpl();
        }

        /// <summary>
        /// Return current command line from this activity.
        /// </summary>
        /// <returns>current command line string.</returns>
        protected string GetEffectiveCommandLineArgs(bool usePredefined = false)
        {
            return GetCurrentVersionDescription(usePredefined);
        }

        #region HashSet<string> AllowedDropFileExtensions

        /// <summary>
        /// Array of allowed file extensions for dropping files.
        /// Be sure to explicitly add extensions in derived classes otherwise dropping files won't work.
        /// </summary>
        public override HashSet<string> AllowedDropFileExtensions => GetValidDropExtensions();

        #endregion
    }
}
