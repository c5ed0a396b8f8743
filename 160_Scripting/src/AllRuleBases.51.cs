using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.Attributes;
using GALDALOR.Common.MessageHandler;
using System.Reflection;
using GALDALOR;
using MELVENIX.ShipRules.MELVENIX_RV5;
using GALDALOR.ShipRules.RuleServiceLibrary;
using MELVENIX.ShipRules;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Stability;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CsisModel.Entities;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Entities.Curvatures;
using GALDALOR.Nauticus.Hull.Line;
using GALDALOR.Nauticus.Hull.HullModel.RulePars;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Tank;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed=false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed=false;
#endif

        /// <summary>
        /// Static external pressure branch with no external pressure. It always returns true with
        /// pE = 0, whatever position or load scenario is given.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pExternalPressureStatic_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double zl /* mm */, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, out double pE/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            // Entry and exit tracing run only at the Details service level. With a null rts,
            // nothing is traced and the rule still evaluates.
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","zl","level1Pos","level2Pos","rlsdef" }, shipHM,HSRCommon,zl,level1Pos,level2Pos,rlsdef);
            // The static external pressure is always zero for this branch: the predicate is
            // unconditionally true, and pE is set to 0 both before and inside the action.
            pE = 0d /* N/mm^2 */;
            // Each Executed flag is set before its predicate is tested. It therefore records that
            // the branch was tried, not that it matched.
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = true;
            __resultOfPredicate = true;
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                            pE = 0d /* N/mm^2 */;
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            // ExitPredicate pairs with the EnterPredicate above and is only reached under the same
            // __details condition, so the trace stays balanced.
            if (__details)
                rts.ExitPredicate(new string[] { "pE" }, pE);
            return __resultOfPredicate;
        }
#endif


        /// <summary>
        /// Dynamic external pressure for the case fyb &lt; fz. It blends two Pi_pressure_OK results
        /// linearly by fz.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pEDW_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist /* m */, double yl /* mm */, double zl /* mm */, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pEDW/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment" }, shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment);
            pEDW = 0d /* N/mm^2 */;
            double fyb = 0; // [-]
            double fz = 0; // [-]
            // None is only the initial value. The pre-action below always sets Middle before the
            // predicate runs.
            PressureCoefficientPositionEnum position = PressureCoefficientPositionEnum.None;
            double pBow; // [N/mm^2]
            double pStern; // [N/mm^2]

            HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed = true;
            try
            {
                position = PressureCoefficientPositionEnum.Middle;
            }
            catch (Exception ex)
            {
                // A failure here is only logged. The predicate is still evaluated with whatever
                // position holds at this point.
                _PreActionExceptionLog(ex);
            }

            // The && chain short-circuits. fz_OK is only called when fyb_OK succeeds, and the
            // comparison only uses fyb and fz after both have been assigned.
            __resultOfPredicate = fyb_OK(shipHM, yl, rlsdef, out fyb) && fz_OK(shipHM, zl, rlsdef, out fz) && fyb < fz;
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        // Negative yl selects the port-side coefficient position, otherwise Middle
                        // stays. The bow term always uses Bow, whatever the side.
                        if (yl < 0)
                            position = PressureCoefficientPositionEnum.PortSide;
                        Pi_pressure_OK(shipHM, x_dist, rlsdef, PressureCoefficientPositionEnum.Bow, HSRCommon, HSRDesignLoads, assessment, out pBow);
                        Pi_pressure_OK(shipHM, x_dist, rlsdef, position, HSRCommon, HSRDesignLoads, assessment, out pStern);
                        // The weights (1 - fz) and fz sum to 1. Example: fz = 0.3, pBow = 0.02,
                        // pStern = 0.01 gives 0.7*0.02 + 0.3*0.01 = 0.017.
                        pEDW = (1 - fz) * pBow + fz * pStern;
                    }
                    catch (Exception ex)
                    {
                        // If either pressure call throws, the exception is logged, pEDW may stay
                        // 0, and the method still returns true.
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "pEDW" }, pEDW);
            return __resultOfPredicate;
        }
#endif


        /// <summary>
        /// Dynamic external pressure for the case fyb &gt;= fz. It blends three Pi_pressure_OK
        /// results, and this predicate is the exact complement of the one in Sub1.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pEDW_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist /* m */, double yl /* mm */, double zl /* mm */, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pEDW/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment" }, shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment);
            pEDW = 0d /* N/mm^2 */;
            double fyb = 0;
            double fz = 0;
            PressureCoefficientPositionEnum position = PressureCoefficientPositionEnum.None;
            PressureCoefficientPositionEnum position2 = PressureCoefficientPositionEnum.None;
            double pBow;
            double pMiddle;
            double pStern;
            HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed = true;
            try
            {
                // These defaults apply to starboard and centreline points (yl >= 0). Port points
                // are switched below.
                position = PressureCoefficientPositionEnum.UnknownSide;
                position2 = PressureCoefficientPositionEnum.Middle;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            __resultOfPredicate = fyb_OK(shipHM, yl, rlsdef, out fyb) && fz_OK(shipHM, zl, rlsdef, out fz) && fyb >= fz;
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        // Both positions move to their port variants together, so the middle and
                        // the stern terms stay on the same side.
                        if (yl < 0)
                        {
                            position = PressureCoefficientPositionEnum.UnknownPortSide;
                            position2 = PressureCoefficientPositionEnum.PortSide;
                        }
                        Pi_pressure_OK(shipHM, x_dist, rlsdef, PressureCoefficientPositionEnum.Bow, HSRCommon, HSRDesignLoads, assessment, out pBow);
                        Pi_pressure_OK(shipHM, x_dist, rlsdef, position, HSRCommon, HSRDesignLoads, assessment, out pMiddle);
                        Pi_pressure_OK(shipHM, x_dist, rlsdef, position2, HSRCommon, HSRDesignLoads, assessment, out pStern);
                        // The weights (1 - fyb), (fyb - fz) and fz sum to 1, and fyb >= fz keeps
                        // the middle weight non-negative. Example: fyb = 0.6, fz = 0.2 gives
                        // weights 0.4, 0.4 and 0.2.
                        pEDW = (1 - fyb) * pBow + (fyb - fz) * pMiddle + fz * pStern;
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "pEDW" }, pEDW);
            return __resultOfPredicate;
        }
#endif


        /// <summary>
        /// Wave pressure for local assessment at points above Hc + Tlc. Above that height the
        /// pressure is zero.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pW_IACS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist /* m */, double yl /* mm */, double zl /* mm */, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment" }, shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment);
            pW = 0d /* N/mm^2 */;

            double zl_m = 0;
            double hw;
            double Hc; 

            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed = true;
            try
            {
                // zl arrives in mm. The height comparisons below are in metres, so it must be
                // converted first. Example: 18500 mm becomes 18.5 m.
                zl_m = zl / 1000;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // Assessments other than Local never match this branch, so the predicate returns false
            // and pW stays 0.
            __resultOfPredicate = (assessment == AssessmentType.Local) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out Hc, out hw) && zl_m > (Hc + rlsdef.Tlc);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        pW = 0d;
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "pW" }, pW);
            return __resultOfPredicate;
        }
#endif


        /// <summary>
        /// Wave pressure for local assessment between Tlc and Hc + Tlc. The pressure reduces
        /// linearly with height above Tlc.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pW_IACS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist /* m */, double yl /* mm */, double zl /* mm */, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment" }, shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment);
            pW = 0d /* N/mm^2 */;
            double rho_sw = 0; // [t/m3]
            double g = 0; // [m/s2]
            double zl_m = 0; // [ m ]
            double Hc = 0;
            double hSuper = 0;
            double pEDW = 0; // [N/mm^2]

            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed = true;
            try
            {
                zl_m = zl / 1000;
                // hSuper is the reference height for the reduction. Here it equals the load-case
                // draught Tlc.
                hSuper = rlsdef.Tlc;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // hW_OK's second out value is written into pEDW and used as the base pressure below. g
            // and rho are only fetched when the height window already holds.
            __resultOfPredicate = (assessment == AssessmentType.Local) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out Hc, out pEDW) && (zl_m > hSuper) && zl_m <= (Hc + rlsdef.Tlc) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_sw);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        // The reduction starts at pEDW when zl_m = hSuper and grows in proportion
                        // to the height above it.
                        pW = pEDW - (rho_sw * g * (zl_m - hSuper));
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "pW" }, pW);
            return __resultOfPredicate;
        }
#endif

        /// <summary>
        /// Wave pressure below Tlc for the BSR-2P/2S load cases, in local or fatigue assessment.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pW_IACS_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist /* m */, double yl /* mm */, double zl /* mm */, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment" }, shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment);
            pW = 0d /* N/mm^2 */;
            double rho_sw = 0; // [t/m3]
            double g = 0; // [m/s2]
            double zl_m = 0; // [ m ]
            double c1 = 0;
            double PEDW = 0;
            double pRoll = 0;


            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed = true;
            try
            {
                zl_m = zl / 1000;
                double yl_m = yl / 1000;
                // c1 is the draught Tlc. Below it, zl_m - c1 is negative.
                c1 = rlsdef.Tlc;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // The load-case test comes before g, rho, pEDW and pRoll, so none of those are
            // evaluated for other load cases.
            __resultOfPredicate = (assessment == AssessmentType.Local || assessment == AssessmentType.Fatigue) && zl_m < c1 && (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
                && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_sw) && pEDW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PEDW) && pRoll_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pRoll);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {

                        // The second term is negative below the waterline. It acts as a floor, so
                        // pW never drops below rho*g*(zl_m - c1). In this branch the roll part is
                        // added to a sign-reversed pEDW.
                        pW = (Math.Max(-PEDW + pRoll, rho_sw * g * (zl_m - c1)));
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "pW" }, pW);
            return __resultOfPredicate;
        }
#endif


        /// <summary>
        /// Wave pressure below Tlc for the BSR-1P/1S load cases. It differs from Sub3 only in the
        /// sign of PEDW.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pW_IACS_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist /* m */, double yl /* mm */, double zl /* mm */, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment" }, shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment);
            pW = 0d /* N/mm^2 */;

            double rho_sw = 0; // [t/m3]
            double g = 0; // [m/s2]
            double zl_m = 0; // [ m ]
            double c1 = 0;
            double PEDW = 0;
            double pRoll = 0;

            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed = true;
            try
            {
                zl_m = zl / 1000;
                double yl_m = yl / 1000;
                c1 = rlsdef.Tlc;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            __resultOfPredicate = (assessment == AssessmentType.Local || assessment == AssessmentType.Fatigue) && zl_m < c1 && (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))
                && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_sw) && pEDW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PEDW) && pRoll_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pRoll);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        // pEDW and pRoll are added, with the same hydrostatic floor as in the
                        // BSR-2 branch.
                        pW = (Math.Max(PEDW + pRoll, rho_sw * g * (zl_m - c1)));
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "pW" }, pW);
            return __resultOfPredicate;
        }
#endif


        /// <summary>
        /// Wave pressure below Tlc for the second-phase HSM, HSA, FSM, OSA, OST and BSP load cases.
        /// No roll term applies here.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pW_IACS_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist /* m */, double yl /* mm */, double zl /* mm */, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment" }, shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment);
            pW = 0d /* N/mm^2 */;

            double rho_sw = 0; // [t/m3]
            double g = 0; // [m/s2]
            double zl_m = 0; // [ m ]
            double c1 = 0;
            double PEDW = 0;
            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed = true;
            try
            {
                zl_m = zl / 1000;
                double yl_m = yl / 1000;
                c1 = rlsdef.Tlc;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            __resultOfPredicate = (assessment == AssessmentType.Local || assessment == AssessmentType.Fatigue) && zl_m < c1 && (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && (g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_sw)) && pEDW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PEDW);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        // The sign of PEDW is reversed for these load cases, floored by
                        // rho*g*(zl_m - c1). Example: floor = -0.05 and PEDW = 0.03 give
                        // max(-0.03, -0.05) = -0.03.
                        pW = (Math.Max(-PEDW, rho_sw * g * (zl_m - c1)));
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "pW" }, pW);
            return __resultOfPredicate;
        }
#endif


        /// <summary>
        /// Wave pressure below Tlc for the first-phase HSM, HSA, FSM, OSA, OST and BSP load cases.
        /// It is the positive counterpart of Sub5.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pW_IACS_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist /* m */, double yl /* mm */, double zl /* mm */, RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW/* N/mm^2 */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment" }, shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment);
            pW = 0d /* N/mm^2 */;

            double rho_sw = 0; // [t/m3]
            double g = 0; // [m/s2]
            double zl_m = 0; // [ m ]
            double c1 = 0;
            double PEDW = 0;

            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed = true;
            try
            {
                zl_m = zl / 1000;
                double yl_m = yl / 1000;
                c1 = rlsdef.Tlc;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            __resultOfPredicate = (assessment == AssessmentType.Local || assessment == AssessmentType.Fatigue) && zl_m < c1 && (IsLoadCaseHSM_1_OK(rlsdef) || IsLoadCaseHSA_1_OK(rlsdef) || IsLoadCaseFSM_1_OK(rlsdef) || IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef)) && (g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_sw)) && pEDW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PEDW);

            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        // PEDW is used unchanged, so with a non-negative PEDW the floor below the
                        // waterline never controls.
                        pW = (Math.Max(PEDW, rho_sw * g * (zl_m - c1)));
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "pW" }, pW);
            return __resultOfPredicate;
        }
#endif


        /// <summary>
        /// Load-combination factor CXG for fatigue assessment. The value is the CXG out parameter
        /// of the fatigue factor table, and there is no separate action.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool CXG_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CXG/* [-] */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment" }, shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment);
            CXG = 0 /* [-] */;
            double CWV1;
            double CWVus;
            double T0;
            double Thor;
            double CW;
            double CXG35;
            double CXS;
            double CXINW;
            double CXINP;
            double CXINS;
            double CXINQ;
            int RuleLC;
            double L1;
            double phase;
            HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = true;

            // CXG is filled directly as an out argument of the factor call, so it holds the table
            // value as soon as the predicate succeeds. The two zero arguments are passed as fixed
            // values.
            __resultOfPredicate = assessment == AssessmentType.Fatigue && LC_OK(rlsdef, assessment, out RuleLC) && fT_OK(shipHM, rlsdef, out phase) && LoadCombinationFactorsFatigue_OK(RuleLC, 0, 0, phase, out CWV1, out CWVus, out CW, out T0, out Thor, out L1, out CXG, out CXG35, out CXS, out CXINP, out CXINS, out CXINW, out CXINQ);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "CXG" }, CXG);
            return __resultOfPredicate;
        }
#endif

        /// <summary>
        /// Load-combination factor CXG for local assessment. The rule table value can be replaced
        /// by directly calculated loads.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool CXG_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CXG/* [-] */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment" }, shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment);
            CXG = 0 /* [-] */;
            double CWV1;
            double CWVus;
            double T0;
            double Thor;
            double CW;
            double CXG35;
            double CXS;
            double CXINW;
            double CXINP;
            double CXINS;
            double CXINQ;
            int RuleLC;
            double L1;
            double phase;
            double L1_minThk;
            HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = true;
           
            // The minimum-thickness rule length L1_minThk is computed from the ship's L and passed
            // to the factor table. If it fails, the predicate is false and CXG stays 0.
            __resultOfPredicate = assessment == AssessmentType.Local && LC_OK(rlsdef, assessment, out RuleLC) && fT_OK(shipHM, rlsdef, out phase) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1_minThk) && LoadCombinationFactors_OK(RuleLC, 0, 0, 0, phase, L1_minThk, out CWV1, out CWVus, out CW, out T0, out Thor, out L1, out CXG, out CXINW, out CXINP, out CXINS, out CXINQ, out CXG35, out CXS);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        // When direct calculated loads exist, their CXG for the dynamic load case
                        // number overrides the table value. Otherwise the table value from the
                        // predicate is kept.
                        if (shipHM.DirectCalculatedLoads.HasData)
                            CXG = shipHM.DirectCalculatedLoads.Cxg((int)rlsdef.dynLoadCaseNo);
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "CXG" }, CXG);
            return __resultOfPredicate;
        }
#endif



        /// <summary>
        /// Load-combination factor CXP for fatigue assessment, taken from an out argument of the
        /// fatigue factor table.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool CXP_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, AssessmentType assessment, out double CXP/* [-] */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","rlsdef","HSRCommon","assessment" }, shipHM,rlsdef,HSRCommon,assessment);
            CXP = 0 /* [-] */;
            double CWV1;
            double CWVus;
            double T0;
            double CW;
            double CXG35;
            double CXS;
            double CXGU;
            double CXINW;
            double CXINP;
            double CXINS;
            double CXINQ;
            int RuleLC;
            double L1;
            double phase;
            HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = true;
           
            __resultOfPredicate = assessment == AssessmentType.Fatigue && LC_OK(rlsdef, assessment, out RuleLC) && fT_OK(shipHM, rlsdef, out phase) && LoadCombinationFactorsFatigue_OK(RuleLC, 0, 0, phase, out CWV1, out CWVus, out CW, out T0, out L1, out CXP, out CXGU, out CXG35, out CXS, out CXINP, out CXINW, out CXINS, out CXINQ);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "CXP" }, CXP);
            return __resultOfPredicate;
        }
#endif

        /// <summary>
        /// Load-combination factor CXP for local assessment. The rule table value can be replaced
        /// by directly calculated loads.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool CXP_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, AssessmentType assessment, out double CXP/* [-] */)
        {
            var __resultOfPredicate = false;
            if (rts != null)
            {
                var t = rts.ExhaustiveEvaluation;
            }
            bool __details = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Details;
            if (__details)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM","rlsdef","HSRCommon","assessment" }, shipHM,rlsdef,HSRCommon,assessment);
            CXP = 0 /* [-] */;
            double CWV1;
            double CWVus;
            double T0;
            double Thor;
            double CW;
            double CXG35;
            double CXS;
            double CXGU;
            double CXINW;
            double CXINP;
            double CXINS;
            double CXINQ;
            int RuleLC;
            double phase;
            double L1_minThk;
            HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = true;
           
            __resultOfPredicate = assessment == AssessmentType.Local && LC_OK(rlsdef, assessment, out RuleLC) && fT_OK(shipHM, rlsdef, out phase) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1_minThk) && LoadCombinationFactors_OK(RuleLC, 0, 0, 0, phase, L1_minThk, out CWV1, out CWVus, out CW, out T0, out Thor, out CXP, out CXGU, out CXINW, out CXINP, out CXINS, out CXINQ, out CXG35, out CXS);
            if (__resultOfPredicate)
            {
                if (__details)
                    _TrueLog();
                {
                    try
                    {
                        // When direct loads exist they override the table value, indexed by
                        // dynLoadCaseNo cast to int. If that lookup throws, the table value is
                        // kept and the error is only logged.
                        if (shipHM.DirectCalculatedLoads.HasData)
                            CXP = shipHM.DirectCalculatedLoads.Cxp((int)rlsdef.dynLoadCaseNo);
                    }
                    catch (Exception ex)
                    {
                        _TrueActionExceptionLog(ex);
                    }
                }
            }
            else if (!__resultOfPredicate)
            {
                if (__details)
                    _FalseLog();
                __resultOfPredicate = false;
            }
            if (__details)
                rts.ExitPredicate(new string[] { "CXP" }, CXP);
            return __resultOfPredicate;
        }
#endif


    }
}
