using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.BRIX.TaskExecution.TaskProcessing;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Belvara.Manager.Log;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Collections.ObjectModel;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Base class for a workspace model element that represents an activity in a highlevel process.
    /// </summary>
    public abstract partial class Activity : RelationalObject, IScriptableObject, ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
    {
        /// <summary>
        /// The activity's unique id (RelationalObject.UniqueID, renewed by RenewUid).
        /// Browsable(false) keeps it out of the property grid.
        /// </summary>
        [Browsable(false)]
        public Guid Uid => UniqueID;

        /// <summary>
        /// A short description displayed when hovering over the activity.
        /// </summary>
        [Browsable(false)]
        public virtual string Tooltip { get; }

        /// <summary>
        /// Called when the local IsActive value was changed, i.e. the "Active" property
        /// in workspace explorer.
        /// </summary>
        protected virtual void OnIsActiveChanged()
        {

        }
        /// <summary>
        /// Upgrades the activity (and any sub elements) to the latest version. This function is
        /// called on primary load, i.e. outside of script execution in order to ensure that the script
        /// is correct.
        /// </summary>
        protected virtual void UpgradeActivity()
        {

        }

        /// <summary>
        /// Resets uids for the complete activity object tree starting with this activity and going downwards.
        /// </summary>
        /// <remarks>
        /// This is typically called just prior to serialization in order to optimize the size of generated XML.
        /// </remarks>
        public virtual void ResetUid()
        {
        }

        /// <summary>
        /// Notifies that descendants should be notified that IsWorkspaceEnabled changed.
        /// </summary>
        public void NotitfyIsWorkspaceEnabledChanged()
        {           
        }

        /// <summary>
        /// Plain auto-property: setting it triggers neither OnScriptNameInitialized nor any
        /// name-change notification.
        /// </summary>
        public string ScriptableName { get; set; }

    }
}
