/*
 * Describes an activity that launches the application named by ApplicationName with a command line
 * built from its properties. Each execution-data property change runs OnPropertiesChanged, which
 * rebuilds the command line through GetCommandLineArgs and decides whether an input mode can be
 * chosen. Workspace changes and insertion set DatabaseName from the workspace folder name.
 * Generated pre- and post-execute scripts delete a workspace file for new databases and blank the
 * execution inputs after a run.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
	public class SimaActivity : BelvaraActivity
	{
		private static readonly ObservableProperty<string> DatabaseNameProperty
			= ObservableProperty.Register<SimaActivity, string>(
				x => x.DatabaseName,
				PropertyMetadataOptions.None);

		/// <summary>
		/// The value is passed through CoerceRelativePathToJobWorkspace before it is stored, and
		/// every change rebuilds the command line via OnPropertiesChanged. DatabaseName has no
		/// change callback, so setting it alone does not rebuild.
		/// </summary>
		private static readonly ObservableProperty<string> TaskFileProperty
			= ObservableProperty.Register<SimaActivity, string>(
				x => x.TaskFile, string.Empty,
				PropertyMetadataOptions.None,
				null,
				(owner, e) => { owner.OnPropertiesChanged(); },
				null,
				(owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

		private static readonly ObservableProperty<string> TaskProperty
			= ObservableProperty.Register<SimaActivity, string>(
				x => x.Task, string.Empty,
				PropertyMetadataOptions.None,
				null,
				(owner, e) => { owner.OnPropertiesChanged(); },
				null);

		private static readonly ObservableProperty<string> WorkflowProperty
			= ObservableProperty.Register<SimaActivity, string>(
				x => x.Workflow, string.Empty,
				PropertyMetadataOptions.None,
				null,
				(owner, e) => { owner.OnPropertiesChanged(); },
				null);

		private static readonly ObservableProperty<string> VariablesProperty
			= ObservableProperty.Register<SimaActivity, string>(
				x => x.Variables, string.Empty,
				PropertyMetadataOptions.None,
				null,
				(owner, e) => { owner.OnPropertiesChanged(); },
				null);
		
		/// <summary>
		/// Defaults to true, so a background run saves the workspace on exit unless this is
		/// cleared.
		/// </summary>
		private static readonly ObservableProperty<bool> SaveProperty
			= ObservableProperty.Register<SimaActivity, bool>(
				x => x.Save, true,
				PropertyMetadataOptions.None,
				null,
				(owner, e) => { owner.OnPropertiesChanged(); });

		private static readonly ObservableProperty<string> ImportFileProperty
			= ObservableProperty.Register<SimaActivity, string>(
				x => x.ImportFile, string.Empty,
				PropertyMetadataOptions.None,
				null,
				(owner, e) => { owner.OnPropertiesChanged(); },
				null,
				(owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));

		/// <summary>
		/// Runs once before the type is first used, calling OverrideMetadata for this type on the
		/// three inherited command-input-file properties.
		/// </summary>
		static SimaActivity()
		{
			CmdInputFileProperty.OverrideMetadata<SimaActivity>();
			PreviousCmdInputFileProperty.OverrideMetadata<SimaActivity>();
			UseLocalCmdInputFileProperty.OverrideMetadata<SimaActivity>();
		}

		[Category(" General")]
		[Description("Database name")]
		[Browsable(true)]
		[PropertyOrder(4)]
		public string DatabaseName
		{
			get { return GetValue(DatabaseNameProperty); }
			set { SetValue(DatabaseNameProperty, value); }
		}

		/// <summary>
		/// This Property is used to specify an import File in SIMA
		/// </summary>
		[Category(" General")]
		[Description("Belvara, SIMA, Simo or Riflex datafiles.")]
		[Browsable(true)]
		[PropertyOrder(13)]
		public string ImportFile
		{
			get { return GetValue(ImportFileProperty); }
			set { SetValue(ImportFileProperty, value); }
		}
		
		/// <summary>
		/// This Property is used to handle TaskFile in SIMA
		/// </summary>
		[Category("ExecutionData")]
		[Description("Sima Task File containing the Task and Workflow")]
		[Browsable(true)]
		[PropertyOrder(0)]
		public string TaskFile
		{
			get { return GetValue(TaskFileProperty); }
			set { SetValue(TaskFileProperty, value); }
		}

		/// <summary>
		/// This Property is used to handle Task in SIMA
		/// </summary>
		[Category("ExecutionData")]
		[Description("Sima task. If Taskfile is not specified the task must be defined in the Workspace.")]
		[Browsable(true)]
		[PropertyOrder(1)]
		public string Task
		{
			get { return GetValue(TaskProperty); }
			set { SetValue(TaskProperty, value); }
		}

		/// <summary>
		/// This Property is used to specify Workflow
		/// </summary>
		[Category("ExecutionData")]
		[Description("Workflow to be executed. If Taskfile is not specified the Workflow must be defined in the Workspace.")]
		[Browsable(true)]
		[PropertyOrder(2)]
		public string Workflow
		{
			get { return GetValue(WorkflowProperty); }
			set { SetValue(WorkflowProperty, value); }
		}
		
		/// <summary>
		/// This Property is used to specify Variables to be used in the workflow.
		/// </summary>
		[Category("ExecutionData")]
		[Description("Variables in the Workflow separated by semicolons. Format: name1=value1;name2=value2")]
		[Browsable(true)]
		[PropertyOrder(3)]
		public string Variables
		{
			get { return GetValue(VariablesProperty); }
			set { SetValue(VariablesProperty, value); }
		}

		/// <summary>
		/// Specify whether or not Sima should save the Workspace before exiting. Only relevant for Background mode.
		/// </summary>
		[Category("ExecutionData")]
		[Description("Save Workspace before exiting. Only relevant for Background mode.")]
		[Browsable(true)]
		[PropertyOrder(4)]
		public bool Save
		{
			get { return GetValue(SaveProperty); }
			set { SetValue(SaveProperty, value); }
		}

		/// <summary>
		/// The hiding properties below only forward to the base members; they exist so the
		/// Browsable(false) attribute keeps these inherited values out of the property grid.
		/// </summary>
		[Browsable(false)]
		public new bool UseLocalCmdInputFile
		{
			get { return base.UseLocalCmdInputFile; }
			set { base.UseLocalCmdInputFile = value; }
		}

		[Browsable(false)]
		public new string CmdInputFile
		{
			get { return base.CmdInputFile; }
			set { base.CmdInputFile = value; }
		}

		[Browsable(false)]
		public new string PreviousCmdInputFile
		{
			get { return base.PreviousCmdInputFile; }
			set { base.PreviousCmdInputFile = value; }
		}

		[Browsable(false)]
		public new DatabaseStatus DatabaseStatus
		{
			get { return base.DatabaseStatus; }
			set { base.DatabaseStatus = value; }
		}

		[Browsable(false)]
		public new InputMode InputMode
		{
			get { return base.InputMode; }
			set { base.InputMode = value; }
		}

		[Browsable(false)]
		public override string ApplicationName
		{
			get { return BelvaraApplication.Sima.ToString(); }
		}

		[Browsable(false)]
		public string RecentTaskFileTag
		{
			get { return "Sima_TaskFile"; }
		}

		[Browsable(false)]
		public string TaskFileFilter
		{
			get { return "Sima Task Files (*.stask)|*.stask"; }
		}

		[Browsable(false)]
        public string ImportFileFilter
		{
			get { return "Sima Task Files (*.stask)|*.stask|Belvara Results File (*.SIF)|*.sif|Simo System Description File (*.dat)|*.dat|Riflex Input File (*.inp)|*.inp|All files|*.*"; }
		}

		[Browsable(false)]
		public string DefaultTaskFilePath
		{
			get
			{
				// Empty when the activity has no owning job, so callers get no null.
				Job job = FindJob();
				return job == null ? string.Empty : job.InputFileLocation;
			}
		}

		[Browsable(false)]
		public bool IsDatabaseNameEnabled
		{
			get { return false; }
		}

		/// <summary>
		/// Each get returns a new empty list, so no input or output file patterns are reported.
		/// </summary>
		[Browsable(false)]
		protected override IEnumerable<string> InputFilePatterns
		{
			get { return new List<string>(); }
		}

		[Browsable(false)]
		protected override IEnumerable<string> OutputFilePatterns
		{
			get { return new List<string>(); }
		}

		public override object CreateContext(IList<Guid> selectedActivities)
		{
			// The process runs from the executable's own folder, with arguments from
			// GetEffectiveCommandLineArgs(true).
			return new BelvaraExecutableContext
			{
				Name = ApplicationName,
				Arguments = GetEffectiveCommandLineArgs(true),
				WorkingDirectory = Path.GetDirectoryName(ExecutablePath)
			};
		}

		public override void OnActivityInserted(bool needApplyJobValue)
		{
			base.OnActivityInserted(needApplyJobValue);

			// Skipped for an empty workspace. With a trailing separator, e.g. C:\jobs\run1\,
			// GetDirectoryName gives C:\jobs\run1 and GetFileName gives run1.
			if(!string.IsNullOrEmpty(Workspace))
			{
				DatabaseName = Path.GetFileName(Path.GetDirectoryName(Workspace));
				BuildCommandLine();
			}
		}

		public override void ChangeWorkspace(string newWorkspace, bool isSuspendUndo = false)
		{
			base.ChangeWorkspace(newWorkspace, isSuspendUndo);

			// The database name update runs inside the SuspendUndo scope only when the caller
			// asked for it; OnWorkspaceChanged below always suspends.
			if (isSuspendUndo)
			{
				using (base.SuspendUndo())
				{
					SetDatabaseNameToDirectoryName(newWorkspace);
				}					
			}
			else
			{
				SetDatabaseNameToDirectoryName(newWorkspace);
			}
		}

		protected override void OnWorkspaceChanged(string oldWorkspace, string newWorkspace)
		{
			base.OnWorkspaceChanged(oldWorkspace, newWorkspace);

			using (SuspendUndo())
			{
				SetDatabaseNameToDirectoryName(newWorkspace);
			}
		}

		protected override string GetCommandLineArgs(bool usePredefined = false)
		{
			StringBuilder cmdLineArgsBuilder = new StringBuilder();
			string workspace = Workspace ?? string.Empty;
			// A trailing backslash is doubled so it is not read as escaping the closing quote:
			// C:\ws\ becomes -data "C:\ws\\".
			cmdLineArgsBuilder.AppendFormat("-data \"{0}\" ", workspace.EndsWith(@"\") ? workspace + @"\" : workspace);

			// The import command is added on its own and does not depend on the task or workflow
			// being set.
			if (!string.IsNullOrEmpty(ImportFile))
			{
				cmdLineArgsBuilder.AppendFormat("-startupCommand no.marintek.sima.model.import(files=\"{0}\") ", ImportFile);
			}

			// The batch run needs both Task and Workflow. With only one of them, or only TaskFile
			// or Variables, the arguments stop after -data and any import.
			if (string.IsNullOrEmpty(Task) || string.IsNullOrEmpty(Workflow))
			{
				return cmdLineArgsBuilder.ToString();
			}

			cmdLineArgsBuilder.Append("-startupCommand no.marintek.sima.workflow.run.batch(");

			// Without a task file the task and workflow are looked up by name in the workspace.
			if (!string.IsNullOrEmpty(TaskFile))
			{
				cmdLineArgsBuilder.AppendFormat("file=\"{0}\",", TaskFile);
			}

			cmdLineArgsBuilder.AppendFormat("task={0},", Task);
			cmdLineArgsBuilder.AppendFormat("workflow={0},", Workflow);

			if (!string.IsNullOrEmpty(Variables))
			{
				cmdLineArgsBuilder.AppendFormat("variables=\"{0}\",", Variables);
			}

			// The application exits only in Background mode. For example, Task=t1, Workflow=wf,
			// Background and Save=true produce task=t1,workflow=wf,exit=true,saveOnExit=true
			// inside the parentheses.
			cmdLineArgsBuilder.AppendFormat("exit={0},", InputMode == InputMode.Background ? "true" : "false");
			cmdLineArgsBuilder.AppendFormat("saveOnExit={0}", Save ? "true" : "false");

			cmdLineArgsBuilder.Append(") ");

			return cmdLineArgsBuilder.ToString();
		}

		/// <summary>
		/// Nothing is prepared here because every input travels on the command line.
		/// </summary>
		protected override void PrepareCmdInputFile()
		{
		}

		protected override string GenerateMiscPreExecuteScript()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// The emitted script line deletes the file named Workspace + Name + ".sima" only when
			// DatabaseStatus is New. The Workspace string is joined directly to the name.
			stringBuilder.AppendLine("if(CurrentActivity.DatabaseStatus == DatabaseStatus.New)Delete(CurrentActivity.Workspace + CurrentActivity.Name + \".sima\");");
			stringBuilder.AppendLine();
			// The next two lines go into the generated script as comments, an optional broader
			// delete that the user can enable.
			stringBuilder.AppendLine("//Uncomment the line below if you want to delete all the Worskpace files before starting the activity");
			stringBuilder.AppendLine("//if(CurrentActivity.DatabaseStatus == DatabaseStatus.New)Delete(CurrentActivity.Workspace + \"*.*\");");
			stringBuilder.AppendLine();
			return stringBuilder.ToString();
		}

		protected override string GenerateMiscPostExecuteScript()
		{
			// The script blanks the five execution inputs so a later run does not repeat the
			// import or workflow. Save is left unchanged.
			string[] resetParameters = new string[] {
				"CurrentActivity.ImportFile = \"\";",
				"CurrentActivity.TaskFile = \"\";",
				"CurrentActivity.Task = \"\";",
				"CurrentActivity.Workflow = \"\";",
				"CurrentActivity.Variables = \"\";"
			};

			// Statements are joined with Environment.NewLine, so no newline follows the last one.
			return string.Join(Environment.NewLine, resetParameters);
		}

		private void OnPropertiesChanged()
		{
			BuildCommandLine();

			// ImportFile and Save are not counted, so an activity that only imports still counts
			// as empty. Task=t1 alone makes it non-empty and enables input mode.
			bool isExecutionDataEmpty = string.IsNullOrEmpty(Task) &&
					string.IsNullOrEmpty(TaskFile) &&
					string.IsNullOrEmpty(Workflow) &&
					string.IsNullOrEmpty(Variables);

			IsInputModeEnabled = !isExecutionDataEmpty;

			// With no execution data there is no batch run, so the mode is forced back to
			// Interactive.
			if (isExecutionDataEmpty)
			{
				InputMode = InputMode.Interactive;
			}
		}

		private void SetDatabaseNameToDirectoryName(string directory)
		{
			// Appending a separator makes GetDirectoryName return the folder itself. For
			// C:\jobs\run1 it traces to C:\jobs\run1\, then C:\jobs\run1, then run1.
			DatabaseName = Path.GetFileName(Path.GetDirectoryName(directory + @"\"));
			BuildCommandLine();
		}
	}
}
