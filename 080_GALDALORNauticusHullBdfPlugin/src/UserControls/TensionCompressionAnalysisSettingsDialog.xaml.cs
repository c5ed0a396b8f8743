/*
 * Shows a tension-compression analysis's solver settings and exposes the edited values; the
 * analysis itself is never written to. Values are shown and parsed with the invariant culture, so
 * decimals use a period regardless of system locale. The caller reads the properties after the
 * dialog closes with OK.
 */
using System;
using System.Globalization;
using System.Windows;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    public partial class TensionCompressionAnalysisSettingsDialog : Window
    {
        public TensionCompressionAnalysisSettingsDialog(BDFAnalysis analysis)
        {
            InitializeComponent();
            ChkContinueOnError.IsChecked = analysis.ContinueOnElementShapeError;
            ChkMultifrontSolver.IsChecked = analysis.UseMultifrontSolverWithLDLt;
            TxtMaxIterations.Text = analysis.TensionCompressionMaxIterations.ToString(CultureInfo.InvariantCulture);
            TxtTolerance.Text = analysis.TensionCompressionTolerance.ToString(CultureInfo.InvariantCulture);
        }

        public bool ContinueOnElementShapeError => ChkContinueOnError.IsChecked ?? false;
        public bool UseMultifrontSolverWithLDLt => ChkMultifrontSolver.IsChecked ?? false;
        public int MaxIterations
        {
            get
            {
                // Text that cannot be parsed gives 100; parsed values are clamped to 1–9999, so
                // "0" becomes 1 and "20000" becomes 9999.
                if (!int.TryParse(TxtMaxIterations.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value))
                {
                    return 100;
                }

                return Math.Clamp(value, 1, 9999);
            }
        }
        public double Tolerance
        {
            get
            {
                // NumberStyles.Float accepts exponent forms such as "1e-8". Unparsable text gives
                // 1e-10, and a parsed value is returned unchanged.
                if (!double.TryParse(TxtTolerance.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                {
                    return 1e-10;
                }

                return value;
            }
        }

        /// <summary>
        /// Setting DialogResult closes a window opened with ShowDialog and passes the value to the
        /// caller.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
