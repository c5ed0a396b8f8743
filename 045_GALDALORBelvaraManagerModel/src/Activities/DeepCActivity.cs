/*
 * Models a DeepC run as an activity that holds a database name, database units and a selection of
 * license features as observable properties, and turns them into DeepC command-line arguments.
 * Changes to the activity name, the database name or the license selection each rebuild the
 * command line, whether the selection is replaced or edited in place. When the command input
 * script changes, the units are read back from that script through DeepCHelper, or reset to
 * defaults. SetPropertyStatus decides whether the units and input mode can be edited, and the
 * script postprocessing hooks then keep or comment out those properties in generated scripts.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using StringCollection = GALDALOR.Commons.ObservableModel.StringCollection;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Activity for a DeepC database run; the DatabaseStatus (New or Old) decides whether units can
    /// be set, whether input files are copied and whether a default script is generated.
    /// </summary>
    public class DeepCActivity : BelvaraActivity
    {
        #region DependencyPropertiesRegistration

        /// <summary>
        /// Defaults to true; SetPropertyStatus recomputes it, and the postprocessing hooks read it
        /// to decide whether the three unit properties are written to scripts or commented out.
        /// </summary>
        private static readonly ObservableProperty<bool> UnitsPropertiesEnabledProperty =
            ObservableProperty.Register<DeepCActivity, bool>(x => x.UnitsPropertiesEnabled, true,
                                                             PropertyMetadataOptions.ReadOnly | PropertyMetadataOptions.BrowsableNever);

        #region LengthUnitProperty

        /// <summary>
        /// Has no default in its registration, so the constructor assigns "m"; ValidateLengthUnit
        /// checks each value against LengthUnits.
        /// </summary>
        private static readonly ObservableProperty<string> LengthUnitProperty =
            ObservableProperty.Register<DeepCActivity, string>(x => x.LengthUnit,
                                                               PropertyMetadataOptions.NotHierarchical |
                                                               PropertyMetadataOptions.nonPrintable |
                                                               PropertyMetadataOptions.DoNotValidateValueOnScript |
                                                               PropertyMetadataOptions.Undoable, ValidateLengthUnit);

        #endregion

        #region Force units

        /// <summary>
        /// Defaults to N, which SetUnitProperties also uses when there is no script or the script's
        /// force unit cannot be parsed.
        /// </summary>
        private static readonly ObservableProperty<Force> ForceUnitProperty =
            ObservableProperty.Register<DeepCActivity, Force>(x => x.ForceUnit, Force.N,
                                                              PropertyMetadataOptions.NotHierarchical |
                                                              PropertyMetadataOptions.nonPrintable |
                                                              PropertyMetadataOptions.DoNotValidateValueOnScript |
                                                              PropertyMetadataOptions.Undoable);

        #endregion

        #region Temperature Unit 

        /// <summary>
        /// Defaults to delC, which is also the fallback when the script's temperature unit cannot
        /// be parsed.
        /// </summary>
        private static readonly ObservableProperty<Temperature> TemperatureUnitProperty =
           ObservableProperty.Register<DeepCActivity, Temperature>(x => x.TemperatureUnit, Temperature.delC,
                                                               PropertyMetadataOptions.NotHierarchical |
                                                               PropertyMetadataOptions.nonPrintable |
                                                               PropertyMetadataOptions.DoNotValidateValueOnScript |
                                                               PropertyMetadataOptions.Undoable);
        #endregion

        /// <summary>
        /// The allowed length units, which ValidateLengthUnit looks up; it is set once in the
        /// constructor through the private setter.
        /// </summary>
        protected static readonly ObservableProperty<string[]> LengthUnitsProperty =
            ObservableProperty.Register<DeepCActivity, string[]>(x => x.LengthUnits, PropertyMetadataOptions.ReadOnly |
                                                                                  PropertyMetadataOptions.BrowsableNever);

        /// <summary>
        /// The callback only runs when the whole collection is replaced; adding or removing items
        /// is handled by SelectedLicensesCollectionChanged.
        /// </summary>
        private static readonly ObservableProperty<StringCollection> SelectedLicensesProperty =
            ObservableProperty.Register<DeepCActivity, StringCollection>(x => x.SelectedLicenses,
                                                                         PropertyMetadataOptions.Undoable |
                                                                         PropertyMetadataOptions.NotHierarchical |
                                                                         PropertyMetadataOptions.DoNotValidateValueOnScript,
                                                                         (activity, e) =>
                                                                         activity.BuildCommandLine());

        #region DatabaseNameProperty

        private static readonly ObservableProperty<string> DatabaseNameProperty =
            ObservableProperty.Register<DeepCActivity, string>(x => x.DatabaseName,
                                                               PropertyMetadataOptions.Undoable |
                                                               PropertyMetadataOptions.NotHierarchical |
                                                               PropertyMetadataOptions.DoNotValidateValueOnScript,
                                                               ValidateDatabaseName,
                                                               OnDatabaseNameChanged);

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Also serves as the fallback when a script gives no length unit or one that
        /// Length.TryParse rejects.
        /// </summary>
        private const string DefaultLengthUnit = "m";
        /// <summary>
        /// The five feature names offered through Licenses; the constructor copies all of them into
        /// SelectedLicenses, so a new activity starts with every feature selected.
        /// </summary>
        private readonly ObservableCollection<string> _licenses = new ObservableCollection<string>
                {
                    "Coupled",
                    "Fatigue",
                    "Anchor",
                    "Riser",
                    "CodeCheck",
                };

        #endregion

        #region Constructors

        public DeepCActivity()
        {
            // Must come before the LengthUnit assignment, because the length validator checks
            // membership in this array.
            LengthUnits = new[] { "cm", "ft", "in", "mm", "m" };
            LengthUnit = DefaultLengthUnit;
            SelectedLicenses = new StringCollection { _licenses[0], _licenses[1], _licenses[2], _licenses[3], _licenses[4] };

            // Editing the collection in place does not change the property value, so without this
            // handler an added or removed license would leave the command line stale.
            SelectedLicenses.CollectionChanged += SelectedLicensesCollectionChanged;

            // Computes the initial input-mode and unit editability from the script and database
            // status as they stand after construction.
            SetPropertyStatus();
        }

        #endregion

        #region Properties

        #region Computed Read-Only Properties

        [Browsable(false)]
        public bool IsSettingUnitProperties { get; private set; }

        [Browsable(false)]
        public ObservableCollection<string> Licenses => _licenses;

        [Category(" General")]
        [Description("Limit seizure of licenses")]
        [Browsable(true)]
        [PropertyOrder(34)]
        public StringCollection SelectedLicenses
        {
            get => GetValue(SelectedLicensesProperty);
            set => SetValue(SelectedLicensesProperty, value);
        }
        #endregion

        #region Read-Write Properties

        [Browsable(false)]
        public override string ApplicationName => BelvaraApplication.DeepC.ToString();
        [Browsable(false)]
        public override string DefaultCmdInputFileName => "DeepC_Init.js";
        /// <summary>
        /// The generated default script is only used for a new database when no explicit script has
        /// been chosen.
        /// </summary>
        [Browsable(false)]
        public override bool UseDefaultCmdInputFile => String.IsNullOrWhiteSpace(CmdInputFile) && DatabaseStatus == DatabaseStatus.New;
        /// <summary>
        /// PrepareCmdInputFile does not use these; GetCopyInputFilesStatements turns each pattern
        /// into a copy statement, and only for a new database.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns => new List<string> { "*T#.FEM", "*G#.SI?" };
        /// <summary>
        /// No output files are collected for this activity.
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns => new List<string>();

        #region Units

        // General
        [Description("Temperature unit of database")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyOrder(3)]
        public Temperature TemperatureUnit
        {
            get => GetValue(TemperatureUnitProperty);
            set => SetValue(TemperatureUnitProperty, value);
        }

        [Description("Force unit of database, Only N and KN are valid")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyOrder(1)]
        public Force ForceUnit
        {
            get => GetValue(ForceUnitProperty);
            set => SetValue(ForceUnitProperty, value);
        }

        [Description("Length unit of database, Only m is valid")]
        [Category("Units")]
        [Browsable(true)]
        [PropertyOrder(2)]
        public string LengthUnit
        {
            get => GetValue(LengthUnitProperty);
            set => SetValue(LengthUnitProperty, value);
        }

        [Description("Length Unit")]
        [Browsable(false)]
        public string[] LengthUnits
        {
            get => GetValue(LengthUnitsProperty);
            private set => SetValue(LengthUnitsProperty, value);
        }
        #endregion

        #region Database

        [Category(" General")]
        [Description("Database name")]
        [Browsable(true)]
        [PropertyOrder(4)]
        public string DatabaseName
        {
            get => GetValue(DatabaseNameProperty);
            set => SetValue(DatabaseNameProperty, value);
        }
        #endregion

        [Browsable(false)]
        public bool UnitsPropertiesEnabled
        {
            get => GetValue(UnitsPropertiesEnabledProperty);
            set => SetValue(UnitsPropertiesEnabledProperty, value);
        }

        #endregion
        #endregion

        #region Methods

        #region Overrides

        public override string CmdInputFileFilter => "Script Files |*.js";

        /// <summary>
        /// For a new database, the database name follows the activity name, and it is changed
        /// inside SuspendUndo. For an existing database the name is left alone. The command line is
        /// rebuilt in both cases.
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
        /// Returns null rather than an empty sequence for an existing database. For a new one it
        /// yields one copy statement per input pattern, aimed at the working directory when the
        /// script is remote and at the current workspace otherwise.
        /// </summary>
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            if (!IsDatabaseNew)
            {
                return null;
            }
            return InputFilePatterns.Select(x => GenerateCopyStatement(GenerateRepositoryFileName(x),
                                                 UseRemoteCmdInputFile() ? GenerateWorkingDirectory() : CurrentWorkspaceIdentifier));
        }

        /// <summary>
        /// An explicit script wins: it is copied into the workspace only when it is local, and
        /// generation is skipped either way. With no script, only a new database gets the generated
        /// default; an old database gets nothing.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            if (!String.IsNullOrWhiteSpace(CmdInputFile))
            {
                if (UseLocalCmdInputFile)
                {
                    CopyCmdInputFileToWorkspace();
                }
                return;
            }

            if (DatabaseStatus == DatabaseStatus.New)
            {
                GenerateDefaultCmdInputFile();
            }
        }

        public override string GetDefaultCmdInputFileContent()
        {
            return DeepCHelper.GetDefaultCmdInputFileContent(this);
        }

        /// <summary>
        /// A new script can carry different units, so they are read again after the base class has
        /// handled the change.
        /// </summary>
        protected override void OnCmdInputFileChanged()
        {
            base.OnCmdInputFileChanged();
            SetUnitProperties();
        }

        /// <summary>
        /// The result is the quoted database name, then the status in lower case, an optional /com
        /// script, /features and, for background runs, /exit. Example: DatabaseName "Jacket", New,
        /// no CmdInputFile, usePredefined true gives "\"Jacket\" /new
        /// /com=\"&lt;Workspace&gt;\\DeepC_Init.js\" /features=… " with /exit appended when run in
        /// the background.
        /// </summary>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var result = new StringBuilder();
            result.AppendFormat("\"{0}\" ", DatabaseName);
            result.AppendFormat("/{0} ", DatabaseStatus.ToString().ToLower());
            if (!String.IsNullOrEmpty(CmdInputFile))
            {
                // An explicit script takes precedence, so the predefined default is only
                // considered when CmdInputFile is null or empty.
                result.AppendFormat("/com=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            else if (usePredefined && DatabaseStatus == DatabaseStatus.New)
            {
                result.AppendFormat("/com=\"{0}\" ", Path.Combine(Workspace, DefaultCmdInputFileName));
            }
            // The feature string's format comes from ActivityHelper.BuildLicenses; only the
            // /features= prefix is set here.
            result.AppendFormat("/features={0} ", ActivityHelper.BuildLicenses(SelectedLicenses));
            if (IsRunAsBackground())
            {
                result.Append("/exit");
            }
            return result.ToString();
        }
        #endregion

        #region Event Handler

        private void SelectedLicensesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            BuildCommandLine();
            // Rebuilding alone does not notify listeners of CommandLine, so the property is
            // invalidated explicitly to refresh anything bound to it.
            InvalidateProperty(CommandLineProperty);
        }
        #endregion

        /// <summary>
        /// Throws instead of adding a validation error, so an unknown unit is treated as an error
        /// in use rather than an input message. The lookup is case-sensitive, so "M" is rejected
        /// while "m" passes.
        /// </summary>
        private static void ValidateLengthUnit(DeepCActivity activity, string lengthUnit, ValidationArgs args)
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

        /// <summary>
        /// Null and empty names are reported through args; a name made only of whitespace is not
        /// caught here.
        /// </summary>
        private static void ValidateDatabaseName(DeepCActivity activity, string databaseName, ValidationArgs args)
        {
            if (NoNeedToValidate(activity, DatabaseNameProperty, databaseName))
            {
                return;
            }

            if (String.IsNullOrEmpty(databaseName))
            {
                args.AddError("Database Name can not be null or empty.");
            }
        }

        /// <summary>
        /// A static callback shared through the property registration; the cast skips objects that
        /// are not DeepCActivity.
        /// </summary>
        private static void OnDatabaseNameChanged(ObservableObject observableObject,
                                                  ObservablePropertyChangedEventArgs e)
        {
            var activity = observableObject as DeepCActivity;
            if (activity != null)
            {
                activity.BuildCommandLine();
            }
        }

        /// <summary>
        /// isNew is true when a script is set. With a script, input mode can be chosen. Without one
        /// it is forced to Interactive. Units are editable only for a new database without a
        /// script. Example: New with "a.js" gives IsInputModeEnabled true and
        /// UnitsPropertiesEnabled false; New with no script gives false and true.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            var isNew = !String.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = isNew;
            if (!isNew)
            {
                InputMode = InputMode.Interactive;
            }
            UnitsPropertiesEnabled = DatabaseStatus == DatabaseStatus.New && !isNew;
        }

        /// <summary>
        /// Unit and input-mode properties are written as live script only while editable, otherwise
        /// commented out. DatabaseName is always commented out in activity templates and kept in
        /// analysis templates. In copy-paste it is skipped when it matches the activity name
        /// ignoring case, since a new database can take it again from the name.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();
            DefaultScriptPostprocessingDic.Add(LengthUnitProperty,
                                               script => UnitsPropertiesEnabled ? script : script.CommentScript());
            DefaultScriptPostprocessingDic.Add(TemperatureUnitProperty,
                                               script => UnitsPropertiesEnabled ? script : script.CommentScript());
            DefaultScriptPostprocessingDic.Add(ForceUnitProperty,
                                               script => UnitsPropertiesEnabled ? script : script.CommentScript());
            DefaultScriptPostprocessingDic.Add(InputModeProperty,
                                               script => IsInputModeEnabled ? script : script.CommentScript());
            ActivityTemplateScriptPostprocessingDic.Add(DatabaseNameProperty, script => script.CommentScript());
            CopyPasteScriptPostprocessingDic.Add(DatabaseNameProperty,
                                                 script =>
                                                 String.Equals(DatabaseName, Name, StringComparison.OrdinalIgnoreCase)
                                                     ? script.SkipScript()
                                                     : script);
            AnalysisTemplateScriptPerserveSet.Add(DatabaseNameProperty);
        }

        /// <summary>
        /// Leaves units untouched for an old database. With no script, it resets to m, N and delC.
        /// If the script path does not exist on disk, the current values stay and only the messages
        /// are cleared.
        /// </summary>
        private void SetUnitProperties()
        {
            if (DatabaseStatus == DatabaseStatus.Old)
            {
                return;
            }

            Messages.Clear();
            if (String.IsNullOrWhiteSpace(CmdInputFile))
            {
                LengthUnit = DefaultLengthUnit;
                ForceUnit = Force.N;
                TemperatureUnit = Temperature.delC;
                return;
            }

            if (!File.Exists(CmdInputFile))
            {
                return;
            }
            // The helper returns force, length and temperature in Item1 to Item3. An empty or
            // whitespace-only force string is taken to mean the script sets no units at all.
            var unitProperties = DeepCHelper.GetUnitPropertiesFromJs(CmdInputFile);
            if (String.IsNullOrWhiteSpace(unitProperties.Item1))
            {
                ForceUnit = Force.N;
                LengthUnit = DefaultLengthUnit;
                TemperatureUnit = Temperature.delC;
                Messages.Clear();
                AddMessage(String.Format("{0} uses database units according to DeepC defaults.", Name));
            }
            else
            {
                Force forceUnit;
                // Each unit is parsed on its own with its own fallback. For example, a parsable
                // force with the length "bogus" keeps the parsed force but sets LengthUnit to "m".
                ForceUnit = Force.TryParse(unitProperties.Item1, out forceUnit)
                                ? forceUnit
                                : Force.N;
                Length lengthUnit;
                // The parsed Length is stored as its string form, because LengthUnit is a string
                // property checked against LengthUnits.
                LengthUnit = Length.TryParse(unitProperties.Item2, out lengthUnit)
                                 ? lengthUnit.ToString()
                                 : DefaultLengthUnit;
                Temperature temperatureUnit;
                TemperatureUnit = Temperature.TryParse(unitProperties.Item3, out temperatureUnit)
                                 ? temperatureUnit
                                 : Temperature.delC;
                Messages.Clear();
                AddMessage(String.Format("{0} uses database units specified in CmdInputFile.", Name));
            }

            return;
        }
        #endregion
    }
}
