/*
 * Declares the observable properties of the abstract Activity model, each registered once as a
 * static ObservableProperty with a default value, metadata flags and, for some, validation, change
 * or coercion callbacks that live in other parts of this partial class. The instance properties
 * are thin wrappers that read and write through GetValue and SetValue on the base
 * RelationalObject. ScriptName routes renames into an initialization hook so that names assigned
 * by scripts during initialization still run the name-change logic. The workspace helpers check
 * the committed workspace folder for files and assign a new workspace, creating its folder first.
 * The script-serialization interface members hand off to ApplyPostprocess and
 * GetActivityPropertyComparer.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

using GALDALOR.BRIX.TaskExecution;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;

using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity : RelationalObject, IScriptableObject, ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
    {
        /// <summary>
        /// Name defaults to an empty string and is wired to ValidateNameProperty, OnNameChanged and
        /// CoerceNameCommand; its NoUndo flag keeps renames out of the undo flags set for
        /// Description and Workspace as well.
        /// </summary>
        public static readonly ObservableProperty<string> NameProperty =
            ObservableProperty.Register<Activity, string>(x => x.Name, String.Empty, PropertyMetadataOptions.Locked | PropertyMetadataOptions.NoUndo | PropertyMetadataOptions.NoOfflineValidation, ValidateNameProperty, OnNameChanged, CoerceNameCommand, null);

        private static readonly ObservableProperty<string> DescriptionProperty =
            ObservableProperty.Register<Activity, string>(x => x.Description, String.Empty, PropertyMetadataOptions.SkipChildren | PropertyMetadataOptions.NoUndo | PropertyMetadataOptions.NoOfflineValidation | PropertyMetadataOptions.NoSerializeOperationHook | PropertyMetadataOptions.NoCopyOperationHook, OnDescriptionChanged);

        /// <summary>
        /// Unlike Name, Workspace passes null in the slot where Name passes CoerceNameCommand, and
        /// supplies CoerceWorkspace in the last slot instead.
        /// </summary>
        protected static readonly ObservableProperty<string> WorkspaceProperty =
            ObservableProperty.Register<Activity, string>(x => x.Workspace, String.Empty, PropertyMetadataOptions.Locked | PropertyMetadataOptions.NoUndo | PropertyMetadataOptions.NoSerializeOperationHook, ValidateWorkspace, OnWorkspaceChanged, null, CoerceWorkspace);

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        protected static readonly ObservableProperty<RunningStatus> StatusProperty =
            ObservableProperty.Register<Activity, RunningStatus>(x => x.Status, RunningStatus.NotStarted, PropertyMetadataOptions.NoUndo | PropertyMetadataOptions.NoSerializeOperationHook, OnStatusChanged);

        /// <summary>
        /// IsRunning starts as false and carries NoEvents, the same flag used by Tooltip and
        /// Messages.
        /// </summary>
        private static readonly ObservableProperty<bool> IsRunningProperty =
            ObservableProperty.Register<Activity, bool>(x => x.IsRunning, false, PropertyMetadataOptions.NoEvents);

        protected static readonly ObservableProperty<bool> IsWorkspaceEnabledProperty =
            ObservableProperty.Register<Activity, bool>(x => x.IsWorkspaceEnabled, true, PropertyMetadataOptions.NoUndo | PropertyMetadataOptions.NoSerializeOperationHook);

        protected static readonly ObservableProperty<string> TooltipProperty =
            ObservableProperty.Register<Activity, string>(x => x.Tooltip, string.Empty, PropertyMetadataOptions.NoEvents);

        private static readonly ObservableProperty<StringCollection> AttachmentsProperty =
            ObservableProperty.Register<Activity, StringCollection>(x => x.Attachments);

        protected static readonly ObservableProperty<ObservableCollection<string>> MessagesProperty =
            ObservableProperty.Register<Activity, ObservableCollection<string>>(x => x.Messages, PropertyMetadataOptions.NoEvents);

        protected static readonly ObservableProperty<bool> IsActiveProperty =
            ObservableProperty.Register<Activity, bool>(x => x.IsActive, true, PropertyMetadataOptions.NoFiltering | PropertyMetadataOptions.NoUndo | PropertyMetadataOptions.NoSerializeOperationHook, null, OnIsActiveChanged);

        /// <summary>
        /// ExecutionTimeout is a long whose default is -1.
        /// </summary>
        private static readonly ObservableProperty<long> ExecutionTimeoutProperty =
            ObservableProperty.Register<Activity, long>(x => x.ExecutionTimeout, -1, PropertyMetadataOptions.NoFiltering | PropertyMetadataOptions.NoUndo | PropertyMetadataOptions.NoSerializeOperationHook);

        /// <summary> Cache the PropertyInfo's in the hierarchy to improve serialization performance. </summary>
        protected static Dictionary<ObservableProperty, int> PropertyOrderMap = new Dictionary<ObservableProperty, int>();

        public ObservableCollection<string> Messages
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(MessagesProperty); }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(MessagesProperty, value); }
        }

        public string ScriptDescription
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return Description; }
        }

        public bool IsActive
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(IsActiveProperty); }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(IsActiveProperty, value); }
        }

        public StringCollection Attachments
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(AttachmentsProperty); }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(AttachmentsProperty, value); }
        }

        public string ScriptName
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return Name; }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set
            {
                // Assigning the same name again is a no-op, so the initialization hook fires only
                // on an actual change.
                if (Name != value)
                {
                    string oldName = Name;
                    Name = value;
                    // The hook receives the name as it was before this assignment and the value
                    // Name holds afterwards.
                    OnScriptNameInitialized(oldName, Name);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the committed workspace is unset, missing or holds no files.
        /// </summary>
        private bool IsWorkspaceEmptyCore()
        {
            {
                // The committed value is read here rather than the current value returned by the
                // Workspace getter.
                string workspace = GetCommittedValue<string>(WorkspaceProperty);
                // Null, empty and whitespace-only paths all count as an empty workspace without
                // touching the file system.
                if (string.IsNullOrWhiteSpace(workspace))
                {
                    return true;
                }

                var directory = new DirectoryInfo(workspace);
                if (!directory.Exists)
                {
                    return true;
                }

                // The search is recursive and Any stops at the first file found; a folder tree
                // holding only empty subfolders still counts as empty.
                return !directory.EnumerateFiles("*.*", SearchOption.AllDirectories).Any();
            }
        }

        public string GetExportedForAnalysisTemplate(ISerializationService serializationService)
        {
            // PropertyOrderMap is handed to the serializer together with this activity.
            return serializationService.GetSerializedString(this, PropertyOrderMap);
        }


        /// <summary>
        /// Customs the property setter script.
        /// </summary>
        /// <param name="observableProperty">The observable property.</param>
        /// <param name="script">The script.</param>
        string ISupportsCustomScriptSerialization.CustomPropertySetterScript(ObservableProperty observableProperty, string script)
        {
            // Every property setter line produced for scripts is passed through ApplyPostprocess
            // before it is emitted.
            return ApplyPostprocess(observableProperty, script);
        }


        IComparer<ObservableProperty> ISupportsCustomScriptSerialization.GetPropertyComparer()
        {
            // Script serialization orders properties with the comparer returned by
            // GetActivityPropertyComparer.
            return GetActivityPropertyComparer();
        }

        #region Helper methods

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected virtual void OnBeginInitialization()
        {
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected virtual void OnScriptNameInitialized(string oldName, string newName)
        {
            // Only a first name given during initialization triggers OnNameChanged; for example, a
            // script setting "A" on an unnamed activity calls OnNameChanged("", "A"), while a
            // later rename from "A" to "B" does nothing here.
            if (string.IsNullOrEmpty(oldName) && IsInitializing)
            {
                OnNameChanged(string.Empty, newName);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected virtual void OnEndInitialization()
        {
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected void RenewUid()
        {
            // A fresh Guid replaces the current UniqueID.
            UniqueID = Guid.NewGuid();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected void InvalidateIsWorkspaceEnabled()
        {
            // Marks IsWorkspaceEnabled as invalid so that it is evaluated again.
            InvalidateProperty(IsWorkspaceEnabledProperty);
        }

        /// <summary>
        /// Sets the workspace and makes sure its folder exists.
        /// </summary>
        /// <param name="newWorkspace">The new workspace.</param>
        /// <param name="isSuspendUndo">If set to <c>true</c>, the change is not recorded for undo.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected void SetWorkspace(string newWorkspace, bool isSuspendUndo = false)
        {
            // The job is looked up before any check, but it is used only when a non-empty
            // workspace is given.
            Job job = FindJob();
            if (!string.IsNullOrEmpty(newWorkspace))
            {
                var directory = new DirectoryInfo(newWorkspace);
                // The folder is created unless the job is still initializing and the path is
                // relative; for example, during job initialization "out" is not created, while a
                // rooted path such as "C:\out" is.
                if (!job.IsInitializing || Path.IsPathRooted(newWorkspace))
                {
                    IOHelper.EnsureFolderExists(directory.FullName);
                }
            }

            // The trace is written only when the current workspace is blank, that is, when a
            // workspace is assigned for the first time.
            if (string.IsNullOrWhiteSpace(Workspace))
            {
                TraceWorkspace(Workspace, newWorkspace);
            }

            if (isSuspendUndo)
            {
                // Inside the SuspendUndo scope the assignment is not recorded for undo; the scope
                // ends once the using block is disposed.
                using (SuspendUndo())
                {
                    Workspace = newWorkspace;
                }
            }
            else
            {
                Workspace = newWorkspace;
            }
        }
        #endregion Helper methods
    }
}
