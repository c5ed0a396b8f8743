using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;

// Own code missing from every part: the speed ratio at 70 percent of the speed that 007's Hsi_07VMax_Pt3_Ch1_Sc3_221_OK
// (AllRuleBases.cs.cs) takes ("Speed reduced to 70 percent before computing F and the speed ratio"; its flag
// CommonFunctions_V07overSqrtL_Executed stands in 007's AllRuleBases.cs): 0.7 times 004's VoverSqrtL, V/sqrt(L).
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
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
            bool executionResult = VoverSqrtL(shipHM, out double voverL);
            V07overL = 0.7 * voverL;
            if (isVerbose)
            {
                _TrueLog();
                this.rts.ExitPredicate(new[] { "V07overL" }, new object[] { V07overL });
            }
            return executionResult;
        }
    }
}
