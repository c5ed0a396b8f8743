using System;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.CsisWinNEO;
using GALDALOR.Commons.Plugin.Service;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    // The loads window's tool set-up, which its Loaded handler calls: the same steps as the hatch
    // cover window's LoadWinForm, with the FE loading conditions tool.
    public partial class BdfLoadingConditionsWindow
    {
        /// <summary>
        /// Builds a separate compartment model and wires it to the FE loading conditions tool inside
        /// the WinForms host. On any failure the error is logged and the window closes.
        /// </summary>
        private void LoadFEALoadsCtrl()
        {
            Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
            try
            {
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
