using System;
using System.Linq;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.CsisWinNEO;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    // The loads window's tool set-up, which its Loaded handler calls: the same steps as the hatch
    // cover window's LoadWinForm, with the FE loading conditions tool.
    public partial class BdfLoadingConditionsWindow
    {
        /// <summary>
        /// Builds a separate compartment model, wires it to the FE loading conditions tool inside
        /// the WinForms host and counts the FE analyses. On any failure the error is logged and the
        /// window closes.
        /// </summary>
        private void LoadFEALoadsCtrl()
        {
            Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
            try
            {
                PluginWorkspace ws = PluginWorkspace.CurrentInstance();
                var compModel = BuildNEOCompModel();

                if (compModel != null)
                {
                    compModel.Errors.ListChanged += Errors_ListChanged;
                    var ctrl = new EditCompartmentController
                    {
                        CrossSectionComponent = compModel,
                        SelectedShip = compModel.Ship,
                        SkipLoadCSComponent = true,
                        NEOAnalaysisPath = Analysis?.GetFolderPath()
                    };

                    _feLoadsTool = new FEMLoadConditionsTool();
                    _feLoadsTool.toolStrip1.Visible = false;
                    winFormHost.Child = _feLoadsTool;
                    if (!ctrl.BeforeEnter())
                    {
                        _feLoadsTool.Enabled = false;
                    }
                    else
                    {
                        SetControllerOnTools(_feLoadsTool, ctrl);
                        _feLoadsTool.EnterTool();
                        ctrl.AfterEnter();
                    }

                    int numFEAs = 0;
                    foreach (var analysis in ws.Children.OfType<BDFAnalyses>())
                    {
                        numFEAs += analysis.BDFAnalysesList.Count;
                    }
                    foreach (var feAnalysis in ws.Children.Where(cx => cx.ToString().Contains("FEAnalyses")))
                    {
                        numFEAs += feAnalysis.GetChildren().Count();
                    }
                    _feLoadsTool.NumberOfFeAnalyses = numFEAs;
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                Close();
            }
            Mouse.OverrideCursor = null;
        }
    }
}
