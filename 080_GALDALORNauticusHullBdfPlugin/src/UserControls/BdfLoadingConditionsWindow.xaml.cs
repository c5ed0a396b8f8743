/*
 * A WPF dialog that hosts a WinForms FE loading-conditions tool in winFormHost over a working copy
 * of the ship's compartment-and-loads data held in _ship. While the tool is open, changes to the
 * model's error list are copied into the workspace messages under one category.
 * UpdateOriginalCsisCompAndLoads closes the tool through Leave. It then replaces the shared
 * CompAndLoads dataset with the working one, but only if the working one has changes.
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
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CommonModels;
using GALDALOR.Nauticus.ShipData.Plugin;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    using CrossSectionComponent = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionComponent;
    using ShipDataPlugin = GALDALOR.Nauticus.ShipData.Plugin.ShipDataPlugin;

    public partial class BdfLoadingConditionsWindow
    {
        /// <summary>
        /// Hosted loads tool. Leave does nothing while it is null and sets it back to null after
        /// disposing it.
        /// </summary>
        private FEMLoadConditionsTool _feLoadsTool;
        /// <summary>
        /// Working ship from BuildNEOCompModel; while it is null, UpdateOriginalCsisCompAndLoads
        /// returns without merging.
        /// </summary>
        private CsisShip _ship;

        public BdfLoadingConditionsWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The hosted tool is created only after the window has loaded.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadFEALoadsCtrl();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Analysis this dialog belongs to; it can be left unset.
        /// </summary>
        internal BDFAnalysis Analysis { get; set; }

        /// <summary>
        /// DialogResult true closes the modal window, and the event is marked handled.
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

        private void BtnApply_Click(object sender, ExecuteRoutedEventArgs e)
        {}


        /// <summary>
        /// Detaches error forwarding, runs BeforeLeave and AfterLeave only for an enabled tool,
        /// then calls the controller's Leave and disposes the hosted control. Exceptions end in a
        /// message box titled for the loads tool.
        /// </summary>
        private void Leave()
        {
            try
            {
                if (_feLoadsTool != null)
                {
                    var ctrl = _feLoadsTool.Controller as EditCompartmentController;
                    if (ctrl != null)
                    {
                        var errors = ctrl.CrossSectionComponent?.Errors;
                        if (errors != null)
                        {
                            errors.ListChanged -= Errors_ListChanged;
                        }
                    }

                    // BeforeLeave can refuse, which skips only AfterLeave; the steps below still
                    // run.
                    if (_feLoadsTool.Enabled && _feLoadsTool.BeforeLeave())
                    {
                        _feLoadsTool.AfterLeave();
                    }
                    _feLoadsTool.Controller.Leave();

                    // Dispose and clear the host so the WinForms control is released and a
                    // repeated Leave finds a null field.
                    winFormHost.Child.Dispose();
                    _feLoadsTool = null;
                    winFormHost.Child = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Leave FE Loads tool");
            }
        }

        /// <summary>
        /// Makes a new working ship, stores it in _ship and builds the cross-section model from it.
        /// With F7 or F8 held, the dataset is first shown in an inspector.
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
        /// Must run after the tool is done. Leave comes first, then the merge is skipped when
        /// either ship source is missing.
        /// </summary>
        public void UpdateOriginalCsisCompAndLoads()
        {
            Leave();
            var syllahusCloads = CompAndLoadsPlugin.Model.CompAndLoads.CurrentInstance();

            if (_ship == null || syllahusCloads == null)
                return;

            // The F7 or F8 key state at call time switches on an external comparison of the shared
            // and working datasets.
            if (Keyboard.IsKeyDown(Key.F7) || Keyboard.IsKeyDown(Key.F8))
            {
                DebugDifferences(syllahusCloads.CsisShip.CompAndLoads.DataSet, _ship.CompAndLoads.DataSet);
            }

            if (_ship.CompAndLoads.DataSet.HasChanges())
            {

                // Clear followed by Merge leaves the shared dataset holding the working rows;
                // MissingSchemaAction.Add brings over tables and columns it did not have.
                syllahusCloads.CsisShip.CompAndLoads.DataSet.Clear();
                syllahusCloads.CsisShip.CompAndLoads.DataSet.BeginInit();
                syllahusCloads.CsisShip.CompAndLoads.DataSet.Merge(_ship.CompAndLoads.DataSet, true, System.Data.MissingSchemaAction.Add);
                syllahusCloads.CsisShip.CompAndLoads.DataSet.EndInit();
            }
        }

        /// <summary>
        /// Debug comparison: both datasets go to temp XML files named with fresh GUIDs and open in
        /// the first installed diff program from the fixed list. The files are removed in finally,
        /// and failures only reach the console.
        /// </summary>
        private void DebugDifferences(System.Data.DataSet originalDS, System.Data.DataSet modifiedDS)
        {
            string[] diffTools = new[]
            {
                        @"C:\Program Files\Perforce\p4merge.exe",
                        @"C:\Program Files\KDiff3\kdiff3.exe",
                        @"C:\Program Files\WinMerge\WinMergeU.exe"
                    };
            // The change test reads _ship's dataset, which is the modifiedDS argument at the call
            // above.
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

                    // No installed program gives null here, and File.Exists then returns false.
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
        /// On each list change, clears the category and refills it from a snapshot of the
        /// controller's current errors, then raises one notification. Nothing happens if the
        /// controller, its component or the workspace is missing.
        /// </summary>
        private void Errors_ListChanged(object sender, ListChangedEventArgs e)
        {
            var category = "FE Hatch covers";
            var ctrl = _feLoadsTool.Controller as EditCompartmentController;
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
        /// Recursively assigns ctrl to this control and to any CtrlToolBase found anywhere below
        /// it.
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
