using System;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting {
    /// <summary>
    /// Computes the fatigue stress range delta_SigmaFS for one load case at one hot spot. It
    /// applies corrections for mean stress, thickness and coating, and, when selected, the stress
    /// gradient and support factors.
    /// </summary>
    public class CCSRH_FEMFatigue_FEMStressRange : TaskDiagramBase {
        /// <summary>Gets the rules.</summary>
        /// <value>The rules.</value>
        public static AllRuleBases Rules {
            get {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>This task in the diagram declares and initializes fw and fs</summary>
        /// <param name="fw">The fw.</param>
        /// <param name="fs">The fs.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool Decl(ref double fw, ref double fs, IRuleService Service = null) {
            // Both factors start at 1.0 so they have no effect when the hot spot type turns them
            // off. RunLinkCompiled only overwrites them when employStressGradientFactor or
            // employSupportFactor is set.
            fw = 1.0;
            fs = 1.0;
            return true;
        }
        
        /// <summary>This task in the diagram extracts the factor fc.</summary>
        /// <param name="theCase">The the case.</param>
        /// <param name="f_c">The f_c.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool Factor_f_c3c288677_27a6_4a3a_b284_7ec09d1541ab(ref FEMLoadCase theCase, ref double f_c, IRuleService Service = null) {
            Rules.Get_fc(out f_c);
            theCase.f_c = f_c;
            return true;
        }
        
        /// <summary>This task in the diagram extracts the factor f_thick.</summary>
        /// <param name="theCase">The the case.</param>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="f_thick">The f_thick.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool Factor_f_thick(ref FEMLoadCase theCase, ref FEMHotSpot theHotSpot, ref double f_thick, IRuleService Service = null) {
            Rules.Get_f_thick(theHotSpot.t_1, theHotSpot.t_2, theHotSpot.t_3, theHotSpot.t_4, theHotSpot.Xwt, theHotSpot.l_leg, theHotSpot.JointCat, theHotSpot.HSlocNo, out f_thick);
            theCase.f_thick = f_thick;
            return true;
        }
        
        /// <summary>This task in the diagram extract ReEq from ReH</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="ReEq">The re eq.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool Get_ReEq(ref FEMHotSpot theHotSpot, ref double ReEq, IRuleService Service = null) {
            Rules.Get_ReEq(theHotSpot.ReH, out ReEq);
            // ReEq is stored on the hot spot because Sigma_mCor reads theHotSpot.ReEq, not the
            // local variable.
            theHotSpot.ReEq = ReEq;
            return true;
        }
        
        /// <summary>This task in the diagram Calculates Sigma_mCor_i1 is built of Sigma_mean_1 and Sigma_max1 and Sigma_mCor_i2 is built of Sigma_mean_2 and Sigma_max2  </summary>
        /// <param name="theCase">The the case.</param>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="alsoCalculateLeftSide">The also calculate left side.</param>
        /// <param name="ReEq">The re eq.</param>
        /// <param name="Sig_mCor">The sig_m cor.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool Sigma_mCor(ref FEMLoadCase theCase, ref FEMHotSpot theHotSpot, ref bool alsoCalculateLeftSide, ref double ReEq, ref double Sig_mCor, IRuleService Service = null) {
            // The mean stress correction for each direction pairs that direction's mean with its
            // own maximum stress. Both are read from the case, so Update_sigma_max must have run
            // first.
            Rules.Get_Sig_mCor(theHotSpot.ReEq, theCase.Sigma_mean_1, theCase.Sigma_max1, out Sig_mCor);
            theCase.Sigma_mCor_i1 = Sig_mCor;
            Rules.Get_Sig_mCor(theHotSpot.ReEq, theCase.Sigma_mean_2, theCase.Sigma_max2, out Sig_mCor);
            theCase.Sigma_mCor_i2 = Sig_mCor;

            if (alsoCalculateLeftSide) {
                Rules.Get_Sig_mCor(theHotSpot.ReEq, theCase.Sigma_mean_1Left, theCase.Sigma_max1Left, out Sig_mCor);
                theCase.Sigma_mCor_i1Left = Sig_mCor;
                Rules.Get_Sig_mCor(theHotSpot.ReEq, theCase.Sigma_mean_2Left, theCase.Sigma_max2Left, out Sig_mCor);
                theCase.Sigma_mCor_i2Left = Sig_mCor;
            }
            return true;
        }
        
        /// <summary>This task in the diagram calculates f_mean factors is built of  Sigma_mCor_i1, Sigma_mCor_i2, Sigma_max1, Sigma_max2 </summary>
        /// <param name="theCase">The the case.</param>
        /// <param name="alsoCalculateLeftSide">The also calculate left side.</param>
        /// <param name="f_mean">The f_mean.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool f_mean_factors(ref FEMLoadCase theCase, ref bool alsoCalculateLeftSide, ref double f_mean, IRuleService Service = null) {
            // f_mean uses the corrected mean from Sigma_mCor, so this step must follow it.
            Rules.GetFmean(theCase.Sigma_mCor_i1, theCase.delta_SigmaHS1, out f_mean);
            theCase.f_mean_1 = f_mean;
            Rules.GetFmean(theCase.Sigma_mCor_i2, theCase.delta_SigmaHS2, out f_mean);
            theCase.f_mean_2 = f_mean;

            if (alsoCalculateLeftSide) {
                Rules.GetFmean(theCase.Sigma_mCor_i1Left, theCase.delta_SigmaHS1Left, out f_mean);
                theCase.f_mean_1Left = f_mean;
                Rules.GetFmean(theCase.Sigma_mCor_i2Left, theCase.delta_SigmaHS2Left, out f_mean);
                theCase.f_mean_2Left = f_mean;
            }

            return true;
        }
        
        /// <summary>This task in the diagram calculates DeltaSigmaFS_1 and DeltaSigmaFS_2 is built of f_mean_1, f_mean_2, f_c and f_thick  </summary>
        /// <param name="theCase">The the case.</param>
        /// <param name="aconstForParallelStress">The aconst for parallel stress.</param>
        /// <param name="alsoCalculateLeftSide">The also calculate left side</param>
        /// <param name="f_c">The f_c.</param>
        /// <param name="f_thick">The f_thick.</param>
        /// <param name="aconst">The aconst.</param>
        /// <param name="DelSigFS">The del sig fs.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool DeltaSigmaFS_1_and_2(ref FEMLoadCase theCase, ref double aconstForParallelStress, ref bool alsoCalculateLeftSide, ref double f_c, ref double f_thick, ref double aconst, ref double DelSigFS, IRuleService Service = null) {
            // The first principal direction always uses aconst = 1.0. Only the second direction,
            // the parallel stress, takes the per-location constant, which is 0.9 or 1.0.
            aconst = 1.0;
            // f_thick and f_c are read from the case, where the earlier factor steps stored them,
            // not from the parameters of the same name.
            Rules.Get_DeltaSigmaFS(aconst, theCase.f_mean_1, theCase.f_thick, theCase.f_c, theCase.delta_SigmaHS1, out DelSigFS);
            theCase.delta_SigmaFS1 = DelSigFS;
            aconst = aconstForParallelStress;
            Rules.Get_DeltaSigmaFS(aconst, theCase.f_mean_2, theCase.f_thick, theCase.f_c, theCase.delta_SigmaHS2, out DelSigFS);
            theCase.delta_SigmaFS2 = DelSigFS;

            if (alsoCalculateLeftSide) {
                aconst = 1.0;
                Rules.Get_DeltaSigmaFS(aconst, theCase.f_mean_1Left, theCase.f_thick, theCase.f_c, theCase.delta_SigmaHS1Left, out DelSigFS);
                theCase.delta_SigmaFS1Left = DelSigFS;
                aconst = aconstForParallelStress;
                Rules.Get_DeltaSigmaFS(aconst, theCase.f_mean_2Left, theCase.f_thick, theCase.f_c, theCase.delta_SigmaHS2Left, out DelSigFS);
                theCase.delta_SigmaFS2Left = DelSigFS;
            }
            return true;
        }
        
        /// <summary>This task in the diagram is the definition of fw</summary>
        /// <param name="fw">The fw.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool StressGradientFactor_fw(ref double fw, IRuleService Service = null) {
            Rules.GetStressGradientFactor_fw(out fw);
            return true;
        }
        
        /// <summary>This task in the diagram is the definition of fs</summary>
        /// <param name="fs">The fs.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool SupportFactor_fs(ref double fs, IRuleService Service = null) {
            Rules.GetSupportFactor_fs(out fs);
            return true;
        }
        
        /// <summary>This task in the diagram calculates DeltaSigmaFS for load case j</summary>
        /// <param name="theCase">The the case.</param>
        /// <param name="alsoCalculateLeftSide">The also calculate left side.</param>
        /// <param name="fw">The fw.</param>
        /// <param name="fs">The fs.</param>
        /// <param name="delta_SigmaFSLeft">The delta_ sigma fs left.</param>
        /// <param name="Service">The service.</param>
        /// <returns>true if rule execution is successful; otherwise false.</returns>
        public static bool DeltaSigmaFS(ref FEMLoadCase theCase, ref bool alsoCalculateLeftSide, ref double fw, ref double fs, ref double delta_SigmaFSLeft, IRuleService Service = null) {
            // The governing range is the larger of the two directions, scaled by fw and fs. For
            // example, ranges of 80 and 100 with fw = fs = 1.0 give 100.
            theCase.delta_SigmaFS = (fw * fs * System.Math.Max(theCase.delta_SigmaFS1, theCase.delta_SigmaFS2));

            if (alsoCalculateLeftSide) {
                delta_SigmaFSLeft = (fw * fs * System.Math.Max(theCase.delta_SigmaFS1Left, theCase.delta_SigmaFS2Left));
                // The left side can only raise the result, never lower it, because the larger of
                // the two sides is kept.
                theCase.delta_SigmaFS = System.Math.Max(theCase.delta_SigmaFS, delta_SigmaFSLeft);
            }
            return true;
        }
        
        /// <summary>Runs the link.</summary>
        /// <param name="theCase">The the case.</param>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="aconstForParallelStress">The aconst for parallel stress.</param>
        /// <param name="employStressGradientFactor">The employ stress gradient factor.</param>
        /// <param name="employSupportFactor">The employ support factor.</param>
        /// <param name="alsoCalculateLeftSide">The also calculate left side.</param>
        /// <param name="Service">The service.</param>
        public static bool RunLinkCompiled(ref FEMLoadCase theCase, ref FEMHotSpot theHotSpot, ref double aconstForParallelStress, ref bool employStressGradientFactor, ref bool employSupportFactor, ref bool alsoCalculateLeftSide, IRuleService Service = null) {
            if ((Service == null)) {
                Service = GlobalService;
            }
            double fw = 0.0;
            double fs = 0.0;
            double f_c = 0.0;
            double f_thick = 0.0;
            double ReEq = 0.0;
            double Sig_mCor = 0.0;
            double f_mean = 0.0;
            double aconst = 0.0;
            double DelSigFS = 0.0;
            double delta_SigmaFSLeft = 0.0;
            
            // This must run before the conditional factor lookups, so that a factor which is
            // turned off stays at 1.0 instead of the 0.0 set at declaration.
            Decl(ref fw, ref fs, Service);
            Factor_f_c3c288677_27a6_4a3a_b284_7ec09d1541ab(ref theCase, ref f_c, Service);
            Factor_f_thick(ref theCase, ref theHotSpot, ref f_thick, Service);
            Get_ReEq(ref theHotSpot, ref ReEq, Service);
            Sigma_mCor(ref theCase, ref theHotSpot, ref alsoCalculateLeftSide, ref ReEq, ref Sig_mCor, Service);
            f_mean_factors(ref theCase, ref alsoCalculateLeftSide, ref f_mean, Service);
            DeltaSigmaFS_1_and_2(ref theCase, ref aconstForParallelStress, ref alsoCalculateLeftSide, ref f_c, ref f_thick, ref aconst, ref DelSigFS, Service);

            // The gradient and support factors are applied only in the final combination, after
            // both directional ranges have been found.
            if (employStressGradientFactor) {
                StressGradientFactor_fw(ref fw, Service);
            }
            if (employSupportFactor) {
                SupportFactor_fs(ref fs, Service);
            }
            DeltaSigmaFS(ref theCase, ref alsoCalculateLeftSide, ref fw, ref fs, ref delta_SigmaFSLeft, Service);
            
            return true;
        }
    }
}
