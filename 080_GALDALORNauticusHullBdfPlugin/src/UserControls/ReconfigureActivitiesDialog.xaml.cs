/*
 * Builds an ActivitiesSelectionViewModel for an analysis and its activity items and binds the
 * dialog to it. Each known activity's CanSelect sets its initial selection. Local loads and SYDEVO
 * can only be toggled when their status is not Success, and writing BDF is possible only for a
 * .bdf input file. OK and Cancel set DialogResult, and the caller then reads the choices from
 * Selection.
 */
using GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;
using System;
using System.IO;
using System.Windows;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls;

public partial class ReconfigureActivitiesDialog
{
    public ActivitiesSelectionViewModel Selection { get; } = new();

    public ReconfigureActivitiesDialog(Model.BDFAnalysis analysis, Model.BDFActivityItem[] activities)
    {
        InitializeComponent();
        DataContext = Selection;

        // Path.GetExtension includes the dot and the comparison ignores case, so "hull.BDF"
        // qualifies and "hull.FEM" doesn't.
        Selection.CanWriteBdf = string.Equals(Path.GetExtension(analysis.InputFileName), ".bdf", StringComparison.OrdinalIgnoreCase);
        // Activity kinds outside the switch are ignored, and a repeated kind overwrites the values
        // set by an earlier item.
        foreach (var activity in activities)
        {
            switch (activity.Activity)
            {
                case Model.BDFActivityItem.ActivityEnum.ApplyLocalLoads:
                    Selection.ApplyLocalLoadsSelected = activity.CanSelect;
                    // An activity that already succeeded keeps its CanSelect value but is locked;
                    // any other status leaves it changeable.
                    Selection.CanChangeApplyLocalLoads = activity.Status != Helpers.Enums.BDFActivityStatus.Success;
                    break;
                case Model.BDFActivityItem.ActivityEnum.RunSYDEVO:
                    Selection.SydevoSelected = activity.CanSelect;
                    Selection.CanChangeSydevo = activity.Status != Helpers.Enums.BDFActivityStatus.Success;
                    break;
                case Model.BDFActivityItem.ActivityEnum.WriteBDF:
                    Selection.WriteBdfSelected = activity.CanSelect && Selection.CanWriteBdf;
                    break;
                case Model.BDFActivityItem.ActivityEnum.RunSestra:
                    Selection.AnalysisSelected = activity.CanSelect;
                    break;
            }
        }

        Selection.IsTensionCompressionAnalysis =
            analysis.AnalysisType == Helpers.Enums.AnalysisTypeEnum.TensionCompressionAnalysis;
        // Exactly one of the two analysis-type flags is true.
        Selection.IsLinearAnalysis = !Selection.IsTensionCompressionAnalysis;
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }
}
