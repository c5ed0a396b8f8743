using System;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting {
    /// <summary>
    /// Finds the mean stresses at a hot spot in the two principal directions of the hot-spot axes
    /// given by teta.
    /// </summary>
    public class CCSRH_FEMFatigue_FEMMeanStress : TaskDiagramBase {
        /// <summary>Gets the rules.</summary>
        /// <value>The rules.</value>
        public static AllRuleBases Rules {
            get {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>This task in the diagram calculates the cyclic stresses in X, Y and XY directions and TExx, TEyy and TExy directions</summary>
        /// <param name="S_XX_1">The s_ x x_1.</param>
        /// <param name="S_XX_2">The s_ x x_2.</param>
        /// <param name="S_YY_1">The s_ y y_1.</param>
        /// <param name="S_YY_2">The s_ y y_2.</param>
        /// <param name="S_XY_1">The s_ x y_1.</param>
        /// <param name="S_XY_2">The s_ x y_2.</param>
        /// <param name="teta">The teta.</param>
        /// <param name="SigMean1">The sig mean1.</param>
        /// <param name="SigMean2">The sig mean2.</param>
        /// <param name="Sig_mean_pX">The sig_mean_p x.</param>
        /// <param name="Sig_mean_pY">The sig_mean_p y.</param>
        public static bool Calc_Sigma_mean(ref double S_XX_1, ref double S_XX_2, ref double S_YY_1, ref double S_YY_2, ref double S_XY_1, ref double S_XY_2, ref double teta, ref double SigMean1, ref double SigMean2, ref double Sig_mean_pX, ref double Sig_mean_pY, IRuleService Service = null) {
            Rules.GetSigmaMean(S_XX_1, S_XX_2, S_YY_1, S_YY_2, S_XY_1, S_XY_2, teta, out Sig_mean_pX, out Sig_mean_pY);
            // Below 45 degrees, the first direction lies nearer X, so the X-projected mean becomes
            // SigMean1. Otherwise the two are swapped. For example, teta = 60 gives SigMean1 =
            // Sig_mean_pY, and exactly 45 also takes the swapped branch.
            if ((System.Math.Abs(teta) < 45.0)) {
                SigMean1 = Sig_mean_pX;
                SigMean2 = Sig_mean_pY;
            }
            else {
                SigMean1 = Sig_mean_pY;
                SigMean2 = Sig_mean_pX;
            }
            return true;
        }
        
        /// <summary>Runs the link.</summary>
        /// <param name="S_XX_1">The s_ x x_1.</param>
        /// <param name="S_XX_2">The s_ x x_2.</param>
        /// <param name="S_YY_1">The s_ y y_1.</param>
        /// <param name="S_YY_2">The s_ y y_2.</param>
        /// <param name="S_XY_1">The s_ x y_1.</param>
        /// <param name="S_XY_2">The s_ x y_2.</param>
        /// <param name="teta">The teta.</param>
        /// <param name="SigMean1">The sig mean1.</param>
        /// <param name="SigMean2">The sig mean2.</param>
        public static bool RunLinkCompiled(ref double S_XX_1, ref double S_XX_2, ref double S_YY_1, ref double S_YY_2, ref double S_XY_1, ref double S_XY_2, ref double teta, ref double SigMean1, ref double SigMean2, IRuleService Service = null) {
            if ((Service == null)) {
                Service = GlobalService;
            }
            // The projected means are locals, so only the ordered SigMean1 and SigMean2 reach the
            // caller.
            double Sig_mean_pX = 0.0;
            double Sig_mean_pY = 0.0;
            Calc_Sigma_mean(ref S_XX_1, ref S_XX_2, ref S_YY_1, ref S_YY_2, ref S_XY_1, ref S_XY_2, ref teta, ref SigMean1, ref SigMean2, ref Sig_mean_pX, ref Sig_mean_pY, Service);
            return true;
        }
    }
}
