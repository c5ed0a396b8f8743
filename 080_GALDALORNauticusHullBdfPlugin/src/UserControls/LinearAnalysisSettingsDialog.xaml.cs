/*
 * Shows two checkboxes seeded from a BDFAnalysis's ContinueOnElementShapeError and
 * UseMultifrontSolverWithLDLt values and exposes their checked states as properties, which the
 * caller reads after OK or Cancel has set DialogResult.
 */
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using System.Windows;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls;

public partial class LinearAnalysisSettingsDialog
{
    public LinearAnalysisSettingsDialog(BDFAnalysis analysis)
    {
        InitializeComponent();
        ChkContinueOnError.IsChecked = analysis.ContinueOnElementShapeError;
        ChkMultifrontSolver.IsChecked = analysis.UseMultifrontSolverWithLDLt;
    }

    /// <summary>
    /// An indeterminate (null) checkbox state reads as false, so both properties always yield a
    /// plain bool.
    /// </summary>
    public bool ContinueOnElementShapeError => ChkContinueOnError.IsChecked ?? false;
    public bool UseMultifrontSolverWithLDLt => ChkMultifrontSolver.IsChecked ?? false;
    

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }
}
