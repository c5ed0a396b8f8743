/*
 * Computes the sloshing design pressure on one structural member of a compartment at a given
 * longitudinal position. Calculate_Pressure_Current_compartment first derives a filling factor and
 * a minimum pressure. It then computes a longitudinal and a transverse sloshing pressure, each
 * only when three conditions hold: the member lies in the matching sloshing area, that area is
 * large enough relative to ship length or breadth, and the member type is one of those listed. Web
 * frames, stringers on longitudinal bulkheads and deck girders get reduced pressures. The largest
 * of the three pressures becomes the total, all booked as dynamic. RunLinkCompiled runs this step
 * and then sets the design load set label.
 */
using System;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSRHPrescriptive_SloshingPressureTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// All rules defined in the model
        /// </summary>
        public static AllRuleBases Rules
        {
          // Shared rule set instance through which every sloshing formula is called.
          get { return AllRuleBases.Instance; }
        }            

        /// <summary>
        /// Calculate Pressure Current compartment
        /// </summary>
        public static bool Calculate_Pressure_Current_compartment(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref double a_y, ref double a_z, ref string p_displayString, ref double p_tot, ref double p_s_tot, ref double p_d_tot, ref EnumPressureActingOn pressureActingOn, ref double p_slh_lng, ref double p_slh_t, ref double p_slh_grd, ref double p_slh_min, ref double h_fill, ref double h_max, ref double f_slh, ref double p_slh_wf, ref double xBhd, ref double l_slh, ref double yMin, ref double yMax, ref double zMin, ref double zMax, ref double yFreeEnd, ref double p_slh_t_reduced, ref double yBhd, ref double b_slh, IRuleService Service = null)
        {
            // The display string comes from the compartment load's type, and load point
            // coordinates and accelerations are reported as zero on every call.
            p_displayString = compartmentLoad.LoadTypeString;
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;		            

            // Filling height and maximum tank height feed the filling factor, which both the
            // longitudinal and transverse formulas use.
            h_fill = compartmentData.FillingHeightSloshing;
            h_max = compartmentData.MaximumTankHeight;

            Rules.f_slh_OK(
                h_fill,
                h_max,
                out f_slh);

			// The minimum pressure depends only on whether the compartment has cellular
			// construction, and it acts as a floor for the total.
			Rules.P_slh_min_OK(
				compartmentData.IsCellularConstruction, 
				out p_slh_min);
                
            // Longitudinal results are reset so that a member outside the area or of an unlisted
            // type contributes zero.
            p_slh_lng = 0;
            p_slh_wf = 0;
            xBhd = 0;

            // The position test fills l_slh and xBhd before the length check reads l_slh, and
            // l_slh must be at least 0.03 times ship length; X is already in metres, while the
            // load point Z is converted from millimetres.
            if( compartmentData.IsPositionInLongitudinalSloshingPressureArea(XPositionInm, pcScantling.PcLCP.pcPosition.Z / 1000.0, ref l_slh, ref xBhd) 
                && l_slh >= 0.03 * Ship.MainDimensions.L)
            {			 
                 //Does not apply to top of Double bottom in way of Duct keel. 
                if((pcScantling.IsTransverseBulkhead || pcScantling.IsTransverseWashBulkhead) ||
                    (pcScantling.IsLowerStoolTransverseBhd || pcScantling.IsUpperStoolTransverseBhd) ||
                    (pcScantling.IsLongitudinalBulkhead || pcScantling.IsLongitudinalWashBulkhead) ||
                    (pcScantling.IsTopSideTankBottom) ||
                    (pcScantling.IsInnerSide) ||
                    (pcScantling.IsHopperTankTop) ||
                    (pcScantling.IsLowerStoolLongitudinalBhd || pcScantling.IsUpperStoolLongitudinalBhd) ||
                    (pcScantling.IsDeck) ||
                    (pcScantling.IsBilge) ||
                    (pcScantling.IsSide) ||
                    (pcScantling.IsSheerStrake))
                {
                    // Plating-type members get the full longitudinal sloshing pressure.
                    Rules.P_slh_lng_OK(
                        compartmentData.DensitySloshing, 
                        l_slh, 
                        f_slh, 
                        Ship.MainDimensions.L, 
                        out p_slh_lng);
                }
                else if(pcScantling.IsStringerOnTransverseBulkhead) //May apply to top of Duct keel
                {
                    // Stringers on transverse bulkheads use the same unreduced formula.
                    Rules.P_slh_lng_OK(
                        compartmentData.DensitySloshing,
                        l_slh, 
                        f_slh, 
                        Ship.MainDimensions.L, 
                        out p_slh_lng);
                }
                else if (pcScantling.IsTransverseWebFrame)
                {
                    Rules.P_slh_lng_OK(
                        compartmentData.DensitySloshing,
                        l_slh, 
                        f_slh, 
                        Ship.MainDimensions.L, 
                        out p_slh_lng);

                    // Web frames are reduced by their distance from the bulkhead, and the reduced
                    // value replaces p_slh_lng so that the total uses it.
                    Rules.P_slh_wf_OK(
                        p_slh_lng,
                        Math.Abs(xBhd - XPositionInm),
                        l_slh,
                        out p_slh_wf);

                    p_slh_lng = p_slh_wf;
                }
            }

            // Transverse results start at zero, so members outside the area or of unlisted types
            // add nothing.
            p_slh_t = 0;
            p_slh_t_reduced = 0;
            yBhd = 0;

            // Follows the same pattern across the ship: the test fills b_slh and yBhd, b_slh must
            // be at least 0.32 times the breadth, and the loading condition's GM enters the
            // formula.
            if(compartmentData.IsPositionInTransverseSloshingPressureArea(XPositionInm, pcScantling.PcLCP.pcPosition.Y / 1000.0, pcScantling.PcLCP.pcPosition.Z / 1000.0, ref b_slh, ref yBhd)
                && b_slh >= 0.32 * Ship.MainDimensions.B)
            {
                if((pcScantling.IsTransverseBulkhead || pcScantling.IsTransverseWashBulkhead) ||
                    (pcScantling.IsLowerStoolTransverseBhd || pcScantling.IsUpperStoolTransverseBhd) ||
                    (pcScantling.IsLongitudinalBulkhead || pcScantling.IsLongitudinalWashBulkhead) ||
                    (pcScantling.IsTopSideTankBottom) ||
                    (pcScantling.IsInnerSide) ||
                    (pcScantling.IsHopperTankTop) ||
                    (pcScantling.IsLowerStoolLongitudinalBhd || pcScantling.IsUpperStoolLongitudinalBhd) ||
                    (pcScantling.IsDeck) ||
                    (pcScantling.IsBilge) ||
                    (pcScantling.IsSide) ||
                    (pcScantling.IsSheerStrake))
                {
                    Rules.P_slh_t_OK(
                        compartmentData.DensitySloshing,
                        f_slh,
                        b_slh,
                        Ship.MainDimensions.B,
                        loadingCondition.GM, 
                        out p_slh_t);
                }
                else if(pcScantling.IsStringerOnLongitudinalBulkhead(out yMin, out yMax)) //May apply to top of Duct keel
                {
                    // Stringers on longitudinal bulkheads start from the full transverse pressure;
                    // the member test supplies yMin and yMax in millimetres.
                    Rules.P_slh_t_OK(
                        compartmentData.DensitySloshing,
                        f_slh,
                        b_slh,
                        Ship.MainDimensions.B,
                        loadingCondition.GM, 
                        out p_slh_t);
                    
                    // A stringer whose y extent is 0.01 or less keeps the full pressure.
                    if (Math.Abs(yMin - yMax) > 0.01)
                    {
                        // The free end is the stringer end farther from the bulkhead; yBhd is in
                        // metres, hence the factor 1000 in the comparison.
                        if (Math.Abs(yMin - yBhd * 1000) > Math.Abs(yMax - yBhd * 1000))
                            yFreeEnd = yMin / 1000;
                        else
                        {
                            yFreeEnd = yMax / 1000;
                        }

                        // Pressure goes from full at the bulkhead to half at the free end,
                        // evaluated at the load point's y in metres.
                        Rules.InterpolateValue_OK(
                            yBhd,
                            yFreeEnd,
                            p_slh_t,
                            0.5 * p_slh_t,
                            pcScantling.PcLCP.pcPosition.Y / 1000,
                            out p_slh_t_reduced);

                        // The result is clamped between half and full pressure, e.g. with p_slh_t
                        // 40, a reduced value of 15 gives 20, 30 gives 30, and 45 keeps 40.
                        if (p_slh_t_reduced < (0.5 * p_slh_t))
                            p_slh_t = 0.5 * p_slh_t;
                        else if (p_slh_t_reduced < p_slh_t)
                            p_slh_t = p_slh_t_reduced;
                    }
                }
                else if(pcScantling.IsLongitudinalDeckGirder(out zMin, out zMax)) //May apply to top of Duct keel
                {
                    Rules.P_slh_t_OK(
                        compartmentData.DensitySloshing,
                        f_slh,
                        b_slh,
                        Ship.MainDimensions.B,
                        loadingCondition.GM, 
                        out p_slh_t);
                    // Deck girders are first reduced by their transverse distance from the
                    // bulkhead.
                    Rules.P_slh_grd_OK(
                        p_slh_t,
                        Math.Abs(yBhd - pcScantling.PcLCP.pcPosition.Y / 1000), 
                        b_slh,
                        out p_slh_grd);

                    // A girder with no vertical extent takes the girder pressure directly.
                    if (Math.Abs(zMin - zMax) < 0.01)
                        p_slh_t = p_slh_grd;
                    else
                    {
                        // Otherwise the pressure goes from full girder pressure at zMax to half at
                        // zMin, evaluated at the member's higher end.
                        Rules.InterpolateValue_OK(
                            zMax,
                            zMin,
                            p_slh_grd,
                            0.5 * p_slh_grd,
                            Math.Max(pcScantling.pcStartPoint.Z, pcScantling.pcEndPoint.Z),
                            out p_slh_t_reduced);

                        // Clamped between half and full girder pressure; unlike the stringer case,
                        // a value at or above full is set to the girder pressure, replacing the
                        // unreduced p_slh_t.
                        if (p_slh_t_reduced < (0.5 * p_slh_grd))
                            p_slh_t = 0.5 * p_slh_grd;
                        else if (p_slh_t_reduced < p_slh_grd)
                            p_slh_t = p_slh_t_reduced;
                        else
                            p_slh_t = p_slh_grd;
                    }
                }
            }

            // The total is the largest of the minimum, longitudinal and transverse pressures, e.g.
            // 20, 35 and 0 give 35, so the minimum applies even when no area matched.
            p_tot = Math.Max(p_slh_min, Math.Max(p_slh_lng, p_slh_t));
            // Pressure acting from the inside is reported with a negative sign.
            if (pressureActingOn == EnumPressureActingOn.INSIDE)
            {
                p_tot = -p_tot;
            }
            // All sloshing pressure is booked as dynamic, so the static part is zero and the
            // dynamic part equals the total.
            p_s_tot = 0;
            p_d_tot = p_tot;
            
            return true;
        }     

        /// <summary>
        /// Design Load Set
        /// </summary>
        public static bool Design_Load_Set(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref string designLoadSet, IRuleService Service = null)
        {
            // The label is "-" without a compartment load and "SLH-1" otherwise.
            designLoadSet = "-";
            if (compartmentLoad != null)
                designLoadSet = "SLH-1";
            
            return true;
        }

        #region LinkCall

        /// <summary>
        /// Run Link
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref double a_y, ref double a_z, ref string p_displayString, ref double p_tot, ref double p_s_tot, ref double p_d_tot, ref bool pressureFromOneSideOnly, ref string designLoadSet, ref EnumPressureActingOn pressureActingOn, IRuleService Service = null)
        {
            //Setting the ruleservice...
            if (Service == null)
                Service = TaskDiagramBase.GlobalService;

            //Setting inputs to 'Calculate_Pressure_Current_compartment'...
            double p_slh_lng = 0d;
            // Intermediate results of the pressure step are kept in locals that are not returned
            // to the caller.
            double p_slh_t = 0d;
            double p_slh_grd = 0d;
            double p_slh_min = 0d;
            double h_fill = 0d;
            double h_max = 0d;
            double f_slh = 0d;
            double p_slh_wf = 0d;
            double xBhd = 0d;
            double l_slh = 0d;
            double yMin = 0d;
            double yMax = 0d;
            double zMin = 0d;
            double zMax = 0d;
            double yFreeEnd = 0d;
            double p_slh_t_reduced = 0d;
            double yBhd = 0d;
            double b_slh = 0d;

            //Executing 'Calculate_Pressure_Current_compartment'...
            Calculate_Pressure_Current_compartment(ref Ship, ref XPositionInm, ref loadingCondition, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureActingOn, ref p_slh_lng, ref p_slh_t, ref p_slh_grd, ref p_slh_min, ref h_fill, ref h_max, ref f_slh, ref p_slh_wf, ref xBhd, ref l_slh, ref yMin, ref yMax, ref zMin, ref zMax, ref yFreeEnd, ref p_slh_t_reduced, ref yBhd, ref b_slh, Service);

            //Executing 'Design_Load_Set'...
            Design_Load_Set(ref compartmentLoad, ref designLoadSet, Service);

            // Returns true regardless of outcome; results reach the caller only through the ref
            // parameters.
            return true;
        }
        #endregion

    }
}
