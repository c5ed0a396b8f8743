/*
 * View model for creating a new BDF analysis. It holds the analysis name, the import mode, the
 * input file and an optional SES file, and works out whether Create is allowed. Setting
 * InputFilePath starts an inspection on a worker thread that reads the file's own units (only for
 * non-.bdf files) and looks for second-order element types. The results are applied back on the
 * caller's synchronization context, and a version counter drops results from inspections that a
 * newer one has replaced. The import mode decides which activities the nested ActivitiesSelection
 * offers, and switching into or out of the FE-result mode clears the selected files.
 */
using static GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Enums;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Model.Interfaces;
using GALDALOR.Nauticus.Hull.BdfPlugin.Messages;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Commons.ApplicationCore;
using AlsaVik.FEAModelGraphics;
using System.Threading.Tasks;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels
{
    public class NewBDFAnalysisViewModel : Observable
    {
        /// <summary>
        /// Validates the analysis name for CanCreate and supplies NameErrorMessage.
        /// </summary>
        private NameAndFolderHelper _nameHelper;
            
        private string _name;
        private ImportFileTypeEnum _importFileType;
        private string _bdfFilePath;
        /// <summary>
        /// The input file's native length and force factors; null until read, for .bdf files, or
        /// when the read fails or finds none.
        /// </summary>
        private (double lenfac, double forfac)? _fileUnits;
        private bool _isPeekingUnits;
        /// <summary>
        /// Raised by each inspection; a completing inspection compares its captured copy against
        /// this value to detect that it has been replaced.
        /// </summary>
        private int _fileInspectionVersion;
        private bool _isCheckingElements;
        private readonly IWorkspaceService _workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>();
        /// <summary>
        /// Second-order element type names found in the current input file; any entry blocks
        /// Create.
        /// </summary>
        private readonly List<string> _secondOrderElementTypes = new List<string>();
        private string _sesFilePath;

        public ActivitiesSelectionViewModel ActivitiesSelection { get; } = new ActivitiesSelectionViewModel();

        public NewBDFAnalysisViewModel()
        {
            if (_workspaceService.CurrentWorkspace != null)
            {
                var analysis = ((PluginWorkspace)_workspaceService.CurrentWorkspace).Children.OfType<BDFAnalyses>().FirstOrDefault();
            }

            _nameHelper = new NameAndFolderHelper();
        }

        public string BdfName
        {
            get => _name;
            set
            {
                // CanCreate and NameErrorMessage both depend on the name through the name helper,
                // so they are raised here as well.
                _name = value;

                RaisePropertyChanged("BdfName");
                RaisePropertyChanged("CanCreate");
                RaisePropertyChanged("NameErrorMessage");
            }
        }

        public ImportFileTypeEnum ImportFileType
        {
            get => _importFileType;
            
            set
            {
                // The previous mode is kept to tell whether the change crosses between the
                // FE-result mode and the model modes.
                var oldValue = _importFileType;
                _importFileType = value;

                RaisePropertyChanged("ImportFileType");
                RaisePropertyChanged(nameof(IsSesFileVisible));
                RaisePropertyChanged("BdfFileLabel");

                // Leaving the modes that accept an SES file clears any SES path that was chosen
                // earlier.
                if (!IsSesFileVisible)
                {
                    SesFilePath = null;
                }

                // The two modes expect different input files (BDF/FEM vs SIN), so a mode change
                // invalidates whatever was previously selected in the Input file field.
                if ((oldValue == ImportFileTypeEnum.FEResultFile)
                    != (value == ImportFileTypeEnum.FEResultFile))
                {
                    // Clearing the input path through its setter also refreshes activity
                    // availability and restarts the inspection, so this branch needs no separate
                    // UpdateActivityAvailability call.
                    InputFilePath = null;
                    SesFilePath = null;
                }
                else
                {
                    // A change between two model modes, e.g. CargoHoldFEModel to
                    // GlobalFEModelWithLoads, keeps the file and only recomputes which activities
                    // are offered.
                    UpdateActivityAvailability();
                }
            }
        }

        /// <summary>
        /// An SES file is offered in every mode except FE result files.
        /// </summary>
        public bool IsSesFileVisible => (ImportFileType != ImportFileTypeEnum.FEResultFile);

        public string BdfFileLabel => ImportFileType == ImportFileTypeEnum.FEResultFile ? "SIN file:" : "BDF/FEM file:";

        public string InputFilePath
        {
            get => _bdfFilePath;
            set
            {
                _bdfFilePath = value;

                RaisePropertyChanged(nameof(InputFilePath));
                RaisePropertyChanged(nameof(InputFileName));
                RaisePropertyChanged("CanCreate");
                // Activity availability is recomputed here because CanWriteBdf depends on the file
                // extension.
                UpdateActivityAvailability();
                // A new inspection starts on every assignment, even when the path is unchanged or
                // null.
                InspectSelectedFile();
            }
        }

        public (double lenfac, double forfac)? FileUnits
        {
            get => _fileUnits;
            private set
            {
                _fileUnits = value;
                RaisePropertyChanged(nameof(FileUnits));
                RaisePropertyChanged(nameof(HasFileUnits));
                RaisePropertyChanged(nameof(IsUnitsPickerDisabled));
                RaisePropertyChanged(nameof(IsUnitsPickerEnabled));
                RaisePropertyChanged(nameof(FileLengthUnitText));
                RaisePropertyChanged(nameof(FileForceUnitText));
            }
        }

        /// <summary>True only once the input file's native LENFAC/FORFAC are confirmed.</summary>
        public bool HasFileUnits => FileUnits.HasValue;

        /// <summary>Length unit of the input file, e.g. "m"/"mm" — empty until read.</summary>
        public string FileLengthUnitText =>
            HasFileUnits ? FormatLengthUnit(FileUnits!.Value.lenfac) : string.Empty;

        /// <summary>Force unit of the input file, e.g. "N"/"kN" — empty until read.</summary>
        public string FileForceUnitText =>
            HasFileUnits ? FormatForceUnit(FileUnits!.Value.forfac) : string.Empty;

        /// <summary>
        /// Length in metres expressed in the input file, as a unit name where one exists.
        /// </summary>
        private static string FormatLengthUnit(double lenfac)
        {
            // A factor within Tolerance.Default of 1 or 1e-3 gets a unit name; any other factor is
            // shown as a multiple, e.g. 0.0254 gives "×0.0254 m".
            if (Math.Abs(lenfac - 1.0) < Tolerance.Default) return "m";
            if (Math.Abs(lenfac - 1e-3) < Tolerance.Default) return "mm";
            return $"×{lenfac:G6} m";
        }

        /// <summary>
        /// Force in newtons expressed in the input file, as a unit name where one exists.
        /// </summary>
        private static string FormatForceUnit(double forfac)
        {
            // Same scheme as for length: 1 gives "N", 1e3 gives "kN", and 9.81 gives "×9.81 N".
            if (Math.Abs(forfac - 1.0) < Tolerance.Default) return "N";
            if (Math.Abs(forfac - 1e3) < Tolerance.Default) return "kN";
            return $"×{forfac:G6} N";
        }

        /// <summary>
        /// True while the input file is being read, i.e. while a pending request for its
        /// units is outstanding. Keeps the picker disabled and Create blocked in the meantime.
        /// </summary>
        public bool IsPeekingUnits
        {
            get => _isPeekingUnits;
            private set
            {
                _isPeekingUnits = value;
                RaisePropertyChanged(nameof(IsPeekingUnits));
                RaisePropertyChanged(nameof(IsUnitsPickerDisabled));
                RaisePropertyChanged(nameof(IsUnitsPickerEnabled));
                RaisePropertyChanged(nameof(CanCreate));
            }
        }

        /// <summary>
        /// The picker is locked while the file is being read and once the file's own units
        /// are known.
        /// </summary>
        public bool IsUnitsPickerDisabled => IsPeekingUnits || HasFileUnits;

        public bool IsUnitsPickerEnabled => !IsUnitsPickerDisabled;

        private void InspectSelectedFile()
        {
            // The pre-increment numbers this inspection. Two quick selections make versions 1 and
            // 2, so when the first one completes it sees 1 != 2 and is dropped.
            var version = ++_fileInspectionVersion;
            var path = InputFilePath;
            // An empty or missing path still clears the previous results below, so stale units or
            // element types never outlive the file they came from.
            var hasFile = !string.IsNullOrEmpty(path) && File.Exists(path);
            // .bdf files skip the unit peek, which leaves FileUnits null and the units picker
            // enabled.
            var peekUnits = hasFile && !Path.GetExtension(path).Equals(".bdf", StringComparison.OrdinalIgnoreCase);

            // The old results are reset and the busy flags are set before the worker starts, so
            // CanCreate stays false until fresh results arrive.
            FileUnits = null;
            SetSecondOrderElementTypes(null);

            IsPeekingUnits = peekUnits;
            IsCheckingElements = hasFile;

            if (!hasFile)
            {
                return;
            }

            // Both reads run on a thread-pool thread and return one tuple. The continuation runs
            // on the synchronization context that is current when this method is called, so
            // property changes are raised on that thread; FromCurrentSynchronizationContext needs
            // such a context to exist.
            Task.Run(() =>
            {
                var units = peekUnits ? FEMDataProvider.TryPeekUnits(path) : null;
                var secondOrderTypes = SecondOrderElementCheck.FindSecondOrderElementTypes(path);
                return (units, secondOrderTypes);
            }).ContinueWith(t =>
            {
                // A newer inspection may have started; its result must be the one shown.
                if (version != _fileInspectionVersion)
                {
                    return;
                }

                // A faulted or canceled read counts as no units and no second-order elements.
                // Checking for this first also avoids reading Result from a failed task, which
                // would throw.
                var succeeded = !t.IsFaulted && !t.IsCanceled;
                FileUnits = succeeded ? t.Result.units : null;
                SetSecondOrderElementTypes(succeeded ? t.Result.secondOrderTypes : null);
                // The busy flags are cleared last, after the results have been applied, so
                // CanCreate is never re-evaluated against stale results.
                IsPeekingUnits = false;
                IsCheckingElements = false;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public bool IsCheckingElements
        {
            get => _isCheckingElements;
            private set
            {
                _isCheckingElements = value;
                RaisePropertyChanged(nameof(IsCheckingElements));
                RaisePropertyChanged(nameof(CanCreate));
            }
        }

        public bool HasSecondOrderElements => _secondOrderElementTypes.Count > 0;

        /// <summary>
        /// For found types A and B this reads "Second order elements are not supported. Found A,
        /// B.".
        /// </summary>
        public string SecondOrderElementStatus => HasSecondOrderElements
            ? "Second order elements are not supported. Found " + string.Join(", ", _secondOrderElementTypes) + "."
            : string.Empty;

        private void SetSecondOrderElementTypes(IEnumerable<string> types)
        {
            // The list is cleared in place because the field is readonly; a null argument means no
            // second-order types were found.
            _secondOrderElementTypes.Clear();
            if (types != null)
            {
                _secondOrderElementTypes.AddRange(types);
            }

            RaisePropertyChanged(nameof(HasSecondOrderElements));
            RaisePropertyChanged(nameof(SecondOrderElementStatus));
            RaisePropertyChanged(nameof(CanCreate));
        }

        private void UpdateActivityAvailability()
        {
            // Cargo hold models enable local loads, Sydevo and analysis; global models with loads
            // enable analysis only; FE result files enable none of them.
            var isCargoHold = ImportFileType == ImportFileTypeEnum.CargoHoldFEModel;
            var isGlobal = ImportFileType == ImportFileTypeEnum.GlobalFEModelWithLoads;

            ActivitiesSelection.ApplyLocalLoadsAvailable = isCargoHold;
            ActivitiesSelection.SydevoAvailable = isCargoHold;
            ActivitiesSelection.AnalysisAvailable = isCargoHold || isGlobal;
            // BDF writing needs a cargo hold model whose input ends in .bdf in any letter case; a
            // null path yields a null extension, which fails the comparison.
            ActivitiesSelection.CanWriteBdf = isCargoHold
                && string.Equals(Path.GetExtension(InputFilePath), ".bdf", System.StringComparison.OrdinalIgnoreCase);
        }

        public string InputFileName => Path.GetFileName(InputFilePath);

        public string SesFilePath
        {
            get => _sesFilePath;
            set
            {
                _sesFilePath = value;

                RaisePropertyChanged(nameof(SesFilePath));
                RaisePropertyChanged(nameof(SesFileName));
                // CanCreate is raised here, but the SES path does not take part in the CanCreate
                // check.
                RaisePropertyChanged("CanCreate");
            }
        }

        public string SesFileName => Path.GetFileName(SesFilePath);

        public BDFAnalysis BdfAnalysis { get; set; }

        /// <summary>
        /// When this is set, a name exactly equal to it is accepted even if the name helper rejects
        /// that name.
        /// </summary>
        public string ExcludedName { get; set; }

        public bool CanCreate
        {
            get
            {
                var peekingUnits = IsPeekingUnits;
                var excluded = ExcludedName != null;
                // && binds tighter than ||, so the name passes when it equals a set ExcludedName
                // or when the helper accepts it. After that the check needs a non-empty input
                // path, no inspection in progress and no second-order elements. For example, with
                // ExcludedName "A" and BdfName "A", the name passes whatever the helper says.
                var res = (excluded && BdfName == ExcludedName || _nameHelper.IsValidAnalysisName(BdfName)) && !string.IsNullOrEmpty(InputFilePath)
                          && !peekingUnits && !IsCheckingElements && !HasSecondOrderElements;
                return res;
            }
        }

        public string NameErrorMessage => _nameHelper.NameErrorMessage;
    }
}
