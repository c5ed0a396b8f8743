/*
 * Change, lifecycle and lookup hooks for the SESTRA activity, each forwarding to a helper member
 * of the same class and each carrying the same logging aspect attribute with a model-namespace
 * filter. A change to the analysis type resets enabled states and then reruns the program-version
 * path, which rebuilds the command line and validator. Workspace, drop-file, logger, superelement
 * and input-path requests are likewise passed straight through, so all real work lives in those
 * helpers.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Properties;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter;
using GALDALOR.Belvara.Manager.Task;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// SESTRA activity
    /// </summary>
    public partial class SestraActivity : ActivityWithInputFile, System.ComponentModel.ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static void LanczosTypeChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            // The handler is static, so it gets the instance only through sender and forwards
            // sender and the event args unchanged to a static helper.
            OnEigenvalueSolverChangedAspect(sender, e);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void OnAnalysisTypeChanged()
        {
            // Enabled states are refreshed before the command line and validator are rebuilt,
            // since the analysis type change runs through both steps in this order.
            SetEnabledStates();
            ProgramVersionPropertyChanged();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void OnDynamicAnalysisDomainChanged()
        {
            this.SetEnabledStates();
        }

        /// <summary>
        /// This method can be called when program version is changed.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override void ProgramVersionPropertyChanged()
        {
            // Reached both from a program version change and from an analysis type change.
            BuildCommandLineAndValidator();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void SetEnabledStates()
        {
            SetEnabledStatesAspect();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void SupportForMasterSlaveProperty(AvmVersionHelper versionHelper)
        {
            SupportForMasterSlavePropertyAspect(versionHelper);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected sealed override void SetPropertyStatus()
        {
            // Sealed, so derived activities cannot replace how the base class's status refresh
            // maps onto this activity's enabled-state logic.
            RefreshEnabledStates();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override void InitializeScriptPostprocessing()
        {
            AddTemplatePerserveProperties();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override void OnActivityInserted(bool needApplyJobValue)
        {
            InitializeWorkspace(needApplyJobValue);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override void ChangeWorkspace(string newWorkspace, bool isSuspendUndo = false)
        {
            // The undo flag defaults to false when callers omit it and is passed on as is.
            InitializeWorkspaceWorker(newWorkspace, isSuspendUndo);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
        {
            // Each returned tuple pairs a string with an Action and a Func<bool> for the given
            // target file.
            return GetFileCommandDataAspect(targetFile);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static ILogger GetLogger()
        {
            return GetLoggerAspect();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void RenameFor007ToSestraMnt()
        {
            OverwriteProtectionToRepositoryAspect();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private int GetSuperelementNumber()
        {
            // C# is case-sensitive, so GetSuperElementNumber with a capital E is a separate member
            // and this call does not recurse.
            return GetSuperElementNumber();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private Tuple<string, string> GetInputFilePathAndPrefix()
        {
            // The two strings come back as the input file path and its prefix, in that order.
            return GetInputPathAndPrefix();
        }
    }
}
