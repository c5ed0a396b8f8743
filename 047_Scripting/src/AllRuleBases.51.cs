using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.BasicGeometry;
using GALDALOR.Model.Diagnostics;
using GALDALOR.Nauticus.Hull.Model.Diagnostics;
using GALDALOR.Nauticus.Hull.Data.Cs;
using GALDALOR.Nauticus.Hull.Data.Hm;
using GALDALOR.Nauticus.Hull.Data.Csis;
using GALDALOR.Nauticus.Hull.Data.Shell;
using GALDALOR.Nauticus.Hull.Data.Ls;
using GALDALOR.Nauticus.Hull.Data;
using System;

using RuleInterfaces.MELVENIX_RV5;

using PC = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using SPFM = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.SPFMInterface;
using GALDALOR.Brix.Units;
using BX = GALDALOR.Nauticus.Hull.CrossSectionComponent.BasicX;
using CS = GALDALOR.Nauticus.Hull.CrossSectionComponent;
using Scripting;
using CH3CA = GALDALOR.Nauticus.Hull.CrossSectionComponent.HullGirderConstantsCalc;

using NauticusUnits = GALDALOR.Nauticus.Common.Units.UnitConstants;
using RuleUnits = GALDALOR.BRIX.Rules.Runtime.RuleUnitConstants;
namespace Scripting {
    public partial class AllRuleBases {
        /// <summary>
        /// Gives fnl for load case HSM-1 under the seagoing extreme condition, and only in the long
        /// assessment. fnl is a piecewise function of fxl: 1 up to fxl 0.3, then 0.8 at 0.7, then
        /// 0.6 at 1.0. If the load case, assessment or condition differs, or fxl_OK fails, the
        /// check returns false and fnl stays 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
        bool fnl_OK_Sub13(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            // The trace matches the names array and the values array by position. Both must list
            // the parameters in the same order, or the debug log pairs a name with the wrong
            // value.
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment }); }
            fnl = default(double);
            double fxl = default(double);
            // The flag is set before the test. It records that the check was reached, whether or
            // not it applies.
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed = true;
            // fxl_OK comes last in the chain. Because of short-circuiting, fxl is only computed
            // once the load case, assessment and condition already match.
            ret = (IsLoadCaseHSM_1_OK(rlsdef) && assessment == AssessmentType.Long && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                // An exception in this block is logged, but ret stays true. fnl keeps whatever it
                // held, which is 0 if nothing had been assigned yet.
                try {
                    if ((fxl <= 0.3)) {
                        fnl = 1;
                    }
                    else if ((fxl <= 0.7)) {
                        // Interpolates between (0.3, 1) and (0.7, 0.8), so this segment joins the
                        // flat part at 0.3 without a step. Read linearly, fxl = 0.5 gives 0.9.
                        InterpolateValue_OK(0.3, 0.7, 1, 0.8, fxl, out fnl);
                    }
                    else {
                        // Carries on from 0.8 at fxl 0.7 down to 0.6 at 1.0. For example, fxl =
                        // 0.85 gives 0.7.
                        InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
                    }
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            // fnl is reported even when the check returned false, so in that case the trace shows
            // the default 0.
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl }); }
            return ret;
        }
#endif
        /// <summary>
        /// Same shape as the extreme-condition HSM-1 case, but for ballast water exchange, with a
        /// milder fall: 1 up to fxl 0.3, 0.9 at 0.7, 0.8 at 1.0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
        bool fnl_OK_Sub14(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment }); }
            fnl = default(double);
            double fxl = default(double);
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed = true;
            ret = (IsLoadCaseHSM_1_OK(rlsdef) && assessment == AssessmentType.Long && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                try {
                    if ((fxl <= 0.3)) {
                        fnl = 1;
                    }
                    else if ((fxl <= 0.7)) {
                        // For example, fxl = 0.5 gives 0.95.
                        InterpolateValue_OK(0.3, 0.7, 1, 0.9, fxl, out fnl);
                    }
                    else {
                        // Starts at 0.9 so it meets the previous segment at fxl 0.7. For example,
                        // fxl = 0.85 gives 0.85.
                        InterpolateValue_OK(0.7, 1, 0.9, 0.8, fxl, out fnl);
                    }
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl }); }
            return ret;
        }
#endif
        /// <summary>
        /// OST under the extreme condition uses a fixed fnl of 0.8. fxl is never computed here, so
        /// x_dist has no effect on the result.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
        bool fnl_OK_Sub15(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment }); }
            fnl = default(double);
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = true;
            ret = (IsLoadCaseOST_OK(rlsdef) && assessment == AssessmentType.Long && IsSeagoingExtremeCondition_OK(rlsdef));
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                try {
                    fnl = 0.8;
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl }); }
            return ret;
        }
#endif
        /// <summary>
        /// OST with ballast water exchange uses a fixed 0.9. As in the extreme case, position along
        /// the hull plays no part.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
        bool fnl_OK_Sub16(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment }); }
            fnl = default(double);
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = true;
            ret = (IsLoadCaseOST_OK(rlsdef) && assessment == AssessmentType.Long && IsBallastWaterExchange_OK(rlsdef));
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                try {
                    fnl = 0.9;
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl }); }
            return ret;
        }
#endif
        /// <summary>
        /// OSA under the extreme condition. fnl rises from 0.5 at fxl 0 to 0.8 at 0.3, holds 0.8 up
        /// to 0.7, then falls to 0.6 at 1.0. Unlike HSM-1, the highest value lies in the middle
        /// band, not at low fxl.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool fnl_OK_Sub17(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment }); }
            fnl = default(double);
            double fxl = default(double);
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = true;
            ret = (IsLoadCaseOSA_OK(rlsdef) && assessment == AssessmentType.Long && IsSeagoingExtremeCondition_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                try {
                    if ((fxl <= 0.3)) {
                        // Runs from (0, 0.5) to (0.3, 0.8). For example, fxl = 0.15 gives 0.65.
                        InterpolateValue_OK(0, 0.3, 0.5, 0.8, fxl, out fnl);
                    }
                    else if ((fxl <= 0.7)) {
                        // This must equal the end value of the rising segment and the start value
                        // of the falling one, or fnl jumps at 0.3 or 0.7.
                        fnl = 0.8;
                    }
                    else {
                        InterpolateValue_OK(0.7, 1, 0.8, 0.6, fxl, out fnl);
                    }
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl }); }
            return ret;
        }
#endif
        /// <summary>
        /// OSA with ballast water exchange: 0.75 at fxl 0, 0.9 from 0.3 to 0.7, and 0.8 at 1.0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool fnl_OK_Sub18(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment }); }
            fnl = default(double);
            double fxl = default(double);
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = true;
            ret = (IsLoadCaseOSA_OK(rlsdef) && assessment == AssessmentType.Long && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                try {
                    if ((fxl <= 0.3)) {
                        // For example, fxl = 0.15 gives 0.825.
                        InterpolateValue_OK(0, 0.3, 0.75, 0.9, fxl, out fnl);
                    }
                    else if ((fxl <= 0.7)) {
                        fnl = 0.9;
                    }
                    else {
                        InterpolateValue_OK(0.7, 1, 0.9, 0.8, fxl, out fnl);
                    }
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl }); }
            return ret;
        }
#endif
        /// <summary>
        /// HSA with ballast water exchange: 0.85 at fxl 0, 0.95 from 0.3 to 0.7, and 0.8 at 1.0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool fnl_OK_Sub19(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment }); }
            fnl = default(double);
            double fxl = default(double);
            HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = true;
            ret = (IsLoadCaseHSA_OK(rlsdef) && assessment == AssessmentType.Long && IsBallastWaterExchange_OK(rlsdef)) && fxl_OK(shipHM, x_dist, out fxl);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                try {
                    if ((fxl <= 0.3)) {
                        InterpolateValue_OK(0, 0.3, 0.85, 0.95, fxl, out fnl);
                    }
                    else if ((fxl <= 0.7)) {
                        fnl = 0.95;
                    }
                    else {
                        // This segment falls 0.15 over the last 0.3 of fxl, more steeply than the
                        // rise of 0.1 at the low end. For example, fxl = 0.85 gives 0.875.
                        InterpolateValue_OK(0.7, 1, 0.95, 0.8, fxl, out fnl);
                    }
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "fnl" }, new object[] { fnl }); }
            return ret;
        }
#endif
        /// <summary>
        /// Water-line pressure p for load case OSA. It returns false, with p left at 0, as soon as
        /// any step in the chain fails. There is no try block here, so an exception from any step
        /// is not caught in this method.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool pWWL_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment }); }
            p = default(double);
            int nLC = 0;
            double POSA = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double dOSASup = 0;
            double dOSAInf = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = true;
            // Each call runs only if every earlier one returned true. This guarantees the
            // waterline distances, nLC, POSA, g, rho_seawater and Tlci are all set before
            // pW_OSA_OK reads them. The two position arguments are Tlci less 0.0000001 and Tlci,
            // so the pressure is taken at the load-case draught, with the first value held just
            // below it so the two never coincide.
            ret = (((IsLoadCaseOSA_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out dOSAInf, out dOSASup)) && LC_OK(rlsdef, assessment, out nLC)) && POSA_OK(shipHM, HSRCommon, x_dist, dOSAInf, dOSASup,
                rlsdef, HSRDesignLoads, assessment, out POSA)) && g_OK(HSRCommon, out g)
                && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci)
                && pW_OSA_OK(nLC, Tlci - 0.0000001, Tlci, 0, POSA, rho_seawater, g, 0, out p);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "p" }, new object[] { p }); }
            return ret;
        }
#endif
        /// <summary>
        /// Water-line pressure for load case OST. It follows the same chain and the same offset
        /// below Tlci as the OSA check, with POST in place of POSA.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool pWWL_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment }); }
            p = default(double);
            int nLC = 0;
            double POST = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double dOSTSup = 0;
            double dOSTInf = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = true;
            // SetWaterLinePosition_OK turns yl into the lower and upper distances passed to
            // POST_OK. Changing it therefore moves every load case's water-line pressure at once.
            ret = (((IsLoadCaseOST_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out dOSTInf, out dOSTSup)) && LC_OK(rlsdef, assessment, out nLC)) && POST_OK(shipHM, HSRCommon, x_dist, dOSTInf, dOSTSup,
                rlsdef, HSRDesignLoads, assessment, out POST)) && g_OK(HSRCommon, out g)
                && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci)
                && pW_OST_OK(nLC, Tlci - 0.0000001, Tlci, 0, POST, rho_seawater, g, 0, out p);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "p" }, new object[] { p }); }
            return ret;
        }
#endif
        /// <summary>
        /// Water-line pressure for load case BSP, built the same way from PBSP.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool pWWL_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment }); }
            p = default(double);
            int nLC = 0;
            double PBSP = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double dBSPSup = 0;
            double dBSPInf = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = true;
            ret = (((IsLoadCaseBSP_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out dBSPInf, out dBSPSup)) && LC_OK(rlsdef, assessment, out nLC)) && PBSP_OK(shipHM, HSRCommon, x_dist, dBSPInf, dBSPSup,
                rlsdef, HSRDesignLoads, assessment, out PBSP)) && g_OK(HSRCommon, out g)
                && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci)
                && pW_BSP_OK(nLC, Tlci - 0.0000001, Tlci, 0, PBSP, rho_seawater, g, 0, out p);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "p" }, new object[] { p }); }
            return ret;
        }
#endif
        /// <summary>
        /// Water-line pressure for load case BSR, built the same way from PBSR.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool pWWL_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment }); }
            p = default(double);
            int nLC = 0;
            double PBSR = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double dBSRSup = 0;
            double dBSRInf = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = true;
            ret = (((IsLoadCaseBSR_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out dBSRInf, out dBSRSup)) && LC_OK(rlsdef, assessment, out nLC)) && PBSR_OK(shipHM, HSRCommon, x_dist, dBSRInf,
                rlsdef, HSRDesignLoads, assessment, out PBSR)) && g_OK(HSRCommon, out g)
                && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci)
                && pW_BSR_OK(nLC, Tlci - 0.0000001, Tlci, 0, PBSR, rho_seawater, g, 0, out p);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "p" }, new object[] { p }); }
            return ret;
        }
#endif
        /// <summary>
        /// Water-line pressure for load case FSM. Its pressure coefficient comes from PFS_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool pWWL_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment }); }
            p = default(double);
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            int nLC = 0;
            double PFSM = 0;
            double dFSMSup = 0;
            double dFSMInf = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = true;
            ret = (((IsLoadCaseFSM_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out dFSMInf, out dFSMSup)) && LC_OK(rlsdef, assessment, out nLC)) && PFS_OK(shipHM, HSRCommon, x_dist, dFSMInf, dFSMSup,
                rlsdef, HSRDesignLoads, assessment, out PFSM)) && g_OK(HSRCommon, out g)
                && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci)
                && pW_FSM_OK(nLC, Tlci - 0.0000001, Tlci, 0, PFSM, rho_seawater, g, 0, out p);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "p" }, new object[] { p }); }
            return ret;
        }
#endif
        /// <summary>
        /// Water-line pressure for load case HSA. PHS_OK is shared with the HSM check below, so any
        /// change to it moves both results.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool pWWL_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment }); }
            p = default(double);
            int nLC = 0;
            double PHSA = 0;
            double g = 0;
            double rho_seawater = 0;
            double Tlci = 0;
            double dHSASup = 0;
            double dHSAInf = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = true;
            ret = (((IsLoadCaseHSA_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out dHSAInf, out dHSASup)) && LC_OK(rlsdef, assessment, out nLC)) && PHS_OK(shipHM, HSRCommon, x_dist, dHSAInf, dHSASup,
                rlsdef, HSRDesignLoads, assessment, out PHSA)) && g_OK(HSRCommon, out g)
                && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci)
                && pW_HSA_OK(nLC, Tlci - 0.0000001, Tlci, 0, PHSA, rho_seawater, g, 0, out p);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "p" }, new object[] { p }); }
            return ret;
        }
#endif
        /// <summary>
        /// Water-line pressure for load case HSM. It uses IsLoadCaseHSM_OK, not the HSM-1 test used
        /// by the fnl checks.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool pWWL_OK_Sub7(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment }); }
            p = default(double);
            double PHSM = 0;
            double Tlci = 0;
            double rho_seawater = 0;
            double g = 0;
            int nLC = 0;
            double dHSMSup = 0;
            double dHSMInf = 0;
            HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = true;
            ret = (((IsLoadCaseHSM_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out dHSMInf, out dHSMSup)) && LC_OK(rlsdef, assessment, out nLC)) && PHS_OK(shipHM, HSRCommon, x_dist, dHSMInf, dHSMSup,
                rlsdef, HSRDesignLoads, assessment, out PHSM)) && g_OK(HSRCommon, out g)
                && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci)
                && pW_HSM_OK(nLC, Tlci - 0.0000001, Tlci, 0, PHSM, rho_seawater, g, 0, out p);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "p" }, new object[] { p }); }
            return ret;
        }
#endif
        /// <summary>
        /// Deck coefficient a is 0.356 for freeboard types A, B-60 and B-100.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub1(Ship shipHM, out double a)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM" },
                     new object[] { shipHM }); }
            a = default(double);
            HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = true;
            // The three freeboard tests are alternatives: any one of them being true is enough for
            // this value to apply.
            ret = ((IsTypeB60FreeboardShip_OK(shipHM) || IsTypeB100FreeboardShip_OK(shipHM)) || IsTypeAFreeboardShip_OK(shipHM));
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                try {
                    a = 0.356;
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "a" }, new object[] { a }); }
            return ret;
        }
#endif
        /// <summary>
        /// Plain Type B freeboard gets a = 0.0726, about a fifth of the value for A, B-60 and
        /// B-100. Which of the two checks applies depends only on the freeboard predicates, not on
        /// the order of these methods.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        bool CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub2(Ship shipHM, out double a)
        {
            bool ret = false;
            if (!(rts is null) && rts.ExhaustiveEvaluation) { }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                     new string[] { "shipHM" },
                     new object[] { shipHM }); }
            a = default(double);
            HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = true;
            ret = IsTypeBFreeboardShip_OK(shipHM);
            if ((ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _TrueLog(); }
                try {
                    a = 0.0726;
                }
                catch (System.Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!ret)) {
                if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { _FalseLog(); }
                ret = false;
            }
            if (!(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.DebugExecution) { rts.ExitPredicate(new string[] { "a" }, new object[] { a }); }
            return ret;
        }
#endif
    }
}
