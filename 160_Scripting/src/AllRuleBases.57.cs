using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using CompileMethod = GALDALOR.BRIX.Rules.Runtime.CompileMethod;
using DataAccessRuleAttribute = GALDALOR.BRIX.Rules.Runtime.DataAccessRuleAttribute;
using ExposeEntityObjectTypeAttribute = GALDALOR.BRIX.Rules.Runtime.ExposeEntityObjectTypeAttribute;
using MessageAttribute = GALDALOR.BRIX.Rules.Runtime.MessageAttribute;
using MessageLayoutRuleAttribute = GALDALOR.BRIX.Rules.Runtime.MessageLayoutRuleAttribute;
using ReportChecklistItem = GALDALOR.BRIX.Rules.ReportChecklistItem;
using ReportChecklistItemAttribute = GALDALOR.BRIX.Rules.Runtime.ReportChecklistItemAttribute;
using RuleDescriptionAttribute = GALDALOR.BRIX.Rules.Runtime.RuleDescriptionAttribute;
using RuleExceptionAttribute = GALDALOR.BRIX.Rules.Runtime.RuleExceptionAttribute;
using RuleRuntimeServices = GALDALOR.BRIX.Rules.Runtime.RuleRuntimeServices;
using RuntimeRule = GALDALOR.BRIX.Rules.Runtime.RuntimeRule;
using RuntimeRuleGroup = GALDALOR.BRIX.Rules.Runtime.RuntimeRuleGroup;
using RuntimeServiceLevel = GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel;
using ScriptAPI = GALDALOR.BRIX.Rules.Runtime.ScriptAPI;
using SubRuleAttribute = GALDALOR.BRIX.Rules.Runtime.SubRuleAttribute;
using ThreadSafeAttribute = GALDALOR.BRIX.Rules.Runtime.ThreadSafeAttribute;
using TreatAsAttribute = GALDALOR.BRIX.Rules.Runtime.TreatAsAttribute;
using GALDALOR.Nauticus.Hull.Model;

using Shared = GALDALOR.BRIX.Rules.Runtime.Shared;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Verify ullage factor for cargo tanks
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool full_t_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool resultKey = false;

            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            // Tracing runs only at the libraryCompile service level. With no runtime services
            // present, _branchType is -1 and every Enter, Exit, True and False log call is
            // skipped.
            int _branchType = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.libraryCompile ? 1 : -1;

            if (_branchType == 1)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled"}, new object[] { shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled });
            }
            // The out values are zeroed before any branch runs, so a false result still hands the
            // caller 0 for b_top, theta and full_t. b_top is never assigned anything else here.
            b_top = 0;
            theta = 0;
            full_t = 0;
            // The executed flag is set whether the condition passes or fails. It records that this
            // rule was evaluated, not that it matched.
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = true;
            try
            {
                 theta = 0; 
            }
            catch (Exception __pyex)
            {
                 _PreActionExceptionLog(__pyex); 
            }
            // Ullage factor 1 applies in a normal assessment to anything that is not a cargo tank,
            // to a flooded condition, or to a partially filled tank. This condition and the one in
            // full_t_OK_Sub4 are mutually exclusive when the assessment is Normal, so at most one
            // of the two sets full_t.
            resultKey = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Normal && (!IsCargoTank_OK(compartment.Type, compLoad.LoadType) || IsFloodedCondition_OK(rlsdef) || isPartiallyFilled);
             if (resultKey) 
            {
                if (_branchType == 1)
                {
                    _TrueLog();
                }
                try
                {
                     full_t = 1; 
                }
                catch (Exception __pyex)
                {
                     _TrueActionExceptionLog(__pyex); 
                }
            }
            else if (!resultKey) 
            {
                if (_branchType == 1)
                {
                    _FalseLog();
                }
                 resultKey = false;
            }
            if (_branchType == 1)
            {
                rts.ExitPredicate(new[] { "b_top", "theta", "full_t" }, new object[] { b_top, theta, full_t });
            }
            return resultKey;
        }
#endif

        /// <summary>
        /// Verify ullage factor for cargo tanks
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool full_t_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool resultKey = false;

            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            int _branchType = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.libraryCompile ? 1 : -1;

            if (_branchType == 1)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"shipHM", "compartment", "compLoad", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z0", "isPartiallyFilled"}, new object[] { shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled });
            }
            b_top = 0;
            theta = 0;
            full_t = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = true;
            try
            {
                 theta = 0; 
            }
            catch (Exception __pyex)
            {
                 _PreActionExceptionLog(__pyex); 
            }
            // The reduced ullage factor 0.67 applies only in a normal assessment to a fully filled
            // cargo tank outside a flooded condition. Any other assessment type fails both this
            // check and full_t_OK_Sub3, which leaves full_t at 0.
            resultKey = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Normal && IsCargoTank_OK(compartment.Type, compLoad.LoadType) && !isPartiallyFilled && !IsFloodedCondition_OK(rlsdef);
             if (resultKey) 
            {
                if (_branchType == 1)
                {
                    _TrueLog();
                }
                try
                {
                     full_t = 0.67; 
                }
                catch (Exception __pyex)
                {
                     _TrueActionExceptionLog(__pyex); 
                }
            }
            else if (!resultKey) 
            {
                if (_branchType == 1)
                {
                    _FalseLog();
                }
                 resultKey = false;
            }
            if (_branchType == 1)
            {
                rts.ExitPredicate(new[] { "b_top", "theta", "full_t" }, new object[] { b_top, theta, full_t });
            }
            return resultKey;
        }
#endif

        /// <summary>
        /// For liquids only. For liquids dynamic pressure to be added to the static pressure. And for void space,
        /// P_ld = 0
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool Pld_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double x_dist, double yl, double zl, double innerBottomHeightAtCL, bool isWatertight, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.PressureData pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, int k, bool isCurrentTank, out double Pld)
        {
            bool resultKey = false;

            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            int _branchType = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.libraryCompile ? 1 : -1;

            if (_branchType == 1)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank"}, new object[] { shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            }
            Pld = 0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = true;
            // A liquid load in an open, non-watertight segment takes zero dynamic pressure. Pld is
            // already 0 before the branch, so this branch only records the outcome through the
            // result and the log.
            resultKey = IsLiquidLoad_OK(compLoad.LoadType) && IsSegmentOpen_OK(isWatertight);
             if (resultKey) 
            {
                if (_branchType == 1)
                {
                    _TrueLog();
                }
                try
                {
                     Pld = 0; 
                }
                catch (Exception __pyex)
                {
                     _TrueActionExceptionLog(__pyex); 
                }
            }
            else if (!resultKey) 
            {
                if (_branchType == 1)
                {
                    _FalseLog();
                }
                 resultKey = false;
            }
            if (_branchType == 1)
            {
                rts.ExitPredicate(new[] { "Pld" }, new object[] { Pld });
            }
            return resultKey;
        }
#endif

        /// <summary>
        /// For liquids only. For liquids dynamic pressure to be added to the static pressure. And for void space,
        /// P_ld = 0
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool Pld_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double x_dist, double yl, double zl, double innerBottomHeightAtCL, bool isWatertight, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.PressureData pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, int k, bool isCurrentTank, out double Pld)
        {
            bool resultKey = false;

            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            int _branchType = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.libraryCompile ? 1 : -1;

            if (_branchType == 1)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank"}, new object[] { shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            }
            Pld = 0;
            double a_x = 0;
            double a_y = 0;
            double a_z = 0;
            double rho_l = 0;
            double f_ull_l = 0;
            double f_ull_t = 0;
            double x0 = 0;
            double y0 = 0;
            double z0 = 0;
            double xG = 0;
            double yG_rel = 0;
            double zG_rel = 0;
            double l_fs = 0;
            double b_top = 0;
            double phi = 0;
            double theta = 0;
            bool exitOnFailure = false;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = true;
            try
            {
                 // exitOnFailure is always false here, and it is passed to Pld_Param_OK unchanged.
                 exitOnFailure = false; 
            }
            catch (Exception __pyex)
            {
                 _PreActionExceptionLog(__pyex); 
            }
            // The order of this chain matters because each step consumes outputs of the earlier
            // ones. zG_rel feeds a_x and a_y, while xG and yG_rel feed a_z. All three
            // accelerations then fix the reference point x0, y0, z0, and that point goes into
            // Pld_Param_OK. The && chain stops at the first failing step, so later out values keep
            // their zero defaults.
            resultKey = xG_OK(shipHM, compartment.xCg, out xG) && yG_OK(compartment.yCg * 1000, out yG_rel) && zG_OK(compLoad, innerBottomHeightAtCL, compartment.zCg * 1000, out zG_rel) && aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG_rel, out a_x) && aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG_rel, out a_y) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG_rel, out a_z) && ReferencePoint_OK(compartment, a_x, a_y, a_z, out x0, out y0, out z0) && Pld_Param_OK(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, a_x, a_y, a_z, x0, y0, z0, xG, yG_rel, isWatertight, rlsdef, HSRDesignLoads, assessment, isCurrentTank, exitOnFailure, out Pld, out rho_l, out f_ull_l, out f_ull_t, out l_fs, out b_top, out phi, out theta);
             if (resultKey) 
            {
                if (_branchType == 1)
                {
                    _TrueLog();
                }
                try
                {
                     // The k and isCurrentTank pair picks which of four record slots receives the
                     // inputs behind this Pld: current tank or adjacent tank, combined with case 1
                     // or case 2. Any k other than 1 or 2 writes nothing, and Pld is still
                     // returned. fbeta is always recorded as 1.
                     if (isCurrentTank && k == 1)
{
	pressureData.a_x_curr_1 = a_x;
	pressureData.a_y_curr_1 = a_y;
	pressureData.a_z_curr_1 = a_z;
	pressureData.f_ull_l_curr_1 = f_ull_l;
	pressureData.f_ull_t_curr_1 = f_ull_t;
	pressureData.x0_curr_1 = x0;
	pressureData.y0_curr_1 = y0;
	pressureData.z0_curr_1 = z0;
	pressureData.fbeta_curr_1 = 1;
	pressureData.rho_l_curr_1 = rho_l;
	pressureData.l_fs_curr_1 = l_fs;
	pressureData.b_top_curr_1 = b_top;
	pressureData.phi_curr_1 = phi;
	pressureData.theta_curr_1 = theta;
}
else if (isCurrentTank && k == 2)
{
	pressureData.a_x_curr_2 = a_x;
	pressureData.a_y_curr_2 = a_y;
	pressureData.a_z_curr_2 = a_z;
	pressureData.f_ull_l_curr_2 = f_ull_l;
	pressureData.f_ull_t_curr_2 = f_ull_t;
	pressureData.x0_curr_2 = x0;
	pressureData.y0_curr_2 = y0;
	pressureData.z0_curr_2 = z0;
	pressureData.fbeta_curr_2 = 1;
	pressureData.rho_l_curr_2 = rho_l;
	pressureData.l_fs_curr_2 = l_fs;
	pressureData.b_top_curr_2 = b_top;
	pressureData.phi_curr_2 = phi;
	pressureData.theta_curr_2 = theta;
}
else if (!isCurrentTank && k == 1)
{
	pressureData.a_x_adj_1 = a_x;
	pressureData.a_y_adj_1 = a_y;
	pressureData.a_z_adj_1 = a_z;
	pressureData.f_ull_l_adj_1 = f_ull_l;
	pressureData.f_ull_t_adj_1 = f_ull_t;
	pressureData.x0_adj_1 = x0;
	pressureData.y0_adj_1 = y0;
	pressureData.z0_adj_1 = z0;
	pressureData.fbeta_adj_1 = 1;
	pressureData.rho_l_adj_1 = rho_l;
	pressureData.l_fs_adj_1 = l_fs;
	pressureData.b_top_adj_1 = b_top;
	pressureData.phi_adj_1 = phi;
	pressureData.theta_adj_1 = theta;
}
else if (!isCurrentTank && k == 2)
{
	pressureData.a_x_adj_2 = a_x;
	pressureData.a_y_adj_2 = a_y;
	pressureData.a_z_adj_2 = a_z;
	pressureData.f_ull_l_adj_2 = f_ull_l;
	pressureData.f_ull_t_adj_2 = f_ull_t;
	pressureData.x0_adj_2 = x0;
	pressureData.y0_adj_2 = y0;
	pressureData.z0_adj_2 = z0;
	pressureData.fbeta_adj_2 = 1;
	pressureData.rho_l_adj_2 = rho_l;
	pressureData.l_fs_adj_2 = l_fs;
	pressureData.b_top_adj_2 = b_top;
	pressureData.phi_adj_2 = phi;
	pressureData.theta_adj_2 = theta;
} 
                }
                catch (Exception __pyex)
                {
                     _TrueActionExceptionLog(__pyex); 
                }
            }
            else if (!resultKey) 
            {
                if (_branchType == 1)
                {
                    _FalseLog();
                }
                 resultKey = false;
            }
            if (_branchType == 1)
            {
                rts.ExitPredicate(new[] { "Pld" }, new object[] { Pld });
            }
            return resultKey;
        }
#endif

        /// <summary>
        /// From Table 1 of Ch.4 Sec.5.
        /// These are the recommended pressure coefficients for Segment shell structure
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.95.cs
        private bool a_coeff_OK_Sub1(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            bool resultKey = false;

            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            int _branchType = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.libraryCompile ? 1 : -1;

            if (_branchType == 1)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"posEnum", "rlsdef", "assessment"}, new object[] { posEnum, rlsdef, assessment });
            }
            a1 = 0;
            a2 = 0;
            a3 = 0;
            a4 = 0;
            a5 = 0;
            this.ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed = true;
            // Coefficients are set only for beam-sea BSR load cases. Any other load case returns
            // false with all five coefficients at 0.
            resultKey = IsLoadCaseBSR_OK(rlsdef);
             if (resultKey) 
            {
                if (_branchType == 1)
                {
                    _TrueLog();
                }
                try
                {
                     // Normal and Assessment use separate coefficient sets. An assessment type
                     // that is neither leaves all coefficients at 0 while still returning true.
                     if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Normal) {
if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Top)
{
	a1 = 17.6;
	a2 = 27.5;
	a3 = -47.3;
	a4 = 4.5;
	a5 = -21.6;
}
else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Prt ||
(IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Stb)
{
	a1 = -22.4;
	a2 = -30.7;
	a3 = 19;
	a4 = 2.8;
	a5 = 5.1;
}
else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Aft ||
(IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Fwd)
{
	a1 = -25.9;
	a2 = -48.4;
	a3 = 97.8;
	a4 = 12.2;
	a5 = 4.7;
}
else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Fwd ||
(IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Aft)
{
	a1 = -2.9;
	a2 = -9.8;
	a3 = -40.9;
	a4 = 9.5;
	a5 = 0.6;
}
else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Stb ||
(IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Prt)
{
	a1 = -15.4;
	a2 = 7.7;
	a3 = -29.9;
	a4 = 0.4;
	a5 = 17.9;
}
} else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Assessment) {
if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Top)
{
	a1 = 0;
	a2 = 0.5;
	a3 = -1.4;
	a4 = 0.6;
	a5 = -1.3;
}
else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Prt ||
(IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Stb)
{
	a1 = -0.1;
	a2 = -0.1;
	a3 = 0;
	a4 = 0.4;
	a5 = -0.2;
}
else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Aft ||
(IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Fwd)
{
	a1 = 0;
	a2 = -0.8;
	a3 = 2.6;
	a4 = 0.3;
	a5 = -0.2;
}
else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Fwd ||
(IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Aft)
{
	a1 = -2.4;
	a2 = -2.8;
	a3 = 0.6;
	a4 = -3.3;
	a5 = 5.7;
}
else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Stb ||
(IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Prt)
{
	a1 = -0.4;
	a2 = 1.7;
	a3 = -3.7;
	a4 = 1.1;
	a5 = -0.5;
}
} 
                }
                catch (Exception __pyex)
                {
                     _TrueActionExceptionLog(__pyex); 
                }
            }
            else if (!resultKey) 
            {
                if (_branchType == 1)
                {
                    _FalseLog();
                }
                 resultKey = false;
            }
            if (_branchType == 1)
            {
                rts.ExitPredicate(new[] { "a1", "a2", "a3", "a4", "a5" }, new object[] { a1, a2, a3, a4, a5 });
            }
            return resultKey;
        }
#endif

        /// <summary>
        /// From Table 2 of Ch.4 Sec.5.
        /// These are the recommended pressure coefficients for Segment shell structure
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.95.cs
        private bool a_coeff_OK_Sub2(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            bool resultKey = false;

            if (rts != null)
            {
                _ = rts.ExhaustiveEvaluation;
            }
            int _branchType = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.libraryCompile ? 1 : -1;

            if (_branchType == 1)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"posEnum", "rlsdef", "assessment"}, new object[] { posEnum, rlsdef, assessment });
            }
            a1 = 0;
            a2 = 0;
            a3 = 0;
            a4 = 0;
            a5 = 0;
            this.ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed = true;
            // Coefficients are set only for beam-sea BSP load cases. Any other load case returns
            // false with all five coefficients at 0.
            resultKey = IsLoadCaseBSP_OK(rlsdef);
             if (resultKey) 
            {
                if (_branchType == 1)
                {
                    _TrueLog();
                }
                try
                {
                     // Normal and Assessment take different coefficient sets. Any other assessment
                     // type returns true with zero coefficients.
                     if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Normal) {
if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Top)
{
	a1 = -3.9;
	a2 = -4;
	a3 = 106.8;
	a4 = 11.9;
	a5 = 0.5;
}
else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Prt ||
(IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Stb)
{
	a1 = -70;
	a2 = 29;
	a3 = -32.2;
	a4 = 0.7;
	a5 = 1.2;
}
else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Aft ||
(IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Fwd)
{
	a1 = -17.7;
	a2 = 8.2;
	a3 = -12;
	a4 = 2.1;
	a5 = -0.8;
}
else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Fwd ||
(IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Aft)
{
	a1 = 10.6;
	a2 = -15.9;
	a3 = 19;
	a4 = 1.4;
	a5 = -6.9;
}
else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Stb ||
(IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Prt)
{
	a1 = -3.7;
	a2 = -11.6;
	a3 = 60.6;
	a4 = 7.8;
	a5 = -2.1;
}
} else if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Assessment) {
if (posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Top)
{
	a1 = -1.5;
	a2 = -3.9;
	a3 = 29.6;
	a4 = 2.8;
	a5 = -0.1;
}
else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Prt ||
(IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Stb)
{
	a1 = -7;
	a2 = -13;
	a3 = 8.8;
	a4 = -7.3;
	a5 = -3.1;
}
else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Aft ||
(IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Fwd)
{
	a1 = -0.3;
	a2 = -11.5;
	a3 = 17.6;
	a4 = 4.1;
	a5 = -1.5;
}
else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Fwd ||
(IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Aft)
{
	a1 = -2.1;
	a2 = -19.1;
	a3 = 35.8;
	a4 = -7.4;
	a5 = 10.7;
}
else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Stb ||
(IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Prt)
{
	a1 = -0.4;
	a2 = -8.6;
	a3 = 50;
	a4 = 8.1;
	a5 = -10.4;
}
} 
                }
                catch (Exception __pyex)
                {
                     _TrueActionExceptionLog(__pyex); 
                }
            }
            else if (!resultKey) 
            {
                if (_branchType == 1)
                {
                    _FalseLog();
                }
                 resultKey = false;
            }
            if (_branchType == 1)
            {
                rts.ExitPredicate(new[] { "a1", "a2", "a3", "a4", "a5" }, new object[] { a1, a2, a3, a4, a5 });
            }
            return resultKey;
        }
#endif
    }
}
