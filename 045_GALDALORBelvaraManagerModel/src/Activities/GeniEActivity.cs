/*
 * Models one workflow step that runs the GeniE application against a database: it stores the
 * database name and status, the database units, an optional XML/GNX import file, the selected
 * licenses and a superelement number as observable properties, and turns them into GeniE
 * command-line arguments. Change callbacks on the database name, import file, license collection,
 * command input file, activity name and database status keep three things in step: the command
 * line, the enabled flags that lock fields, and the units. Units are read from the JS command
 * input file if it exists, otherwise from a .gnx import file; failing both, they come from
 * application options or fixed defaults. Before a run, PrepareCmdInputFile moves inputs into the
 * workspace. Afterwards, output FEM/SIN-style files are located by pattern and script statements
 * are built to move or copy them.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using GALDALOR.BRIX.Explorer;
using System.Windows.Input;

using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Utilities;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Services;
using GALDALOR.Belvara.Manager.Model.Utilities;

using ActivityHelper = GALDALOR.Belvara.Manager.Model.Utilities.ActivityHelper;
using IOHelper = GALDALOR.Belvara.Manager.Common.IOHelper;
using PropertyGrid = Xceed.Wpf.Toolkit.PropertyGrid;

#pragma warning disable 618

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class GeniEActivity : BelvaraActivity
    {
        /// <summary>
        /// Defaults to 1; ApplyJobDefaultValue replaces it with the owning job's default. The flags
        /// registered with AttachedToViewModel below only drive field locking and are all
        /// recomputed by SetPropertyStatus.
        /// </summary>
        private static readonly ObservableProperty<int> SuperElementNumberProperty = ObservableProperty.Register<GeniEActivity, int>(x => x.SuperElementNumber, 1, PropertyMetadataOptions.AttachedToModel);

        /// <summary>
        /// Ends up true only for a New database with neither a command input file nor an import
        /// file set; SetPropertyStatus computes it.
        /// </summary>
        private static readonly ObservableProperty<bool> IsSuperElementNumberEnabledProperty =
            ObservableProperty.Register<GeniEActivity, bool>(x => x.IsSuperElementNumberEnabled, defaultValue: true, metadataOptions: PropertyMetadataOptions.AttachedToViewModel);

        /// <summary>
        /// Master switch for unit editing. SetPropertyStatus copies it into the four per-unit
        /// flags, and InitializeScriptPostprocessing uses it to decide whether unit statements are
        /// commented out.
        /// </summary>
        private static readonly ObservableProperty<bool> UnitsPropertiesEnabledProperty =
            ObservableProperty.Register<GeniEActivity, bool>(x => x.UnitsPropertiesEnabled, defaultValue: true, metadataOptions: PropertyMetadataOptions.AttachedToViewModel);

        private static readonly ObservableProperty<bool> MassUnitPropertyEnabledProperty =
            ObservableProperty.Register<GeniEActivity, bool>(x => x.MassUnitPropertyEnabled, defaultValue: true, metadataOptions: PropertyMetadataOptions.AttachedToViewModel);

        private static readonly ObservableProperty<bool> ForceUnitPropertyEnabledProperty =
            ObservableProperty.Register<GeniEActivity, bool>(x => x.ForceUnitPropertyEnabled, defaultValue: true, metadataOptions: PropertyMetadataOptions.AttachedToViewModel);

        private static readonly ObservableProperty<bool> LengthUnitPropertyEnabledProperty =
            ObservableProperty.Register<GeniEActivity, bool>(x => x.LengthUnitPropertyEnabled, defaultValue: true, metadataOptions: PropertyMetadataOptions.AttachedToViewModel);

        private static readonly ObservableProperty<bool> TemperatureUnitPropertyEnabledProperty =
            ObservableProperty.Register<GeniEActivity, bool>(x => x.TemperatureUnitPropertyEnabled, defaultValue: true, metadataOptions: PropertyMetadataOptions.AttachedToViewModel);

        private static readonly ObservableProperty<bool> EnableTolerantModellingProperty = ObservableProperty.Register<GeniEActivity, bool>(x => x.EnableTolerantModelling, defaultValue: true);

        /// <summary>
        /// No default is given, so the value stays null until the constructor's call to
        /// SetDefaultUnitProperties, or a later unit lookup, assigns it. ValidateLengthUnit throws
        /// on a value outside LengthUnits; it does not add an error.
        /// </summary>
        private static readonly ObservableProperty<string> LengthUnitProperty = ObservableProperty.Register<GeniEActivity, string>(x => x.LengthUnit, metadataOptions: PropertyMetadataOptions.AttachedToModel, validateValueCallback: ValidateLengthUnit);

        /// <summary>
        /// N, like delC for temperature below, is also the fallback SetUnitProperties uses when
        /// parsing fails or no unit source is found.
        /// </summary>
        private static readonly ObservableProperty<Force> ForceUnitProperty = ObservableProperty.Register<GeniEActivity, Force>(x => x.ForceUnit, Force.N, PropertyMetadataOptions.AttachedToModel);

        private static readonly ObservableProperty<Temperature> TemperatureUnitProperty =
            ObservableProperty.Register<GeniEActivity, Temperature>(x => x.TemperatureUnit, Temperature.delC, PropertyMetadataOptions.AttachedToModel);

        /// <summary>
        /// Choices offered for LengthUnit and the list ValidateLengthUnit checks against; the only
        /// assignment is in the constructor.
        /// </summary>
        protected static readonly ObservableProperty<string[]> LengthUnitsProperty =
            ObservableProperty.Register<GeniEActivity, string[]>(x => x.LengthUnits, metadataOptions: PropertyMetadataOptions.AttachedToViewModel);

        /// <summary>
        /// Replacing the whole collection rebuilds the command line through this callback. Adding
        /// or removing items is handled by SelectedLicensesCollectionChanged instead, which the
        /// constructor hooks up.
        /// </summary>
        private static readonly ObservableProperty<StringCollection> SelectedLicensesProperty = ObservableProperty.Register<GeniEActivity, StringCollection>(
            x => x.SelectedLicenses,
            metadataOptions: PropertyMetadataOptions.AttachedToModel,
            propertyChangedCallback: (activity, e) => activity.BuildCommandLine()
        );

        /// <summary>
        /// An empty name produces a validation error instead of an exception; every accepted change
        /// rebuilds the command line through OnDatabaseNameChanged.
        /// </summary>
        private static readonly ObservableProperty<string> DatabaseNameProperty = ObservableProperty.Register<GeniEActivity, string>(
            x => x.DatabaseName,
            metadataOptions: PropertyMetadataOptions.AttachedToModel,
            validateValueCallback: ValidateDatabaseName,
            propertyChangedCallback: OnDatabaseNameChanged
        );

        /// <summary>
        /// Starts empty and accepts only .xml or .gnx extensions. Each value first passes through
        /// CoerceRelativePathToJobWorkspace, and any change runs OnImportFileChanged, which
        /// refreshes field status, the command line and the units.
        /// </summary>
        private static readonly ObservableProperty<string> ImportFileProperty = ObservableProperty.Register<GeniEActivity, string>(
            x => x.ImportFile,
            string.Empty,
            PropertyMetadataOptions.AttachedToModel,
            validateValueCallback: (owner, s, args) => ValidateFileExtension(s, new[] { ".xml", ".gnx" }, args),
            propertyChangedCallback: (owner, e) => owner.OnImportFileChanged(),
            coerceValueCallback: (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true)
        );

        /// <summary>
        /// True only when no command input file is set and the database is New. It controls whether
        /// PrepareCmdInputFile copies the import file and whether the drop action "Set ImportFile"
        /// is offered.
        /// </summary>
        private static readonly ObservableProperty<bool> IsImportFileEnabledProperty =
            ObservableProperty.Register<GeniEActivity, bool>(x => x.IsImportFileEnabled, defaultValue: true, metadataOptions: PropertyMetadataOptions.AttachedToViewModel);

        /// <summary>
        /// Appears in LengthUnits as well, so this fallback always passes ValidateLengthUnit.
        /// </summary>
        private const string DefaultLengthUnit = "m";

        /// <summary>
        /// Full set of license names. The constructor copies all of them into SelectedLicenses, so
        /// a new activity starts with every license selected.
        /// </summary>
        private readonly ObservableCollection<string> _licenses = new ObservableCollection<string> { "CurvedGeometry", "FrameCodeCheck", "PlateCodeCheck", "RefineMesh", "Earthquake" };

        public GeniEActivity()
        {
            // Must be assigned before SetDefaultUnitProperties sets LengthUnit; ValidateLengthUnit
            // calls Contains on this array, and LINQ's Contains throws on a null array.
            LengthUnits = new[] { "cm", "ft", "in", "mm", DefaultLengthUnit };

            SelectedLicenses = new StringCollection();

            // The defaults are added before the CollectionChanged handler is attached, so filling
            // the list does not rebuild the command line once per license.
            foreach (var license in _licenses)
            {
                SelectedLicenses.Add(license);
            }

            SelectedLicenses.CollectionChanged += SelectedLicensesCollectionChanged;
            // Opens the import file for editing through the base EditFile helper, which is given
            // the import file's property descriptor and UseLocalCmdInputFile.
            EditImportFileCommand = new DelegateCommand(() => EditFile(ImportFileProperty, UseLocalCmdInputFile));

            // Field status is computed first, then units are seeded from application options;
            // SetUnitProperties is not used here, so no unit message is produced at construction.
            SetPropertyStatus();
            SetDefaultUnitProperties();
        }

        public ICommand EditImportFileCommand { get; private set; }

        /// <summary>
        /// Emits the quoted database name, the lowercased status flag, an optional /com script,
        /// /licenses and, for background runs, /exit; each token except /exit ends with a space.
        /// Example: database "Deck", status New, no CmdInputFile, usePredefined true, in the
        /// foreground gives "\"Deck\" /new /com=\"GeniE_Init.js\" /licenses=..." followed by
        /// whatever ActivityHelper.BuildLicenses returns.
        /// </summary>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var commandLineBuilder = new StringBuilder();

            commandLineBuilder.AppendFormat("\"{0}\" ", DatabaseName);
            commandLineBuilder.AppendFormat("/{0} ", DatabaseStatus.ToString().ToLower());

            // An explicit script takes precedence. The predefined GeniE_Init.js name is used only
            // when the caller asks for it and the database is New, which matches
            // UseDefaultCmdInputFile.
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                commandLineBuilder.AppendFormat("/com=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            else if (usePredefined && DatabaseStatus == DatabaseStatus.New)
            {
                commandLineBuilder.AppendFormat("/com=\"{0}\" ", DefaultCmdInputFileName);
            }

            commandLineBuilder.AppendFormat("/licenses={0} ", ActivityHelper.BuildLicenses(SelectedLicenses));

            if (IsRunAsBackground())
            {
                commandLineBuilder.Append("/exit");
            }

            return commandLineBuilder.ToString();
        }

        /// <summary>
        /// Fires on each add, remove or reset in SelectedLicenses. CommandLineProperty is
        /// invalidated after the rebuild so anything bound to it re-reads the new arguments.
        /// </summary>
        private void SelectedLicensesCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            BuildCommandLine();
            InvalidateProperty(CommandLineProperty);
        }

        [Browsable(false)]
        public ObservableCollection<string> Licenses
        {
            get { return _licenses; }
        }

        [Category(" General")]
        [Description("Limit seizure of licenses")]
        [Browsable(true)]
        [PropertyGrid.Attributes.PropertyOrderAttribute(34)]
        public StringCollection SelectedLicenses
        {
            get { return GetValue(SelectedLicensesProperty); }
            set { SetValue(SelectedLicensesProperty, value); }
        }

        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.GeniE.ToString(); }
        }

        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            get { return "GeniE_Init.js"; }
        }

        /// <summary>
        /// Uses the same condition under which PrepareCmdInputFile generates the default script: no
        /// CmdInputFile and a New database.
        /// </summary>
        [Browsable(false)]
        public override bool UseDefaultCmdInputFile
        {
            get { return string.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New; }
        }

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            // GeniE has no extra input patterns; a fresh empty list is returned on each call.
            get { return new List<string>(); }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            // Used both for finding output files in GetOutputBelvaraFiles and for the move/copy
            // statements in GetCopyOutputFilesStatements.
            get { return new List<string> { "*T#.FEM", "*L#.FEM", "*R#.SI?", "*S#.FEM" }; }
        }

        [Description("Temperature unit of database")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyGrid.Attributes.PropertyOrderAttribute(3)]
        public Temperature TemperatureUnit
        {
            get { return GetValue(TemperatureUnitProperty); }
            set { SetValue(TemperatureUnitProperty, value); }
        }

        [Description("Force unit of database")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyGrid.Attributes.PropertyOrderAttribute(1)]
        public Force ForceUnit
        {
            get { return GetValue(ForceUnitProperty); }
            set { SetValue(ForceUnitProperty, value); }
        }

        [Description("Length unit of database")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyGrid.Attributes.PropertyOrderAttribute(2)]
        public string LengthUnit
        {
            get { return GetValue(LengthUnitProperty); }
            set { SetValue(LengthUnitProperty, value); }
        }

        [Description("Length Unit")]
        [Browsable(false)]
        public string[] LengthUnits
        {
            get { return GetValue(LengthUnitsProperty); }
            private set { SetValue(LengthUnitsProperty, value); }
        }

        [Category(" General")]
        [Description("Superelement number - an identifier of the superelement")]
        [Browsable(true)]
        [PropertyGrid.Attributes.PropertyOrderAttribute(16)]
        public int SuperElementNumber
        {
            get { return GetValue(SuperElementNumberProperty); }
            set { SetValue(SuperElementNumberProperty, value); }
        }

        [Browsable(false)]
        public bool IsSuperElementNumberEnabled
        {
            get { return GetValue(IsSuperElementNumberEnabledProperty); }
            set { SetValue(IsSuperElementNumberEnabledProperty, value); }
        }

        [Description("Switch on tolerant modelling")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyGrid.Attributes.PropertyOrderAttribute(0)]
        public bool EnableTolerantModelling
        {
            get { return GetValue(EnableTolerantModellingProperty); }
            set { SetValue(EnableTolerantModellingProperty, value); }
        }

        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [PropertyGrid.Attributes.PropertyOrderAttribute(4)]
        public string DatabaseName
        {
            get { return GetValue(DatabaseNameProperty); }
            set { SetValue(DatabaseNameProperty, value); }
        }

        [Category(" General")]
        [Description("XML or GNX file to be imported")]
        [Browsable(true)]
        [PropertyGrid.Attributes.PropertyOrderAttribute(13)]
        public string ImportFile
        {
            get
            {
                return GetValue(ImportFileProperty);
            }
            set
            {
                SetValue(ImportFileProperty, value);
            }
        }

        [Browsable(false)]
        public bool IsImportFileEnabled
        {
            get { return GetValue(IsImportFileEnabledProperty); }
            set { SetValue(IsImportFileEnabledProperty, value); }
        }

        [Browsable(false)]
        public bool UnitsPropertiesEnabled
        {
            get { return GetValue(UnitsPropertiesEnabledProperty); }
            set { SetValue(UnitsPropertiesEnabledProperty, value); }
        }

        [Browsable(false)]
        public bool MassUnitPropertyEnabled
        {
            get { return GetValue(MassUnitPropertyEnabledProperty); }
            set { SetValue(MassUnitPropertyEnabledProperty, value); }
        }

        [Browsable(false)]
        public bool ForceUnitPropertyEnabled
        {
            get { return GetValue(ForceUnitPropertyEnabledProperty); }
            set { SetValue(ForceUnitPropertyEnabledProperty, value); }
        }

        [Browsable(false)]
        public bool LengthUnitPropertyEnabled
        {
            get { return GetValue(LengthUnitPropertyEnabledProperty); }
            set { SetValue(LengthUnitPropertyEnabledProperty, value); }
        }

        [Browsable(false)]
        public bool TemperatureUnitPropertyEnabled
        {
            get { return GetValue(TemperatureUnitPropertyEnabledProperty); }
            set { SetValue(TemperatureUnitPropertyEnabledProperty, value); }
        }

        [Browsable(false)]
        public string RecentImportFileTag
        {
            get { return "GeniE_ImportFile"; }
        }

        public override string CmdInputFileFilter
        {
            get { return "Script Files |*.js"; }
        }

        /// <summary>
        /// Passed to the drop helpers so that dropped .xml or .gnx files are accepted and can be
        /// assigned to ImportFile.
        /// </summary>
        public string ImportFileFilter
        {
            get { return "XML Files (*.xml)|*.xml|GNX Files (*.gnx)|*.gnx"; }
        }

        /// <summary>
        /// The name is synced into DatabaseName only while the database is New; an Old database
        /// keeps its existing name. The assignment runs inside SuspendUndo. For a New database the
        /// command line is rebuilt twice, once by the DatabaseName callback and once below.
        /// </summary>
        protected override void OnNameChanged(string oldName, string newName)
        {
            base.OnNameChanged(oldName, newName);

            if (DatabaseStatus == DatabaseStatus.New)
            {
                using (SuspendUndo())
                {
                    DatabaseName = newName;
                }
            }

            BuildCommandLine();
        }

        /// <summary>
        /// With an explicit script, files are copied only in local mode, and no import file is
        /// copied and no default script is generated. Without a script, the import file is copied
        /// first, so ImportFile already points into the workspace when the default script is
        /// produced for a New database.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            if (!string.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }
            }
            else
            {
                if (IsImportFileEnabled && !string.IsNullOrWhiteSpace(ImportFile))
                {
                    CopyImportFileToWorkspace();
                }

                if (DatabaseStatus == DatabaseStatus.New)
                {
                    GenerateDefaultCmdInputFile();
                }
            }
        }

        public override string GetDefaultCmdInputFileContent()
        {
            return GeniEHelper.GetDefaultCmdInputFileContent(this);
        }

        /// <summary>
        /// FindJob's result is used without a null check. The superelement number is set before the
        /// base defaults are applied.
        /// </summary>
        public override void ApplyJobDefaultValue()
        {
            var job = FindJob();
            SuperElementNumber = job.DefaultSuperElementNumber;

            base.ApplyJobDefaultValue();
        }

        /// <summary>
        /// Throws if the import file is missing. The file is copied only when its folder, with a
        /// backslash appended, differs from Workspace ignoring case. Example: "C:\Models\a.gnx"
        /// with Workspace "C:\Job\Act\" is copied to "C:\Job\Act\a.gnx", and ImportFile is
        /// repointed there, which again triggers OnImportFileChanged.
        /// </summary>
        private void CopyImportFileToWorkspace()
        {
            if (!File.Exists(ImportFile))
            {
                throw new Exception("Cannot find the ImportFile, please select a valid input file for " + Name + ".");
            }

            if (string.Compare(IOHelper.AppendBackslash(Path.GetDirectoryName(ImportFile)), Workspace, StringComparison.OrdinalIgnoreCase) != 0)
            {
                var importFileName = Path.GetFileName(ImportFile);
                var targetFile = Path.Combine(Workspace, importFileName);

                CopyFileSilently(ImportFile, targetFile);

                using (SuspendUndo())
                {
                    ImportFile = targetFile;
                }
            }
        }

        public override HashSet<string> AllowedDropFileExtensions
        {
            // Extends the base set of drop extensions with those in ImportFileFilter.
            get { return GALDALOR.Belvara.Manager.Model.Utilities.ActivityHelper.GetAllowedDropFileExtensions(base.AllowedDropFileExtensions, ImportFileFilter); }
        }

        /// <summary>
        /// Adds a "Set ImportFile" entry to the base drop actions; its predicate makes it available
        /// only while IsImportFileEnabled is true.
        /// </summary>
        public override IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
        {
            return GALDALOR.Belvara.Manager.Model.Utilities.ActivityHelper.GetDropFileCommandData(
                base.GetDropFileCommandData(targetFile),
                targetFile,
                ImportFileFilter,
                new Tuple<string, Action, Func<bool>>("Set ImportFile", () => { ImportFile = targetFile; }, () => IsImportFileEnabled)
            );
        }

        /// <summary>
        /// Builds script statements as text. In remote mode, each output pattern is first moved
        /// from the working directory to the workspace, and then five log and result types are
        /// moved, stamped with the start time. In every mode, each output pattern is then copied
        /// from the workspace to the job repository. That gives 13 statements in remote mode and 4
        /// otherwise, for example "Copy(&lt;name&gt;, &lt;repo&gt;,
        /// FileFilter.IgnoreTimestampPrefix);".
        /// </summary>
        protected override IEnumerable<string> GetCopyOutputFilesStatements()
        {
            // Produces the literal text "FileFilter.IgnoreTimestampPrefix", which is inserted into
            // the generated statements, not evaluated here.
            var fileFilter = "FileFilter." + Enum.GetName(typeof(FileFilter), FileFilter.IgnoreTimestampPrefix);

            var copyOutputFileStatements = new List<string>();

            if (UseRemoteCmdInputFile())
            {
                copyOutputFileStatements.AddRange(
                    OutputFilePatterns.Select(x =>
                                              string.Format("Move({0}, {1}, {2});", GenerateWorkingDirectoryFileName(x), CurrentWorkspaceIdentifier, fileFilter)).ToList());

                var logs = new List<string> { "*.xml", "*.gnx", "*.csv", "*.LIS", "*.htm" };
                copyOutputFileStatements.AddRange(
                    logs.Select(x =>
                                string.Format("Move({0}, {1}, CurrentActivity.StartExecutionTime);", GenerateWorkingDirectoryFileName(x), CurrentWorkspaceIdentifier)).ToList());
            }

            copyOutputFileStatements.AddRange(
                OutputFilePatterns.Select(x =>
                                          string.Format("Copy({0}, {1}, {2});", GenerateWorkspaceFileName(x), JobRepositoryIdentifier, fileFilter)).ToList());

            return copyOutputFileStatements;
        }

        /// <summary>
        /// The base handling runs first, then units are re-read from the newly chosen script.
        /// </summary>
        protected override void OnCmdInputFileChanged()
        {
            base.OnCmdInputFileChanged();

            SetUnitProperties();
        }

        /// <summary>
        /// Status is refreshed first so the enabled flags reflect the new file, then the command
        /// line is rebuilt and units are re-read.
        /// </summary>
        private void OnImportFileChanged()
        {
            SetPropertyStatus();
            BuildCommandLine();
            SetUnitProperties();
        }

        /// <summary>
        /// Only files that exist are listed; File.Exists returns false for null, empty or invalid
        /// paths. Any exception is logged, and whatever was collected so far is returned.
        /// </summary>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var files = new List<string>();

            try
            {
                if (File.Exists(CmdInputFile))
                {
                    files.Add(CmdInputFile);
                }

                if (File.Exists(ImportFile))
                {
                    files.Add(ImportFile);
                }
            }
            catch (Exception e)
            {
                GetLogger().Error(typeof(GeniEActivity), "Error occurs when building input files.", e);
            }

            return files;
        }

        /// <summary>
        /// Prefers output files created since the run started. If there are none, it falls back to
        /// every matching file in the top folder. Names with a timestamp prefix are excluded in
        /// both cases and results are sorted by name. Errors are logged and an empty or partial
        /// list is returned.
        /// </summary>
        public override IEnumerable<string> GetOutputBelvaraFiles()
        {
            var files = new List<string>();

            try
            {
                if (Directory.Exists(Workspace))
                {
                    var startExecutionTime = GetStartExecutionTime();
                    var newFiles =
                        FileManagerHelper.EnumerateNewFiles(Workspace, OutputFilePatterns, SearchOption.TopDirectoryOnly, startExecutionTime)
                            .Where(f => !FileManagerHelper.IsFileWithTimestampPrefix(Path.GetFileNameWithoutExtension(f.Name))).OrderBy(f => f.Name).Select(f => f.FullName);

                    if (newFiles.Any())
                    {
                        files.AddRange(newFiles);
                    }
                    else
                    {
                        var oldFiles =
                            FileManagerHelper.EnumerateFiles(Workspace, OutputFilePatterns, SearchOption.TopDirectoryOnly)
                                .Where(f => !FileManagerHelper.IsFileWithTimestampPrefix(Path.GetFileNameWithoutExtension(f.Name))).OrderBy(f => f.Name).Select(f => f.FullName);

                        files.AddRange(oldFiles);
                    }
                }
            }
            catch (Exception e)
            {
                GetLogger().Error(typeof(GeniEActivity), "Error occurs when building output files.", e);
            }

            return files;
        }

        /// <summary>
        /// Unlike ValidateDatabaseName, a bad value throws here. For example, "km" is not in
        /// LengthUnits and is rejected.
        /// </summary>
        private static void ValidateLengthUnit(GeniEActivity activity, string lengthUnit, ValidationArgs args)
        {
            if (NoNeedToValidate(activity, LengthUnitProperty, lengthUnit))
            {
                return;
            }

            if (!activity.LengthUnits.Contains(lengthUnit))
            {
                throw new InvalidOperationException("Invalid value of length unit.");
            }
        }

        private static void ValidateDatabaseName(GeniEActivity activity, string databaseName, ValidationArgs args)
        {
            if (NoNeedToValidate(activity, DatabaseNameProperty, databaseName))
            {
                return;
            }

            if (string.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        protected override void OnDatabaseStatusChanged()
        {
            base.OnDatabaseStatusChanged();

            // The fem files generated by GeniE could not be overwritten, so remove all fem files under the workspace when the database status becomes New.
            if (DatabaseStatus == DatabaseStatus.New)
            {
                RemoveFemFiles();
            }
        }

        /// <summary>
        /// Static callback: the owner is cast with as, so an owner that is not a GeniEActivity is
        /// ignored.
        /// </summary>
        private static void OnDatabaseNameChanged(ObservableObject observableObject, ObservablePropertyChangedEventArgs e)
        {
            var activity = observableObject as GeniEActivity;
            if (activity != null)
            {
                activity.BuildCommandLine();
            }
        }

        /// <summary>
        /// Examples: with a script set, input mode is enabled and import, units and superelement
        /// are locked. With no script and a New database, import is enabled, and units and
        /// superelement stay editable only while ImportFile is empty. With an Old database, all
        /// three are locked. Without a script, InputMode is forced to Interactive.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            var isCmdInputFileSet = !string.IsNullOrWhiteSpace(CmdInputFile);
            var isImportFileSet = !string.IsNullOrWhiteSpace(ImportFile);

            IsInputModeEnabled = isCmdInputFileSet;
            if (!isCmdInputFileSet)
            {
                InputMode = InputMode.Interactive;
            }

            IsImportFileEnabled = !isCmdInputFileSet && DatabaseStatus == DatabaseStatus.New;

            UnitsPropertiesEnabled = DatabaseStatus == DatabaseStatus.New && !isCmdInputFileSet && !isImportFileSet;
            LengthUnitPropertyEnabled = UnitsPropertiesEnabled;
            MassUnitPropertyEnabled = UnitsPropertiesEnabled;
            ForceUnitPropertyEnabled = UnitsPropertiesEnabled;
            TemperatureUnitPropertyEnabled = UnitsPropertiesEnabled;

            IsSuperElementNumberEnabled = DatabaseStatus == DatabaseStatus.New && !isCmdInputFileSet && !isImportFileSet;
        }

        /// <summary>
        /// Registers per-property transforms for generated script text. Unit and input-mode
        /// statements are commented out while those fields are locked. DatabaseName is commented
        /// out in activity templates and skipped on copy/paste when it equals the name ignoring
        /// case. DatabaseName and SuperElementNumber are added to the analysis-template preserve
        /// set.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            DefaultScriptPostprocessingDic.Add(ForceUnitProperty, script => UnitsPropertiesEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(LengthUnitProperty, script => UnitsPropertiesEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(TemperatureUnitProperty, script => UnitsPropertiesEnabled ? script : ActivityHelper.CommentScript(script));
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));

            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, ActivityHelper.CommentScript);

            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty, script => string.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase) ? ActivityHelper.SkipScript(script) : script);

            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }

        /// <summary>
        /// An Old database returns at once, so its units and messages stay untouched. Otherwise
        /// messages are cleared and units come from the script, a .gnx import, options or fixed
        /// defaults. ".gnx" is matched case-sensitively, so ".xml" and ".GNX" imports fall through
        /// to the fixed defaults. A set path whose file is missing also falls through.
        /// </summary>
        private void SetUnitProperties()
        {
            if (DatabaseStatus == DatabaseStatus.Old)
            {
                return;
            }

            Messages.Clear();

            // If no input file is specified, then it will use the following rules by default.
            if (string.IsNullOrWhiteSpace(CmdInputFile) && string.IsNullOrWhiteSpace(ImportFile))
            {
                SetDefaultUnitProperties();
                return;
            }

            var units = default(Tuple<string, string, string>);
            var message = string.Empty;

            if (File.Exists(CmdInputFile))
            {
                units = GeniEHelper.GetUnitPropertiesFromJs(CmdInputFile);
                message = string.Format("{0} uses database units specified in CmdInputFile.", Name);

                Force force;
                // Each unit is parsed independently. Example: if the script gives an unrecognized
                // force text, ForceUnit becomes N, but the file is still reported as the unit
                // source because Item1 is not empty.
                ForceUnit = Enum.TryParse(units.Item1, out force) ? force : Force.N;

                Length length;
                LengthUnit = Enum.TryParse(units.Item2, out length) ? length.ToString() : DefaultLengthUnit;

                Temperature temperature;
                TemperatureUnit = Enum.TryParse(units.Item3, out temperature) ? temperature : Temperature.delC;
            }
            else if (File.Exists(ImportFile) && ImportFile.EndsWith(".gnx"))
            {
                units = GeniEHelper.GetUnitPropertiesFromXml(ImportFile);
                message = string.Format("{0} uses database units specified in ImportFile.", Name);

                Force force;
                ForceUnit = Enum.TryParse(units.Item1, out force) ? force : Force.N;

                Length length;
                LengthUnit = Enum.TryParse(units.Item2, out length) ? length.ToString() : DefaultLengthUnit;

                Temperature temperature;
                TemperatureUnit = Enum.TryParse(units.Item3, out temperature) ? temperature : Temperature.delC;
            }

            // units stays null when neither branch ran. An empty force entry also counts as "no
            // units found" and leads to the fixed defaults below.
            if (units != null && !string.IsNullOrEmpty(units.Item1))
            {
                AddMessage(message);
                return;
            }

            ForceUnit = Force.N;
            LengthUnit = DefaultLengthUnit;
            TemperatureUnit = Temperature.delC;

            AddMessage(string.Format("{0} uses database units according to GeniE defaults.", Name));
        }

        /// <summary>
        /// The resolved service must be the concrete OptionsService. If it is not, the method
        /// returns and the current units stay as they are, which right after construction leaves
        /// LengthUnit null.
        /// </summary>
        private void SetDefaultUnitProperties()
        {
            var optionsService = ServiceContainer.Current.Resolve<IOptionsService>() as OptionsService;
            if (optionsService == null)
            {
                return;
            }

            var options = optionsService.Retrieve();

            ForceUnit = options.Force;
            TemperatureUnit = options.Temperature;
            LengthUnit = options.Length.ToString();
        }

        /// <summary>
        /// Searches the workspace and all its subfolders for "*T#.FEM" only, not the other output
        /// patterns. No prompt is shown if the folder is missing or nothing matches. Files are
        /// deleted only after the user answers Yes.
        /// </summary>
        protected void RemoveFemFiles()
        {
            if (!Directory.Exists(Workspace))
            {
                return;
            }

            var femFiles = FileManagerHelper.EnumerateFiles(Workspace, "*T#.FEM", SearchOption.AllDirectories).ToList();
            if (!femFiles.Any())
            {
                return;
            }

            if (GetService<IMessageBoxService>().Show("Are you sure you want to delete all the FEM files under the workspace?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, false)
                == DialogResult.Yes)
            {
                foreach (var file in femFiles)
                {
                    IOHelper.DeleteFileInfo(file);
                }
            }
        }

        /// <summary>
        /// Resolved from the service container on every call instead of being cached.
        /// </summary>
        private static ILogger GetLogger()
        {
            return ServiceContainer.Current.Resolve<ILogger>();
        }
    }
}
