using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    /// <summary>
    /// Container for all member rule bases. Member rule bases can also be invoked directly using the static properties on the rule bases.
    /// </summary>
    public partial class AllRuleBases
    {   
        #region Applicability
        #region Single function
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// This gives the wave torsion coefficient for the load scenario checked by
        /// IsLoadCaseOST_OK. It uses a piecewise-linear table over C_WT_mid, with one table per
        /// assessment type. It returns false when the scenario or position does not apply.
        /// </summary>
        private bool C_WT_0_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                 double x_distAP,
                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                 RuleInterfaces.CSRH.AssessmentType assessment,
                 out double C_WT_0)
        { 
            bool returnvalue = false;
            // __exhaustive__ is read but not used in this method.
            bool __exhaustive__  = rts == null ? false : rts.ExhaustiveEvaluation;
            bool LOGIC = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (LOGIC)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] {
                     "shipHM",
                     "x_distAP",
                     "rlsdef",
                     "assessment"
                    },
                    new object[] {
                     shipHM,
                     x_distAP,
                     rlsdef,
                     assessment
                });
            C_WT_0 = 0.0;
            double C_WT_mid=0, C_WT_0pe=0, C_WT_0pm=0, C_WT_0ne=0, C_WT_0pp=0;
            // This flag is set before any check, so it records that the rule was entered, not that
            // it succeeded.
            LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOST_Executed = true;
            try
            {
                // This is a sentinel value. If any precondition below fails, C_WT_0 stays at 1e66,
                // which marks the coefficient as not applicable for this load scenario.
                C_WT_0=1e66;
            }
            catch (System.Exception __x)
            {
                // The helper logs the exception and then rethrows it as ApplicationException, so a
                // failure here stops the rule.
                _PreActionExceptionLog(__x);
            }
            // The && chain short-circuits. C_WT_mid is only filled in once the load case check
            // passes, and it stays 0 otherwise.
            if (
                IsLoadCaseOST_OK(rlsdef)
                 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out C_WT_mid))
            {
                if (LOGIC)
                    _TrueLog();
                try
                {
                    // Each branch selects the segment holding C_WT_mid: pe and ne are its start
                    // and end positions in steps of 0.1, and pm and pp are the coefficients at
                    // those ends. Neighbouring segments share an end value, so the curve is
                    // continuous across the joins. For example, a C_WT_mid of 0.15 under
                    // TransverseStrength gives a value between -0.58 and -1.0.
                    if(assessment == RuleInterfaces.CSRH.AssessmentType.TransverseStrength)
                    {
                        if (C_WT_mid<=0.0)
                        {
                            C_WT_0pe=C_WT_mid;C_WT_0pm=0.46;C_WT_0ne=0.0;C_WT_0pp=C_WT_0pm;
                        }
                        else if (C_WT_mid<=0.1)
                        {
                            C_WT_0pe=0.0;C_WT_0pm=0.46;C_WT_0ne=0.1;C_WT_0pp=-0.58;
                        }
                        else if (C_WT_mid<=0.2)
                        {
                            C_WT_0pe=0.1;C_WT_0pm=-0.58;C_WT_0ne=0.2;C_WT_0pp=-1.0;
                        }
                        else if (C_WT_mid<=0.3)
                        {
                            C_WT_0pe=0.2;C_WT_0pm=-1.0;C_WT_0ne=0.3;C_WT_0pp=-1.0;
                        }
                        else if (C_WT_mid<=0.4)
                        {
                            C_WT_0pe=0.3;C_WT_0pm=-1.0;C_WT_0ne=0.4;C_WT_0pp=-1.0;
                        }
                        else if (C_WT_mid<=0.5)
                        {
                            C_WT_0pe=0.4;C_WT_0pm=-1.0;C_WT_0ne=0.5;C_WT_0pp=-0.5;
                        }
                        else if (C_WT_mid<=0.6)
                        {
                            C_WT_0pe=0.5;C_WT_0pm=-0.5;C_WT_0ne=0.6;C_WT_0pp=0.5;
                        }
                        else if (C_WT_mid<=0.7)
                        {
                            C_WT_0pe=0.6;C_WT_0pm=0.5;C_WT_0ne=0.7;C_WT_0pp=0.86;
                        }
                        else if (C_WT_mid<=0.8)
                        {
                            C_WT_0pe=0.7;C_WT_0pm=0.86;C_WT_0ne=0.8;C_WT_0pp=0.92;
                        }
                        else if (C_WT_mid<=0.9)
                        {
                            C_WT_0pe=0.8;C_WT_0pm=0.92;C_WT_0ne=0.9;C_WT_0pp=0.56;
                        }
                        else if (C_WT_mid<=1.0)
                        {
                            C_WT_0pe=0.9;C_WT_0pm=0.56;C_WT_0ne=1.0;C_WT_0pp=-0.78;
                        }
                        else
                        {
                            C_WT_0pe=1.0;C_WT_0pm=-0.78;C_WT_0ne=C_WT_mid;C_WT_0pp=C_WT_0pm;
                        }
                    }
                    else if (assessment == RuleInterfaces.CSRH.AssessmentType.HullGirderBending)
                    {
                        if (C_WT_mid<=0.0)
                        {
                            C_WT_0pe=C_WT_mid;C_WT_0pm=0.03;C_WT_0ne=0.0;C_WT_0pp=C_WT_0pm;
                        }
                        else if (C_WT_mid<=0.1)
                        {
                            C_WT_0pe=0.0;C_WT_0pm=0.03;C_WT_0ne=0.1;C_WT_0pp=-0.65;
                        }
                        else if (C_WT_mid<=0.2)
                        {
                            C_WT_0pe=0.1;C_WT_0pm=-0.65;C_WT_0ne=0.2;C_WT_0pp=-1.0;
                        }
                        else if (C_WT_mid<=0.3)
                        {
                            C_WT_0pe=0.2;C_WT_0pm=-1.0;C_WT_0ne=0.3;C_WT_0pp=-1.0;
                        }
                        else if (C_WT_mid<=0.4)
                        {
                            C_WT_0pe=0.3;C_WT_0pm=-1.0;C_WT_0ne=0.4;C_WT_0pp=-1.0;
                        }
                        else if (C_WT_mid<=0.5)
                        {
                            C_WT_0pe=0.4;C_WT_0pm=-1.0;C_WT_0ne=0.5;C_WT_0pp=-0.42;
                        }
                        else if (C_WT_mid<=0.6)
                        {
                            C_WT_0pe=0.5;C_WT_0pm=-0.42;C_WT_0ne=0.6;C_WT_0pp=0.46;
                        }
                        else if (C_WT_mid<=0.7)
                        {
                            C_WT_0pe=0.6;C_WT_0pm=0.46;C_WT_0ne=0.7;C_WT_0pp=0.71;
                        }
                        else if (C_WT_mid<=0.8)
                        {
                            C_WT_0pe=0.7;C_WT_0pm=0.71;C_WT_0ne=0.8;C_WT_0pp=0.61;
                        }
                        else if (C_WT_mid<=0.9)
                        {
                            C_WT_0pe=0.8;C_WT_0pm=0.61;C_WT_0ne=0.9;C_WT_0pp=0.36;
                        }
                        else if (C_WT_mid<=1.0)
                        {
                            C_WT_0pe=0.9;C_WT_0pm=0.36;C_WT_0ne=1.0;C_WT_0pp=-0.55;
                        }
                        else
                        {
                            C_WT_0pe=1.0;C_WT_0pm=-0.55;C_WT_0ne=C_WT_mid;C_WT_0pp=C_WT_0pm;
                        }
                    }
                    // Pieces below 0 or above 1.0 collapse to a flat segment: both ends take the
                    // same coefficient, so the result is the value at 0 or at 1.0 whatever
                    // C_WT_mid is. The branch order matters, because each test only checks the
                    // upper bound and relies on the earlier tests having failed.
                    InterpolateValue_OK(C_WT_0pe, C_WT_0ne, C_WT_0pm, C_WT_0pp,
                                                                    C_WT_mid, out C_WT_0);
                }
                catch (System.Exception __x)
                {
                    // This rethrows as well, so the returnvalue = true below is never reached
                    // after a failure.
                    _TrueActionExceptionLog(__x);
                }
                // This returns true even when the assessment matched neither branch. In that case
                // C_WT_0 holds whatever InterpolateValue_OK produced for the all-zero points.
                returnvalue = true;
            }
            else 
            {
                // returnvalue is always false here, so this guard only serves the logging.
                if (!returnvalue)
                {
                    if (LOGIC)
                        _FalseLog();
                    returnvalue = false;
                }
            }
            if (LOGIC)
                rts.ExitPredicate(
                    new string[] {"C_WT_0"},
                    new object[] {C_WT_0});
            return returnvalue;
        }
#endif
        #endregion
        #region Single function
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// This is the variant for the scenario checked by IsLoadCaseBSP_OK. Here the table values
        /// are linear in f_BL and f_TL_LC (transverse strength) or in f_TL_LC and Cb_LC
        /// (otherwise), and all of them must be resolved first.
        /// </summary>
        private bool C_WT_0_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                 double x_distAP,
                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                 RuleInterfaces.CSRH.AssessmentType assessment,
                 out double C_WT_0)
        { 
            bool returnvalue = false;
            bool __exhaustive__  = rts == null ? false : rts.ExhaustiveEvaluation;
            bool LOGIC = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (LOGIC)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] {
                     "shipHM",
                     "x_distAP",
                     "rlsdef",
                     "assessment"
                    },
                    new object[] {
                     shipHM,
                     x_distAP,
                     rlsdef,
                     assessment
                });
            C_WT_0 = 0.0;
            double C_WT_mid=0, f_TL_LC=0, f_BL=0, Cb_LC=0, C_WT_0pe=0, C_WT_0pm=0, C_WT_0ne=0, C_WT_0pp=0;
            LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSP_Executed = true;
            try
            {
                C_WT_0=1e66;
            }
            catch (System.Exception __x)
            {
                _PreActionExceptionLog(__x);
            }
            // All three factors are needed before the tables are built. A failure in any of them
            // leaves C_WT_0 at the 1e66 sentinel.
            if (
                IsLoadCaseBSP_OK(rlsdef)
                 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out C_WT_mid)
                 && fTL_LC_OK(shipHM, rlsdef, out f_TL_LC)
                 && fBL_OK(shipHM, out f_BL)
                 && Cb_LC_OK(shipHM, rlsdef, out Cb_LC))
            {
                if (LOGIC)
                    _TrueLog();
                try
                {
                    // In the transverse branch, each end coefficient is a linear form in f_BL and
                    // f_TL_LC. For example, with f_BL = 0 and f_TL_LC = 0.01, the value at 0.1 is
                    // 1.2 - 0.343 = 0.857.
                    if(assessment == RuleInterfaces.CSRH.AssessmentType.TransverseStrength)
                    {
                        if (C_WT_mid<=0.0)
                        {
                            C_WT_0pe=C_WT_mid;C_WT_0pm=3.73 - 5.7*f_BL - 31.4*f_TL_LC;C_WT_0ne=0.0;C_WT_0pp=C_WT_0pm;
                        }
                        else if (C_WT_mid<=0.1)
                        {
                            C_WT_0pe=0.0;C_WT_0pm=3.73 - 5.7*f_BL - 31.4*f_TL_LC;C_WT_0ne=0.1;C_WT_0pp=1.2 + 4.8*f_BL - 34.3*f_TL_LC;
                        }
                        else if (C_WT_mid<=0.2)
                        {
                            C_WT_0pe=0.1;C_WT_0pm=1.2 + 4.8*f_BL - 34.3*f_TL_LC;C_WT_0ne=0.2;C_WT_0pp=0.81 + 3.3*f_BL - 25.9*f_TL_LC;
                        }
                        else if (C_WT_mid<=0.3)
                        {
                            C_WT_0pe=0.2;C_WT_0pm=0.81 + 3.3*f_BL - 25.9*f_TL_LC;C_WT_0ne=0.3;C_WT_0pp=0.67 - 0.4*f_BL - 12.9*f_TL_LC;
                        }
                        else if (C_WT_mid<=0.4)
                        {
                            C_WT_0pe=0.3;C_WT_0pm=0.67 - 0.4*f_BL - 12.9*f_TL_LC;C_WT_0ne=0.4;C_WT_0pp=0.41 - 1.5*f_BL - 5.9*f_TL_LC;
                        }
                        else if (C_WT_mid<=0.5)
                        {
                            C_WT_0pe=0.4;C_WT_0pm=0.41 - 1.5*f_BL - 5.9*f_TL_LC;C_WT_0ne=0.5;C_WT_0pp=0.18 - 3.0*f_BL + 0.9*f_TL_LC;
                        }
                        else if (C_WT_mid<=0.6)
                        {
                            C_WT_0pe=0.5;C_WT_0pm=0.18 - 3.0*f_BL + 0.9*f_TL_LC;C_WT_0ne=0.6;C_WT_0pp=-0.13 - 4.3*f_BL + 10.5*f_TL_LC;
                        }
                        else if (C_WT_mid<=0.7)
                        {
                            C_WT_0pe=0.6;C_WT_0pm=-0.13 - 4.3*f_BL + 10.5*f_TL_LC;C_WT_0ne=0.7;C_WT_0pp=-0.15 - 4.9*f_BL + 13.5*f_TL_LC;
                        }
                        else if (C_WT_mid<=0.8)
                        {
                            C_WT_0pe=0.7;C_WT_0pm=-0.15 - 4.9*f_BL + 13.5*f_TL_LC;C_WT_0ne=0.8;C_WT_0pp=-0.11 - 7.5*f_BL + 19.7*f_TL_LC;
                        }
                        else if (C_WT_mid<=0.9)
                        {
                            C_WT_0pe=0.8;C_WT_0pm=-0.11 - 7.5*f_BL + 19.7*f_TL_LC;C_WT_0ne=0.9;C_WT_0pp=-0.19 - 10.3*f_BL + 28.8*f_TL_LC;
                        }
                        else if (C_WT_mid<=1.0)
                        {
                            C_WT_0pe=0.9;C_WT_0pm=-0.19 - 10.3*f_BL + 28.8*f_TL_LC;C_WT_0ne=1.0;C_WT_0pp=-0.21 - 1.0*f_BL + 0.1*f_TL_LC;
                        }
                        else
                        {
                            C_WT_0pe=1.0;C_WT_0pm=-0.21 - 1.0*f_BL + 0.1*f_TL_LC;C_WT_0ne=C_WT_mid;C_WT_0pp=C_WT_0pm;
                        }
                    }
                    else 
                    {
                        if (C_WT_mid<=0.0)
                        {
                            C_WT_0pe=C_WT_mid;C_WT_0pm=0.11 - 10.3*f_TL_LC + 1.19*Cb_LC;C_WT_0ne=0.0;C_WT_0pp=C_WT_0pm;
                        }
                        else if (C_WT_mid<=0.1)
                        {
                            C_WT_0pe=0.0;C_WT_0pm=0.11 - 10.3*f_TL_LC + 1.19*Cb_LC;C_WT_0ne=0.1;C_WT_0pp=2.05 - 23.1*f_TL_LC - 1.08*Cb_LC;
                        }
                        else if (C_WT_mid<=0.2)
                        {
                            C_WT_0pe=0.1;C_WT_0pm=2.05 - 23.1*f_TL_LC - 1.08*Cb_LC;C_WT_0ne=0.2;C_WT_0pp=1.21 - 15.9*f_TL_LC - 0.65*Cb_LC;
                        }
                        else if (C_WT_mid<=0.3)
                        {
                            C_WT_0pe=0.2;C_WT_0pm=1.21 - 15.9*f_TL_LC - 0.65*Cb_LC;C_WT_0ne=0.3;C_WT_0pp=0.61 - 10.1*f_TL_LC - 0.28*Cb_LC;
                        }
                        else if (C_WT_mid<=0.4)
                        {
                            C_WT_0pe=0.3;C_WT_0pm=0.61 - 10.1*f_TL_LC - 0.28*Cb_LC;C_WT_0ne=0.4;C_WT_0pp=-0.05 - 6.5*f_TL_LC + 0.26*Cb_LC;
                        }
                        else if (C_WT_mid<=0.5)
                        {
                            C_WT_0pe=0.4;C_WT_0pm=-0.05 - 6.5*f_TL_LC + 0.26*Cb_LC;C_WT_0ne=0.5;C_WT_0pp=-0.79 - 4.0*f_TL_LC + 1.0*Cb_LC;
                        }
                        else if (C_WT_mid<=0.6)
                        {
                            C_WT_0pe=0.5;C_WT_0pm=-0.79 - 4.0*f_TL_LC + 1.0*Cb_LC;C_WT_0ne=0.6;C_WT_0pp=-1.71 - 0.8*f_TL_LC + 2.0*Cb_LC;
                        }
                        else if (C_WT_mid<=0.7)
                        {
                            C_WT_0pe=0.6;C_WT_0pm=-1.71 - 0.8*f_TL_LC + 2.0*Cb_LC;C_WT_0ne=0.7;C_WT_0pp=-2.01 + 4.8*f_TL_LC + 2.06*Cb_LC;
                        }
                        else if (C_WT_mid<=0.8)
                        {
                            C_WT_0pe=0.7;C_WT_0pm=-2.01 + 4.8*f_TL_LC + 2.06*Cb_LC;C_WT_0ne=0.8;C_WT_0pp=-2.03 + 7.3*f_TL_LC + 1.9*Cb_LC;
                        }
                        else if (C_WT_mid<=0.9)
                        {
                            C_WT_0pe=0.8;C_WT_0pm=-2.03 + 7.3*f_TL_LC + 1.9*Cb_LC;C_WT_0ne=0.9;C_WT_0pp=-1.83 + 10.8*f_TL_LC + 1.36*Cb_LC;
                        }
                        else if (C_WT_mid<=1.0)
                        {
                            C_WT_0pe=0.9;C_WT_0pm=-1.83 + 10.8*f_TL_LC + 1.36*Cb_LC;C_WT_0ne=1.0;C_WT_0pp=-1.81 + 10.6*f_TL_LC + 1.35*Cb_LC;
                        }
                        else
                        {
                            C_WT_0pe=1.0;C_WT_0pm=-1.81 + 10.6*f_TL_LC + 1.35*Cb_LC;C_WT_0ne=C_WT_mid;C_WT_0pp=C_WT_0pm;
                        }
                    }
                    InterpolateValue_OK(C_WT_0pe, C_WT_0ne, C_WT_0pm, C_WT_0pp,
                                                                    C_WT_mid, out C_WT_0);
                }
                catch (System.Exception __x)
                {
                    _TrueActionExceptionLog(__x);
                }
                returnvalue = true;
            }
            else 
            {
                if (!returnvalue)
                {
                    if (LOGIC)
                        _FalseLog();
                    returnvalue = false;
                }
            }
            if (LOGIC)
                rts.ExitPredicate(
                    new string[] {"C_WT_0"},
                    new object[] {C_WT_0});
            return returnvalue;
        }
#endif
        #endregion
        #region Single function
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// This is the variant for the scenario checked by IsLoadCaseBSR_OK. It uses constant
        /// tables, where the curve is 1.0 at both 0 and 1.0 in the transverse case.
        /// </summary>
        private bool C_WT_0_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                 double x_distAP,
                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                 RuleInterfaces.CSRH.AssessmentType assessment,
                 out double C_WT_0)
        { 
            bool returnvalue = false;
            bool __exhaustive__  = rts == null ? false : rts.ExhaustiveEvaluation;
            bool LOGIC = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (LOGIC)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] {
                     "shipHM",
                     "x_distAP",
                     "rlsdef",
                     "assessment"
                    },
                    new object[] {
                     shipHM,
                     x_distAP,
                     rlsdef,
                     assessment
                });
            C_WT_0 = 0.0;
            double C_WT_mid=0, C_WT_0pe=0, C_WT_0pm=0, C_WT_0ne=0, C_WT_0pp=0;
            LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSR_Executed = true;
            try
            {
                C_WT_0=1e66;
            }
            catch (System.Exception __x)
            {
                _PreActionExceptionLog(__x);
            }
            if (
                IsLoadCaseBSR_OK(rlsdef)
                 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out C_WT_mid))
            {
                if (LOGIC)
                    _TrueLog();
                try
                {
                    if(assessment == RuleInterfaces.CSRH.AssessmentType.TransverseStrength)
                    {
                        if (C_WT_mid<=0.0)
                        {
                            C_WT_0pe=C_WT_mid;C_WT_0pm=1.0;C_WT_0ne=0.0;C_WT_0pp=C_WT_0pm;
                        }
                        else if (C_WT_mid<=0.1)
                        {
                            C_WT_0pe=0.0;C_WT_0pm=1.0;C_WT_0ne=0.1;C_WT_0pp=0.11;
                        }
                        else if (C_WT_mid<=0.2)
                        {
                            C_WT_0pe=0.1;C_WT_0pm=0.11;C_WT_0ne=0.2;C_WT_0pp=-0.35;
                        }
                        else if (C_WT_mid<=0.3)
                        {
                            C_WT_0pe=0.2;C_WT_0pm=-0.35;C_WT_0ne=0.3;C_WT_0pp=-0.24;
                        }
                        else if (C_WT_mid<=0.4)
                        {
                            C_WT_0pe=0.3;C_WT_0pm=-0.24;C_WT_0ne=0.4;C_WT_0pp=-0.27;
                        }
                        else if (C_WT_mid<=0.5)
                        {
                            C_WT_0pe=0.4;C_WT_0pm=-0.27;C_WT_0ne=0.5;C_WT_0pp=-0.35;
                        }
                        else if (C_WT_mid<=0.6)
                        {
                            C_WT_0pe=0.5;C_WT_0pm=-0.35;C_WT_0ne=0.6;C_WT_0pp=-0.37;
                        }
                        else if (C_WT_mid<=0.7)
                        {
                            C_WT_0pe=0.6;C_WT_0pm=-0.37;C_WT_0ne=0.7;C_WT_0pp=-0.27;
                        }
                        else if (C_WT_mid<=0.8)
                        {
                            C_WT_0pe=0.7;C_WT_0pm=-0.27;C_WT_0ne=0.8;C_WT_0pp=-0.32;
                        }
                        else if (C_WT_mid<=0.9)
                        {
                            C_WT_0pe=0.8;C_WT_0pm=-0.32;C_WT_0ne=0.9;C_WT_0pp=-0.15;
                        }
                        else if (C_WT_mid<=1.0)
                        {
                            C_WT_0pe=0.9;C_WT_0pm=-0.15;C_WT_0ne=1.0;C_WT_0pp=1.0;
                        }
                        else
                        {
                            C_WT_0pe=1.0;C_WT_0pm=1.0;C_WT_0ne=C_WT_mid;C_WT_0pp=C_WT_0pm;
                        }
                    }
                    else if (assessment == RuleInterfaces.CSRH.AssessmentType.HullGirderBending)
                    {
                        if (C_WT_mid<=0.0)
                        {
                            C_WT_0pe=C_WT_mid;C_WT_0pm=0.87;C_WT_0ne=0.0;C_WT_0pp=C_WT_0pm;
                        }
                        else if (C_WT_mid<=0.1)
                        {
                            C_WT_0pe=0.0;C_WT_0pm=0.87;C_WT_0ne=0.1;C_WT_0pp=0.1;
                        }
                        else if (C_WT_mid<=0.2)
                        {
                            C_WT_0pe=0.1;C_WT_0pm=0.1;C_WT_0ne=0.2;C_WT_0pp=-0.4;
                        }
                        else if (C_WT_mid<=0.3)
                        {
                            C_WT_0pe=0.2;C_WT_0pm=-0.4;C_WT_0ne=0.3;C_WT_0pp=-0.27;
                        }
                        else if (C_WT_mid<=0.4)
                        {
                            C_WT_0pe=0.3;C_WT_0pm=-0.27;C_WT_0ne=0.4;C_WT_0pp=-0.33;
                        }
                        else if (C_WT_mid<=0.5)
                        {
                            C_WT_0pe=0.4;C_WT_0pm=-0.33;C_WT_0ne=0.5;C_WT_0pp=-0.47;
                        }
                        else if (C_WT_mid<=0.6)
                        {
                            C_WT_0pe=0.5;C_WT_0pm=-0.47;C_WT_0ne=0.6;C_WT_0pp=-0.46;
                        }
                        else if (C_WT_mid<=0.7)
                        {
                            C_WT_0pe=0.6;C_WT_0pm=-0.46;C_WT_0ne=0.7;C_WT_0pp=-0.61;
                        }
                        else if (C_WT_mid<=0.8)
                        {
                            C_WT_0pe=0.7;C_WT_0pm=-0.61;C_WT_0ne=0.8;C_WT_0pp=-0.28;
                        }
                        else if (C_WT_mid<=0.9)
                        {
                            C_WT_0pe=0.8;C_WT_0pm=-0.28;C_WT_0ne=0.9;C_WT_0pp=-0.3;
                        }
                        else if (C_WT_mid<=1.0)
                        {
                            C_WT_0pe=0.9;C_WT_0pm=-0.3;C_WT_0ne=1.0;C_WT_0pp=-0.43;
                        }
                        else
                        {
                            C_WT_0pe=1.0;C_WT_0pm=-0.43;C_WT_0ne=C_WT_mid;C_WT_0pp=C_WT_0pm;
                        }
                    }
                    InterpolateValue_OK(C_WT_0pe, C_WT_0ne, C_WT_0pm, C_WT_0pp,
                                                                    C_WT_mid, out C_WT_0);
                }
                catch (System.Exception __x)
                {
                    _TrueActionExceptionLog(__x);
                }
                returnvalue = true;
            }
            else 
            {
                if (!returnvalue)
                {
                    if (LOGIC)
                        _FalseLog();
                    returnvalue = false;
                }
            }
            if (LOGIC)
                rts.ExitPredicate(
                    new string[] {"C_WT_0"},
                    new object[] {C_WT_0});
            return returnvalue;
        }
#endif
        
        #endregion
        #region Single function
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// In the scenario checked by IsLoadCaseHSA_OK, the coefficient is always 0. Unlike the
        /// other variants, the pre-action value is 0 rather than 1e66, so a scenario that does not
        /// apply also yields 0.
        /// </summary>
        private bool C_WT_0_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                 double x_distAP,
                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                 RuleInterfaces.CSRH.AssessmentType assessment,
                 out double C_WT_0)
        { 
            bool returnvalue = false;
            bool __exhaustive__  = rts == null ? false : rts.ExhaustiveEvaluation;
            bool LOGIC = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (LOGIC)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] {
                     "shipHM",
                     "x_distAP",
                     "rlsdef",
                     "assessment"
                    },
                    new object[] {
                     shipHM,
                     x_distAP,
                     rlsdef,
                     assessment
                });
            C_WT_0 = 0.0;
            LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSA_Executed = true;
            try
            {
                C_WT_0=0.0;
            }
            catch (System.Exception __x)
            {
                _PreActionExceptionLog(__x);
            }
            if (
                IsLoadCaseHSA_OK(rlsdef))
            {
                if (LOGIC)
                    _TrueLog();
                try
                {
                    if(assessment == RuleInterfaces.CSRH.AssessmentType.TransverseStrength)
                    {
                        C_WT_0=0.0;
                    }
                }
                catch (System.Exception __x)
                {
                    _TrueActionExceptionLog(__x);
                }
                returnvalue = true;
            }
            else 
            {
                if (!returnvalue)
                {
                    if (LOGIC)
                        _FalseLog();
                    returnvalue = false;
                }
            }
            if (LOGIC)
                rts.ExitPredicate(
                    new string[] {"C_WT_0"},
                    new object[] {C_WT_0});
            return returnvalue;
        }
#endif
        #endregion
        #region Single function
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// In the scenario checked by IsLoadCaseFSM_OK, the coefficient is 0 for every assessment
        /// type, and 1e66 when the scenario does not apply.
        /// </summary>
        private bool C_WT_0_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                 double x_distAP,
                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                 RuleInterfaces.CSRH.AssessmentType assessment,
                 out double C_WT_0)
        { 
            bool returnvalue = false;
            bool __exhaustive__  = rts == null ? false : rts.ExhaustiveEvaluation;
            bool LOGIC = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (LOGIC)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] {
                     "shipHM",
                     "x_distAP",
                     "rlsdef",
                     "assessment"
                    },
                    new object[] {
                     shipHM,
                     x_distAP,
                     rlsdef,
                     assessment
                });
            C_WT_0 = 0.0;
            LoadCalculationFactors_HullGirderLoads_C_WT_0_OKFSM_Executed = true;
            try
            {
                C_WT_0=1e66;
            }
            catch (System.Exception __x)
            {
                _PreActionExceptionLog(__x);
            }
            if (
                IsLoadCaseFSM_OK(rlsdef))
            {
                if (LOGIC)
                    _TrueLog();
                try
                {
                    if(assessment == RuleInterfaces.CSRH.AssessmentType.TransverseStrength)
                        C_WT_0=0.0;
                    else
                        C_WT_0=0.0;
                }
                catch (System.Exception __x)
                {
                    _TrueActionExceptionLog(__x);
                }
                returnvalue = true;
            }
            else 
            {
                if (!returnvalue)
                {
                    if (LOGIC)
                        _FalseLog();
                    returnvalue = false;
                }
            }
            if (LOGIC)
                rts.ExitPredicate(
                    new string[] {"C_WT_0"},
                    new object[] {C_WT_0});
            return returnvalue;
        }
#endif
        #endregion
        #region Single function
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// In the scenario checked by IsLoadCaseHSM_OK, the coefficient is 0 for every assessment
        /// type, and 1e66 when the scenario does not apply.
        /// </summary>
        private bool C_WT_0_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                 double x_distAP,
                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                 RuleInterfaces.CSRH.AssessmentType assessment,
                 out double C_WT_0)
        { 
            bool returnvalue = false;
            bool __exhaustive__  = rts == null ? false : rts.ExhaustiveEvaluation;
            bool LOGIC = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
            if (LOGIC)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] {
                     "shipHM",
                     "x_distAP",
                     "rlsdef",
                     "assessment"
                    },
                    new object[] {
                     shipHM,
                     x_distAP,
                     rlsdef,
                     assessment
                });
            C_WT_0 = 0.0;
            LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSM_Executed = true;
            try
            {
                C_WT_0=1e66;
            }
            catch (System.Exception __x)
            {
                _PreActionExceptionLog(__x);
            }
            if (
                IsLoadCaseHSM_OK(rlsdef))
            {
                if (LOGIC)
                    _TrueLog();
                try
                {
                    if(assessment == RuleInterfaces.CSRH.AssessmentType.TransverseStrength)
                        C_WT_0=0.0;
                    else
                        C_WT_0=0.0;
                }
                catch (System.Exception __x)
                {
                    _TrueActionExceptionLog(__x);
                }
                returnvalue = true;
            }
            else 
            {
                if (!returnvalue)
                {
                    if (LOGIC)
                        _FalseLog();
                    returnvalue = false;
                }
            }
            if (LOGIC)
                rts.ExitPredicate(
                    new string[] {"C_WT_0"},
                    new object[] {C_WT_0});
            return returnvalue;
        }
#endif
        #endregion
        #endregion
        #region Helper functions
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// This logs at Debug or Default level and then always throws, wrapping the original
        /// exception, so callers never continue past a failed pre-action.
        /// </summary>
        void _PreActionExceptionLog(Exception __x)
        {
            String msg = string.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}",
                                      __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug ||
                    rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Default)
                {
                    rts.Logging.Log(msg);
                }
            }
            throw new System.ApplicationException(msg, __x);
        }
        void _TrueLog()
        {
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug)
            {
                rts.Logging.Log("Condition = true");
            }
        }
        /// <summary>
        /// This always throws after logging, just like the pre-action handler.
        /// </summary>
        void _TrueActionExceptionLog(Exception __x)
        {
            String msg = string.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}",
                                      __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug ||
                    rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Default)
                {
                    rts.Logging.Log(msg);
                }
            }
            throw new System.ApplicationException(msg, __x);
        }
        void _FalseLog()
        {
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug)
            {
                rts.Logging.Log("Condition = false");
            }
        }
      /// <summary>
      /// This always throws after logging, just like the other handlers.
      /// </summary>
      void _FalseActionExceptionLog(Exception __x)
        {
            String msg = string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}",
                                      __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug ||
                    rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Default)
                {
                    rts.Logging.Log(msg);
                }
            }
            throw new System.ApplicationException(msg, __x);
        }
#endif
      #endregion
    }

    #region rule bases
    #region no references
    #endregion
    #region single references
    #region 1 image references
    
    /// <summary>
    /// This task sums the panel area inside one grounding damage box across a cross-section, then
    /// keeps the box if it beats the worst one found so far.
    /// </summary>
    public class CCSRH_HGUltimateStrength_CalculateAreaInBox : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
      #region reference to package
      public static Scripting.AllRuleBases Rules
      {
        get
        {
           return Scripting.AllRuleBases.Instance;
        }
      }
      #endregion


    #region Predicates
    #region Single function
    /// <summary>
    /// This adds the area of thePanel that lies inside the box to groundingDamageArea.DamagedArea.
    /// The caller must reset DamagedArea before the first panel, because this method only
    /// accumulates.
    /// </summary>
    public static bool Calculate_area(
                      ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
                      ref double corrosionFraction,
                      ref Allegro.TaskExecution.RuleErrorList ErrorList,
                      ref RuleInterfaces.CSRH.DamageArea groundingDamageArea,
                      ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,
                      ref double panelArea,
                   GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        bool returnvalue = false;
        GALDALOR.ShipRules.CommonServices.Utility.RuleServiceLibrary lib = new GALDALOR.ShipRules.CommonServices.Utility.RuleServiceLibrary();

        try
        {
            GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CapacityModelHelper.AreaInBox(thePanel, false, groundingDamageArea.yMin, groundingDamageArea.yMax, groundingDamageArea.zMin, groundingDamageArea.zMax,
                    corrosionFraction, ref panelArea,ErrorList, true, false);
                groundingDamageArea.DamagedArea = groundingDamageArea.DamagedArea + panelArea;
            // A symmetric section with two instances of the panel also has a mirrored copy on the
            // other side. The box is mirrored to match by negating y and swapping its ends, so
            // yMin stays below yMax. For example, a box from 2 to 5 becomes -5 to -2.
            if (crossSection.IsSymmetric && thePanel.getNoOfInstances()==2)
            {
                GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CapacityModelHelper.AreaInBox(thePanel, true, -groundingDamageArea.yMax, -groundingDamageArea.yMin, groundingDamageArea.zMin, groundingDamageArea.zMax,
                    corrosionFraction, ref panelArea,ErrorList, true, false);
                groundingDamageArea.DamagedArea = groundingDamageArea.DamagedArea + panelArea;
            }
        }
        catch (System.Exception __x)
        {
            // Exceptions are written out and swallowed, so a failing panel adds only what was
            // summed before the failure, and the loop goes on.
            lib.WriteLine("EXCEPTIONS!!" + __x);
        }
        returnvalue = true;
        return returnvalue;
    }
     #endregion //Single functionSubpredicate

    #region Single function
    /// <summary>
    /// The comparison is strict, so on a tie the earlier box is kept. worstDamage must start with a
    /// DamagedArea lower than any real result, or no box will ever replace it.
    /// </summary>
    public static bool Evaluate_position(
                      ref RuleInterfaces.CSRH.DamageArea worstDamage,
                      ref RuleInterfaces.CSRH.DamageArea groundingDamageArea,
                   GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        bool returnvalue = false;

        // The fields are copied one by one rather than the object being assigned, so worstDamage
        // keeps its own identity apart from groundingDamageArea.
        if (groundingDamageArea.DamagedArea > worstDamage.DamagedArea)
        {
            worstDamage.yMin = groundingDamageArea.yMin;
            worstDamage.yMax = groundingDamageArea.yMax;
            worstDamage.zMin = groundingDamageArea.zMin;
            worstDamage.zMax = groundingDamageArea.zMax;
            worstDamage.DamagedArea = groundingDamageArea.DamagedArea;
        }
        returnvalue = true;
        return returnvalue;
    }
     #endregion //Single functionSubpredicate
    #endregion //Predicates
  
    #region Actions
    /// <summary>
    /// This visits every panel, then compares the accumulated total once. DamagedArea is not reset
    /// here, so any value already in groundingDamageArea is counted in the comparison. An empty
    /// panel list leaves the area unchanged.
    /// </summary>
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
                                           ref RuleInterfaces.CSRH.DamageArea worstDamage,
                                           ref double corrosionFraction,
                                           ref Allegro.TaskExecution.RuleErrorList ErrorList,
                                           ref RuleInterfaces.CSRH.DamageArea groundingDamageArea,
                                           GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        bool returnvalue = false;
        if (Service == null) Service = GlobalService;

       for (int i = 0; i < crossSection.Panels.Count; i++)
        {
            GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel = null;
            thePanel = ( crossSection.Panels[i]);
            // panelArea is fresh for each panel, so a value from an earlier panel cannot carry
            // over if AreaInBox does not write it.
            double panelArea = default(double); 
            Calculate_area(ref crossSection,
                                       ref corrosionFraction,
                                       ref ErrorList,
                                       ref groundingDamageArea,
                                       ref thePanel,
                                       ref panelArea
                         , Service);
         
       }

        // This must run after the loop, so that the comparison sees the total for the whole
        // section rather than a partial sum.
        Evaluate_position(ref worstDamage,
                               ref groundingDamageArea
                         , Service);

        returnvalue = true;
      return returnvalue;
    }
    #endregion //Actions
    #region single references
    #endregion single references

    #region Functions
    #endregion Functions
  }
  #endregion
  #endregion single references
  #endregion //rule bases
}
