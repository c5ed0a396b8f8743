/*
 * Computes the static, dynamic and total pressure at one load calculation point for a single load
 * case. The worker method first resets the output pressures and the origin and acceleration fields
 * of pressureData. It then chooses external or internal pressure, and a dynamic or static rule
 * call, from the compartment data and the load case. For external static cases it also computes a
 * reduced static pressure by changing the draught in rlsdef for one call and then setting it back.
 * RunLinkCompiled supplies the service and a local y, then delegates to the worker.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
namespace Scripting
{
    public class CCSRHPrescriptive_CalculatePressure : TaskDiagramBase
    {
        /// <summary>
        /// Gets the rules base.
        /// </summary>
        /// <value>
        /// The rules.
        /// </value>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Leaves p_tot untouched when compData is not external and compLoad is null, so p_tot then
        /// keeps the value the caller passed in. Always returns true.
        /// </summary>
        public static bool Calculate_pressure8fa7c3cb_7c11_4ab6_a73d_a9e9a1c02598(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double XPosInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref bool isCurrentCompartment, ref RuleInterfaces.CSRH.PressureData pressureData, ref double p_s, ref double p_d, ref double p_s_red, ref double p_tot, ref double YAtSideShellAtLCPZ, ref bool superPartOfShell, ref double y, IRuleService Service = null)
        {
            p_s = 0.0;
            p_d = 0.0;
            p_s_red = 0.0;
            // y starts at the point's own transverse coordinate. Only the external dynamic call
            // reads this variable, and it may be replaced there for tank-top points.
            y = LCP.pcPosition.Y;
            // Only the set of origin and acceleration fields that matches isCurrentCompartment is
            // zeroed, and the other set keeps its earlier values. The internal dynamic rule call
            // receives pressureData together with the same flag.
            if (isCurrentCompartment == true)
            {
                pressureData.x0_curr_1 = 0.0;
                pressureData.y0_curr_1 = 0.0;
                pressureData.z0_curr_1 = 0.0;
                pressureData.a_x_curr_1 = 0.0;
                pressureData.a_y_curr_1 = 0.0;
                pressureData.a_z_curr_1 = 0.0;
            }
            else
            {
                pressureData.x0_adj_1 = 0.0;
                pressureData.y0_adj_1 = 0.0;
                pressureData.z0_adj_1 = 0.0;
                pressureData.a_x_adj_1 = 0.0;
                pressureData.a_y_adj_1 = 0.0;
                pressureData.a_z_adj_1 = 0.0;
            }
            if (compData.IsExternal == true)
            {
                if (loadingCondition.IsDynamicCondition(loadCase) == true)
                {
                    if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Tanktop)
                    {
                        // For tank-top points the side-shell Y at the point's height, scaled by
                        // 1000, replaces the point's own Y.
                        y = YAtSideShellAtLCPZ * 1000.0;
                    }
                    // XPosInmm is divided by 1000 here, while y and Z are passed unscaled.
                    Rules.pExternalPressure_OK(Ship, HSRCommon, XPosInmm / 1000.0, y, LCP.pcPosition.Z, level1Pos, level2Pos, rlsdef, HSRDesignLoads, 0, false, superPartOfShell, out p_tot, out p_s, out p_d);
                }
                else
                {
                    Rules.pExternalPressureStatic_OK(Ship, HSRCommon, LCP.pcPosition.Z, level1Pos, level2Pos, rlsdef, out p_s);
                    p_tot = p_s;
                    // The draught is set to a quarter of the ship's T, so T = 12 gives Tlc =
                    // TlcMid = 3. The second static call then yields the reduced pressure p_s_red.
                    rlsdef.Tlc = 0.25 * Ship.MainDimensions.T;
                    rlsdef.TlcMid = 0.25 * Ship.MainDimensions.T;
                    Rules.pExternalPressureStatic_OK(Ship, HSRCommon, LCP.pcPosition.Z, level1Pos, level2Pos, rlsdef, out p_s_red);
                    // Both draught fields are restored to loadingCondition.TlcMid, not to whatever
                    // values they held before the first static call.
                    rlsdef.Tlc = loadingCondition.TlcMid;
                    rlsdef.TlcMid = loadingCondition.TlcMid;
                }
            }
            else if (compLoad != null)
            {
                if (loadingCondition.IsDynamicCondition(loadCase) == true)
                {
                    #region Rule call
                    Rules.pInternalPressure_OK(Ship, compData, compLoad, prCSDimensions, XPosInmm / 1000.0, LCP.pcPosition.Y, LCP.pcPosition.Z, isWatertight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, 0, 1, isCurrentCompartment, out p_tot, out p_s, out p_d);
                    #endregion
                }
                else
                {
                    #region Rule call
                    Rules.pInternalPressureStatic_OK(Ship, compData, compLoad, prCSDimensions, XPosInmm / 1000.0, LCP.pcPosition.Y, LCP.pcPosition.Z, isWatertight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, 0, out p_s);
                    #endregion
                    p_tot = p_s;
                }
            }
            return true;
        }
        /// <summary>
        /// Entry point that falls back to the global rule service when none is given.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double XPosInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref bool isCurrentCompartment, ref RuleInterfaces.CSRH.PressureData pressureData, ref double p_s, ref double p_d, ref double p_s_red, ref double p_tot, ref double YAtSideShellAtLCPZ, ref bool superPartOfShell, IRuleService Service = null)
        {
            if (Service == null)
            {
                Service = TaskDiagramBase.GlobalService;
            }
            // y is local, so the side-shell-based Y chosen by the worker for tank-top points is
            // discarded after the call.
            double y = 0.0;
            Calculate_pressure8fa7c3cb_7c11_4ab6_a73d_a9e9a1c02598(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, ref y, Service);
            return true;
        }
    }
}
