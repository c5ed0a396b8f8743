/*
 * Finds an activity's place in a tree of composite activities and passes status, attachment and
 * deserialization hooks on to Internal_ helpers. Any parent that is not a CompositeActivity counts
 * as no parent, so FindAncestor climbs until it reaches one without such a parent, and FindJob
 * casts that topmost activity. The reset, insertion and attachment-path members are virtual, so
 * subclasses can extend them around the shared helpers.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Belvara.Manager.Presentation.Core;


namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity : RelationalObject, IScriptableObject, ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
    {
        /// <summary>
        /// Returns null when the topmost activity reached by FindAncestor is not a Job; an activity
        /// with no composite parent is its own ancestor.
        /// </summary>
        public Job   FindJob()
        {
            return FindAncestor(this) as Job;
        }

        public bool TryGetParent(out CompositeActivity parentActivity, out Int32 index)
        {
            parentActivity = Parent as CompositeActivity;
            // With no composite parent the index is -1, so callers should check the return value
            // before using the index.
            index = (parentActivity != null) ? parentActivity.IndexOf(this) : -1;
            return parentActivity != null;
        }

        public bool TryGetParent(out CompositeActivity parentActivity)
        {
            parentActivity = Parent as CompositeActivity;
            bool foundParent = (parentActivity != null);
            return foundParent;
        }

        public bool TryGetIndexOfParent(out Int32 index)
        {
            var parentActivity = Parent as CompositeActivity;
            index = (parentActivity != null) ? parentActivity.IndexOf(this) : -1;
            bool foundParentActivity = (parentActivity != null);
            return foundParentActivity;
        }

        /// <summary>
        /// Recurses once per level: for C inside B inside A it returns A. The argument must not be
        /// null, because its Parent is read first.
        /// </summary>
        public static Activity FindAncestor(Activity acitvity)
        {
            var parent = acitvity.Parent as CompositeActivity;
            return parent == null ? acitvity : FindAncestor((parent as Activity));
        }

        /// <summary>
        /// Reset the activity status to not executed.
        /// </summary>
        public virtual void    ResetStatus(bool resetChilden = false)
        {
            Internal_CleanStatus(resetChilden);
        }

        /// <summary>
        /// Deletes all the activity output files.
        /// </summary>
        public virtual void RemoveOutputFiles()
        {
            // The base version resets only this activity's own status and not its children's,
            // because resetChilden keeps its default of false.
            ResetStatus();
        }

        public virtual void OnActivityInserted(bool needApplyJobValue)
        {
            Internal_InitializeTheActiveState(needApplyJobValue);
        }

        private static void OnStatusChanged(Activity activity, ObservablePropertyChangedEventArgs e)
        {
            Internal_HandleStatusChange(activity, e);
        }


        [OnDeserialized]
        public virtual void OnDeserialized()
        {
        }

        private void AttachmentsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            // Every kind of change to the attachments collection raises the same notification.
            NotifyAttachmentsChanged();
        }

        protected void NotifyAttachmentsChanged()
        {
            Internal_NotifyAttachmentsChanged();
        }

        protected virtual void UpdateAttachmentsPath(string oldWorkspace, string newWorkspace)
        {
            Internal_HandleAttachmentsHandleChangedLogic(oldWorkspace, newWorkspace);
        }

        [OnDeserializing]
        public virtual void    OnDeserializing()
        {
            // Lets other members tell that custom deserialization is under way.
            IsCustomDeserializationOngoing = true;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because the types must match exactly, a derived-class instance never equals a
            // base-class instance. Internal_Equals compares contents only after this check passes.
            if (obj.GetType() != GetType()) return false;
            return Internal_Equals(obj);
        }
    }
}
