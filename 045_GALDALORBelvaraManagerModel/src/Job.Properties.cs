/*
 * Declares the observable properties of a job and their CLR wrappers: template, audit users and
 * dates, status, comments, Sestra and super-element defaults, input file location, version string
 * and a dirty flag. Each public property reads and writes through GetValue/SetValue on a static
 * ObservableProperty registered against Job, so notification, persistence and callbacks come from
 * the registration options, not from the accessors. Changing LastExecutedBy invalidates the
 * tooltip. Changing DefaultSuperElementNumber carries DefaultTopSuperElementNumber along while the
 * two still match. Input locations are coerced on set, and comment edits are broadcast through the
 * event aggregator.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Activity = GALDALOR.Belvara.Manager.Model.Activities.Activity;
using System.IO;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Activities;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model
{
  public partial class Job
  {
    #region BELVARA Manager Properties

    /// <summary>
    /// Template is registered without options or a callback, unlike the audit fields that follow.
    /// </summary>
    private static readonly ObservableProperty<string> TemplateProperty =
      ObservableProperty.Register<Job, string>(x => x.Template);

    /// <summary>
    /// The date and user audit fields from here to CreatedBy are all registered with
    /// UpdatePersistence.
    /// </summary>
    private static readonly ObservableProperty<DateTime> LastModifiedDateProperty =
      ObservableProperty.Register<Job, DateTime>(x => x.LastModifiedDate,
        PropertyMetadataOptions.UpdatePersistence);

    private static readonly ObservableProperty<DateTime> LastAccessedDateProperty =
      ObservableProperty.Register<Job, DateTime>(x => x.LastAccessedDate,
        PropertyMetadataOptions.UpdatePersistence);

    private static readonly ObservableProperty<DateTime> LastExecutedTimeProperty =
      ObservableProperty.Register<Job, DateTime>(x => x.LastExecutedTime,
        PropertyMetadataOptions.UpdatePersistence);

    private static readonly ObservableProperty<DateTime> CreatedDateProperty =
      ObservableProperty.Register<Job, DateTime>(x => x.CreatedDate,
        PropertyMetadataOptions.UpdatePersistence);

    private static readonly ObservableProperty<string> LastModifiedByProperty =
      ObservableProperty.Register<Job, string>(x => x.LastModifiedBy,
        PropertyMetadataOptions.UpdatePersistence);

    private static readonly ObservableProperty<string> LastAccessedByProperty =
      ObservableProperty.Register<Job, string>(x => x.LastAccessedBy,
        PropertyMetadataOptions.UpdatePersistence);

    /// <summary>
    /// Besides persistence, a change of the executing user invalidates TooltipProperty, so the
    /// overridden Tooltip in Job.cs is read again.
    /// </summary>
    private static readonly ObservableProperty<string> LastExecutedByProperty =
      ObservableProperty.Register<Job, string>(x => x.LastExecutedBy,
        PropertyMetadataOptions.UpdatePersistence, (sender, args) =>
        {
          sender.InvalidateProperty(TooltipProperty);
        });

    private static readonly ObservableProperty<string> CreatedByProperty =
      ObservableProperty.Register<Job, string>(x => x.CreatedBy,
        PropertyMetadataOptions.UpdatePersistence);

    private static readonly ObservableProperty<JobStatus> JobStatusProperty =
      ObservableProperty.Register<Job, JobStatus>(x => x.JobStatus);

    /// <summary>
    /// Comments defaults to an empty string, binds two-way and calls OnCommentsChanged on every
    /// change.
    /// </summary>
    private static readonly ObservableProperty<string> CommentsProperty =
      ObservableProperty.Register<Job, string>(x => x.Comments, string.Empty,
      PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.AffectsRelationships,
      OnCommentsChanged);

    [Browsable(false)]
    public string Template
    {
      [DebuggerStepThrough]
      get { return GetValue(TemplateProperty); }
      [DebuggerStepThrough]
      set { SetValue(TemplateProperty, value); }
    }

    /// <summary>
    /// The coercion callback is the seventh argument, after three nulls, so every assigned location
    /// passes through CoerceInputFileLocation before it is stored.
    /// </summary>
    private static readonly ObservableProperty<string> InputFileLocationProperty =
      ObservableProperty.Register<Job, string>(x => x.InputFileLocation, string.Empty,
        PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.AffectsRelationships,
        null, null, null, CoerceInputFileLocation);

    /// <summary>
    /// IsDirty starts false and carries only DesignModeSupported, not UpdatePersistence.
    /// NotifyModelDirty in Job.cs sets it to true.
    /// </summary>
    private static readonly ObservableProperty<bool> IsDirtyProperty =
      ObservableProperty.Register<Job, bool>(x => x.IsDirty, false,
        PropertyMetadataOptions.DesignModeSupported);

    /// <summary>
    /// A plain field rather than an observable property, so writes through PreviousWorkspace raise
    /// no change notification. OnWorkspaceChanged fills it with the workspace being left.
    /// </summary>
    private string previousWorkspace = null;

    [DebuggerStepThrough]
    private static string CoerceInputFileLocation(Activity owner, string location)
    {
      // Null, empty or whitespace-only input, for example "   ", is stored as an empty string
      // rather than resolved against the workspace.
      if (string.IsNullOrWhiteSpace(location))
      {
        return string.Empty;
      }
      // Any other value goes through Activity.CoerceRelativePathToJobWorkspace with true, and its
      // result always gets a trailing backslash from IOHelper.AppendBackslash.
      return IOHelper.AppendBackslash(
        Activity.CoerceRelativePathToJobWorkspace(owner, location, true));
    }

    [Category(" General")]
    [Browsable(true)]
    [Description("The default input file location")]
    [PropertyOrder(8)]
    public string InputFileLocation
    {
      [DebuggerStepThrough]
      get { return GetValue(InputFileLocationProperty); }
      [DebuggerStepThrough]
      set { SetValue(InputFileLocationProperty, value); }
    }

    /// <summary>
    /// Starts at 1. OnDefaultSuperElementNumberChanged keeps the top-level default in step with it.
    /// </summary>
    private static readonly ObservableProperty<int> DefaultSuperElementNumberProperty =
      ObservableProperty.Register<Job, int>(x => x.DefaultSuperElementNumber, 1,
      PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.AffectsRelationships,
      OnDefaultSuperElementNumberChanged);

    [Category("Default ")]
    [Browsable(true)]
    [Description("The default value for SuperElementNumber for GeniE, Prefem and Preframe activities")]
    [PropertyOrder(2)]
    public int DefaultSuperElementNumber
    {
      [DebuggerStepThrough]
      get { return GetValue(DefaultSuperElementNumberProperty); }
      [DebuggerStepThrough]
      set { SetValue(DefaultSuperElementNumberProperty, value); }
    }

    [DebuggerStepThrough]
    private static void OnDefaultSuperElementNumberChanged(Job job, ObservablePropertyChangedEventArgs e)
    {
      // The old value is read from the event args because the property already holds the new one
      // here.
      int oldValue = (int)e.OldValue;
      // The top number follows only while it still equals the old value. With both at 1, setting
      // this to 5 makes the top 5 too. If the top had been set to 3, it stays 3.
      if (job.DefaultTopSuperElementNumber == oldValue)
      {
        job.DefaultTopSuperElementNumber = job.DefaultSuperElementNumber;
      }
    }

    /// <summary>
    /// Defaults to 1, the same as DefaultSuperElementNumber, so the two start linked.
    /// </summary>
    private static readonly ObservableProperty<int> DefaultTopSuperElementNumberProperty =
      ObservableProperty.Register<Job, int>(x => x.DefaultTopSuperElementNumber, 1,
      PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.AffectsRelationships);

    [Category("Default ")]
    [Browsable(true)]
    [Description("The default value for SuperElementNumber for all activities except GeniE, Prefem and Preframe")]
    [PropertyOrder(3)]
    public int DefaultTopSuperElementNumber
    {
      [DebuggerStepThrough]
      get { return GetValue(DefaultTopSuperElementNumberProperty); }
      [DebuggerStepThrough]
      set { SetValue(DefaultTopSuperElementNumberProperty, value); }
    }

    /// <summary>
    /// Sestra output defaults to DefaultFileType.SIN.
    /// </summary>
    private static readonly ObservableProperty<DefaultFileType> DefaultOutputFileTypeProperty =
      ObservableProperty.Register<Job, DefaultFileType>(x => x.DefaultOutputFileType, DefaultFileType.SIN,
      PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.AffectsRelationships);

    [Category("Default ")]
    [Browsable(true)]
    [Description("The default output file type for Sestra activities")]
    [PropertyOrder(0)]
    public DefaultFileType DefaultOutputFileType
    {
      [DebuggerStepThrough]
      get { return GetValue(DefaultOutputFileTypeProperty); }
      [DebuggerStepThrough]
      set { SetValue(DefaultOutputFileTypeProperty, value); }
    }

    /// <summary>
    /// Starts at 1 and has no change callback.
    /// </summary>
    private static readonly ObservableProperty<int> DefaultSuperElementKeyProperty =
      ObservableProperty.Register<Job, int>(x => x.DefaultSuperElementKey, 1,
      PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.AffectsRelationships);

    [Category("Default ")]
    [Browsable(true)]
    [Description("The default value for SuperElementKey for Stofat and Framework activities")]
    [PropertyOrder(1)]
    public int DefaultSuperElementKey
    {
      [DebuggerStepThrough]
      get { return GetValue(DefaultSuperElementKeyProperty); }
      [DebuggerStepThrough]
      set { SetValue(DefaultSuperElementKeyProperty, value); }
    }

    /// <summary>
    /// Empty by default. The Job constructor fills it from VersionHelper.GetVersionNumber during
    /// initialisation.
    /// </summary>
    private static readonly ObservableProperty<string> BelvaraManagerVersionProperty =
      ObservableProperty.Register<Job, string>(x => x.BelvaraManagerVersion, string.Empty,
      PropertyMetadataOptions.BindsTwoWayByDefault | PropertyMetadataOptions.AffectsRelationships);

    [Browsable(false)]
    public string BelvaraManagerVersion
    {
      [DebuggerStepThrough]
      get { return GetValue(BelvaraManagerVersionProperty); }
      [DebuggerStepThrough]
      set { SetValue(BelvaraManagerVersionProperty, value); }
    }

    [Browsable(false)]
    public string Comments
    {
      [DebuggerStepThrough]
      get { return GetValue(CommentsProperty); }
      [DebuggerStepThrough]
      set { SetValue(CommentsProperty, value); }
    }

    [DebuggerStepThrough]
    private static void OnCommentsChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
    {
      // The as-cast gives null for a non-Job sender, and the message is still published with that
      // value.
      Job job = observableObject as Job;
      // The aggregator is resolved from the global ServiceContainer, not through the job's own
      // GetService as RefreshCurrentActivity does.
      OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<IEventAggregator>()
        .Publish(new Messages.JobCommentsChangedMessage(job));
    }

    [Browsable(false)]
    public string LastExecutedBy
    {
      [DebuggerStepThrough]
      get { return GetValue(LastExecutedByProperty); }
      [DebuggerStepThrough]
      set { SetValue(LastExecutedByProperty, value); }
    }

    [Browsable(false)]
    public string LastAccessedBy
    {
      [DebuggerStepThrough]
      get { return GetValue(LastAccessedByProperty); }
      [DebuggerStepThrough]
      set { SetValue(LastAccessedByProperty, value); }
    }

    [Browsable(false)]
    public string LastModifiedBy
    {
      [DebuggerStepThrough]
      get { return GetValue(LastModifiedByProperty); }
      [DebuggerStepThrough]
      set { SetValue(LastModifiedByProperty, value); }
    }

    [Browsable(false)]
    public string CreatedBy
    {
      [DebuggerStepThrough]
      get { return GetValue(CreatedByProperty); }
      [DebuggerStepThrough]
      set { SetValue(CreatedByProperty, value); }
    }

    /// <summary>
    /// JobStatus is the only status-like field shown in the property grid, and it has no
    /// persistence option.
    /// </summary>
    [Browsable(true)]
    [Category(" General")]
    [PropertyOrder(2)]
    public JobStatus JobStatus
    {
      [DebuggerStepThrough]
      get
      {
        return GetValue(JobStatusProperty);
      }
      [DebuggerStepThrough]
      set
      {
        SetValue(JobStatusProperty, value);
      }
    }

    [Browsable(false)]
    public DateTime LastExecutedTime
    {
      [DebuggerStepThrough]
      get { return GetValue(LastExecutedTimeProperty); }
      [DebuggerStepThrough]
      set { SetValue(LastExecutedTimeProperty, value); }
    }

    [Browsable(false)]
    public DateTime LastAccessedDate
    {
      [DebuggerStepThrough]
      get { return GetValue(LastAccessedDateProperty); }
      [DebuggerStepThrough]
      set { SetValue(LastAccessedDateProperty, value); }
    }

    [Browsable(false)]
    public DateTime LastModifiedDate
    {
      [DebuggerStepThrough]
      get { return GetValue(LastModifiedDateProperty); }
      [DebuggerStepThrough]
      set { SetValue(LastModifiedDateProperty, value); }
    }

    [Browsable(false)]
    public DateTime CreatedDate
    {
      [DebuggerStepThrough]
      get { return GetValue(CreatedDateProperty); }
      [DebuggerStepThrough]
      set { SetValue(CreatedDateProperty, value); }
    }

    /// <summary>
    /// Not browsable and not observable. It holds the last different non-blank workspace that
    /// OnWorkspaceChanged saw.
    /// </summary>
    [Browsable(false)]
    public string PreviousWorkspace
    {
      [DebuggerStepThrough]
      get { return previousWorkspace; }
      [DebuggerStepThrough]
      set { previousWorkspace = value; }
    }

    public string WorkflowFile
    {
      [DebuggerStepThrough]
      get
      {
        // DirectoryInfo.Name gives the last folder of Workspace. "C:\Jobs\Alpha\" and
        // "C:\Jobs\Alpha" both give "Alpha".
        DirectoryInfo workspace = new DirectoryInfo(Workspace);
        string file = string.Format("{0}.xml", workspace.Name);
        // With Workspace "C:\Jobs\Alpha" this yields "C:\Jobs\Alpha\Alpha.xml". That is the same
        // .xml path GetJobFiles builds when no job name is passed.
        return Path.Combine(Workspace, file);
      }
    }

    /// <summary>
    /// Reset to false in the constructor and raised by NotifyModelDirty.
    /// </summary>
    [Browsable(false)]
    public bool IsDirty
    {
      [DebuggerStepThrough]
      get { return GetValue(IsDirtyProperty); }
      [DebuggerStepThrough]
      set { SetValue(IsDirtyProperty, value); }
    }
    #endregion
  }
}
