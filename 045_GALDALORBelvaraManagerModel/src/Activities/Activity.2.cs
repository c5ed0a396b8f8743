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
        /// Settable as a whole, so a caller may swap in a different collection instead of editing
        /// the existing one. Handlers attached to the old collection do not follow the swap.
        /// </summary>
        [Browsable(false)]
        public ObservableCollection<string> Messages { get; set; }

        /// <summary>
        /// Get-only, so the value can be assigned only during construction of this class.
        /// Browsable(false) keeps it out of the property grid.
        /// </summary>
        [Browsable(false)]
        public Guid Uid { get; }

        /// <summary>
        /// A short description displayed when hovering over the activity.
        /// </summary>
        [Browsable(false)]
        public virtual string Tooltip { get; }

        /// <summary>
        /// Plain auto-property: assigning it does not call OnIsActiveChanged, so code that changes
        /// the value must raise that hook itself.
        /// </summary>
        [Browsable(false)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Settable as a whole, like Messages, so a caller may replace the collection rather than
        /// edit it.
        /// </summary>
        [Browsable(false)]
        public StringCollection Attachments { get; set; }

        /// <summary>
        /// Called when the local IsActive value was changed, i.e. the "Active" property
        /// in workspace explorer.
        /// </summary>
        protected virtual void OnIsActiveChanged()
        {

        }

        /// <summary>
        /// Called after the activity script name has been initialized, i.e. set for
        /// the first time, from a valid script after script conversion.
        /// Does not trigger OnNameChanged().
        /// </summary>
        private void OnScriptNameInitialized(string oldName, string newName)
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
