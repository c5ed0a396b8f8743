/*
 * A WPF dialog that hosts a WinForms hatch-cover arrangement tool inside winFormHost and edits a
 * private working copy of the ship's compartment-and-loads data. On load, BuildNEOCompModel
 * creates that working ship in _ship, and LoadWinForm builds the model from it, wires a
 * controller, enters the tool and counts the FE analyses in the workspace. While the tool is open,
 * every change to the model's error list is mirrored into the workspace messages.
 * UpdateOriginalCsisCompAndLoads first leaves and disposes the tool. It then merges the working
 * dataset back into the shared CompAndLoads instance, but only when that dataset has changes.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows;
using System.ComponentModel;
using System.Windows.Input;
using ActiproSoftware.Windows.Controls.Ribbon.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.CrossSection;

using GALDALOR.Nauticus.ShipData.Plugin.Utils;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisWinNEO;
using GALDALOR.Commons.Plugin.Service;
using MessageBox = System.Windows.MessageBox;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CommonModels;
using GALDALOR.Nauticus.ShipData.Plugin;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    using CrossSectionComponent = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionComponent;
    using ShipDataPlugin = GALDALOR.Nauticus.ShipData.Plugin.ShipDataPlugin;

    public partial class BdfHatchCovers
    {
        /// <summary>
        /// Hosted tool. It is null until LoadWinForm builds a model and null again after Leave, and
        /// Leave uses that null as its "nothing to leave" guard.
        /// </summary>
        private HatchCoverArrangementTool _feHatchCoverTool;
        /// <summary>
        /// Working ship whose CompAndLoads dataset the tool edits. A null here makes
        /// UpdateOriginalCsisCompAndLoads return without copying anything.
        /// </summary>
        private CsisShip _ship;

        public BdfHatchCovers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tool is built once the window has loaded; a failure while building it is logged and
        /// closes the window.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadWinForm();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Analysis whose folder path becomes the controller's NEOAnalaysisPath; when this is
        /// unset, the path is null.
        /// </summary>
        internal BDFAnalysis Analysis { get; set; }

        /// <summary>
        /// Setting DialogResult closes the modal window and decides what ShowDialog returns (true
        /// here, false in the cancel handler).
        /// </summary>
        private void BtnOK_OnClick(object sender, ExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            DialogResult = true;
        }

        private void BtnCancel_OnClick(object sender, ExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            DialogResult = false;
        }

        /// <summary>
        /// Builds the model, wraps it in an EditCompartmentController, hosts the tool and either
        /// enters it or leaves it disabled, then stores the FE analysis count on the tool.
        /// </summary>
        private void LoadWinForm()
        {
            // The wait cursor is cleared after the try/catch, so it is reset even when an
            // exception was caught and logged.
            Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
            try
            {
                PluginWorkspace ws = PluginWorkspace.CurrentInstance();
                FrameTable.Plugin.Model.FrameTable ft = FrameTable.Plugin.Model.FrameTable.CurrentInstance();
                // initialize NEO model and its controller
                var compModel = BuildNEOCompModel();

                // With no model, nothing is hosted and _feHatchCoverTool stays null, so a later
                // Leave does nothing.
                if (compModel != null)
                {
                    // The error forwarding is attached before entering and detached again if
                    // entering is refused; otherwise Leave detaches it.
                    compModel.Errors.ListChanged += Errors_ListChanged;
                    var csisShip = compModel.Ship;
                    var ctrl = new EditCompartmentController
                    {
                        CrossSectionComponent = compModel,
                        SelectedShip = csisShip,
                        SkipLoadCSComponent = true,
                        NEOAnalaysisPath = Analysis?.GetFolderPath()
                    };

                    // Create tool and set controller.
                    _feHatchCoverTool = new HatchCoverArrangementTool();
                    _feHatchCoverTool.toolStrip1.Visible = false;
                    winFormHost.Child = _feHatchCoverTool;
                    // If the controller refuses entry, the tool stays visible but disabled and
                    // never receives the controller. Leave then skips BeforeLeave and AfterLeave
                    // because Enabled is false.
                    if (!ctrl.BeforeEnter())
                    {
                        _feHatchCoverTool.Enabled = false;
                        compModel.Errors.ListChanged -= Errors_ListChanged;
                    }
                    else
                    {
                        // The controller is pushed to every nested CtrlToolBase before EnterTool,
                        // and AfterEnter runs only after the tool has entered.
                        SetControllerOnTools(_feHatchCoverTool, ctrl);
                        _feHatchCoverTool.EnterTool();
                        ctrl.AfterEnter();
                    }

                    // Each BDFAnalyses node adds its list count, and each workspace child whose
                    // ToString contains "FEAnalyses" adds its child count. For example, one
                    // BDFAnalyses with 2 entries plus one matching node with 3 children gives 5.
                    int numFEAs = 0;
                    var analyses = ws.Children.OfType<BDFAnalyses>();
                    foreach (var analysis in analyses)
                    {
                        numFEAs += analysis.BDFAnalysesList.Count;
                    }
                    var feAnalyses = ws.Children.Where(cx => cx.ToString().Contains("FEAnalyses"));
                    foreach (var feAnalysis in feAnalyses)
                    {
                        numFEAs += feAnalysis.GetChildren().Count();
                    }
                    _feHatchCoverTool.NumberOfFeAnalyses = numFEAs;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than shown, and the dialog is closed.
                LogService.Error(ex);
                Close();
            }
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Leave order: detach the error handler, let an enabled tool run BeforeLeave and
        /// AfterLeave, call the controller's Leave, then dispose the hosted control. Any exception
        /// is shown in a message box instead of propagating.
        /// </summary>
        private void Leave()
        {
            try
            {
                if (_feHatchCoverTool != null)
                {
                    var ctrl = _feHatchCoverTool.Controller as EditCompartmentController;
                    if (ctrl != null)
                    {
                        var errors = ctrl.CrossSectionComponent?.Errors;
                        if (errors != null)
                        {
                            errors.ListChanged -= Errors_ListChanged;
                        }
                    }

                    // AfterLeave runs only when BeforeLeave returns true; the controller's Leave
                    // and the disposal happen either way.
                    if (_feHatchCoverTool.Enabled && _feHatchCoverTool.BeforeLeave())
                    {
                        _feHatchCoverTool.AfterLeave();
                    }
                    _feHatchCoverTool.Controller?.Leave();

                    // Nulling the field after disposal makes a second Leave call a no-op.
                    winFormHost.Child.Dispose();
                    _feHatchCoverTool = null;
                    winFormHost.Child = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Leave FE Hatch covers tool");
            }
        }

        /// <summary>
        /// Creates a fresh ship, keeps it in _ship for the later merge, and has the factory build
        /// the cross-section model from it. Holding F7 or F8 opens a dataset inspector on the new
        /// ship's data first.
        /// </summary>
        private CrossSectionComponent BuildNEOCompModel()
        {
            _ship = ClassicHelpers.MakeCsisShip();
            var factory = new MakeCompAndLoadsModel();
            if (Keyboard.IsKeyDown(Key.F7) || Keyboard.IsKeyDown(Key.F8))
            {
                ShipDataPlugin.Debug_DatasetSpy(_ship.CompAndLoads.DataSet);
            }
            factory.CsisShip = _ship;
            var compModel = factory.MakeModel();
            return compModel;
        }

        /// <summary>
        /// Public entry point that ends the editing session and pushes the result back. Leave runs
        /// first, so the tool is closed even when nothing is merged.
        /// </summary>
        public void UpdateOriginalCsisCompAndLoads()
        {
            Leave();
            var syllahusCloads = CompAndLoadsPlugin.Model.CompAndLoads.CurrentInstance();

            if (_ship == null || syllahusCloads == null)
                return;

            // Holding F7 or F8 shows an external diff of the shared and working datasets before
            // the merge.
            if (Keyboard.IsKeyDown(Key.F7) || Keyboard.IsKeyDown(Key.F8))
            {
                DebugDifferences(syllahusCloads.CsisShip.CompAndLoads.DataSet, _ship.CompAndLoads.DataSet);
            }

            if (_ship.CompAndLoads.DataSet.HasChanges())
            {

                // Clearing first and then merging with MissingSchemaAction.Add makes the shared
                // dataset hold exactly the working rows, including any tables or columns it
                // lacked. BeginInit and EndInit bracket the load.
                syllahusCloads.CsisShip.CompAndLoads.DataSet.Clear();
                syllahusCloads.CsisShip.CompAndLoads.DataSet.BeginInit();
                syllahusCloads.CsisShip.CompAndLoads.DataSet.Merge(_ship.CompAndLoads.DataSet, true, System.Data.MissingSchemaAction.Add);
                syllahusCloads.CsisShip.CompAndLoads.DataSet.EndInit();
            }
        }

        /// <summary>
        /// Writes both datasets as XML to uniquely named temp files, then opens them in the first
        /// program from the list that exists on disk. It waits up to 5000 ms for that program to
        /// become idle, deletes both files in finally, and reports problems only to the console.
        /// </summary>
        private void DebugDifferences(System.Data.DataSet originalDS, System.Data.DataSet modifiedDS)
        {
            string[] diffTools = new[]
            {
                        @"C:\Program Files\Perforce\p4merge.exe",
                        @"C:\Program Files\KDiff3\kdiff3.exe",
                        @"C:\Program Files\WinMerge\WinMergeU.exe"
                    };
            if (_ship.CompAndLoads.DataSet.HasChanges())
            {
                var origFile = Path.Combine(Path.GetTempPath(), $"org_{Guid.NewGuid()}.tmp");
                var newFile = Path.Combine(Path.GetTempPath(), $"new_{Guid.NewGuid()}.tmp");
                try
                {
                    using (var s1 = new FileStream(origFile, FileMode.Create, FileAccess.Write, FileShare.None))
                    using (var s2 = new FileStream(newFile, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        originalDS.WriteXml(s1);
                        modifiedDS.WriteXml(s2);
                    }

                    // FirstOrDefault yields null when no listed program exists, and
                    // File.Exists(null) returns false, so that case reaches the console message.
                    string tool = diffTools.FirstOrDefault(p => File.Exists(p));
                    if (File.Exists(tool))
                    {
                        var psi = new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = tool,
                            Arguments = $@"""{origFile}"" ""{newFile}""",
                            UseShellExecute = false
                        };
                        System.Diagnostics.Process.Start(psi).WaitForInputIdle(5000);
                    }
                    else
                    {
                        Console.WriteLine("No file diff tool found");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error comparing files: " + ex.Message);
                }
                finally
                {
                    if (File.Exists(origFile))
                        File.Delete(origFile);
                    if (File.Exists(newFile))
                        File.Delete(newFile);
                }
            }
            else
            {
                Console.WriteLine("No changes detected in the DataSet " + modifiedDS.DataSetName);
            }
        }

        /// <summary>
        /// Rebuilds the whole message category on every list change: it clears it, adds each error
        /// with its type, text and description, then notifies once. ToList takes a snapshot before
        /// the messages are added.
        /// </summary>
        private void Errors_ListChanged(object sender, ListChangedEventArgs e)
        {
            var category = "FE Loading conditions";
            var ctrl = _feHatchCoverTool.Controller as EditCompartmentController;
            if (ctrl != null)
            {
                var errors = ctrl.CrossSectionComponent?.Errors;
                if (errors != null)
                {
                    var csisErrors = errors.ToList();
                    var plw = PluginWorkspace.CurrentInstance();
                    if (plw != null)
                    {
                        plw.ClearMessageCategory(category);
                        foreach (var csisMessage in csisErrors)
                        {
                            plw.AddMessage(csisMessage.Type, category, csisMessage.Text, null,
                                           csisMessage.Description);
                        }
                        plw.NotifyMessageListChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first walk over the WinForms control tree that gives ctrl to the root and to every
        /// nested CtrlToolBase.
        /// </summary>
        private void SetControllerOnTools(Control control, IController ctrl)
        {
            if (control is CtrlToolBase)
            {
                ((CtrlToolBase)control).Controller = ctrl;
            }
            foreach (Control childControl in control.Controls)
            {
                SetControllerOnTools(childControl, ctrl);
            }
        }
    }
}
