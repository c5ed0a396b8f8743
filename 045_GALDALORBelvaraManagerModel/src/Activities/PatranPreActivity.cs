/*
 * Configures an external application run as a three-step composite task and keeps its command line
 * in step with the database name, database status, input file and input mode. Each change hook for
 * those values ends by rebuilding the command line. GetCommandLineArgs chooses between a batch run
 * with an input file, an interactive run with an input file, and opening an existing database by
 * name. After a run, the newest database file in the workspace sets DatabaseName. Switching the
 * status to a new database can delete the workspace's database files after a confirmation prompt.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Task;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using System.ComponentModel;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class PatranPreActivity : BelvaraActivity
    {
        /// <summary>
        /// Extension appended to DatabaseName for the -db argument and matched, ignoring case, when
        /// looking for the output database after a run.
        /// </summary>
        private const string DatabasePostfix = ".db";

        public PatranPreActivity()
        {
            // Sets the enabled flags from IsDatabaseNew when the activity is built; the override
            // is sealed, so derived classes cannot change what runs from this constructor.
            SetPropertyStatus();
        }

        #region Properties

        /// <summary>
        /// DatabaseName
        /// </summary>
        protected static readonly ObservableProperty<string> DatabaseNameProperty
            = ObservableProperty.Register<PatranPreActivity, string>(
                x => x.DatabaseName,
                String.Empty,
                PropertyMetadataOptions.Serializable |
                PropertyMetadataOptions.RaiseChanged
                | PropertyMetadataOptions.AffectsExecutableTask
                , null, OnDatabaseNameChanged);


        /// <summary>
        /// Stored without the .db extension, which is appended in GetCommandLineArgs; each change
        /// runs OnDatabaseNameChanged, so the -db argument follows the new value.
        /// </summary>
        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            get => GetValue(DatabaseNameProperty);
            set => SetValue(DatabaseNameProperty, value);
        }


        [Browsable(false)]
        public override string CmdInputFileFilter => "SES Files |*.ses";




        /// <summary>
        /// IsDatabaseNameEnabled
        /// </summary>
        protected static readonly ObservableProperty<bool> IsDatabaseNameEnabledProperty
            = ObservableProperty.Register<PatranPreActivity, bool>(
                x => x.IsDatabaseNameEnabled,
                false,
                PropertyMetadataOptions.AffectsArrange |
                PropertyMetadataOptions.NotAuditable);

        /// <summary>
        /// Registered without the Serializable flag; SetPropertyStatus sets it to the opposite of
        /// IsDatabaseNew, and OnDeserializing forces it on.
        /// </summary>
        [Browsable(false)]
        public bool IsDatabaseNameEnabled
        {
            get => GetValue(IsDatabaseNameEnabledProperty);
            set => SetValue(IsDatabaseNameEnabledProperty, value);
        }

        #endregion Properties

        /// <summary>
        /// OnDatabaseNameChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="observablePropertyChangedEventArgs"></param>
        private static void OnDatabaseNameChanged(PatranPreActivity sender,
            ObservablePropertyChangedEventArgs observablePropertyChangedEventArgs)
        {
            sender?.BuildCommandLine();
        }

        public override void OnDeserializing()
        {
            base.OnDeserializing();
            // Forces editing on while loading instead of deriving it from IsDatabaseNew as
            // SetPropertyStatus does.
            IsDatabaseNameEnabled = true;
        }

        #region Methods

        /// <summary>
        /// CreateExecutableTask
        /// </summary>
        /// <returns></returns>
        public override IExecutableTask CreateExecutableTask(bool hasPrePostAction, IList<Guid> selectedActivities)
        {
            // Holds three sub-tasks, added at the end as pre-step, application run and post-step.
            var newTask = new CompositeExecutableTask();

            newTask.NotifyProgress(TaskProgressNotified, true);

            // Captured here on the thread that builds the task, so the pre and post steps can run
            // their hooks back on that thread; when there is no current context, a default
            // SynchronizationContext is used, whose Send runs the delegate synchronously on the
            // calling thread.
            var syncContext = SynchronizationContext.Current ?? new SynchronizationContext();

            ExecuteActionTask<object> preTask = new ExecuteActionTask<object>(
                (scope, o) =>
                {
                    // The hooks run inside the Send delegate, where any exception is caught and
                    // recorded here; it is rethrown below on the task's own thread so the task
                    // fails, carrying only the original message.
                    var status = new CallBackStatus() { Result = CallBackResult.Success };

                    syncContext.Send((m) =>
                    {
                        try
                        {
                            PreExecution();

                            // The optional hook runs only when the caller asks for pre and post
                            // actions; PreExecution always runs first.
                            if (hasPrePostAction)
                                OptionalPreExecution();
                        }
                        catch (Exception ex)
                        {
                            status.Result = CallBackResult.Error;
                            status.ErrorMessage = ex.Message;
                        }
                    }, null);

                    if (status.Result == CallBackResult.Error)
                    {
                        throw new Exception(status.ErrorMessage);
                    }
                });

            // The application step takes its executable path, application name and expected return
            // code from this activity, with SkipApplicationFind set to true.
            var task = new PatranPreActivityTask()
            {
                Application = ApplicationName,
                DefaultExecutableName = ExecutablePath,
                SkipApplicationFind = true,
                ExpectedReturnCode = ExpectedReturnCode
            };

            // Mirrors the pre-step: PostExecution, then OptionalPostExecution only when
            // hasPrePostAction is true, with errors passed back the same way.
            ExecuteActionTask<object> postTask = new ExecuteActionTask<object>(
                (scope, o) =>
                {
                    var status = new CallBackStatus() { Result = CallBackResult.Success };

                    syncContext.Send((m) =>
                    {
                        try
                        {
                            PostExecution();

                            if (hasPrePostAction)
                                OptionalPostExecution();
                        }
                        catch (Exception ex)
                        {
                            status.Result = CallBackResult.Error;
                            status.ErrorMessage = ex.Message;
                        }
                    }, null);

                    if (status.Result == CallBackResult.Error)
                    {
                        throw new Exception(status.ErrorMessage);
                    }
                });

            // The order set here is pre-step, application run, post-step.
            newTask.AddSubTask(preTask);
            newTask.AddSubTask(task);
            newTask.AddSubTask(postTask);

            return newTask;
        }

        /// <summary>
        /// OnCmdInputFileChanged
        /// </summary>
        protected override void OnCmdInputFileChanged()
        {
            base.OnCmdInputFileChanged();

            // A non-blank input file on a new database clears DatabaseName; a blank input file
            // leaves it unchanged.
            if (!String.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (DatabaseStatus == DatabaseStatus.New)
                {
                    DatabaseName = string.Empty;
                }
            }

            BuildCommandLine();
        }

        /// <summary>
        /// OnNameChanged
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            // Only for a new database in interactive mode does DatabaseName follow the activity
            // name, so renaming to "Mesh1" sets DatabaseName to "Mesh1"; the assignment runs
            // inside a SuspendUndo scope.
            if (DatabaseStatus == DatabaseStatus.New
                && InputMode == InputMode.Interactive)
            {
                using (SuspendUndo())
                {
                    DatabaseName = newName;
                }
            }

            BuildCommandLine();
        }


        /// <summary>
        /// InputModeChanged
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected override void InputModeChanged(InputMode oldValue, InputMode newValue)
        {
            base.InputModeChanged(oldValue, newValue);

            BuildCommandLine();
        }

        /// <summary>
        /// OnDatabaseStatusChanged
        /// </summary>
        protected override void OnDatabaseStatusChanged()
        {
            base.OnDatabaseStatusChanged();

            // A new database triggers removal of existing database files, after a prompt; an
            // existing database forces interactive mode, matching SetPropertyStatus, which
            // disables input-mode editing when the database is not new.
            if (IsDatabaseNew) //new database

            {
                RemoveDbFiles();
            }
            else //existing database
            {
                InputMode = InputMode.Interactive;
            }
        }

        /// <summary>
        /// PrepareCmdInputFile
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            // A given input file is copied into the workspace only when UseLocalCmdInputFile is
            // set; with no input file, a default is generated only for a new database, and an
            // existing database gets nothing.
            if (!String.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }
            }
            else
            {
                if (this.DatabaseStatus == DatabaseStatus.New) //allow default input file for a new database
                {
                    GenerateDefaultCmdInputFile();
                }
            }
        }

        /// <summary>
        /// GetDefaultCmdInputFileContent
        /// </summary>
        /// <returns></returns>
        public override string GetDefaultCmdInputFileContent()
        {
            // Content generation is handed to PatranPreHelper, which receives this activity.
            return PatranPreHelper.GetDefaultCmdInputFileContent(this);
        }

        public override string ApplicationName
        {
            get { return BelvaraApplication.PatranPre.ToString(); }
        }

        public override string DefaultCmdInputFileName
        {
            get
            {
                // For an activity named "Mesh1" this gives "Mesh1_InputFile.ses", the file named
                // on the command line when CmdInputFile is blank.
                return this.Name + "_InputFile.ses";
            }
        }

        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            get
            {
                // Uses the same condition under which PrepareCmdInputFile generates the default
                // file.
                return String.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New; //allow default input file for a new database
            }
        }

        /// <summary>
        /// GetCommandLineArgs
        /// </summary>
        /// <returns></returns>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            // Examples: a background run on a new database with runtime file a.ses gives -stdout
            // info.txt -sfp -b "a.ses"; a foreground new database with no input file and name
            // Mesh1 gives -stdout -sfp "Mesh1_InputFile.ses " with a trailing space; an existing
            // database "model" gives -stdout -sfp -db "model.db" even for a background run.
            var sbBuilder = new StringBuilder();

            //when it's background run
            if (IsRunAsBackground() && DatabaseStatus == DatabaseStatus.New)
            {
                sbBuilder.Append("-stdout info.txt -sfp ");
                sbBuilder.AppendFormat("-b \"{0}\"", GetRuntimeCmdInputFile());
            }
            else
            {
                sbBuilder.Append("-stdout -sfp ");

                // A new database passes the input file as a plain argument, using the runtime
                // input file when one is set and the default file name otherwise.
                if (DatabaseStatus == DatabaseStatus.New)
                {
                    if (!string.IsNullOrWhiteSpace(CmdInputFile))
                    {
                        sbBuilder.AppendFormat("\"{0}\" ", GetRuntimeCmdInputFile());
                    }
                    else
                    {
                        sbBuilder.AppendFormat("\"{0}\" ", DefaultCmdInputFileName);
                    }
                }
                else
                {
                    // An existing database is opened by name, with the .db extension added here.
                    sbBuilder.AppendFormat("-db \"{0}\"", DatabaseName + DatabasePostfix);
                }
            }

            return sbBuilder.ToString();
        }

        /// <summary>
        /// InputFilePatterns
        /// </summary>
        protected override IEnumerable<string> InputFilePatterns
        {
            get
            {
                // No input files are matched by pattern.
                return new List<string>();
            }
        }

        /// <summary>
        /// OutputFilePatterns
        /// </summary>
        protected override IEnumerable<string> OutputFilePatterns
        {
            get
            {
                return new List<string>() { "*T#.FEM" };
            }
        }

        /// <summary>
        /// UpdatePropertyWhenTaskCompleted
        /// </summary>
        protected override void UpdatePropertyWhenTaskCompleted()
        {
            base.UpdatePropertyWhenTaskCompleted();

            // After a run, the newest .db file in the workspace sets DatabaseName, so "run2.db"
            // becomes "run2"; when no such file exists, DatabaseName is left unchanged.
            var database = GetOutputDatabase();

            if (!String.IsNullOrEmpty(database))
            {
                var fi = new FileInfo(database);

                DatabaseName = GetFileNameWithoutExtension(fi.Name);
            }
        }

        protected sealed override void SetPropertyStatus()
        {
            // The two flags are always opposite: a new database allows editing the input mode but
            // not the name, and an existing database allows the reverse.
            IsDatabaseNameEnabled = !IsDatabaseNew;
            IsInputModeEnabled = IsDatabaseNew;
        }

        #endregion Methods

        /// <summary>
        /// GetOutputDatabase
        /// </summary>
        /// <returns></returns>
        private string GetOutputDatabase()
        {
            // Only the workspace's top level is searched. Files are sorted newest first by last
            // write time, and the first with a .db extension, ignoring case, is taken; only its
            // file name is returned, or null when there is none.
            var database = Directory.EnumerateFiles(this.Workspace)
                .Select(s => new FileInfo(s))
                .OrderByDescending(f => f.LastWriteTime)
                .FirstOrDefault(f => f.Extension.Equals(DatabasePostfix, StringComparison.OrdinalIgnoreCase));

            return database == null ? null : database.Name;
        }

        /// <summary>
        /// GetFileNameWithoutExtension
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetFileNameWithoutExtension(string fileName)
        {
            // Cuts at the last dot, so "a.b.db" becomes "a.b"; the only caller passes names ending
            // in .db, so a dot is always found.
            int idx = fileName.LastIndexOf(".", StringComparison.OrdinalIgnoreCase);

            return fileName.Substring(0, idx);
        }

        /// <summary>
        /// RemoveDbFiles
        /// </summary>
        protected void RemoveDbFiles()
        {
            // A missing workspace or a workspace with no .db files returns without prompting.
            if (!Directory.Exists(Workspace))
            {
                return;
            }

            // Unlike GetOutputDatabase, this search includes subdirectories.
            List<FileInfo> dbFiles = FileManagerHelper.EnumerateFiles(Workspace, "*.db", SearchOption.AllDirectories).ToList();

            if (!dbFiles.Any())
            {
                return;
            }

            // Files are deleted only when the user answers Yes; any other answer leaves them in
            // place.
            if (GetService<IMessageBoxService>().Show("Are you sure you want to delete all the db files under the workspace?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                foreach (var dbFile in dbFiles)
                {
                    IOHelper.DeleteFileInfo(dbFile);
                }
            }
        }
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // Activity template scripts get the DatabaseName entry passed through
            // ActivityHelper.CommentScript.
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);

            // On copy and paste, the DatabaseName script is skipped when it equals the activity
            // name, ignoring case, and kept otherwise.
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty,
                script => String.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            // Analysis template scripts keep DatabaseName in the preserve set.
            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
        }
    }
}
