/*
 * Evaluates one hull-girder strength, buckling or load-setup rule per method of the partial
 * AllRuleBases class, each returning a bool success flag and, for most, one out value. Most
 * methods follow the same sequence. When rts is set to ClassicalETTracesOnly, tracing wraps the
 * work through EnterPredicate, _TrueLog and ExitPredicate. Each rule's _Executed field is set, and
 * the formula runs inside a try whose exception goes to _TrueActionExceptionLog. Inputs named like
 * another method's output, such as deltaQ_3 in t_delta_i_OK or t_sfi_n50 in tau_sti_k_OK, line up
 * with that method's out parameter, so those methods can be run in that order. K_3_OK and
 * f_3_SFC_OK pick the first succeeding sub-rule, while I_yR_OK and Z_R_OK let Cw_OK decide success
 * and supply the factor C.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using CS=RuleInterfaces.CSRH;
namespace Scripting
{
    /// <summary>
    /// (AUTOMATICALLY GENERATED) - COLLECTION OF RULES USING INSTANCE METHODS
    /// </summary>
    public partial class AllRuleBases
    {
        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sfi_N50_OK
        public  bool t_sfi_n50_OK (double t_i_n50, double  t_delta_i, out double t_sfi_n50)

        {
            // b starts true and nothing in this method sets it to false, so the method returns
            // true even when the action throws.
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            // The && short-circuits, so a null rts never has ServiceLevel read; tracing happens
            // only at the ClassicalETTracesOnly level, and every rts call below is guarded by this
            // flag.
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            // EnterPredicate gets the running method by reflection plus parallel name and
	            // value arrays; the names must stay in the same order as the values or the trace
	            // pairs them wrongly.
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "t_i_n50", "t_delta_i" }, new object[] { t_i_n50, t_delta_i });
            }
	        // The out value gets 0 up front so every return path has it assigned; if the action
	        // below throws, the caller receives this 0 together with true.
	        t_sfi_n50 = default(double);
	        // The flag is raised before the formula runs, so it records that the rule was
	        // attempted even if the calculation later throws.
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sfi_N50_OKEffectiveNetThicknessOfLongBHDPlate_Executed = true;
	
	        // The condition is a constant, so the true branch is the path taken.
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    // _TrueLog is only called when tracing is on, keeping the plain path free of
                    // logging calls.
                    _TrueLog();
                }
	            try
	            {
		            // Example: t_i_n50 = 15 and t_delta_i = 2.5 give t_sfi_n50 = 12.5; a deduction
		            // larger than the thickness yields a negative value, which is passed on
		            // unchecked.
		            t_sfi_n50 = t_i_n50 - t_delta_i; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sfi_N50_OKEffectiveNetThicknessOfLongBHDPlate;
	            }
                catch (Exception __e__TrueActionException)
                {
                     // The exception is logged and swallowed: the out value keeps whatever was
                     // last assigned and b stays true.
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                // ExitPredicate runs after the out value is final, so the trace records the result
                // actually returned.
                rts.ExitPredicate(new string[] { "t_sfi_n50" }, new object[] { t_sfi_n50 });
            }

            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Delta_I_OK
        public  bool t_delta_i_OK (double deltaQ_3, double  h_blk, double  tau_i_perm, double  x_blk, double  l_tk, double  Z_p, double  h_db, out double t_delta_i)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "deltaQ_3", "h_blk", "tau_i_perm", "x_blk", "l_tk", "Z_p", "h_db" }, new object[] { deltaQ_3, h_blk, tau_i_perm, x_blk, l_tk, Z_p, h_db });
            }
	        // Division by zero on doubles gives infinity or NaN rather than an exception, so zero
	        // h_blk or tau_i_perm passes through the catch and returns true with a non-finite
	        // result.
	        t_delta_i = default(double);
	        // Set before the formula, like the other rule flags, so a throwing action still counts
	        // as executed.
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Delta_I_OKThicknessDeductionForLongBHDPlate_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Evaluated left to right: deltaQ_3/(h_blk*tau_i_perm), then times the
		            // position term and the height term. Example: deltaQ_3 = 1000, h_blk = 20,
		            // tau_i_perm = 100 gives 0.5; x_blk = 5, l_tk = 40 gives 1 - 5/20 = 0.75; Z_p
		            // = 12, h_db = 2 gives 2 - 2*10/20 = 1; result 0.375. x_blk equal to half of
		            // l_tk makes the deduction 0.
		            t_delta_i = deltaQ_3 / (h_blk * tau_i_perm) * (1.0 - (x_blk / (0.5 * l_tk))) * (2.0 - (2.0 * (Z_p - h_db)/h_blk)); //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Delta_I_OKThicknessDeductionForLongBHDPlate;
	            }
                catch (Exception __e__TrueActionException)
                {
                     // Logged and swallowed; t_delta_i stays 0 and true is still returned.
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "t_delta_i" }, new object[] { t_delta_i });
            }

            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_3_OK
        public  bool deltaQ_3_OK (double K_3, double F_db, out double deltaQ_3)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "K_3", "F_db" }, new object[] { K_3, F_db });
            }
	        // A failing action leaves deltaQ_3 at this 0.
	        deltaQ_3 = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Example: K_3 = 0.4 and F_db = 2000 give 0.5 * 0.4 * 2000 = 400; a negative
		            // K_3 gives a negative correction.
		            deltaQ_3 = 0.5 * K_3 * F_db; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "deltaQ_3" }, new object[] { deltaQ_3 });
            }

            // Always true, since b is never cleared.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OK
        public  bool K_3_OK (int  numBhd, int  n, double  f_3, double  r, out double K_3) 

        {
            // This dispatcher neither calls EnterPredicate or ExitPredicate nor sets an _Executed
            // field; its result is only what the sub-rule calls return.
            // executeClassicalActionProcedure is computed but only logging is read.
            bool __result__ = false;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            // Sub1 is tried first. Sub2 runs only if Sub1 failed or exhaustive logging is on. In
            // the logging case K_3 stays with Sub1 when Sub1 succeeded.
            __result__ = K_3_OK_Sub1 (numBhd, n, f_3, r, out  K_3); //First-Sub Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OK_1
            // The check on __result__ keeps a success from Sub1. Sub2 sits on the left so it is still
            // evaluated when __result__ is already true.
            if (!__result__ || logging) if (K_3_OK_Sub2(numBhd, n, f_3, r, out var K_32) && !__result__) { K_3 = K_32; __result__ = true; } //First-Sub Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OK_2

            // If both sub-rules fail, false is returned and K_3 holds whatever Sub1 wrote into its
            // out parameter.
            return __result__;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OK
        public  bool f_3_SFC_OK (bool  inCargoRegion, int  numBhd, double  A_1_net50, double  A_2_net50, double  A_3_net50, out double f_3) 

        {
            // Starts false and becomes true only through a sub-rule's success.
            bool __result__ = false;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            // Sub-rules are tried in order until one succeeds, unless logging forces all three to
            // run. f_3 comes from the first sub-rule that succeeds.
            __result__ = f_3_SFC_OK_Sub1 (inCargoRegion, numBhd, A_1_net50, A_2_net50, A_3_net50, out  f_3); //First-Sub Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OK_1
            // Sub2 sits left of &&, so it runs whenever the outer test passes, but its f_32 is
            // copied only while no earlier sub-rule has succeeded. Example: Sub1 false, Sub2 true
            // gives f_3 = f_32 and true.
            if (!__result__ || logging) if (f_3_SFC_OK_Sub2(inCargoRegion, numBhd, A_1_net50, A_2_net50, A_3_net50, out var f_32) && !__result__) { f_3 = f_32; __result__ = true; } //First-Sub Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OK_2
            // In the example above, Sub3 then runs only if logging is on, and its f_33 is
            // discarded because __result__ is already true. If all three fail, f_3 keeps Sub1's
            // out value and false is returned.
            if (!__result__ || logging) if (f_3_SFC_OK_Sub3(inCargoRegion, numBhd, A_1_net50, A_2_net50, A_3_net50, out var f_33) && !__result__) { f_3 = f_33; __result__ = true; } //First-Sub Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OK_3

            return __result__;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OK
        public  bool r_SFC_OK (double A_1_net50, double A_2_net50, double A_3_net50, double  b_80, int  n_s, double  l_tk, double  A_T_n50, double  R, out double r)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "A_1_net50", "A_2_net50", "A_3_net50", "b_80", "n_s", "l_tk", "A_T_n50", "R" }, new object[] { A_1_net50, A_2_net50, A_3_net50, b_80, n_s, l_tk, A_T_n50, R });
            }
	        // Zero default survives if the action throws, for instance on a failing log call.
	        r = default(double);
	        // The flag is raised before the try, so it is set regardless of the formula's outcome.
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKLoadRatio_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Example: A_1 = A_2 = A_3 = 1 gives 0.5 for the area term; b_80 = 0.1 and n_s
		            // = 1 give 20000*0.1*2*1 = 4000 on top; l_tk = 40, A_T_n50 = 10 and R = 10
		            // give 40*(10+10) = 800 below, so 4000/800 = 5 and r = 1/5.5 ≈ 0.1818. A zero
		            // total in any denominator yields infinity or NaN, not an exception.
		            r = 1.0 / ((A_3_net50 / (A_1_net50 + A_2_net50)) + (20000.0 * b_80 * (n_s + 1.0) * A_3_net50) / (l_tk * (n_s * A_T_n50 + R))); //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKLoadRatio;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "r" }, new object[] { r });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OK
        public  bool R_SFC_OK (int  n, int  n_s, double  A_Q_n50, double  gamma, out double R)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "n", "n_s", "A_Q_n50", "gamma" }, new object[] { n, n_s, A_Q_n50, gamma });
            }
	        // R stays 0 if the action throws.
	        R = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKTotalEfficiencyOfTransversePSM_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // n and n_s are ints, so n - n_s is integer subtraction, but /2.0 keeps the
		            // half for odd differences. Example: n = 7, n_s = 2 gives 2.5 - 1 = 1.5;
		            // A_Q_n50 = 10 and gamma = 2 give R = 7.5. A difference of 2 makes R exactly
		            // 0, and a smaller one makes it negative.
		            R = (((n - n_s)/2.0) - 1.0)*A_Q_n50/gamma; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKTotalEfficiencyOfTransversePSM;
	            }
                catch (Exception __e__TrueActionException)
                {
                     // Logged and swallowed; R keeps 0 and the method still returns true.
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "R" }, new object[] { R });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_Gamma_SFC_OK
        public  bool gamma_SFC_OK (double  b_80, double  A_Q_n50, double  I_psm_n50, out double gamma)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b_80", "A_Q_n50", "I_psm_n50" }, new object[] { b_80, A_Q_n50, I_psm_n50 });
            }
	        // gamma stays 0 if the action throws, which would make R_SFC_OK divide by zero if that
	        // value were passed on.
	        gamma = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_Gamma_SFC_OKFactorForTotalEfficiencyOfTransversePSM_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Example: b_80 = 0.1 squares to 0.01; times 300 and A_Q_n50 = 10 gives 30;
		            // divided by I_psm_n50 = 60 gives 0.5, so gamma = 1.5. With non-negative
		            // A_Q_n50 and positive I_psm_n50, gamma is at least 1.
		            gamma = ((1.0) + ((300.0 * Math.Pow(b_80,2.0) * A_Q_n50))/(I_psm_n50)); //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_Gamma_SFC_OKFactorForTotalEfficiencyOfTransversePSM;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "gamma" }, new object[] { gamma });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OK
        public  bool t_sti_k_n50_OK (double  t_sfi_n50, double  tau_sti_k, double  tau_i_perm, out double t_sti_k_n50) 

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "t_sfi_n50", "tau_sti_k", "tau_i_perm" }, new object[] { t_sfi_n50, tau_sti_k, tau_i_perm });
            }
	        // A throw in the formula leaves 0 here.
	        t_sti_k_n50 = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Example: t_sfi_n50 = 12.5, tau_sti_k = 25, tau_i_perm = 100 give 12.5 * 0.75
		            // = 9.375. tau_sti_k equal to tau_i_perm gives 0, and a larger one gives a
		            // negative thickness, which is returned as is.
		            t_sti_k_n50 = t_sfi_n50 * (1.0 - tau_sti_k / tau_i_perm); //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "t_sti_k_n50" }, new object[] { t_sti_k_n50 });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OK
        public  bool tau_sti_k_OK (double Q_st_k, double  l_st_k, double  t_sfi_n50, out double tau_sti_k) 

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Q_st_k", "l_st_k", "t_sfi_n50" }, new object[] { Q_st_k, l_st_k, t_sfi_n50 });
            }
	        // Zero default survives a failing action.
	        tau_sti_k = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Example: Q_st_k = 500, l_st_k = 4, t_sfi_n50 = 12.5 give 500 / 50 = 10. A
		            // zero length or thickness gives infinity rather than an exception.
		            tau_sti_k = Q_st_k / (l_st_k * t_sfi_n50); //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "tau_sti_k" }, new object[] { tau_sti_k });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OK
        public  bool Q_st_k_OK (double  F_st_k, double  Z_st_k, double  h_db, double  h_blk, out double Q_st_k) 

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "F_st_k", "Z_st_k", "h_db", "h_blk" }, new object[] { F_st_k, Z_st_k, h_db, h_blk });
            }
	        // Zero default survives a failing action.
	        Q_st_k = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Example: F_st_k = 1000, Z_st_k = 12, h_db = 2, h_blk = 20 give 0.8 * 1000 *
		            // (1 - 10/20) = 400. Z_st_k at h_db + h_blk gives 0, and a stringer above that
		            // height gives a negative value.
		            Q_st_k = 0.8*F_st_k*(1.0 - (Z_st_k-h_db)/h_blk); //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "Q_st_k" }, new object[] { Q_st_k });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OK
        public  bool F_st_k_OK (double  P_st_k, double  b_st_k, double  h_k, double  h_k_1, out double F_st_k) 

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "P_st_k", "b_st_k", "h_k", "h_k_1" }, new object[] { P_st_k, b_st_k, h_k, h_k_1 });
            }
	        // Zero default survives a failing action.
	        F_st_k = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Uses the mean of h_k and h_k_1. Example: P_st_k = 50, b_st_k = 2, h_k = 3,
		            // h_k_1 = 5 give 50 * 2 * 8 / 2 = 400.
		            F_st_k = P_st_k * b_st_k * (h_k + h_k_1) / 2.0; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "F_st_k" }, new object[] { F_st_k });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OK
        public  bool P_st_k_OK (double  rho_L, double  h_tt_k, out double P_st_k) 

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rho_L", "h_tt_k" }, new object[] { rho_L, h_tt_k });
            }
	        // Zero default survives a failing action.
	        P_st_k = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Example: rho_L = 1.025 and h_tt_k = 10 give 9.81 * 1.025 * 10 = 100.5525; a
		            // negative height gives a negative pressure.
		            P_st_k = 9.81 * rho_L * h_tt_k; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "P_st_k" }, new object[] { P_st_k });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Db_OK
        public  bool F_db_OK (double  W_CT, double  W_CWBT, double  rho_sw, double  b_2, double  l_tk, double  T_mean, out double F_db) 

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "W_CT", "W_CWBT", "rho_sw", "b_2", "l_tk", "T_mean" }, new object[] { W_CT, W_CWBT, rho_sw, b_2, l_tk, T_mean });
            }
	        // Zero default survives a failing action.
	        F_db = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Db_OKMaximumResultingForceOnDoubleBottomInTank_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Math.Abs keeps the force non-negative whichever side is larger. Example:
		            // W_CT = 5000, W_CWBT = 1000, rho_sw = 1.025, b_2 = 20, l_tk = 40, T_mean = 8
		            // give 6000 - 6560 = -560, so F_db = 9.81 * 560 = 5493.6.
		            F_db = 9.81 * Math.Abs(W_CT + W_CWBT - rho_sw*b_2*l_tk*T_mean); //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Db_OKMaximumResultingForceOnDoubleBottomInTank;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "F_db" }, new object[] { F_db });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OK
        public  bool t_cor_n50_OK (double  t_w_gr, double  t_f_gr, double  s_c, double c, double a, double  t_c, out double t_cor_n50)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "t_w_gr", "t_f_gr", "s_c", "c", "a", "t_c" }, new object[] { t_w_gr, t_f_gr, s_c, c, a, t_c });
            }
	        // The out value is set here and again in the pre-action try; both leave it 0.
	        t_cor_n50 = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead_Executed = true;
	        try
	        {
		        // This pre-action only repeats the reset. Its catch goes to
		        // _PreActionExceptionLog, which is separate from the true-action log.
		        t_cor_n50 = default(double);//Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead;
	        }
            catch (Exception __e__PreActionException)
            {
                 _PreActionExceptionLog (__e__PreActionException);
            }
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // When c + a is 0, or NaN, the assignment is skipped, so t_cor_n50 stays 0 and
		            // the method still returns true.
		            if (Math.Abs(c + a) > 0)
			            t_cor_n50 = (t_w_gr + t_f_gr)/2.0 * s_c/(c+a) - 0.5*t_c; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "t_cor_n50" }, new object[] { t_cor_n50 });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OK
        public  bool I_yR_OK (Ship shipHM, out double I_yR)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
	        // I_yR is 0 unless Cw_OK succeeds and the formula completes.
	        I_yR = default(double);
	        // C, L, B and Cb start at 0, so if the pre-action throws partway, the values not yet
	        // read stay 0 and flow into the formula.
	        double C = 0.0;
	        double L = 0.0;
	        double B = 0.0;
	        double Cb = 0.0;
	        // Passed to Cw_OK as its working area; it stays null only if its construction itself
	        // fails.
	        CS.HSRCommonType __conjunctionArea__1 = null;
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumNetMomentOfInertiaAtMidshipSection_Executed = true;
	        try
	        {
		        // The area is built before shipHM is read, so a null shipHM still leaves Cw_OK a
		        // non-null object; the read then throws and is logged.
		        __conjunctionArea__1 = new CS.HSRCommonType();
		        __conjunctionArea__1.C = 0.0;
		        I_yR = default(double);//Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumNetMomentOfInertiaAtMidshipSection;
		        // Dimensions are read in order L, B, Cb; an exception on one line leaves the later
		        // ones at 0.
		        L = shipHM.MainDimensions.L;
		        B = shipHM.MainDimensions.B;
		        Cb = shipHM.MainDimensions.Cb;
	        }
            catch (Exception __e__PreActionException)
            {
                 _PreActionExceptionLog (__e__PreActionException);
            }
	        // Unlike the constant-true rules, success here depends on Cw_OK, which also supplies
	        // C; on false, I_yR stays 0 and the false branch is logged.
	        b = Cw_OK (shipHM, __conjunctionArea__1, out C);
	        if (b) 
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Example: C = 10, L = 200, B = 32, Cb = 0.8 give 2.7 * 10 * 8e6 * 32 * 1.5 =
		            // 1.0368e10, and times 10E-9 that is 103.68.
		            I_yR = 2.7*C*Math.Pow(L,3.0)*B*(Cb+0.7) * 10E-9; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumNetMomentOfInertiaAtMidshipSection;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "I_yR" }, new object[] { I_yR });
            }

            // Returns Cw_OK's verdict, not the success of the formula: a throw here still returns
            // true with I_yR at 0.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OK
        public  bool Z_R_OK (Ship shipHM, double  k, out double Z_R)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "k" }, new object[] { shipHM, k });
            }
	        // Z_R is 0 unless Cw_OK succeeds and the formula completes.
	        Z_R = default(double);
	        // Locals start at 0, so a failing pre-action leaves the unread dimensions at 0 in the
	        // formula.
	        double C = 0.0;
	        double L = 0.0;
	        double B = 0.0;
	        double Cb = 0.0;
	        CS.HSRCommonType __conjunctionArea__2 = null;
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumBverticalHullGirderNetSectionModulusAtMidshipSection_Executed = true;
	        try
	        {
		        // Here the reset comes before the area is built, unlike I_yR_OK; both orders leave
		        // the area non-null when a later dimension read throws.
		        Z_R = default(double);//Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumBverticalHullGirderNetSectionModulusAtMidshipSection;
		        __conjunctionArea__2 = new CS.HSRCommonType();
		        __conjunctionArea__2.C = 0.0;
		        L = shipHM.MainDimensions.L;
		        B = shipHM.MainDimensions.B;
		        Cb = shipHM.MainDimensions.Cb;
	        }
            catch (Exception __e__PreActionException)
            {
                 _PreActionExceptionLog (__e__PreActionException);
            }
	        // Cw_OK decides success and gives C; a false result leaves Z_R at 0.
	        b = Cw_OK (shipHM, __conjunctionArea__2, out C);
	        if (b) 
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Uses L squared and the factor k. Example: k = 1, C = 10, L = 200, B = 32, Cb
		            // = 0.8 give 0.9 * 10 * 40000 * 32 * 1.5 = 1.728e7, and times 1E-6 that is
		            // 17.28.
		            Z_R = 0.9*k*C*Math.Pow(L,2.0)*B*(Cb+0.7) * 1E-6; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumBverticalHullGirderNetSectionModulusAtMidshipSection;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "Z_R" }, new object[] { Z_R });
            }

            // Returns Cw_OK's result even if the formula threw.
            return b;
        }

        //Rule HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OK
        public  bool fBeta_hgs_OK (Ship shipHM, CS.RLOAD_SCENARIO rlsdef, out double fBeta)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
	        // Starts at 0; a throw from IsSeagoingExtremeCondition_OK leaves fBeta at 0 while the
	        // method still returns true.
	        fBeta = default(double);
	        HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed = true;
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Only the seagoing extreme condition, as judged from rlsdef, gets the 1.05
		            // factor; every other scenario gets 1.0.
		            if (IsSeagoingExtremeCondition_OK (rlsdef)) //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength;
		            {
			            fBeta = 1.05; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength;
		            }
		            else
		            {
			            fBeta = 1.0; //Rule:HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength;
		            }
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "fBeta" }, new object[] { fBeta });
            }

            // Always true.
            return b;
        }

        //Rule HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OK
        public  bool tau_hg_OK (double  Q_R_x, double  q_v, double  t_ij_n50, out double tau_hg)

        {
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Q_R_x", "q_v", "t_ij_n50" }, new object[] { Q_R_x, q_v, t_ij_n50 });
            }
	        // Reset here and again in the pre-action try; both give 0.
	        tau_hg = default(double);
	        HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = true;
	        try
	        {
		        // The pre-action does nothing beyond the reset; its catch uses the pre-action log.
		        tau_hg = default(double);//Rule:HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress;
	        }
            catch (Exception __e__PreActionException)
            {
                 _PreActionExceptionLog (__e__PreActionException);
            }
	
	        b = true;
	        if (b)
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            try
	            {
		            // Evaluated left to right, so the product is scaled by 1000 before the
		            // division. Example: Q_R_x = 2, q_v = 0.05, t_ij_n50 = 20 give 2 * 0.05 * 1000
		            // / 20 = 5. A zero thickness yields infinity, not an exception.
		            tau_hg = Q_R_x*q_v*1000/t_ij_n50; //Rule:HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress;
	            }
                catch (Exception __e__TrueActionException)
                {
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                rts.ExitPredicate(new string[] { "tau_hg" }, new object[] { tau_hg });
            }

            // Always true.
            return b;
        }

        //Rule UtilityMethodsPrescriptive_Initialize_Lo_OK
        public  bool Initialize_lo_OK (Ship shipHM, CSRHCompartmentData compartment, CSRHCompartmentLoadFatigue compLoad, 
	            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, double x, double yl, double zl, bool isWaterTight,
                    int position, double slope, int girder, CS.RLOADS lo)

        {
            // Has no out value: its only effect is on the fields of lo, and it always returns
            // true.
            bool b;
            bool logging = (rts != null) ? (rts.ExhaustiveEvaluation) : false;
            bool executeClassicalActionProcedure = 
                (rts != null) &&
                (rts.ServiceLevel == RuntimeServiceLevel.ClassicalETTracesOnly);

            if (executeClassicalActionProcedure)
            {
	            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compartment", "compLoad", "prCrossSection", "x", "yl", "zl", "isWaterTight", "position", "slope", "girder", "lo" }, new object[] { shipHM, compartment, compLoad, prCrossSection, x, yl, zl, isWaterTight, position, slope, girder, lo });
            }
	        // These locals start at 0 and go by ref to the cross-section calls, so lo receives
	        // whatever those calls leave in them.
	        double zbot_hopper = 0.0;
	        double ztop_hopper = 0.0;
	        double yTopsideTop = 0.0;
	        double zTopsideTop = 0.0;
	        double yTopsideBottom = 0.0;
	        double zTopsideBottom = 0.0;
	        // Flag set before any read, so it is set even when prCrossSection or a cast fails.
	        UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct_Executed = true;
	        try
	        {
		        zbot_hopper = 0.0;
		        ztop_hopper = 0.0;
		        yTopsideTop = 0.0;
		        zTopsideTop = 0.0;
		        yTopsideBottom = 0.0;
		        zTopsideBottom = 0.0;
		        object __UnusedVar__DefObject0__;
		        // Reads CrossSection into a discarded local; a null prCrossSection throws here and
		        // is logged by _PreActionExceptionLog, and the true action then still runs.
		        __UnusedVar__DefObject0__ = prCrossSection.CrossSection;
	        }
            catch (Exception __e__PreActionException)
            {
                 _PreActionExceptionLog (__e__PreActionException);
            }
	
	        b = true;
	        if (b) 
	        {
                if (executeClassicalActionProcedure)
                {
                    _TrueLog();
                }
	            // All assignments share one try, so the first failing line (a null input or an
	            // invalid cast) stops the rest; fields already assigned keep their new values and
	            // lo is left partly filled.
	            try
	            {
		            // compLoad is cast to CompartmentLoad on each read; if it is not one, this
		            // first line throws and none of lo's fields change.
		            lo.repose = ((CompartmentLoad)compLoad).AngleOfRepose;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.bulkDensity = ((CompartmentLoad)compLoad).Density;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // density and bulkDensity both take the same Density value.
		            lo.density = ((CompartmentLoad)compLoad).Density;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.bulkMass = ((CompartmentLoad)compLoad).BulkCargoMass;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // Scaled by 1000, like the other heights and lengths marked with * 1000.
		            // Example: a FillingHeight of 2.5 becomes 2500.
		            lo.hfill_tank = ((CompartmentLoad)compLoad).FillingHeight * 1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // Read directly from compLoad, without the cast used by the other load fields.
		            lo.pv_valve = compLoad.PressureValveSettingS;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.perm = ((CompartmentLoad)compLoad).Permeability;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.bHoldMean = ((CompartmentData)compartment).BoundingBreadth * 1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.ztop_bulk = ((CompartmentData)compartment).TopOfHatch * 1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.length_tank = ((CompartmentData)compartment).Length * 1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // Volume, xCg, H_tank, overpumping pressure and stool volume are copied
		            // without the 1000 factor, so lo mixes scaled and unscaled values.
		            lo.holdVolume = ((CompartmentData)compartment).Volume;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.lHatch = ((CompartmentData)compartment).LengthOfHatch * 1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.bHatch_ = ((CompartmentData)compartment).BreadthOfHatch * 1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
                    lo.Mh = ((CompartmentData)compartment).Mh;
                    lo.Mhd = ((CompartmentData)compartment).Mhd;
		            lo.xCg = ((CompartmentData)compartment).xCg;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.yCg = ((CompartmentData)compartment).yCg*1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.zCg = ((CompartmentData)compartment).zCg*1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.H_tank = ((CompartmentData)compartment).MaxZ;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.dpDyn = ((CompartmentData)compartment).OverpumpingPressure;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.lStoolEndVolume = ((CompartmentData)compartment).LowerStoolVolume;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.z_airpipe = ((CompartmentData)compartment).TopOfAirPipe * 1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // Read directly from compartment, without a cast to CompartmentData.
		            lo.testingLoadHeight = compartment.TestingLoadHeight * 1000;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // The bool is stored as an int, 1 for flow-through exchange and 0 otherwise.
		            if (((CompartmentData)compartment).BallastWaterExchangeByFlowThrough)
		            {
			            lo.BWEtank = 1;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            }
		            else
		            {
			            lo.BWEtank = 0;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            }
		            // Hopper bounds come back through the ref locals and are copied next.
		            prCrossSection.GetHopperData(ref zbot_hopper, ref ztop_hopper);
		            lo.zbot_hopper = zbot_hopper;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.ztop_hopper = ztop_hopper;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // Fills the four topside values by ref; each lo field takes its matching
		            // local.
		            prCrossSection.GetTopWingData(ref yTopsideTop, ref zTopsideTop, ref yTopsideBottom, ref zTopsideBottom );
		            lo.zTopsideTop = zTopsideTop;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.zTopsideBottom = zTopsideBottom;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.yTopsideTop = yTopsideTop;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.yTopsideBottom = yTopsideBottom;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.zInnerBottom_CL = prCrossSection.GetInnerBottomHeightCL();//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.zDeckHatch = prCrossSection.GetDeckHeightAtCL();//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.breadth_bot = prCrossSection.GetInnerBottomBreadth();//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // Takes the larger of two heights, with the waterline scaled by 1000 first.
		            // Example: a freeboard deck height of 21000 and a waterline of 18.5, scaled to
		            // 18500, give 21000.
		            lo.hDamage = Math.Max(prCrossSection.GetFreeboardDeckHeightAtSide(), shipHM.GeneralShipData.deepestEquilibriumWLDamaged * 1000);//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            // Position and geometry inputs are copied unchanged.
		            lo.dist_AP = x;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.yl = yl;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.zl = zl;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
		            lo.slope = slope;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
                    // The watertight flag becomes girder_type 1, and 0 otherwise.
                    if (isWaterTight)
                    {
                        lo.girder_type = 1;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
                    }
                    else
                    {
                        lo.girder_type = 0;//Rule:UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct;
                    }
	            }
                catch (Exception __e__TrueActionException)
                {
                     // Logged and swallowed; lo keeps any fields set before the failure, and true
                     // is still returned.
                     _TrueActionExceptionLog (__e__TrueActionException);
                }
            }
            else if  (!b)
            {
                if (executeClassicalActionProcedure)
                {
                    _FalseLog();
                }
                b = false;
            }

            if (executeClassicalActionProcedure)
            {
                // Empty arrays, since the method has no out parameter to trace.
                rts.ExitPredicate(new string[0], new object[0]);
            }

            // Always true, whether or not lo was fully filled.
            return b;
        }

    }
}
