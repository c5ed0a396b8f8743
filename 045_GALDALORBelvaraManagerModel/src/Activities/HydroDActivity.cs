/*
 * Configures one HydroD run: it holds the unit, license, database-name and import-file settings as
 * observable properties and picks a version strategy (HydroD 4 or 5) from the current application
 * version. The command-line arguments, the default command-file content and the parsing of a
 * command file are all passed to that strategy. SetPropertyStatus must run before anything that
 * reads the strategy, because it is what selects the strategy and then derives every enabled flag
 * from it. Changes to the name, database name or licenses rebuild the command line, and a new
 * import file regenerates the default command file. Before a run the input files are staged into
 * the workspace, and afterwards the output and log files produced since the start time are
 * collected.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using GALDALOR.BRIX.Explorer;
using System.Windows.Input;

using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities.Strategy;
using GALDALOR.Belvara.Manager.Model.Utilities;

using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Utilities;
using OBBEBEX.Sigma.ApplicationCore;

using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using ExecutionModelNS = GALDALOR.BRIX.TaskExecution.ExecutionModel;
using StringCollection = GALDALOR.Commons.ObservableModel.StringCollection;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// HydroD activity whose behaviour differs between versions 4 and 5 only through the strategy
    /// held in CurrentVersionStrategy.
    /// </summary>
    public class HydroDActivity : BelvaraActivity
    {
        /// <summary>
        /// Both strategy instances are static and shared by every HydroDActivity, and
        /// SelectInnerStartegy only ever assigns one of these two.
        /// </summary>
        private static readonly IHydroDVersionStrategy Strategy4 = new HydroDVersion4Strategy();
        private static readonly IHydroDVersionStrategy Strategy5 = new HydroDVersion5Strategy();

        /// <summary>
        /// The fixed set of license names an activity may select; OnDeserialized checks a restored
        /// selection against it, and the constructor selects both entries by default.
        /// </summary>
        private readonly ObservableCollection<string> _licenses = new ObservableCollection<string>
        {
            "HydroD",
            "WIND"
        };

        /// <summary>
        /// Backing field of CurrentVersionStrategy; it stays null until SelectInnerStartegy assigns
        /// it, and members that dereference it rely on that having happened.
        /// </summary>
        private IHydroDVersionStrategy innerVersionStrategy;
        private ICommand _editImportFileCommand;
        private bool isSetDefaultUnitActived;

        /// <summary>
        /// This flag and the three below are Transient, default to true, and are recomputed by
        /// SetPropertyStatus every time it runs.
        /// </summary>
        private static readonly ObservableProperty<bool> UnitsPropertiesEnabledProperty =
            ObservableProperty.Register<HydroDActivity, bool>(
                x => x.UnitsPropertiesEnabled,
                true,
                PropertyMetadataOptions.Transient);

        private static readonly ObservableProperty<bool> ForceUnitPropertyEnabledProperty =
            ObservableProperty.Register<HydroDActivity, bool>(
                x => x.ForceUnitPropertyEnabled,
                true,
                PropertyMetadataOptions.Transient);

        private static readonly ObservableProperty<bool> LengthUnitPropertyEnabledProperty =
            ObservableProperty.Register<HydroDActivity, bool>(
                x => x.LengthUnitPropertyEnabled,
                true,
                PropertyMetadataOptions.Transient);

        private static readonly ObservableProperty<bool> TemperatureUnitPropertyEnabledProperty =
            ObservableProperty.Register<HydroDActivity, bool>(
                x => x.TemperatureUnitPropertyEnabled,
                true,
                PropertyMetadataOptions.Transient);

        /// <summary>
        /// Has no default value; ValidateLengthUnit accepts a value only if it is in LengthUnits,
        /// so LengthUnits must be filled before a length unit is set.
        /// </summary>
        private static readonly ObservableProperty<string> LengthUnitProperty =
            ObservableProperty.Register<HydroDActivity, string>(
                x => x.LengthUnit,
                PropertyMetadataOptions.NoDefaultValue | PropertyMetadataOptions.IgnoreUndo |
                PropertyMetadataOptions.IgnoreClone | PropertyMetadataOptions.NoDefaultValue,
                ValidateLengthUnit);

        /// <summary>
        /// Defaults to Force.N until SetDefaultUnitProperties or SetUnitProperties assigns a unit
        /// from the options or the command file.
        /// </summary>
        private static readonly ObservableProperty<Force> ForceUnitProperty =
            ObservableProperty.Register<HydroDActivity, Force>(
                x => x.ForceUnit,
                Force.N,
                PropertyMetadataOptions.NoDefaultValue | PropertyMetadataOptions.IgnoreUndo |
                PropertyMetadataOptions.IgnoreClone | PropertyMetadataOptions.NoDefaultValue);

        /// <summary>
        /// Defaults to Temperature.delC until SetDefaultUnitProperties or SetUnitProperties assigns
        /// a unit.
        /// </summary>
        private static readonly ObservableProperty<Temperature> TemperatureUnitProperty =
            ObservableProperty.Register<HydroDActivity, Temperature>(
                x => x.TemperatureUnit,
                Temperature.delC,
                PropertyMetadataOptions.NoDefaultValue | PropertyMetadataOptions.IgnoreUndo |
                PropertyMetadataOptions.IgnoreClone | PropertyMetadataOptions.NoDefaultValue);


        /// <summary>
        /// Holds the length-unit choices of the current strategy; GetUnitSets refreshes it whenever
        /// the strategy changes.
        /// </summary>
        protected static readonly ObservableProperty<string[]> LengthUnitsProperty =
            ObservableProperty.Register<HydroDActivity, string[]>(
                x => x.LengthUnits,
                PropertyMetadataOptions.Transient);

        /// <summary>
        /// The change callback rebuilds the command line only when the whole collection is
        /// assigned; additions and removals on the collection are handled by the CollectionChanged
        /// handler that the constructor attaches.
        /// </summary>
        private static readonly ObservableProperty<StringCollection> SelectedLicensesProperty =
            ObservableProperty.Register<HydroDActivity, StringCollection>(
                x => x.SelectedLicenses,
                PropertyMetadataOptions.None,
                (activity, e) => activity.BuildCommandLine());

        /// <summary>
        /// Validated as non-empty, and every change rebuilds the command line because the database
        /// name feeds the arguments.
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty =
            ObservableProperty.Register<HydroDActivity, string>(
                x => x.DatabaseName,
                PropertyMetadataOptions.NoDefaultValue | PropertyMetadataOptions.IgnoreUndo |
                PropertyMetadataOptions.IgnoreClone | PropertyMetadataOptions.NoDefaultValue,
                ValidateDatabaseName,
                OnDatabaseNameChanged);

        /// <summary>
        /// Defaults to an empty string. It is validated to the .jnl extension, coerced through
        /// CoerceRelativePathToJobWorkspace, and each change runs OnImportFileChanged.
        /// </summary>
        private static readonly ObservableProperty<string> ImportFileProperty = ObservableProperty.Register<HydroDActivity, string>(
            x => x.ImportFile,
            string.Empty,
            PropertyMetadataOptions.DefaultValueIsEmptyString | PropertyMetadataOptions.PassivateOnSave |
                PropertyMetadataOptions.IgnoreClone,
            (owner, s, args) =>
            {
                // Only the .jnl extension is accepted, which matches ImportFileFilter and the drop
                // handling built from it.
                ValidateFileExtension(s, new[] {".jnl"}, args);
            },
            (owner, e) => owner.OnImportFileChanged(),
            null,
            (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true)
        );

        /// <summary>
        /// Recomputed by SetPropertyStatus, and also used as the enabled check of the "Set
        /// ImportFile" drop command.
        /// </summary>
        private static readonly ObservableProperty<bool> IsImportFileEnabledProperty =
            ObservableProperty.Register<HydroDActivity, bool>(
                x => x.IsImportFileEnabled,
                true,
                PropertyMetadataOptions.Transient);

        /// <summary>
        /// The order matters: SetPropertyStatus selects the strategy, and the strategy setter fills
        /// LengthUnits, before SetDefaultUnitProperties assigns LengthUnit, so the length validator
        /// has a list to check against.
        /// </summary>
        public HydroDActivity()
        {
            // Both available licenses start out selected.
            var selectedLicenses = new StringCollection();
            selectedLicenses.Add(_licenses[0]);
            selectedLicenses.Add(_licenses[1]);
            SelectedLicenses = selectedLicenses;

            // Only the collection assigned above gets this handler, so in-place edits of it
            // rebuild the command line.
            SelectedLicenses.CollectionChanged += SelectedLicensesCollectionChanged;

            // Opens the file held in ImportFileProperty for editing, passing along the current
            // UseLocalCmdInputFile setting.
            EditImportFileCommand = new DelegateCommand(() => EditFile(ImportFileProperty, UseLocalCmdInputFile));

            SetPropertyStatus();

            SetDefaultUnitProperties();

            CheckUnitConflicts();
        }

        /// <summary>
        /// The setter acts only on a real change: SetPropertyStatus calls SelectInnerStartegy
        /// often, and assigning the same instance again does not reload the unit lists.
        /// </summary>
        private IHydroDVersionStrategy CurrentVersionStrategy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return innerVersionStrategy;
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set
            {
                if (innerVersionStrategy != value)
                {
                    innerVersionStrategy = value;

                    // A new strategy can offer different length units, so LengthUnits is refreshed
                    // straight away.
                    GetUnitSets();

                    CheckUnitConflicts();
                }
            }
        }

        /// <summary>
        /// Gets or sets wizard edit file command.
        /// </summary>
        /// <value>
        /// The edit file command.
        /// </value>
        public ICommand EditImportFileCommand
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _editImportFileCommand;
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private set
            {
                _editImportFileCommand = value;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            // Relies on SetPropertyStatus having selected a strategy; with a null strategy this
            // call would throw.
            return CurrentVersionStrategy.GetCommandLineArgs(usePredefined, this);
        }

        /// <summary>
        /// Callback method invoked when the selected licenses collection changes.
        /// </summary>
        /// <param name="sender">collection</param>
        /// <param name="e">changed event.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SelectedLicensesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Rebuilds the command line and then invalidates CommandLineProperty so that its value
            // is refreshed after any add, remove or clear of licenses.
            BuildCommandLine();

            InvalidateProperty(CommandLineProperty);
        }

        /// <summary>
        /// Gets a collection of all available licenses in this activity.
        /// </summary>
        /// <value>
        /// A collection of all available licenses.
        /// </value>
        public ObservableCollection<string> Licenses
        {
            // Returns the same instance each time rather than a copy, so OnDeserialized and the
            // property grid see one shared list.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return _licenses; }
        }

        /// <summary>
        /// Gets or sets a value indicate whether the units' properties are available or not.
        /// </summary>
        [Browsable(false)]
        public bool IsSettingUnitProperties
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return isSetDefaultUnitActived;
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private set
            {
                isSetDefaultUnitActived = value;
            }
        }

        /// <summary>
        /// Gets or sets a collection about whether to apply more than one licese.
        /// </summary>
        /// <value>
        /// A collection about whether to apply more than one licese.
        /// </value>
        [Category(" General")]
        [Description("Limit seizure of licenses")]
        [Browsable(true)]
        [PropertyOrder(34)]
        public StringCollection SelectedLicenses
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return GetValue(SelectedLicensesProperty);
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set
            {
                SetValue(SelectedLicensesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets JNL file for prewed model.
        /// </summary>
        /// <value>
        /// The JNL file for prewed model.
        /// </value>
        [Category(" General")]
        [Description("Use Prewad Jnl file")]
        [Browsable(true)]
        [PropertyOrder(13)]
        public string ImportFile
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return GetValue(ImportFileProperty);
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set
            {
                SetValue(ImportFileProperty, value);
            }
        }

        /// <summary>
        /// Gets the import file filter.
        /// </summary>
        public string ImportFileFilter => "JNL Files |*.jnl";

        /// <summary>
        /// Gets the application which this activity is associated with.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The name comes from the BelvaraApplication enum value, so it equals that
                // member's name, HydroD.
                return BelvaraApplication.HydroD.ToString();
            }
        }

        /// <summary>
        /// Gets the name of the cmd input file.
        /// </summary>
        /// <value>
        /// The name of the default cmd input file.
        /// </value>
        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return "HydroD_Init.js"; }
        }

        /// <summary>
        /// Gets a value indicating whether the generated command line will use default local cmd input file.
        /// </summary>
        /// <value>
        /// The flag value.
        /// </value>
        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            // True only when no command file is set and the database is new; for example, an empty
            // CmdInputFile with DatabaseStatus.Old gives false.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return string.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New; }
        }

        /// <summary>
        /// Gets the input file patterns.
        /// </summary>
        /// <value>
        /// The input file patterns.
        /// </value>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // GetCopyInputFilesStatements turns these patterns into repository-to-workspace
                // copy statements, but only for a new database.
                var list = new List<string>
                {
                    "*T#.FEM",
                    "*.pln",
                    "*.mass"
                };

                return list;
            }
        }

        /// <summary>
        /// Gets pattern for finding output files for the current application.
        /// </summary>
        /// <value>
        /// The output file pattern enumerator.
        /// </value>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // These patterns are shared by GetCopyOutputFilesStatements and
                // GetOutputBelvaraFiles, so a change here affects both the copy-back script and
                // the listed results.
                var list = new List<string>
                {
                    "*L#.FEM",
                    "*S#.FEM",
                    "*G#.SI?"
                };

                return list;
            }
        }

        /// <summary>
        /// Gets or sets the temperature unit.
        /// </summary>
        /// <value>
        /// The temperature unit.
        /// </value>
        [Description(@"Temperature unit of database")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyOrder(3)]
        public Temperature TemperatureUnit
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue<Temperature>(TemperatureUnitProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(TemperatureUnitProperty, value); }
        }

        /// <summary>
        /// Gets or sets the force unit.
        /// </summary>
        /// <value>
        /// The force unit.
        /// </value>
        [Description(@"Force unit of database")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyOrder(1)]
        public Force ForceUnit
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue<Force>(ForceUnitProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(ForceUnitProperty, value); }
        }

        /// <summary>
        /// Gets or sets the length unit.
        /// </summary>
        /// <value>
        /// The length unit.
        /// </value>
        [Description(@"Length unit of database")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyOrder(2)]
        public string LengthUnit
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return GetValue(LengthUnitProperty);
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set
            {
                SetValue(LengthUnitProperty, value);
            }
        }

        /// <summary>
        /// Gets  a value list of  length units.
        /// </summary>
        /// <value>
        /// A value list of  length units.
        /// </value>
        [Description(@"Length Unit")]
        [Browsable(false)]
        public string[] LengthUnits
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue(LengthUnitsProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private set { SetValue(LengthUnitsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a name for export data.
        /// </summary>
        /// <value>
        /// A name for export data.
        /// </value>
        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return GetValue(DatabaseNameProperty);
            }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set
            {
                SetValue(DatabaseNameProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the unit properties are enabled.
        /// </summary>
        [Browsable(false)]
        public bool UnitsPropertiesEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue<bool>(UnitsPropertiesEnabledProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(UnitsPropertiesEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the force unit property is enabled.
        /// </summary>
        [Browsable(false)]
        public bool ForceUnitPropertyEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue<bool>(ForceUnitPropertyEnabledProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(ForceUnitPropertyEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the length unit property is enabled.
        /// </summary>
        [Browsable(false)]
        public bool LengthUnitPropertyEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue<bool>(LengthUnitPropertyEnabledProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(LengthUnitPropertyEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the temperature unit property is enabled.
        /// </summary>
        [Browsable(false)]
        public bool TemperatureUnitPropertyEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue<bool>(TemperatureUnitPropertyEnabledProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(TemperatureUnitPropertyEnabledProperty, value); }
        }

        /// <summary>
        /// Gets the tag used for the recent import files.
        /// </summary>
        [Browsable(false)]
        public string RecentImportFileTag
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return "HydroD_ImportFile"; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the import file can be set.
        /// </summary>
        [Browsable(false)]
        public bool IsImportFileEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GetValue<bool>(IsImportFileEnabledProperty); }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { SetValue(IsImportFileEnabledProperty, value); }
        }

        /// <summary>
        /// Gets the cmd input file filter.
        /// </summary>
        public override string CmdInputFileFilter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return "Script Files |*.js"; }
        }

        /// <summary>
        /// Gets the file extensions which can be dropped on this activity.
        /// </summary>
        public override HashSet<string> AllowedDropFileExtensions
        {
            // Extends the base set with the extensions taken from ImportFileFilter, so .jnl files
            // can be dropped as well.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return ActivityHelper.GetAllowedDropFileExtensions(base.AllowedDropFileExtensions, ImportFileFilter); }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
        {
            // Adds a "Set ImportFile" entry that assigns the dropped path and is offered only
            // while IsImportFileEnabled is true.
            return ActivityHelper.GetDropFileCommandData(
                base.GetDropFileCommandData(targetFile),
                targetFile,
                ImportFileFilter,
                new Tuple<string, Action, Func<bool>>(
                    "Set ImportFile",
                    () => ImportFile = targetFile,
                    () => IsImportFileEnabled));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            // For a new database the database name follows the activity name; an existing database
            // keeps its name.
            if (DatabaseStatus == DatabaseStatus.New)
            {
                // The follow-on rename is wrapped in SuspendUndo; setting DatabaseName also fires
                // OnDatabaseNameChanged, which builds the command line once more.
                using (SuspendUndo())
                {
                    DatabaseName = newName;
                }
            }

            // Runs for every database status, because the name itself can also appear in the
            // command line.
            BuildCommandLine();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void PrepareCmdInputFile()
        {
            // An explicit command file takes precedence: it is copied only when it is used
            // locally, and the early return stops a default file from being generated over it.
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }

                return;
            }

            // With no command file and an existing database, nothing is prepared.
            if (DatabaseStatus == DatabaseStatus.New)
            {
                // The import file is copied first so that any switch of ImportFile to its
                // workspace copy is in place before the default command file is generated.
                if (!string.IsNullOrWhiteSpace(ImportFile))
                {
                    CopyImportFileToWorkspace();
                }

                GenerateDefaultCmdInputFile();
            }
        }

        /// <summary>
        /// Copies the import file into the workspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected void CopyImportFileToWorkspace()
        {
            // A missing import file stops preparation with an error that names the activity.
            if (!File.Exists(ImportFile))
            {
                throw new Exception("Cannot find the ImportFile, Please select a valid input file for " + Name + ".");
            }

            // The file is not copied when it already lies in the workspace. The directory gets a
            // trailing backslash and is compared without regard to case, so C:\ws\a.jnl matches a
            // Workspace of c:\WS\.
            if (string.Compare(IOHelper.AppendBackslash(Path.GetDirectoryName(ImportFile)), Workspace, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return;
            }

            var fileName = Path.GetFileName(ImportFile);
            // Path.GetFileName returns null only for a null path, and in that case there is
            // nothing to copy.
            if (fileName == null)
            {
                return;
            }

            var targetFile = Path.Combine(Workspace, fileName);

            CopyFileSilently(ImportFile, targetFile);

            // Only in local mode is ImportFile pointed at the workspace copy; that assignment runs
            // OnImportFileChanged again, which regenerates the default command file.
            if (UseLocalCmdInputFile)
            {
                using (SuspendUndo())
                {
                    ImportFile = targetFile;
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void OnImportFileChanged()
        {
            // The status is updated first so that the default command file is generated with the
            // strategy and enabled flags that match the new import file.
            SetPropertyStatus();

            GenerateDefaultCmdInputFile();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string GetDefaultCmdInputFileContent()
        {
            // The content depends entirely on the selected strategy, so version 4 and version 5
            // produce different scripts.
            return CurrentVersionStrategy.GenerateCommandFileContent(this);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            // Returns null rather than an empty sequence for an existing database, so callers must
            // handle null.
            if (!IsDatabaseNew)
            {
                return null;
            }

            // The sequence is lazy: UseRemoteCmdInputFile is checked for each pattern when it is
            // enumerated, choosing the generated working directory in remote mode and the current
            // workspace identifier otherwise.
            return InputFilePatterns.Select(x => GenerateCopyStatement(
                GenerateRepositoryFileName(x),
                UseRemoteCmdInputFile() ? GenerateWorkingDirectory() : CurrentWorkspaceIdentifier,
                false));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override IEnumerable<string> GetCopyOutputFilesStatements()
        {
            // Produces the script text FileSearchOption.AllDirectories, which is inserted into
            // each Copy statement.
            var fileSearchOption = "FileSearchOption." + Enum.GetName(typeof(FileSearchOption), FileSearchOption.AllDirectories);

            // For example, "*L#.FEM" becomes Copy(<workspace file name>, <repository id>,
            // CurrentActivity.StartExecutionTime, FileSearchOption.AllDirectories);, and ToList
            // builds every statement straight away.
            return OutputFilePatterns.Select(x => string.Format(
                "Copy({0}, {1}, CurrentActivity.StartExecutionTime, {2});",
                GenerateWorkspaceFileName(x),
                JobRepositoryIdentifier,
                fileSearchOption)).ToList();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void OnCmdInputFileChanged()
        {
            // After the base handling, the unit properties are read again from the new command
            // file, or reset to the defaults when it is cleared.
            base.OnCmdInputFileChanged();

            SetUnitProperties();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override IEnumerable<string> GetExecutionLogFiles()
        {
            // Only log files created or changed since the execution start time are returned,
            // searched in all subdirectories and ordered by file name.
            var logFilePatterns = new[] { "*.LIS", "*.LOG", "*.MLG", "*.MSG" };

            return FileManagerHelper.EnumerateNewFiles(Workspace, logFilePatterns, SearchOption.AllDirectories, GetStartExecutionTime())
                .OrderBy(f => f.Name)
                .Select(f => f.FullName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override IEnumerable<string> GetOutputBelvaraFiles()
        {
            // Errors are logged rather than thrown, so a failure partway returns whatever was
            // gathered up to that point.
            var outputFiles = new List<string>();

            try
            {
                // A missing workspace gives an empty list.
                if (Directory.Exists(Workspace))
                {
                    // This query is deferred: Any() scans the workspace once and AddRange scans it
                    // a second time.
                    var newFiles = FileManagerHelper.EnumerateNewFiles(Workspace, OutputFilePatterns, SearchOption.AllDirectories, GetStartExecutionTime())
                        .OrderBy(f => f.Name)
                        .Select(f => f.FullName);

                    if (newFiles.Any())
                    {
                        outputFiles.AddRange(newFiles);
                    }
                    else
                    {
                        // When no new outputs exist, for example after a run that changed nothing,
                        // every matching output file in the workspace is returned instead.
                        var allFiles = FileManagerHelper.EnumerateFiles(Workspace, OutputFilePatterns, SearchOption.AllDirectories)
                            .OrderBy(f => f.Name)
                            .Select(f => f.FullName);

                        outputFiles.AddRange(allFiles);
                    }

                    // Log files are always added after the output files, whichever branch ran
                    // above.
                    outputFiles.AddRange(GetExecutionLogFiles());
                }
            }
            catch (Exception ex)
            {
                GetLogger().Error("Error occurs when building output files.", ex);
            }

            return outputFiles;
        }

        /// <summary>
        /// Validates the lenth unit.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <param name="lengthUnit">The length unit.</param>
        /// <param name="args">The <see cref="ValidationArgs"/> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void ValidateLengthUnit(HydroDActivity activity, string lengthUnit, ValidationArgs args)
        {
            // skip the validation if the value hasn't been changed.
            if (NoNeedToValidate(activity, LengthUnitProperty, lengthUnit))
            {
                return;
            }

            // An unlisted value is rejected; for example, a unit that only the version 4 strategy
            // offers fails once the version 5 strategy is selected.
            if (!activity.LengthUnits.Contains(lengthUnit))
            {
                args.AddError("Invalid value of length unit.");
            }
        }

        /// <summary>
        /// Validates the name of the database.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <param name="args">The <see cref="ValidationArgs"/> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void ValidateDatabaseName(HydroDActivity activity, string databaseName, ValidationArgs args)
        {
            // Only null or an empty string fails this check; a name made of spaces passes.
            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError(string.Format("Database Name can not be null or empty."));
            }
        }

        /// <summary>
        /// Handles the change of DatabaseName property.
        /// </summary>
        /// <param name="observableObject">The observable object.</param>
        /// <param name="e">The <see cref="ObservablePropertyChangedEventArgs"/> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            // The as-cast makes the handler ignore any object that is not a HydroDActivity.
            var hydroDActivity = observableObject as HydroDActivity;
            hydroDActivity?.BuildCommandLine();
        }

        /// <summary>
        /// Called when the activity object has been deserialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void OnDeserialized()
        {
            base.OnDeserialized();

            // If any restored license is not among Licenses, the whole selection is cleared, not
            // just the unknown entries; for example, {"HydroD", "X"} becomes empty.
            if (SelectedLicenses != null && SelectedLicenses.Count > 0)
            {
                var validLicenses = new HashSet<string>(Licenses);
                if (SelectedLicenses.Cast<string>().Any(license => !validLicenses.Contains(license)))
                {
                    SelectedLicenses.Clear();
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void ProgramVersionPropertyChanged()
        {
            // A version change may cross the 5.0 boundary, so the strategy and every enabled flag
            // are recomputed.
            base.ProgramVersionPropertyChanged();

            SetPropertyStatus();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected sealed override void SetPropertyStatus()
        {
            // The strategy is selected first because the three unit dropdown flags at the end read
            // it.
            SelectInnerStartegy();

            var isCmdInputFileSet = !string.IsNullOrWhiteSpace(CmdInputFile);
            var isImportFileSet = !string.IsNullOrWhiteSpace(ImportFile);

            // The input mode can be chosen only when a command file or an import file is set; with
            // neither, it is forced back to Interactive.
            IsInputModeEnabled = isCmdInputFileSet || isImportFileSet;

            if (!isCmdInputFileSet && !isImportFileSet)
            {
                InputMode = InputMode.Interactive;
            }

            // Units are editable only for a new database without a command file; an import file
            // alone does not lock them.
            UnitsPropertiesEnabled = DatabaseStatus == DatabaseStatus.New && !isCmdInputFileSet;

            IsImportFileEnabled = !isCmdInputFileSet && DatabaseStatus == DatabaseStatus.New;

            // Each unit dropdown also needs its strategy flag. For example, a new database with no
            // command file and a strategy that disables the length dropdown gives
            // LengthUnitPropertyEnabled false while the force and temperature flags follow their
            // own strategy flags.
            LengthUnitPropertyEnabled = UnitsPropertiesEnabled && CurrentVersionStrategy.IsLengthUnitDropdownEnabled;

            ForceUnitPropertyEnabled = UnitsPropertiesEnabled && CurrentVersionStrategy.IsForceUnitDropdownEnabled;

            TemperatureUnitPropertyEnabled = UnitsPropertiesEnabled && CurrentVersionStrategy.IsTemperatureUnitDropdownEnabled;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // These lambdas read the flags when the script is produced, so unit lines are
            // commented out whenever the units are locked at that moment.
            DefaultScriptPostprocessingDic.Add(ForceUnitProperty,
                script => UnitsPropertiesEnabled ? script : ActivityHelper.CommentScript(script));

            DefaultScriptPostprocessingDic.Add(LengthUnitProperty,
                script => UnitsPropertiesEnabled ? script : ActivityHelper.CommentScript(script));

            DefaultScriptPostprocessingDic.Add(TemperatureUnitProperty,
                script => UnitsPropertiesEnabled ? script : ActivityHelper.CommentScript(script));

            // The input-mode line is commented out while IsInputModeEnabled is false, which is
            // when neither a command file nor an import file is set.
            DefaultScriptPostprocessingDic.Add(InputModeProperty,
                script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));

            // In activity templates the database-name line is always commented out.
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);

            // On copy and paste the database-name line is skipped when it equals the activity
            // name, ignoring case; for example, Name "Hull1" with DatabaseName "HULL1" is skipped,
            // and OnNameChanged can then set it from the new name.
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty,
                script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase)
                    ? ActivityHelper.SkipScript(script)
                    : script);

            // DatabaseName is added to AnalysisTemplateScriptPerserveSet.
            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static ILogger GetLogger()
        {
            // The logger is resolved from the service container on every call instead of being
            // cached.
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetUnitProperties()
        {
            // An existing database keeps its units no matter what the command file says.
            if (DatabaseStatus == DatabaseStatus.Old)
            {
                return;
            }

            Messages.Clear();

            // With no command file, the units come from the tool options through
            // SetDefaultUnitProperties.
            if (string.IsNullOrWhiteSpace(CmdInputFile))
            {
                SetDefaultUnitProperties();
            }
            else if (File.Exists(CmdInputFile))
            {
                // The result's Item1, Item2 and Item3 are read below as the force, length and
                // temperature unit texts.
                var result = CurrentVersionStrategy.ParseCommandFile(CmdInputFile);

                // An empty force text makes all three units fall back to the strategy defaults,
                // even if a length or temperature text was found.
                if (string.IsNullOrWhiteSpace(result.Item1))
                {
                    ForceUnit = CurrentVersionStrategy.DefaultForceUnit;
                    LengthUnit = CurrentVersionStrategy.DefaultLengthUnit;
                    TemperatureUnit = CurrentVersionStrategy.DefaultTemperatureUnit;

                    Messages.Clear();
                    AddMessage($"{Name} uses database units according to HydroD defaults.");
                }
                else
                {
                    Force forceUnit;

                    // Each unit falls back on its own, so ("N", "xyz", "delC") gives Force.N, the
                    // strategy's default length and Temperature.delC.
                    ForceUnit = Enum.TryParse(result.Item1, out forceUnit) ? forceUnit : CurrentVersionStrategy.DefaultForceUnit;

                    Length lengthUnit;

                    // The length text is checked against the Length enum but stored as the member
                    // name, because LengthUnit is a string that must also be in LengthUnits.
                    LengthUnit = Enum.TryParse(result.Item2, out lengthUnit) ? lengthUnit.ToString() : CurrentVersionStrategy.DefaultLengthUnit;

                    Temperature temperatureUnit;

                    TemperatureUnit = Enum.TryParse(result.Item3, out temperatureUnit) ? temperatureUnit : CurrentVersionStrategy.DefaultTemperatureUnit;

                    // Clearing first leaves exactly one message, the one saying where the units
                    // came from.
                    Messages.Clear();
                    AddMessage($"{Name} uses database units specified in CmdInputFile.");
                }
            }
        }

        /// <summary>
        /// Initializes the default unit options based on those set in Tools Options.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetDefaultUnitProperties()
        {
            // If the resolved service is not an OptionsService, the as-cast gives null and the
            // units are left as they are.
            var optionsService = ServiceContainer.Current.Resolve<IOptionsService>() as OptionsService;

            if (optionsService == null)
            {
                return;
            }

            var options = optionsService.Retrieve();

            ForceUnit = options.Force;

            TemperatureUnit = options.Temperature;

            // The Length option is stored as its enum name so that it can match an entry in
            // LengthUnits.
            LengthUnit = options.Length.ToString();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SelectInnerStartegy()
        {
            // Without a current application, the version 4 strategy is used.
            if (CurrentApplication == null)
            {
                CurrentVersionStrategy = Strategy4;
            }
            else
            {
                // A version that compares equal to or higher than "5.0" selects the version 5
                // strategy; for example, "5.1" gives Strategy5 and "4.9" gives Strategy4.
                var comparition = VersionComparer.CompareVersion(CurrentApplication.VersionNumber, "5.0");
                CurrentVersionStrategy = comparition >= 0 ? Strategy5 : Strategy4;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void CheckUnitConflicts()
        {
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void GetUnitSets()
        {
            // Called only from the CurrentVersionStrategy setter, so LengthUnits always matches
            // the current strategy.
            LengthUnits = CurrentVersionStrategy.LengthUnits;
        }
    }
}
