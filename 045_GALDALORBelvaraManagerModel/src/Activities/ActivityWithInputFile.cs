/*
 * Adds an input folder and a file prefix to an activity, each stored as an observable property
 * that is serialized and can be undone. On insertion, the two read-only enabled flags are switched
 * on, and an empty folder is filled with the repository path without recording an undo step. On a
 * workspace change, the folder is re-mapped through ActivityHelper.RelevantPathChange, with undo
 * suppressed only when the caller asks for it. Every folder assignment passes through
 * CoerceRelativePathToJobWorkspace, and a change to either value reaches a virtual hook that
 * subclasses can override.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Activities
{

    public abstract class ActivityWithInputFile : BelvaraActivity
    {
        #region Static properties


        /// <summary>
        /// Defaults to an empty string. The change callback forwards to OnInputFilePathChanged, and
        /// the last argument passes each assigned value through CoerceRelativePathToJobWorkspace
        /// with its flag set to true.
        /// </summary>
        protected static readonly ObservableProperty<string> InputFilePathProperty = ObservableProperty.Register<ActivityWithInputFile, string>(x => x.InputFilePath, string.Empty, PropertyMetadataOptions.Serializable | PropertyMetadataOptions.UndoTriggerable, null, (sender, e) => sender.OnInputFilePathChanged(sender, e), null, (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));
        /// <summary>
        /// Registered with the Readonly option and no explicit default; OnActivityInserted sets it
        /// to true.
        /// </summary>
        protected static readonly ObservableProperty<bool> IsInputFilePathEnabledProperty = ObservableProperty.Register<ActivityWithInputFile, bool>(x => x.IsInputFilePathEnabled, PropertyMetadataOptions.Readonly);

        /// <summary>
        /// Uses the same serialization and undo options as the folder, but has no coercion step;
        /// changes are forwarded to OnInputFilePrefixChanged.
        /// </summary>
        protected static readonly ObservableProperty<string> InputFilePrefixProperty = ObservableProperty.Register<ActivityWithInputFile, string>(x => x.InputFilePrefix, string.Empty, PropertyMetadataOptions.Serializable | PropertyMetadataOptions.UndoTriggerable, null, (sender, e) => sender.OnInputFilePrefixChanged(sender, e), null);
        protected static readonly ObservableProperty<bool> IsInputFilePrefixEnabledProperty = ObservableProperty.Register<ActivityWithInputFile, bool>(x => x.IsInputFilePrefixEnabled, PropertyMetadataOptions.Readonly);
        #endregion

        [Category(" General")]
        [Description("Folder of input files")]
        [Browsable(true)]
        [PropertyOrder(21)]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string InputFilePath
        {
            get { return GetValue(InputFilePathProperty); }
            set { SetValue(InputFilePathProperty, value); }
        }

        [Category(" General")]
        [Description("Prefix of input files")]
        [Browsable(true)]
        [PropertyOrder(22)]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string InputFilePrefix
        {
            get { return GetValue(InputFilePrefixProperty); }
            set { SetValue(InputFilePrefixProperty, value); }
        }


        /// <summary>
        /// Hidden from the property grid; the flag is set by OnActivityInserted rather than edited
        /// by the user.
        /// </summary>
        [Browsable(false)]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public bool IsInputFilePathEnabled
        {
            get { return GetValue(IsInputFilePathEnabledProperty); }
            set { SetValue(IsInputFilePathEnabledProperty, value); }
        }

        [Browsable(false)]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public bool IsInputFilePrefixEnabled
        {
            get { return GetValue(IsInputFilePrefixEnabledProperty); }
            set { SetValue(IsInputFilePrefixEnabledProperty, value); }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void OnActivityInserted(bool needApplyJobValue)
        {
            // The base handler runs before the flags are set and before the default folder is
            // filled in.
            base.OnActivityInserted(needApplyJobValue);
            IsInputFilePathEnabled = true;
            IsInputFilePrefixEnabled = true;

            var workspace = GetRepository();

            // Assigning the default under SuspendUndo means inserting an activity leaves no
            // separate undo step for it; a folder that is already non-empty is kept as it is.
            using (SuspendUndo())
            {
                if (string.IsNullOrEmpty(InputFilePath))
                    InputFilePath = workspace;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void ChangeWorkspace(string newWorkspace, bool isSuspendUndo = false)
        {
            base.ChangeWorkspace(newWorkspace, isSuspendUndo);

            // Both branches perform the same re-mapping, which runs after the base
            // ChangeWorkspace; the only difference is whether the new folder value is recorded for
            // undo.
            if (isSuspendUndo)
            {
                using (SuspendUndo())
                {
                    InputFilePath = ActivityHelper.RelevantPathChange(this, InputFilePath);
                }
            }
            else
            {
                InputFilePath = ActivityHelper.RelevantPathChange(this, InputFilePath);
            }
        }

        /// <summary>
        /// Empty hook called by the InputFilePath change callback, which a subclass overrides to
        /// react to a new folder; OnInputFilePrefixChanged below does the same for the prefix.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected virtual void OnInputFilePathChanged(ActivityWithInputFile sender, ObservablePropertyChangedEventArgs e)
        {

        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected virtual void OnInputFilePrefixChanged(ActivityWithInputFile sender, ObservablePropertyChangedEventArgs e)
        {
        }
    }


}
