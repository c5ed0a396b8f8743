using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter;
using GALDALOR.Belvara.Manager.Task;
using System.ComponentModel;
using System.Windows;
using GALDALOR.Belvara.Manager.Presentation.Core;
using System.Xml.Serialization;
using System.Runtime.Versioning;
using OBBEBEX.Sigma.ApplicationCore.Autofac;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        [Browsable(false)]
        public bool IsTCLoadCasesEnabled
        {
            get
            {
                // True when any of the dynamic, time domain or cyclic load history analyses is on,
                // so it always tracks those three switches and is never stored on its own.
                return IsDynamicAnalysisEnabled ||
                       IsTimeDomainAnalysisEnabled ||
                       IsCyclicLoadsHistoryEnabled;
            }

            // Assignments are ignored, which lets a two-way binding write back without error while
            // the value stays derived from the three switches.
            set { }
        }


        /// <summary>
        /// Hidden from property grids through Browsable(false), like every switch in this file.
        /// </summary>
        [Browsable(false)]
        public bool IsDynamicAnalysisEnabled
        {
            // Every switch reads and writes through LaunchSestraArguments and holds no state here,
            // so that object must be set before any of these properties is used.
            get { return LaunchSestraArguments.IsDynamicAnalysisEnabled; }
            set { LaunchSestraArguments.IsDynamicAnalysisEnabled = value; }
        }

        [Browsable(false)]
        public bool IsTimeDomainAnalysisEnabled
        {
            get { return LaunchSestraArguments.IsTimeDomainAnalysisEnabled; }
            set { LaunchSestraArguments.IsTimeDomainAnalysisEnabled = value; }
        }

        [Browsable(false)]
        public bool IsStoreReactionForcesEnabled
        {
            get { return LaunchSestraArguments.IsStoreReactionForcesEnabled; }
            set
            {
                LaunchSestraArguments.IsStoreReactionForcesEnabled = value;
                // Turning off stored reaction forces also turns off the reaction forces centre,
                // because a centre is only kept while forces are stored. The nested setter assigns
                // false and does not call back here.
                if (value == false)
                    IsReactionForcesCentreEnabled = false;
            }
        }

        [Browsable(false)]
        public bool IsReactionForcesCentreEnabled
        {
            get { return LaunchSestraArguments.IsReactionForcesCentreEnabled; }
            set
            {
                LaunchSestraArguments.IsReactionForcesCentreEnabled = value;

                // Enabling the centre forces stored reaction forces on, the reverse of the rule
                // above. The nested setter sees true and does not clear the centre, so the two
                // setters never loop.
                if (value == true)
                    IsStoreReactionForcesEnabled = true;
            }
        }

        [Browsable(false)]
        public bool IsTimeStepToleranceEnabled
        {
            get { return LaunchSestraArguments.IsTimeStepToleranceEnabled; }
            set { LaunchSestraArguments.IsTimeStepToleranceEnabled = value; }
        }

        [Browsable(false)]
        public bool IsCyclicLoadsHistoryEnabled
        {
            get { return LaunchSestraArguments.IsCyclicLoadsHistoryEnabled; }
            set { LaunchSestraArguments.IsCyclicLoadsHistoryEnabled = value; }
        }
    }
}
