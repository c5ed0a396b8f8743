/*
 * Defines the abstract base for activities: objects whose properties live in the base-class value
 * store, appear in a property grid and take part in script serialization. Concrete activities
 * supply the executable task and the run context, both built from a list of selected activity IDs.
 * The class also holds per-context tables of string transforms keyed by property, plus a set of
 * properties for analysis templates.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity : RelationalObject, IScriptableObject, ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
    {

        /// <summary>
        /// Zero-padded, 24-hour pattern whose text order matches chronological order.
        /// </summary>
        protected const string DateTimeFromat = "yyyy-MM-dd HH:mm:ss";
        private const string ErrorMessage_FailToFindJob = "Fatal error occurs: Fail to get job from activity. The job is modified when the activity is running.";
        private ExportContext _exportContext;
        private bool _isScriptPostprocessingInitialized;

        protected Activity() : base()
        {
            // The collection assignments happen between BeginInit and EndInit, inside the object's
            // ISupportInitialize scope.
            BeginInit();
            Attachments = new StringCollection();
            // The handler is attached to this instance only, so assigning a new StringCollection
            // to Attachments later would leave its changes unobserved.
            Attachments.CollectionChanged += AttachmentsOnCollectionChanged;
            Messages = new ObservableCollection<string>();
            EndInit();
        }

        /// <summary>
        /// Reuses UniqueID, so the service lifetime identity is the activity's own identity.
        /// </summary>
        protected override Guid ServiceLifetimeID
        {
            [LogAllMethodsAspect]
            get { return UniqueID; }
        }

        /// <summary>
        /// Name carries order 0, Description 1 and Workspace 6, which fixes their sequence within
        /// the same grid category.
        /// </summary>
        [Description("Name")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(0)]
        public string Name
        {
            [LogAllMethodsAspect]
            get { return GetValue<string>(); }
            [LogAllMethodsAspect]
            set { SetValue(value); }
        }

        [Description("Optional description")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(1)]
        public string Description
        {
            [LogAllMethodsAspect]
            get { return GetValue<string>(); }
            [LogAllMethodsAspect]
            set { SetValue(value); }
        }

        [Description("Workspace folder")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(6)]
        public virtual string Workspace
        {
            [LogAllMethodsAspect]
            get { return GetValue<string>(); }
            [LogAllMethodsAspect]
            set { SetValue(value); }
        }

        /// <summary>
        /// Hidden from the property grid and stored like the other properties through GetValue and
        /// SetValue.
        /// </summary>
        [Browsable(false)]
        public virtual bool IsWorkspaceEnabled
        {
            [LogAllMethodsAspect]
            get { return GetValue<bool>(); }
            [LogAllMethodsAspect]
            set { SetValue(value); }
        }

        /// <summary>
        /// Status and IsRunning are separate stored values, so nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        [Browsable(false)]
        public RunningStatus Status
        {
            [LogAllMethodsAspect]
            get { return GetValue<RunningStatus>(); }
            [LogAllMethodsAspect]
            set { SetValue(value); }
        }

        [Browsable(false)]
        public bool IsRunning
        {
            [LogAllMethodsAspect]
            get { return GetValue<bool>(); }
            [LogAllMethodsAspect]
            set { SetValue(value); }
        }

        /// <summary>
        /// Each subclass builds its own task; the flag and the selected IDs are passed through
        /// unchanged from the caller.
        /// </summary>
        public abstract IExecutableTask CreateExecutableTask(bool hasPrePostAction, IList<Guid> selectedActivities);

        public abstract object CreateContext(IList<Guid> selectedActivities);

        /// <summary>
        /// Each table maps a property to a function that rewrites its script text, one table per
        /// use: default, JavaScript export, activity template, and copy-paste.
        /// </summary>
        protected Dictionary<ObservableProperty, Func<string, string>> DefaultScriptPostprocessingDic = new Dictionary<ObservableProperty, Func<string, string>>();
        protected Dictionary<ObservableProperty, Func<string, string>> ExportJsScriptPostprocessingDic = new Dictionary<ObservableProperty, Func<string, string>>();
        protected Dictionary<ObservableProperty, Func<string, string>> ActivityTemplateScriptPostprocessingDic = new Dictionary<ObservableProperty, Func<string, string>>();
        protected Dictionary<ObservableProperty, Func<string, string>> CopyPasteScriptPostprocessingDic = new Dictionary<ObservableProperty, Func<string, string>>();

        /// <summary>
        /// Holds properties for analysis templates as a set, so adding the same property twice has
        /// no effect.
        /// </summary>
        protected HashSet<ObservableProperty> AnalysisTemplateScriptPerserveSet = new HashSet<ObservableProperty>();
    }
}
