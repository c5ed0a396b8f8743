/*
 * Exposes seven boolean enabled-state flags on SestraActivity as thin properties: each getter
 * forwards to a matching GetIs...Enabled method and each setter to a matching SetIs...Enabled
 * method, so any logic deciding a flag lives in those methods. Every flag carries
 * Browsable(false), keeping it out of property grids that honour that attribute while leaving it
 * usable from code.
 */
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
        /// <summary>
        /// None of these properties has a backing field, so each read calls its Get method again
        /// instead of returning a stored value.
        /// </summary>
        [Browsable(false)]
        public bool IsTCLoadCasesEnabled
        {
            get { return GetIsTCLoadCasesEnabled(); }
            set { SetIsTCLoadCasesEnabled(value); }
        }


        [Browsable(false)]
        public bool IsDynamicAnalysisEnabled
        {
            get { return GetIsDynamicAnalysisEnabled(); }
            set { SetIsDynamicAnalysisEnabled(value); }
        }

        [Browsable(false)]
        public bool IsTimeDomainAnalysisEnabled
        {
            get { return GetIsTimeDomainAnalysisEnabled(); }
            set { SetIsTimeDomainAnalysisEnabled(value); }
        }

        [Browsable(false)]
        public bool IsStoreReactionForcesEnabled
        {
            get { return GetIsStoreReactionForcesEnabled(); }
            set { SetIsStoreReactionForcesEnabled(value); }
        }

        [Browsable(false)]
        public bool IsReactionForcesCentreEnabled
        {
            get { return GetIsReactionForcesCentreEnabled(); }
            set { SetIsReactionForcesCentreEnabled(value); }
        }

        [Browsable(false)]
        public bool IsTimeStepToleranceEnabled
        {
            get { return GetIsTimeStepToleranceEnabled(); }
            set { SetIsTimeStepToleranceEnabled(value); }
        }

        [Browsable(false)]
        public bool IsCyclicLoadsHistoryEnabled
        {
            get { return GetIsCyclicLoadsHistoryEnabled(); }
            // The property adds no checks of its own; what an assigned value does is decided by
            // SetIsCyclicLoadsHistoryEnabled, as with the other flags.
            set { SetIsCyclicLoadsHistoryEnabled(value); }
        }
    }
}
