using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;

// Own code missing from every part: the speed ratio at 70 percent of the speed that 007's Hsi_07VMax_Pt3_Ch1_Sc3_221_OK
// (AllRuleBases.cs.cs) takes ("Speed reduced to 70 percent before computing F and the speed ratio"; its flag
// CommonFunctions_V07overSqrtL_Executed stands in 007's AllRuleBases.cs): 004's VoverSqrtL, V/sqrt(L), with 0.7 V.
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Calculates 0.7 V/sqrt(L)
        /// </summary>
        /// <param name="shipHM">vessel data</param>
        /// <param name="V07overL">0.7 V/Sqrt(L) ratio in [-]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool V07overSqrtL(Ship shipHM, out double V07overL)
        {
            CommonFunctions_V07overSqrtL_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
            V07overL = 0;
            double l = 0, v = 0;
            try
            {
                l = shipHM.MainDimensions.L;
                v = shipHM.GeneralShipData.V;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    V07overL = 0.7 * v / Math.Pow(l, 0.5);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "V07overL" }, new object[] { V07overL });
            return executionResult;
        }
    }
}
