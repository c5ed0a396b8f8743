using System;
using GALDALOR.BRIX.Rules.Runtime;
using RuleBase = Scripting.AllRuleBases;
using Debug = System.Diagnostics.Debug;
using GALDALOR.ShipRules.RuleServiceLibrary.Outputs.Special;

using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Common.Graphs;
using GALDALOR.Nauticus.Common.Graphs.Serialization.Xml;
using GALDALOR.Nauticus.Calculation.Mathematics;
using VCP = GALDALOR.Nauticus.Calculation.Mathematics.VCP;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Sub predicates

        /// <summary>
        /// This evaluates the fatigue OST wave-length branch. It returns true only for a fatigue
        /// assessment on an OST load case, and then sets lambda from the rule length.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub3result = false;
            // Lambda is reset to 0 before any test, so callers see 0 whenever the branch is false.
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            // Verbose tracing requires rts to be non-null. Every rts call below sits behind this
            // flag, so a null rts never gets dereferenced.
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                // Enter and Exit are paired. Exceptions in the action are caught, so ExitPredicate
                // is still reached when verbose.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            // The flag is set before the condition is tested, so it records that this branch was
            // tried, not that it matched.
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = true;
            // The assessment kind is checked first, so a strength run never evaluates the fatigue
            // OST load-case test.
            pSub3result = assessment == AssessmentType.Fatigue && IsLoadCaseOST_OK(rlsdef);
            if (pSub3result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                // A failure here is caught and logged, and the method still returns true. Lambda
                // then stays at 0 because the assignment never completes.
                try
                {
                    // With L = 200 this gives 90. The strength OST branch (Sub8) uses the same
                    // factor.
                    lambda = 0.45 * shipHM.MainDimensions.L;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub3result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub3result = false;
            }
            if (isVerboseModeEvaluation)
            {
                // This logs the final lambda, which is 0 when the branch was false or the action
                // threw.
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub3result;
        }
#endif

        /// <summary>
        /// This evaluates the fatigue BSR wave-length branch. Lambda is derived from Tr, g and pi
        /// rather than from the ship length.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub4result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            double Tr = 0;
            double pi = 0;
            double g = 0;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = true;
            // The && chain short-circuits from left to right. Tr_OK, pi_OK and g_OK only run for a
            // fatigue BSR load case. If any of them fails, the branch is false and lambda stays 0.
            pSub4result = assessment == AssessmentType.Fatigue && IsLoadCaseBSR_OK(rlsdef) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) && pi_OK(HSRCommon, out pi) && g_OK(HSRCommon, out g);
            if (pSub4result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    // This is the deep-water relation between wave period and wave length, with pi
                    // and g taken from HSRCommon rather than literals. With g = 9.81, pi = 3.14159
                    // and Tr = 10, lambda = 9.81 / 6.283 * 100, about 156.1.
                    lambda = (g / (2 * pi)) * (Math.Pow(Tr, 2));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub4result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub4result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub4result;
        }
#endif

        /// <summary>
        /// This evaluates the fatigue FSM wave-length branch. Lambda scales the rule length by a
        /// factor that grows with fT.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub5result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            double fT = 0;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = true;
            // fT_OK runs only after the load-case test passes. If it returns false, lambda is left
            // at 0.
            pSub5result = assessment == AssessmentType.Fatigue && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
            if (pSub5result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    // 2.0 / 3 forces double division. Written as 2 / 3, it would be integer
                    // division giving 0 and would drop the fT term. With fT = 0.75 and L = 200:
                    // 0.6 * (1 + 0.5) * 200 = 180.
                    lambda = 0.6 * (1 + ((2.0 / 3) * fT)) * shipHM.MainDimensions.L;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub5result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub5result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub5result;
        }
#endif

        /// <summary>
        /// This evaluates the fatigue HSM wave-length branch.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub6result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            double fT = 0;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = true;
            pSub6result = assessment == AssessmentType.Fatigue && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
            if (pSub6result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    // The full fT is used here, unlike the two-thirds weighting in the FSM
                    // branches. With fT = 0.75 and L = 200: 0.6 * 1.75 * 200 = 210.
                    lambda = 0.6 * (1 + fT) * shipHM.MainDimensions.L;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub6result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub6result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub6result;
        }
#endif

        /// <summary>
        /// This evaluates the strength OSA wave-length branch. It is a fixed fraction of the rule
        /// length.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub7(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub7result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            // The flag is set before the condition, so it also marks evaluations that end false.
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = true;
            pSub7result = assessment == AssessmentType.Strength && IsLoadCaseOSA_OK(rlsdef);
            if (pSub7result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    // With L = 200 this gives 140.
                    lambda = 0.7 * shipHM.MainDimensions.L;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub7result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub7result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub7result;
        }
#endif

        /// <summary>
        /// This evaluates the strength OST wave-length branch.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub8(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub8result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = true;
            pSub8result = assessment == AssessmentType.Strength && IsLoadCaseOST_OK(rlsdef);
            if (pSub8result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    // This uses the same factor as the fatigue OST branch. The two branches are
                    // told apart only by the assessment kind.
                    lambda = 0.45 * shipHM.MainDimensions.L;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub8result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub8result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub8result;
        }
#endif

        /// <summary>
        /// This evaluates the strength FSM wave-length branch.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub9(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub9result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            double fT = 0;
            double L = 0;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = true;
            // Unlike the other branches, which read shipHM.MainDimensions.L directly, this one
            // takes L through L_OK. So the branch is also false when L_OK fails, and the lambda
            // computation runs only after L_OK succeeds.
            pSub9result = assessment == AssessmentType.Strength && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L_OK(shipHM, out L);
            if (pSub9result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    // Same formula as the fatigue FSM branch, with L supplied by L_OK. Keep 2.0 as
                    // a double literal so the two-thirds factor is not truncated to 0.
                    lambda = 0.6 * (1 + ((2.0 / 3) * fT)) * L;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub9result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub9result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub9result;
        }
#endif

        /// <summary>
        /// This evaluates the strength BSR wave-length branch.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub10(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub10result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            double Tr = 0;
            double pi = 0;
            double g = 0;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = true;
            // The strength BSR branch mirrors the fatigue one (Sub4). Tr, pi and g are obtained
            // only when the earlier conditions hold, in that order.
            pSub10result = assessment == AssessmentType.Strength && IsLoadCaseBSR_OK(rlsdef) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) && pi_OK(HSRCommon, out pi) && g_OK(HSRCommon, out g);
            if (pSub10result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    // With Tr = 10, g = 9.81 and pi = 3.14159, lambda is about 156.1.
                    lambda = (g / (2 * pi)) * (Math.Pow(Tr, 2));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub10result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub10result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub10result;
        }
#endif

        /// <summary>
        /// This evaluates the strength HSM wave-length branch.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub11(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub11result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            double fT = 0;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = true;
            // Strength HSM uses the same expression as HSA (Sub12) and fatigue HSM (Sub6). The
            // branches differ only in the load-case test and the assessment kind.
            pSub11result = assessment == AssessmentType.Strength && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
            if (pSub11result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    lambda = 0.6 * (1 + fT) * shipHM.MainDimensions.L;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub11result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub11result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub11result;
        }
#endif

        /// <summary>
        /// This evaluates the strength HSA wave-length branch.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool lambda_OK_Sub12(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool pSub12result = false;
            lambda = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            double fT = 0;
            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = true;
            // fT_OK is reached only for a strength HSA load case.
            pSub12result = assessment == AssessmentType.Strength && IsLoadCaseHSA_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
            if (pSub12result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
                try
                {
                    // With fT = 0.75 and L = 200 this gives 210.
                    lambda = 0.6 * (1 + fT) * shipHM.MainDimensions.L;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            
            else if (!pSub12result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub12result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "lambda" }, new object[]{ lambda });
            }
            return pSub12result;
        }
#endif

        /// <summary>
        /// This evaluates the fatigue OST pressure coefficient kp at the longitudinal position
        /// x_dist and the transverse coordinate yl.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool kp_OK_Sub1(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool pSub1result = false;
            kp = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            }
            int LC = 0;
            double y = 0;
            double fxl = 0;
            double fT = 0;
            double fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = true;
            // The final call computes kp itself, so no separate try/catch action follows. kp is
            // written only if every earlier check passes in order (assessment, load case, LC, y,
            // fxl, fT, fyb). Otherwise it keeps its initial 0.
            pSub1result = assessment == AssessmentType.Fatigue && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_OST_OK(LC, y, fxl, fT, fyb, out kp);
            if (pSub1result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
            }
            
            else if (!pSub1result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub1result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "kp" }, new object[]{ kp });
            }
            return pSub1result;
        }
#endif

        /// <summary>
        /// This evaluates the fatigue FSM kp. The transverse position enters only through fyb.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool kp_OK_Sub2(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool pSub2result = false;
            kp = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            }
            int LC = 0;
            double fxl = 0;
            double fT = 0;
            double fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = true;
            // No y is obtained here. kpFatigue_FSM_OK takes only LC, fxl, fT and fyb.
            pSub2result = assessment == AssessmentType.Fatigue && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_FSM_OK(LC, fxl, fT, fyb, out kp);
            if (pSub2result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
            }
            
            else if (!pSub2result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub2result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "kp" }, new object[]{ kp });
            }
            return pSub2result;
        }
#endif

        /// <summary>
        /// This evaluates the fatigue HSM kp.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool kp_OK_Sub3(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool pSub3result = false;
            kp = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            }
            int LC = 0;
            double fxl = 0;
            double fT = 0;
            double fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = true;
            // This is the fatigue HSM counterpart of Sub3 in strength (kp_OK_Sub6 style). It has
            // the same short-circuit order and no y.
            pSub3result = assessment == AssessmentType.Fatigue && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_HSM_OK(LC, fxl, fT, fyb, out kp);
            if (pSub3result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
            }
            
            else if (!pSub3result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub3result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "kp" }, new object[]{ kp });
            }
            return pSub3result;
        }
#endif

        /// <summary>
        /// This evaluates the strength OSA kp.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool kp_OK_Sub4(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool pSub4result = false;
            kp = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            }
            int LC = 0;
            double fyb = 0;
            double fxl = 0;
            double fT = 0;
            double y = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = true;
            // The strength OSA kp needs y as well. A failing y_OK stops the chain before fxl, fT
            // and fyb are evaluated.
            pSub4result = assessment == AssessmentType.Strength && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OSA_OK(LC, y, fxl, fT, fyb, out kp);
            if (pSub4result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
            }
            
            else if (!pSub4result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub4result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "kp" }, new object[]{ kp });
            }
            return pSub4result;
        }
#endif

        /// <summary>
        /// This evaluates the strength OST kp.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool kp_OK_Sub5(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool pSub5result = false;
            kp = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            }
            int LC = 0;
            double fxl = 0;
            double fT = 0;
            double fyb = 0;
            double y = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = true;
            // This follows the same order as the fatigue OST branch, but the final call is
            // kp_OST_OK instead of kpFatigue_OST_OK.
            pSub5result = assessment == AssessmentType.Strength && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OST_OK(LC, y, fxl, fT, fyb, out kp);
            if (pSub5result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
            }
            
            else if (!pSub5result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub5result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "kp" }, new object[]{ kp });
            }
            return pSub5result;
        }
#endif

        /// <summary>
        /// This evaluates the strength FSM kp.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool kp_OK_Sub6(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool pSub6result = false;
            kp = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            }
            int LC = 0;
            double fxl = 0;
            double fT = 0;
            double fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = true;
            // Strength FSM uses kp_FSM_OK. LC_OK is passed the assessment kind, so the LC value
            // can differ from the fatigue path.
            pSub6result = assessment == AssessmentType.Strength && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_FSM_OK(LC, fxl, fT, fyb, out kp);
            if (pSub6result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
            }
            
            else if (!pSub6result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub6result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "kp" }, new object[]{ kp });
            }
            return pSub6result;
        }
#endif

        /// <summary>
        /// This evaluates the strength HSA kp.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
        private bool kp_OK_Sub7(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool pSub7result = false;
            kp = 0;
            bool isExhaustiveModeEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool isVerboseModeEvaluation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerboseModeEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[]{ shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            }
            int LC = 0;
            double fxl = 0;
            double fT = 0;
            double fyb = 0;
            HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = true;
            // Strength HSA has no fatigue counterpart among these branches.
            pSub7result = assessment == AssessmentType.Strength && IsLoadCaseHSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_HSA_OK(LC, fxl, fT, fyb, out kp);
            if (pSub7result)
            {
                if (isVerboseModeEvaluation) { _TrueLog(); }
            }
            
            else if (!pSub7result)
            {
                if (isVerboseModeEvaluation) { _FalseLog(); }
                pSub7result = false;
            }
            if (isVerboseModeEvaluation)
            {
                rts.ExitPredicate(new string[]{ "kp" }, new object[]{ kp });
            }
            return pSub7result;
        }
#endif

        #endregion
    }
}
