/*
 * Decides whether a load case needs a longitudinal force correction and, if so, runs
 * LongUnbForceAdj on the hull girder bending elements at the fore section.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.CSRH.Rules
{
	public class LongUnbForceApplier
	{
		public void CalculateAndApplyAdjustment(IHullGirderBendingEffProvider hgbep, OptimalEquationCalculator basicCalcFromLocalLoads, double foreX, IWriteStream writer, int loadCaseId)
		{
		
			// perform longitudinal force adjustment -->
			if(basicCalcFromLocalLoads.Fl.HasValue && basicCalcFromLocalLoads.Fl != 0)
			{
				Logger.Info(this, "Net longitudinal force of the model is not equal to zero.");
				// The net force Fl is spread over the fore elements at position foreX, and the
				// point loads are written under loadCaseId.
				LongUnbForceAdj longUnbFxAdj = new LongUnbForceAdj(basicCalcFromLocalLoads.Fl.Value, hgbep.GetHullGirderBendingElementsAtFore(), foreX);
				longUnbFxAdj.Execute(writer, loadCaseId);
				Logger.Info(this, "{APPLIED ADJUSTMENT}");
			}
			else
			{
				// A missing Fl and a zero Fl both end here, so no cards are written.
				Logger.Info(this, "Unbalanced force is equal to zero. Adjustment is not needed.");
			}
		}
	}
}
