/*
 * Carries a shear-flow cross section to a debug plot form: ThreadStart asks the form to plot
 * CurrentCrossSection and shows it as a dialog only when plotting returns true.
 */
using SYDEVO.Base.Rules.ShearFlow.Debug;

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SfDebugPlot
{
    internal class SfDebugPlotUtility
    {
        #region Constructors

        internal SfDebugPlotUtility()
        {
        }

        internal SfDebugPlotUtility(SFObjectModel.SfCrossSection currentCrossSection)
        {
            CurrentCrossSection = currentCrossSection;
        }
        #endregion Constructors

        #region Properties

        internal SFObjectModel.SfCrossSection CurrentCrossSection { get; set; }
        #endregion Properties

        #region Methods

        public void ThreadStart()
        {
            // The using block disposes the form whether or not the dialog was shown.
            using (var sfDebugPlotForm = new SfDebugPlotForm())
            {
                // build
                if (sfDebugPlotForm.PlotSfCrossSection(CurrentCrossSection))
                    sfDebugPlotForm.ShowDialog();
            }
        }
        #endregion Methods
    }
}
