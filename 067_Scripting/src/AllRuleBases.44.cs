using System;
using System.Reflection;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region F_slh predicate
        /// <summary>
        /// F_slh = Sloshing coefficient [-]
        ///  
        /// Predicate for sloshing coefficient, F_slh, calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKSloshingCoefficient
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="h_fill"> H_fill, Filling height of partly filled tank [m] </param>
        ///<param name="h_max"> H_max, Highest filling height of slack tank [m] </param>
        ///<param name="f_slh"> F_slh, Sloshing coefficient [-] </param>
        public bool f_slh_OK(System.Double h_fill, System.Double h_max, out System.Double f_slh)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            // Entry and exit logging only happen when rts is present and running at the
            // TestingRuleResults level. Otherwise the method only computes.
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            // The names array and the values array must stay in the same order and length as each
            // other, since they are logged as pairs.
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "h_fill", "h_max" }, new object[] { h_fill, h_max }); }
            
            // set default value for out parameters
            f_slh = 0; 

// The flag is set before any calculation, so it records that the predicate was entered even when
// the calculation later throws or yields 0.
HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed = true;
           
            // pre-ActionExpressions
            try { f_slh = 0; } 
            catch (Exception e ) { _PreActionExceptionLog(e); }
            
            // The condition is fixed to true, so this predicate returns true whatever the inputs.
            // An exception in the calculation is only logged, and f_slh keeps the 0 set above.
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try
                {
                    // Only a positive h_max is used. A zero or negative h_max leaves f_slh at the
                    // 0 set above. Double division by zero would not throw; it would give infinity
                    // or NaN.
                    if (h_max > 0)
                    {
                        // Examples: h_fill/h_max = 0.7 gives the peak of 1, 0.2 gives 1 - 2 × 0.25
                        // = 0.5, an empty tank (0) gives 0.02 and a full one (1.0) gives 0.82. The
                        // result is not bounded: a ratio above about 1.41 makes f_slh negative.
                        f_slh = 1 - 2 * Math.Pow(0.7 - h_fill / h_max, 2);
                    }
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 // success is already false here; the assignment keeps the out and return state
                 // unchanged.
                 success = false; 
             }

            // Exit logs the final out value, including the default 0 when nothing was computed.
            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "f_slh" }, new object[] { f_slh }); }
            return success;
        }
        #endregion

        #region P_slh_lng predicate
        /// <summary>
        /// P_slh_lng = Sloshing pressure [kN/m2]
        ///  
        /// Predicate for sloshing pressure due to longitudinal liquid motion calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKSloshingPressureDueToLongitudinalLiquidMotion
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="rho"> ρ, Relative density of cargo. 1,0 if nothing else is mentioned [t/m3] </param>
        ///<param name="l_slh"> l_slh, Effective longitudinal sloshing length; to be taken as the largest of l_slh1 and l_slh2 [m] </param>
        ///<param name="f_slh"> F_slh, Sloshing coefficient (see Ch.4 Sec.6 B102) [-] </param>
        ///<param name="L"> L, Rule length (see Ch.4 Sec.3 B302), L is not to be taken less than 350 [m] </param>
        ///<param name="P_slh_lng"> Slosh=Sloshing pressure [kN/m2] </param>
        public bool P_slh_lng_OK(System.Double rho, System.Double l_slh, System.Double f_slh, System.Double L, out System.Double P_slh_lng)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "rho", "l_slh", "f_slh", "L" }, new object[] { rho, l_slh, f_slh, L }); }
            
            // set default value for out parameters
            P_slh_lng = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed = true;
           
            // The condition is fixed to true. If the calculation throws, the exception is logged,
            // P_slh_lng stays 0 or at the value assigned before the failing step, and the method
            // still returns true.
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try {P_slh_lng = rho * 9.81 * l_slh * f_slh * (0.4 - (0.39 - 1.7 * l_slh / L) * L / 350); 
                    // A negative bracket, for a long l_slh relative to L, is floored to 0.
                    // Example: rho 1, l_slh 20, f_slh 1, L 350 gives 9.81 × 20 × (0.4 - 0.2929) ≈
                    // 21.0 kN/m2. An L of 0 yields NaN rather than an exception, and Math.Max
                    // keeps NaN.
                    P_slh_lng = Math.Max(P_slh_lng, 0);
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "P_slh_lng" }, new object[] { P_slh_lng }); }
            return success;
        }
        #endregion

        #region P_slh_t predicate
        /// <summary>
        /// P_slh_t = Sloshing pressure [kN/m2]
        ///  
        /// Predicate for sloshing pressure due to transverse liquid motion calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKSloshingPressureDueToTransverseLiquidMotion
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="rho"> ρ, Relative density of cargo. 1,0 if nothing else is mentioned [t/m3] </param>
        ///<param name="f_slh"> F_slh, Sloshing coefficient, see [3.2] [-] </param>
        ///<param name="b_slh"> b_slh, Effective transverse sloshing breadth; to be taken as the largest of b_slh1 and b_slh2 [m] </param>
        ///<param name="B"> B, Moulded breadth [m] </param>
        ///<param name="GM"> GM, Vessels metacentric height at partial filling but no more than 0,005 B, GM not to be taken less than 0,05 B [m] </param>
        ///<param name="P_slh_t"> Slosh=Sloshing pressure [kN/m2] </param>
        public bool P_slh_t_OK(System.Double rho, System.Double f_slh, System.Double b_slh, System.Double B, System.Double GM, out System.Double P_slh_t)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "rho", "f_slh", "b_slh", "B", "GM" }, new object[] { rho, f_slh, b_slh, B, GM }); }
            
            // set default value for out parameters
            P_slh_t = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed = true;
           
            // The condition is fixed to true, so callers cannot tell a failed calculation from a
            // computed 0 by the return value.
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try {
                    // When b_slh/B is below 0.30 the product is negative and the next line floors
                    // it to 0. A negative GM makes Math.Pow return NaN, which the floor does not
                    // remove. Example: rho 1, f_slh 1, b_slh 20, B 40, GM 4 gives 68.67 × 0.2 ×
                    // 2.828 ≈ 38.8 kN/m2.
                    P_slh_t = 7 * rho * 9.81 * f_slh * (b_slh / B - 0.30) * Math.Pow(GM, 0.75);
                    P_slh_t = Math.Max(P_slh_t, 0);
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
            }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "P_slh_t" }, new object[] { P_slh_t }); }
            return success;
        }
        #endregion

        #region P_slh_min predicate
        /// <summary>
        /// P_slh_min = Sloshing pressure [kN/m2]
        ///  
        /// Predicate for minimum sloshing pressure calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKMinimumSloshingPressure
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="compartmentData"> Compartment Data </param>
        ///<param name="P_slh_min"> Slosh,min=Sloshing pressure [kN/m2] </param>
        public bool P_slh_min_OK(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, out System.Double P_slh_min)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "compartmentData" }, new object[] { compartmentData }); }
            
            // set default value for out parameters
            P_slh_min = 0; 

// The flag is set before the defaults below, so it is true even if compartmentData is null.
HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed = true;
           
            // pre-ActionExpressions
            try { P_slh_min = 20; }
            catch (Exception e ) { _PreActionExceptionLog(e); }
            
            // The condition is fixed to true, so the result is always 20 or 12.
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try
                {
                    // Only a volume strictly below 100, or cellular construction, lowers the
                    // minimum to 12. A volume of exactly 100 keeps 20. A null compartmentData
                    // throws inside this try, so P_slh_min keeps 20 and the method still returns
                    // true.
                    if (compartmentData.Volume < 100 || compartmentData.IsCellularConstruction)
                    {
                        P_slh_min = 12;
                    }
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "P_slh_min" }, new object[] { P_slh_min }); }
            return success;
        }
        #endregion

        #region P_slh_grd predicate
        /// <summary>
        /// P_slh_grd = Sloshing pressure [kN/m2]
        ///  
        /// Predicate for sloshing pressure on internal girders / longitudinal stringers calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKSloshingPressureOnInternalGirdersLongStringers
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="P_slh_t"> Slosh,t=Sloshing pressure [kn/m2] </param>
        ///<param name="s_grd"> s_grd, Distance of girder from the breadth centreline [m] </param>
        ///<param name="b_slh"> b_slh, Effective transverse sloshing breadth; to be taken as the largest of b_slh1 and b_slh2 [m] </param>
        ///<param name="P_slh_grd"> Slosh=Sloshing pressure [kN/m2] </param>
        public bool P_slh_grd_OK(System.Double P_slh_t, System.Double s_grd, System.Double b_slh, out System.Double P_slh_grd)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "P_slh_t", "s_grd", "b_slh" }, new object[] { P_slh_t, s_grd, b_slh }); }
            
            // set default value for out parameters
            P_slh_grd = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try {
                    // The factor falls from 1 at the centreline to 0 at s_grd = b_slh. Example:
                    // P_slh_t 40, s_grd 5, b_slh 20 gives 40 × 0.5625 = 22.5. The squared term is
                    // never negative, so the floor below only acts when P_slh_t is negative. A
                    // zero b_slh gives infinity or NaN, not an exception.
                    P_slh_grd = P_slh_t * Math.Pow(1 - s_grd / b_slh, 2);
                    P_slh_grd = Math.Max(P_slh_grd, 0);
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
            }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "P_slh_grd" }, new object[] { P_slh_grd }); }
            return success;
        }
        #endregion

        #region P_slh_wf predicate
        /// <summary>
        /// P_slh_wf = Sloshing pressure [kN/m2]
        ///  
        /// Predicate for sloshing pressure on internal web frames / transverse stringers calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKSloshingPressureOnInternalWebFramesTransverseStringers
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="P_slh_lng"> Slosh,lng=Sloshing pressure [kN/m2] </param>
        ///<param name="s_wf"> s_wf, Distance of web frame from the length centreline [m] </param>
        ///<param name="l_slh"> l_slh, Effective longitudinal sloshing length; to be taken as the largest of l_slh1 and l_slh2 [m] </param>
        ///<param name="P_slh_wf"> Slosh=Sloshing pressure [kN/m2] </param>
        public bool P_slh_wf_OK(System.Double P_slh_lng, System.Double s_wf, System.Double l_slh, out System.Double P_slh_wf)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "P_slh_lng", "s_wf", "l_slh" }, new object[] { P_slh_lng, s_wf, l_slh }); }
            
            // set default value for out parameters
            P_slh_wf = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try {
                    // The factor is 1 at the length centreline and 0 at s_wf = l_slh. Example:
                    // P_slh_lng 21, s_wf 10, l_slh 20 gives 21 × 0.25 = 5.25. The squared term is
                    // never negative, so the floor below only acts when P_slh_lng is negative.
                    P_slh_wf = P_slh_lng * Math.Pow(1 - s_wf / l_slh, 2);
                    P_slh_wf = Math.Max(P_slh_wf, 0);
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
            }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "P_slh_wf" }, new object[] { P_slh_wf }); }
            return success;
        }
        #endregion

        #region l_slh predicate
        /// <summary>
        /// l_slh = Effective longitudinal sloshing length [m]
        ///  
        /// Predicate for sloshing length calculateion.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKEffectiveSloshingLength
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="tightBhd"> tightBhd, Tightness of bulkhead [-] </param>
        ///<param name="n_WT"> n_WT, Number of transverse wash bulkheads within the considered tank [-] </param>
        ///<param name="alpha_WT"> α_WT, Transverse wash bulkhead coefficient [-] </param>
        ///<param name="f_wf"> F_wf, Factor for the effects of transverse web frames and transverse wash bulkheads [-] </param>
        ///<param name="alpha_wf"> α_wf, Transverse web frame coefficient [-] </param>
        ///<param name="l_tk_h"> l_tk,h, Effective tank length, see [4.2.1] [m] </param>
        ///<param name="l_slh"> l_slh, Effective longitudinal sloshing length [m] </param>
        public bool l_slh_OK(System.Boolean tightBhd, System.Int32 n_WT, System.Double alpha_WT, System.Double f_wf, System.Double alpha_wf, System.Double l_tk_h, out System.Double l_slh)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "tightBhd", "n_WT", "alpha_WT", "f_wf", "alpha_wf", "l_tk_h" }, new object[] { tightBhd, n_WT, alpha_WT, f_wf, alpha_wf, l_tk_h }); }
            
            // set default value for out parameters
            l_slh = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try
                {
                    // The numerator's opening count depends on tightBhd: a tight bulkhead uses
                    // n_WT wash bulkheads, otherwise n_WT - 1. The denominator is the same in both
                    // branches.
                    if (tightBhd)
                    {
                        // Example: n_WT 1, alpha_WT 0.1, f_wf 2, alpha_wf 0.05, l_tk_h 30 gives
                        // 1.1 × 1.1 × 30 / (2 × 3) = 6.05 m.
                        l_slh = (1 + n_WT * alpha_WT) * (1 + f_wf * alpha_wf) * l_tk_h / ((1 + n_WT) * (1 + f_wf));
                    }
                    else
                    {
                        // With the same inputs the non-tight case gives 1 × 1.1 × 30 / 6 = 5.5 m.
                        // With n_WT = 0 the first factor becomes 1 - alpha_WT.
                        l_slh = (1 + (n_WT - 1) * alpha_WT) * (1 + f_wf * alpha_wf) * l_tk_h / ((1 + n_WT) * (1 + f_wf));
                    }
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
            }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "l_slh" }, new object[] { l_slh }); }
            return success;
        }
        #endregion

        #region alpha_WT predicate
        /// <summary>
        /// α_WT = Transverse wash bulkhead coefficient
        ///  
        /// Predicate for transverse wash bhd coefficient, α_WT, calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKTransverseWashBhdCoefficientSloshing
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="A_OWT"> A_O,WT, Total area of openings in all transverse wash bulkheads [m2] </param>
        ///<param name="A_tk_t_h"> A_tk,t,h, Cross-sectional area of the tank, including wash bulkheads and web frames [m2] </param>
        ///<param name="alpha_WT"> α_WT, Transverse wash bulkhead coefficient [-] </param>
        public bool alpha_WT_OK(System.Double A_OWT, System.Double A_tk_t_h, out System.Double alpha_WT)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "A_OWT", "A_tk_t_h" }, new object[] { A_OWT, A_tk_t_h }); }
            
            // set default value for out parameters
            alpha_WT = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                // alpha_WT is the opening area over the tank cross-section, e.g. 6 / 60 = 0.1. A
                // zero area gives infinity or NaN without throwing, so the catch below never sees
                // it.
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try {alpha_WT = A_OWT / A_tk_t_h; }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "alpha_WT" }, new object[] { alpha_WT }); }
            return success;
        }
        #endregion

        #region alpha_wf predicate
        /// <summary>
        /// α_wf = Transverse web frame coefficient [-]
        ///  
        /// Predicate for transverse web frame coefficient, α_wf, calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKTransverseWebFrameCoefficientSloshing
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="A_O_wf_h"> A_O_wf,h, Area of openings in one web frame [m2] </param>
        ///<param name="A_tk_t_h"> A_tk,t,h, Cross-sectional area of the tank, including wash bulkheads and web frames [m2] </param>
        ///<param name="alpha_wf"> α_wf, Transverse web frame coefficient [-] </param>
        public bool alpha_wf_OK(System.Double A_O_wf_h, System.Double A_tk_t_h, out System.Double alpha_wf)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "A_O_wf_h", "A_tk_t_h" }, new object[] { A_O_wf_h, A_tk_t_h }); }
            
            // set default value for out parameters
            alpha_wf = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                // alpha_wf is the opening area of one web frame over the tank cross-section, e.g.
                // 3 / 60 = 0.05. A zero area gives infinity or NaN without throwing.
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try {alpha_wf = A_O_wf_h / A_tk_t_h; }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "alpha_wf" }, new object[] { alpha_wf }); }
            return success;
        }
        #endregion

        #region f_wf predicate
        /// <summary>
        /// F_wf = Factor for the effects of transverse web frames and transverse wash bulkheads [-]
        ///  
        /// Predicate for factor for the effects of transverse web frames and transverse wash bulkheads, F_wf, calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKFactorForTransverseWebFramesWashBulkheadsSloshing
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="n_wf"> n_wf, Number of transverse web frames within the considered tank, see [3] [-] </param>
        ///<param name="n_WT"> n_WT, Number of transverse wash bulkheads within the considered tank [-] </param>
        ///<param name="f_wf"> F_wf, Factor for the effects of transverse web frames and transverse wash bulkheads [-] </param>
        public bool f_wf_OK(System.Int32 n_wf, System.Int32 n_WT, out System.Double f_wf)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "n_wf", "n_WT" }, new object[] { n_wf, n_WT }); }
            
            // set default value for out parameters
            f_wf = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                // The 1.0 terms force floating-point division. With integer division, n_wf 5 and
                // n_WT 1 would give 2 instead of 2.5. With n_WT = 0 the factor equals n_wf.
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try {f_wf = n_wf / (1.0 + n_WT * 1.0); }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "f_wf" }, new object[] { f_wf }); }
            return success;
        }
        #endregion

        #region b_slh predicate
        /// <summary>
        /// b_slh = Effective transverse sloshing breadth [m]
        ///  
        /// Predicate for transverse sloshing breadth calculation .
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKEffectiveSloshingBreadth
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="tightBhd"> tightBhd, Tightness of bulkhead [-] </param>
        ///<param name="n_WL"> n_WL, Number of longitudinal wash bulkheads within the considered tank, see [3] [-] </param>
        ///<param name="alpha_WL"> α_WL, Longitudinal wash bulkhead coefficient (see [4]) [-] </param>
        ///<param name="f_grd"> F_grd, Factor for the effects of internal girders/longitudinal stringers and longitudinal wash bulkheads (see [3]) [-] </param>
        ///<param name="alpha_grd"> α_grd, Girder coefficient (see [5]) [-] </param>
        ///<param name="b_tk_h"> b_tk,h, Effective tank breadth, see [4] [m] </param>
        ///<param name="b_slh"> b_slh, Effective transverse sloshing breadth [m] </param>
        public bool b_slh_OK(System.Boolean tightBhd, System.Int32 n_WL, System.Double alpha_WL, System.Double f_grd, System.Double alpha_grd, System.Double b_tk_h, out System.Double b_slh)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "tightBhd", "n_WL", "alpha_WL", "f_grd", "alpha_grd", "b_tk_h" }, new object[] { tightBhd, n_WL, alpha_WL, f_grd, alpha_grd, b_tk_h }); }
            
            // set default value for out parameters
            b_slh = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try
                {
                    // The numerator's opening count depends on tightBhd: a tight bulkhead uses
                    // n_WL longitudinal wash bulkheads, otherwise n_WL - 1. The denominator is
                    // shared.
                    if (tightBhd)
                    {
                        // Example: n_WL 1, alpha_WL 0.2, f_grd 1, alpha_grd 0.1, b_tk_h 20 gives
                        // 1.2 × 1.1 × 20 / (2 × 2) = 6.6 m.
                        b_slh = (1 + n_WL * alpha_WL) * (1 + f_grd * alpha_grd) * b_tk_h / ((1 + n_WL) * (1 + f_grd));
                    }
                    else
                    {
                        // With the same inputs the non-tight case gives 1 × 1.1 × 20 / 4 = 5.5 m.
                        b_slh = (1 + (n_WL - 1) * alpha_WL) * (1 + f_grd * alpha_grd) * b_tk_h / ((1 + n_WL) * (1 + f_grd));
                    }
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
            }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "b_slh" }, new object[] { b_slh }); }
            return success;
        }
        #endregion

        #region alpha_WL predicate
        /// <summary>
        /// α_WL = Longitudinal wash bulkhead coefficient [-]
        ///  
        /// Predicate for longitudinal wash bulkhead coefficient, α_WL, calculation .
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKLongitudinalWashBulkheadCoefficientSloshing
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="A_OWL"> A_O_WL, Total area of openings in all longitudinal wash bulkheads [m2] </param>
        ///<param name="A_tk_L_h"> A_tk_L_h, Cross-sectional area of the tank, including wash bulkheads and girders [m2] </param>
        ///<param name="alpha_WL"> α_WL, Longitudinal wash bulkhead coefficient [-] </param>
        public bool alpha_WL_OK(System.Double A_OWL, System.Double A_tk_L_h, out System.Double alpha_WL)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "A_OWL", "A_tk_L_h" }, new object[] { A_OWL, A_tk_L_h }); }
            
            // set default value for out parameters
            alpha_WL = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                // alpha_WL is the total longitudinal opening area over the cross-section, e.g. 8 /
                // 40 = 0.2. A zero area gives infinity or NaN, not an exception.
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try { alpha_WL = A_OWL / A_tk_L_h; }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "alpha_WL" }, new object[] { alpha_WL }); }
            return success;
        }
        #endregion

        #region alpha_grd predicate
        /// <summary>
        /// α_grd = Girder coefficient [-]
        ///  
        /// Predicate for girder coefficient, α_grd, calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKGirderCoefficientSloshing
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="A_O_grd_h"> A_O_grd,h, Area of openings in one girder; minimum area to be applied [m2] </param>
        ///<param name="A_tk_L_h"> A_tk,L,h, Cross-sectional area of the tank, including wash bulkheads and girders [m2] </param>
        ///<param name="alpha_grd"> α_grd, Girder coefficient [-] </param>
        public bool alpha_grd_OK(System.Double A_O_grd_h, System.Double A_tk_L_h, out System.Double alpha_grd)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "A_O_grd_h", "A_tk_L_h" }, new object[] { A_O_grd_h, A_tk_L_h }); }
            
            // set default value for out parameters
            alpha_grd = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                // alpha_grd is the opening area of one girder over the cross-section, e.g. 4 / 40
                // = 0.1. A zero area gives infinity or NaN, not an exception.
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try { alpha_grd = A_O_grd_h / A_tk_L_h; }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "alpha_grd" }, new object[] { alpha_grd }); }
            return success;
        }
        #endregion

        #region f_grd predicate
        /// <summary>
        /// F_grd = Factor for the effects of internal girders / longitudinal stringers and longitudinal wash bulkheads [-]
        ///  
        /// Predicate for factor for the effects of internal girders / longitudinal stringers and longitudinal wash bulkheads, F_grd, calculation.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_6_SloshingInternalPressures/Task_OKFactorForLongGirdersLongWashBulkheadsSloshing
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="n_grd"> n_grd, Number of longitudinal girders or corresponding bulkheads for stabilisation (see [3.2.5]) [-] </param>
        ///<param name="n_WL"> n_WL, Number of longitudinal wash bulkheads within the considered tank [-] </param>
        ///<param name="f_grd"> F_grd, Factor for the effects of internal girders / longitudinal stringers and longitudinal wash bulkheads [-] </param>
        public bool f_grd_OK(System.Int32 n_grd, System.Int32 n_WL, out System.Double f_grd)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "n_grd", "n_WL" }, new object[] { n_grd, n_WL }); }
            
            // set default value for out parameters
            f_grd = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                // The 1.0 terms force floating-point division. For example, n_grd 3 and n_WL 1
                // give 1.5, not 1. With n_WL = 0 the factor equals n_grd.
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try {f_grd = n_grd / (1.0 + n_WL * 1.0); 
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "f_grd" }, new object[] { f_grd }); }
            return success;
        }
        #endregion

        #region h2_pfch predicate
        /// <summary>
        /// h2 = Ordinate used for calculation of horizontal static load for partly filled cargo hold [m]
        ///  
        /// Predicate for calculation of the ordinate for determines of the horizontal static load.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_10_AdditionalPressureFormulas/Task_OKH2PartlyFilledCargoHold
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="shipHM"> shipHM, Ship hullmodel </param>
        ///<param name="HSRCommon"> HSRCommon, GALRETO HSR Common </param>
        ///<param name="compLoad"> compLoad, GALRETO Loads </param>
        ///<param name="csDimensions"> csDimensions, Cross Section Dimension </param>
        ///<param name="HSRDesignLoads"> HSRDesignLoads, GALRETO HSR Design Loads </param>
        ///<param name="h2"> h2, Ordinate used for calculation of horizontal static load for partly filled cargo hold [m] </param>
        private bool h2_pfch_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out System.Double h2)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compLoad", "csDimensions", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compLoad, csDimensions, HSRDesignLoads }); }
            
            // set default value for out parameters
            h2 = 0; 
           
            // Local variables
            System.Double bh2 = 0;
            System.Double psi2 = 0;
            System.Double psiRadians2 = 0;

HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed = true;

            // The && chain short-circuits from left to right. If the hold counts as loaded to the
            // upper deck, no later predicate runs, so bh2 and psiRadians2 stay 0, h2 stays 0 and
            // the method returns false. compLoad.LoadType and csDimensions.bHoldMean are read here
            // outside any try, so a null compLoad or csDimensions throws out of the method instead
            // of going to an exception log.
            success = IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) &&
                      Bh_OK(csDimensions.bHoldMean, out bh2) &&
                      AngleOfRepose_OK(compLoad, out psi2) &&
                      DegreesToRadians_OK(HSRCommon, psi2, out psiRadians2); 
            if (success) // predicate is true log changes
            {
                // Math.Tan takes radians, so the converted psiRadians2 is used. Example: bh2 20
                // and an angle of 35° give 20 / 4 × tan(17.5°) ≈ 5 × 0.315 ≈ 1.58 m.
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try { h2 = bh2 / 4 * Math.Tan(psiRadians2 / 2); }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "h2" }, new object[] { h2 }); }
            return success;
        }
        #endregion

        #region f_dc predicate
        /// <summary>
        /// F_dc = Dry cargo factor
        ///  
        /// Predicate for dry cargo factor determination.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_10_AdditionalPressureFormulas/Task_OKDryCargoFactor
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="assessment"> Type of assessment </param>
        ///<param name="f_dc"> F_dc, Dry cargo factor </param>
        public bool f_dc_OK(RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double f_dc)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "assessment" }, new object[] { assessment }); }
            
            // set default value for out parameters
            f_dc = 0; 

// The flag is set before the default of 1 is assigned.
HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed = true;
           
            // pre-ActionExpressions
            try { f_dc = 1; }
            catch (Exception e ) { _PreActionExceptionLog(e); }
            
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try
                {
                    // Only the Yard assessment halves the factor. Every other AssessmentType value
                    // gets 1.
                    if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Yard)
                    {
                        f_dc = 0.5;
                    }
                    else
                    {
                        f_dc = 1;
                    }
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "f_dc" }, new object[] { f_dc }); }
            return success;
        }
        #endregion

        #region K_C_f predicate
        /// <summary>
        /// K_C_f = Coefficient [-]
        ///  
        /// Predicate for coefficient determination.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_10_AdditionalPressureFormulas/Task_OKCoefficient
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="psi"> ψ, Maximum angle of repose for the cargo, for iron ore in lump form: psi is not to be taken less than 35 degrees [°] </param>
        ///<param name="K_C_f"> K_C_F, Coefficient [-] </param>
        public bool K_C_f_OK(System.Double psi, out System.Double K_C_f)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "psi" }, new object[] { psi }); }
            
            // set default value for out parameters
            K_C_f = 0; 

HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed = true;
           
            success = true; 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try
                {
                    // psi is in degrees and is converted to radians for Math.Tan. psi 0 gives 1,
                    // psi 30 gives 1/3, psi 35 gives tan²(27.5°) ≈ 0.271, and psi 90 gives 0, so
                    // angles from 0 to 90 map to 1 down to 0.
                    K_C_f = Math.Pow(Math.Tan((45 - psi / 2) * Math.PI / 180), 2);
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
             }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "K_C_f" }, new object[] { K_C_f }); }
            return success;
        }
        #endregion

        #region P_bs_trvbhd predicate
        /// <summary>
        /// p = Calculated static pressure [kN/m2]
        ///  
        /// Predicate for calclulation of static pressure for bulk cargo.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_10_AdditionalPressureFormulas/Task_OKDryBulkCargoStaticPressureTransverseBHD
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="shipHM"> Ship hullmodel </param>
        ///<param name="HSRCommon"> GALRETO HSR Common </param>
        ///<param name="compData"> Compartment General Data </param>
        ///<param name="compLoad"> Compartment Load </param>
        ///<param name="innerBottomHeightAtCL"> Inner bottom height at the centerline </param>
        ///<param name="yl"> yl, Transverse coordinates of lower point of geometric line described in [4.1] </param>
        ///<param name="zl"> zl, Vertical coordinates of lower point of geometric line described in [4.1] </param>
        ///<param name="rlsdef"> Scenario carried out </param>
        ///<param name="HSRDesignLoads"> GALRETO HSR Design Loads </param>
        ///<param name="p"> p, Calculated static pressure [kN/m2] </param>
        public bool P_bs_trvbhd_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, System.Double innerBottomHeightAtCL, System.Double yl, System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out System.Double p)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads }); }
            
            // set default value for out parameters
            p = 0; 
           
            // Local variables
            System.Double rho = 0;
            System.Double g = 0;
            System.Double psi = 0;
            System.Double K_C_f = 0;
            System.Double hC = 0;
            System.Double hDB = 0;
            System.Double z = 0;
            System.Double temp = 0;

// The flag is set before the chain, so it is true even when the cargo is not dry bulk and the
// method returns false.
HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed = true;

            // pre-ActionExpressions
            try { p = 0; 
                // rho is only used if the chain below succeeds. The read sits in the try, but a
                // null compLoad still fails at the chain's LoadType read.
                rho = compLoad.Density; 
            }
            catch (Exception e ) { _PreActionExceptionLog(e); }
            
            // Order matters: AngleOfRepose_OK must come before K_C_f_OK because it supplies psi.
            // Any false result stops the chain, p stays 0 and the method returns false.
            // compLoad.LoadType is read here outside the try, so a null compLoad throws out of the
            // method even though the Density read above was inside a try.
            success = IsDryBulkCargo_OK(compLoad.LoadType) &&
                      g_OK(HSRCommon, out g) &&
                      AngleOfRepose_OK(compLoad, out psi) &&
                      K_C_f_OK(psi, out K_C_f) &&
                      hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) &&
                      hDB_OK(innerBottomHeightAtCL, out hDB) &&
                      z_OK(zl, out z); 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try
                {
                    // temp is the level hDB + hC; the pressure is proportional to the distance
                    // from z up to it.
                    temp = hDB + hC;
                    p = rho * g * K_C_f * (temp - z);
                    // A point z above hDB + hC gives a negative head, which is floored to 0 here.
                    // Math.Max returns NaN when p is NaN, so a NaN input is not turned into 0.
                    // Example: rho 3, g 9.81, K_C_f 0.271, hDB 2, hC 10, z 5 gives 29.43 × 0.271 ×
                    // 7 ≈ 55.8 kN/m2.
                    p = Math.Max(p, 0);
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
            }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "p" }, new object[] { p }); }
            return success;
        }
        #endregion

        #region F_bs_trvbhd predicate
        /// <summary>
        /// F (kN) = Calculated static force [kN]
        ///  
        /// Predicate for calculation of static force for bulk cargo.
        /// 
        /// This expression is used in the BRIX Task called: 
        /// MELVENIX_RV5/Ch_4_InternalPressuresAndForces/Sec_10_AdditionalPressureFormulas/Task_OKDryBulkCargoStaticForceTransverseBHD
        /// To add text to this expression that will not be overwritten the next time the extension is run in the expression editor, add your text to the file called BRTextExpression.brexp
        /// </summary>
        ///<param name="shipHM"> Ship hullmodel </param>
        ///<param name="HSRCommon"> GALRETO HSR Common </param>
        ///<param name="compData"> Compartment General Data </param>
        ///<param name="compLoad"> Compartment Load </param>
        ///<param name="innerBottomHeightAtCL"> Inner bottom height at the centerline </param>
        ///<param name="yl"> yl, Transverse coordinates of lower point of geometric line described in [4.1] </param>
        ///<param name="rlsdef"> Scenario carried out </param>
        ///<param name="HSRDesignLoads"> GALRETO HSR Design Loads </param>
        ///<param name="s_C"> s_C, Distance from breadth centreline [m] </param>
        ///<param name="h_LS"> h_LS, Depth of longitudinal stringers [m] </param>
        ///<param name="F_bs"> F (kN), Calculated static force [kN] </param>
        public bool F_bs_trvbhd_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, System.Double innerBottomHeightAtCL, System.Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, System.Double s_C, System.Double h_LS, out System.Double F_bs)
        {
            bool success = false;
            if (rts != null) { bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
            bool isTestingRuleResults = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TestingRuleResults);
            if (isTestingRuleResults) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "innerBottomHeightAtCL", "yl", "rlsdef", "HSRDesignLoads", "s_C", "h_LS" }, new object[] { shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, s_C, h_LS }); }
            
            // set default value for out parameters
            F_bs = 0; 
           
            // Local variables
            System.Double rho = 0;
            System.Double g = 0;
            System.Double psi = 0;
            System.Double K_C_f = 0;
            System.Double hC = 0;
            System.Double hDB = 0;
            System.Double temp = 0;

HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed = true;

            // pre-ActionExpressions
            try { F_bs = 0; 
                rho = compLoad.Density; 
            }
            catch (Exception e ) { _PreActionExceptionLog(e); }
            
            // Same chain as the pressure predicate minus z_OK. AngleOfRepose_OK must precede
            // K_C_f_OK to supply psi, and a false result anywhere leaves F_bs at 0 with a false
            // return. A null compLoad throws here, outside the try.
            success = IsDryBulkCargo_OK(compLoad.LoadType) &&
                      g_OK(HSRCommon, out g) &&
                      AngleOfRepose_OK(compLoad, out psi) &&
                      K_C_f_OK(psi, out K_C_f) &&
                      hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) &&
                      hDB_OK(innerBottomHeightAtCL, out hDB); 
            if (success) // predicate is true log changes
            {
                if (isTestingRuleResults) { _TrueLog(); }
                // true-ActionExpressions
                try
                {
                    // The same level hDB + hC as in the pressure predicate; hDB cancels in the
                    // force formula.
                    temp = hDB + hC;
                    // temp is hDB + hC, so subtracting hDB again leaves (hC - h_LS) squared. hDB
                    // changes the result only in that hDB_OK must succeed. Example: rho 3, g 9.81,
                    // s_C 5, hC 10, h_LS 2, K_C_f 0.271 gives 3 × 9.81 × 5 × 64 / 2 × 0.271 ≈ 1276
                    // kN. No floor is applied. The squared term is never negative, so an h_LS
                    // above hC still gives a positive force, and the sign follows rho × g × s_C ×
                    // K_C_f.
                    F_bs = rho * g * s_C * Math.Pow((temp - hDB - h_LS), 2) / 2 * K_C_f;
                }
                catch (Exception e ) { _TrueActionExceptionLog(e); }
            }
            else if (!success) // predicate is false log changes
             {
                 if (isTestingRuleResults) { _FalseLog(); }
                 success = false; 
             }

            if (isTestingRuleResults) { rts.ExitPredicate(new string[] { "F_bs" }, new object[] { F_bs }); }
            return success;
        }
        #endregion
    }
}
