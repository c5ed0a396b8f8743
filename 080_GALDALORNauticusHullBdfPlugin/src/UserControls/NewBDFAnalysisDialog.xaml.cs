/*
 * Code-behind for the dialog that collects the input model or FE result file, an optional SES
 * file, the import file type and the length and force units for a new analysis, working against a
 * NewBDFAnalysisViewModel set as DataContext. The browse buttons write file paths into the view
 * model, and picking a .bdf file may also fill in a SES file found in the same folder. The unit
 * combos follow the view model's IsPeekingUnits and FileUnits notifications: they are emptied
 * during a peek, then set to a fixed entry, a custom entry or the remembered earlier selection.
 * The caller reads the result through GetUnits and may seed the combos through SetUnits.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Storage;
using GALDALOR.Commons.Plugin.Storage.Interfaces;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;
using ExecuteRoutedEventArgs = ActiproSoftware.Windows.Controls.Ribbon.Controls.ExecuteRoutedEventArgs;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    /// <summary>
    /// Interaction logic for NewBDFAnalysisDialog.xaml
    /// </summary>
    public partial class NewBDFAnalysisDialog : Window
    {
        /// <summary>
        /// Last selected length and force indices, kept only as 0 or 1, and restored when a unit
        /// peek ends without file units.
        /// </summary>
        int _lastLengthIndex;
        int _lastForceIndex;

        /// <summary>
        /// Resolved once per dialog; the 'as' cast leaves it null when the resolved service isn't a
        /// PluginStorageService, and the BDF browse button then does nothing.
        /// </summary>
        private PluginStorageService storageService = ServiceContainer.Current.Resolve<IPluginStorageService>() as PluginStorageService;

        public NewBDFAnalysisDialog(NewBDFAnalysisViewModel viewModel)
        {
            InitializeComponent();

            if (viewModel != null)
            {
                DataContext = viewModel;
                // The subscription is removed again in the Closed handler below.
                viewModel.PropertyChanged += ViewModel_PropertyChanged;
            }

            // These selections run after DataContext is set, so any selection-change handling can
            // already reach the view model.
            _cbLength.SelectedIndex = 0;
            _cbForce.SelectedIndex = 0;
            _lastLengthIndex = 0;
            _lastForceIndex = 0;
            ImportFileTypeComboBox.SelectedIndex = 0;

            // Unsubscribing stops the view model's event from keeping the closed dialog reachable,
            // and clearing the override cursor undoes a wait cursor left on if the dialog closes
            // mid-peek.
            Closed += (s, e) =>
            {
                if (viewModel != null)
                    viewModel.PropertyChanged -= ViewModel_PropertyChanged;
                Mouse.OverrideCursor = null;
            };
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var vm = DataContext as NewBDFAnalysisViewModel;
            if (vm == null) return;

            if (e.PropertyName == nameof(NewBDFAnalysisViewModel.IsPeekingUnits))
            {
                // Mouse.OverrideCursor is application-wide, so the wait cursor shows over every
                // window until the peek flag drops.
                Mouse.OverrideCursor = vm.IsPeekingUnits ? Cursors.Wait : null;

                if (vm.IsPeekingUnits)
                {
                    // Remember the dialog's current selection so it can be restored if the peek fails.
                    if (_cbLength.SelectedIndex == 0 || _cbLength.SelectedIndex == 1)
                        _lastLengthIndex = _cbLength.SelectedIndex;
                    // Only indices 0 and 1 are remembered, so a custom entry (index 2) or an empty
                    // selection (-1) never becomes the restore target.
                    if (_cbForce.SelectedIndex == 0 || _cbForce.SelectedIndex == 1)
                        _lastForceIndex = _cbForce.SelectedIndex;

                    RemoveCustomUnitItem(_cbLength);
                    RemoveCustomUnitItem(_cbForce);
                    // Index -1 leaves both combos blank while the file's units are unknown.
                    _cbLength.SelectedIndex = -1;
                    _cbForce.SelectedIndex = -1;
                }
            }
            else if (e.PropertyName == nameof(NewBDFAnalysisViewModel.FileUnits))
            {
                if (vm.FileUnits.HasValue)
                {
                    var (len, frc) = vm.FileUnits.Value;
                    // Each unit is compared within Tolerance.Default; for example, a length of
                    // 0.001 selects index 0, while a length of 0.5 matches neither and adds
                    // FileLengthUnitText as a selected custom entry at index 2.
                    bool isM = Math.Abs(len - 1.0) < Tolerance.Default;
                    bool isMm = Math.Abs(len - 0.001) < Tolerance.Default;
                    bool isN = Math.Abs(frc - 1000.0) < Tolerance.Default;
                    bool isKn = Math.Abs(frc - 1.0) < Tolerance.Default;

                    // A unit the dialog cannot express is shown as a custom entry on the combo.
                    SetCustomUnitItem(_cbLength, isM || isMm ? null : vm.FileLengthUnitText);
                    SetCustomUnitItem(_cbForce, isN || isKn ? null : vm.FileForceUnitText);

                    // A force of 1000 selects index 1 and a force of 1 selects index 0.
                    if (isM || isMm)
                        _cbLength.SelectedIndex = isM ? 1 : 0;
                    if (isN || isKn)
                        _cbForce.SelectedIndex = isN ? 1 : 0;
                }
                else
                {
                    // With no file units, the custom entries go and the remembered indices come
                    // back, but only into combos still left blank by the peek.
                    RemoveCustomUnitItem(_cbLength);
                    RemoveCustomUnitItem(_cbForce);
                    if (_cbLength.SelectedIndex < 0) _cbLength.SelectedIndex = _lastLengthIndex;
                    if (_cbForce.SelectedIndex < 0) _cbForce.SelectedIndex = _lastForceIndex;
                }
            }
        }

        /// <summary>
        /// Assumes the combo holds two fixed entries at indices 0 and 1.
        /// </summary>
        private static void RemoveCustomUnitItem(ComboBox combo)
        {
            // Index 2 is the (at most one) custom unit entry.
            if (combo.Items.Count > 2)
                combo.Items.RemoveAt(2);
        }

        /// <summary>
        /// A null text only removes any custom entry; a non-null text replaces it and selects it,
        /// so there is at most one custom entry per combo.
        /// </summary>
        private static void SetCustomUnitItem(ComboBox combo, string? text)
        {
            RemoveCustomUnitItem(combo);
            if (text == null) return;

            var item = new ComboBoxItem { Content = text };
            combo.Items.Add(item);
            combo.SelectedIndex = 2;
        }

        private void BtnCancel_OnClick(object sender, ExecuteRoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// The input path must name an existing file, while an empty SES path is allowed; either
        /// warning returns early and keeps the dialog open. If DataContext isn't the view model,
        /// the dialog closes as accepted without these checks.
        /// </summary>
        private void btnOK_Click(object sender, ExecuteRoutedEventArgs e)
        {
            var viewModel = DataContext as NewBDFAnalysisViewModel;
            if (viewModel is not null)
            {
                if (string.IsNullOrWhiteSpace(viewModel.InputFilePath) || !File.Exists(viewModel.InputFilePath))
                {
                    MessageBox.Show("BDF/FEM file does not exist.", "Invalid file", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (!string.IsNullOrWhiteSpace(viewModel.SesFilePath) && !File.Exists(viewModel.SesFilePath))
                {
                    MessageBox.Show("SES file does not exist.", "Invalid file", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            DialogResult = true;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts only while the OK button is enabled, and null event args are passed
            // because neither handler reads them.
            if (e.Key == Key.Enter)
            {
                if (btnOK.IsEnabled)
                    btnOK_Click(sender, null);
            }
            else if (e.Key == Key.Escape)
            {
                BtnCancel_OnClick(sender, null);
            }
        }

        private void ImportFileTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var vm = DataContext as NewBDFAnalysisViewModel;
            if (vm is null) return;

            // Items without a Tag, or whose Tag doesn't parse as an ImportFileTypeEnum name, leave
            // the view model's ImportFileType unchanged.
            if (ImportFileTypeComboBox.SelectedItem is ComboBoxItem cbi && cbi.Tag != null)
            {
                if (Enum.TryParse<Helpers.Enums.ImportFileTypeEnum>(cbi.Tag.ToString(), out var enumValue))
                    vm.ImportFileType = enumValue;
            }
        }

        private void BtnBrowseBdf_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (storageService is null) return;

                // The file filter depends on the import type: FE result files list *.SIN, and
                // every other type lists *.bdf and *.FEM.
                bool isFeResult = DataContext is NewBDFAnalysisViewModel vm
                    && vm.ImportFileType == Helpers.Enums.ImportFileTypeEnum.FEResultFile;

                using var dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.FilterIndex = 1;
                if (isFeResult)
                {
                    dialog.Title = "Choose FE result file";
                    dialog.Filter = "FE Result Files (*.SIN)|*.SIN";
                }
                else
                {
                    dialog.Title = "Choose BDF file";
                    dialog.Filter = "Model Files (*.bdf;*.FEM)|*.bdf;*.FEM";
                }

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && DataContext is not null)
                {
                    if (DataContext is NewBDFAnalysisViewModel viewModel)
                    {
                        viewModel.InputFilePath = dialog.FileName;

                        // The SES guess runs only for paths ending in "bdf" in any case, and an
                        // existing SesFilePath is overwritten only when a guess is found.
                        if (viewModel.InputFilePath.EndsWith("bdf", StringComparison.OrdinalIgnoreCase))
                        {
                            var sesFile = TryGuessSesFile(dialog.FileName);
                            if (!string.IsNullOrEmpty(sesFile))
                            {
                                viewModel.SesFilePath = sesFile;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while browsing is written to the console, and the dialog stays open
                // unchanged.
                Console.WriteLine(ex.Message);
            }
        }

        private void BtnBrowseSes_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                using var dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.Title = "Choose SES file";
                dialog.DefaultExt = ".ses";
                dialog.Filter = "SES (.ses)|*.ses";

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && DataContext is not null)
                {
                    if (DataContext is NewBDFAnalysisViewModel viewModel)
                    {
                        viewModel.SesFilePath = dialog.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void BtnClearSes_Click(object sender, RoutedEventArgs e)
        {
            // SES file is optional.
            if (DataContext is NewBDFAnalysisViewModel viewModel)
                viewModel.SesFilePath = null;
        }

        /// <summary>
        /// Scans the input file's folder: a single .ses file is returned whatever its name; with
        /// several, the one whose base name matches the input's ignoring case wins (hull.bdf picks
        /// HULL.ses); otherwise the empty string means no guess.
        /// </summary>
        private string TryGuessSesFile(string inputFileName)
        {
            var sesFiles = Directory.GetFiles(Path.GetDirectoryName(inputFileName))
                .Where(fn => fn.EndsWith(".ses", StringComparison.OrdinalIgnoreCase))
                .ToArray();
            if (sesFiles.Length == 0)
                return string.Empty;
            if (sesFiles.Length == 1)
                return sesFiles[0];

            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(inputFileName);
            var result = sesFiles.FirstOrDefault(fn => Path.GetFileNameWithoutExtension(fn).Equals(fileNameWithoutExtension, StringComparison.OrdinalIgnoreCase));
            if (!string.IsNullOrEmpty(result))
                return result;

            return string.Empty;
        }

        /// <summary>
        /// Multipliers converting the dialog's units into meters/Newtons.
        /// </summary>
        public (double length, double force) GetUnits()
        {
            var vm = DataContext as NewBDFAnalysisViewModel;
            // File units found by the peek take precedence over whatever the combos show.
            if (vm?.FileUnits is not null)
                return vm.FileUnits.Value;

            // Only the item text "m" gives a length of 1.0 and only "kN" gives a force of 1000;
            // any other text, or no ComboBoxItem selected (defaulting to "mm" and "N"), gives
            // 0.001 and 1.0.
            var lengthUnit = (_cbLength.SelectedItem as ComboBoxItem)?.Content?.ToString() ?? "mm";
            var force = (_cbForce.SelectedItem as ComboBoxItem)?.Content?.ToString() ?? "N";
            return (lengthUnit == "m" ? 1.0 : 1e-3, force == "kN" ? 1e3 : 1.0);
        }

        /// <summary>
        /// Uses exact equality: a length of exactly 1.0 maps to index 1 and a force of exactly 1000
        /// maps to index 1; any other values map to index 0, so (1.0, 1.0) gives length 1 and force
        /// 0.
        /// </summary>
        public void SetUnits((double length, double force) units)
        {
            // Remember the selection so it can be restored after a failed unit peek.
            _lastLengthIndex = units.length == 1.0 ? 1 : 0;
            _lastForceIndex = units.force == 1000.0 ? 1 : 0;
            _cbLength.SelectedIndex = _lastLengthIndex;
            _cbForce.SelectedIndex = _lastForceIndex;
        }
    }
}
