/*
 * Runs the stiffener slenderness check for one general stiffener and records its inputs and
 * results in a StiffenerSlendernessResults object. RunLinkCompiled first decides whether the check
 * applies. If it does, it fills the result object with geometry and material data. It then calls
 * rule formulas for minimum web thickness, minimum flange thickness and breadth (only when the
 * stiffener has a flange) and minimum moment of inertia. Each step writes its outputs both to ref
 * parameters and to the shared result object, and the stiffness step reads values stored earlier,
 * such as l. Every method here returns true unconditionally.
 */
using System;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
    public class CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel: TaskDiagramBase
    {
        /// <summary>
        /// Shortcut to the AllRuleBases singleton through which every rule formula below is called.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        


        /// <summary>
        /// Defaults the flag to true and clears it only when all three nested conditions hold, so a
        /// null stiffener or missing plating still leaves the check enabled.
        /// </summary>
        public static bool Calculate_slenderness_ (ref PrGeneralStiffener prGeneralStiffener, ref int ruleEdition, ref bool calculateSlenderness, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            calculateSlenderness = true;
            // Editions below 202301, for example 202212, skip the exemption entirely and always
            // run the check.
            if (ruleEdition >= 202301)
                if (prGeneralStiffener != null && prGeneralStiffener.AttacedPlating != null)
                    if (OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsSuperstructureOrDeckhouseNotContributingToLongitudinalStrength(((PrLocalScantling)prGeneralStiffener).Level1Position, prGeneralStiffener.AttacedPlating.BendingEfficiency))
                            calculateSlenderness = false;
            return true;
        }


        
        /// <summary>
        /// Allocates a fresh result object, replacing whatever the caller passed in. X comes from
        /// the caller, while Y and Z come from the stiffener's own position. Fields ending in _gr
        /// hold gross values; the others hold net values.
        /// </summary>
        public static bool Initialize_Interface_Object (ref PrGeneralStiffener prGeneralStiffener, ref Double XPositionInmm, ref StiffenerSlendernessResults slendernessResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            slendernessResult = new StiffenerSlendernessResults();
            slendernessResult.StiffenerScriptID = prGeneralStiffener.ScriptId;
            slendernessResult.Name = prGeneralStiffener.Name;
            slendernessResult.XPos = XPositionInmm;
            slendernessResult.YPos = prGeneralStiffener.Position.Y;
            slendernessResult.ZPos = prGeneralStiffener.Position.Z;
            slendernessResult.Type = prGeneralStiffener.ProfileTypeName;
            slendernessResult.Dimension = prGeneralStiffener.DimensionsString;
            slendernessResult.ReH_stiff = prGeneralStiffener.Yield;
            // Span is divided by 1000, so a span of 2500 becomes l = 2.5.
            // Calculate_Minimum_Stiffness later passes this l to the inertia rule.
            slendernessResult.l = prGeneralStiffener.Span / 1000d;
            slendernessResult.tc_w = prGeneralStiffener.CorrosionAdditionWeb;
            slendernessResult.tw_act = prGeneralStiffener.WebThicknessNet;
            slendernessResult.tw_act_gr = prGeneralStiffener.WebThickness;
            slendernessResult.tc_f = prGeneralStiffener.CorrosionAdditionFlange;
            slendernessResult.tf_act = prGeneralStiffener.FlangeThicknessNet;
            slendernessResult.tf_act_gr = prGeneralStiffener.FlangeThickness;
            slendernessResult.bf_act = prGeneralStiffener.FlangeBreadthNet;
            slendernessResult.bf_act_gr = prGeneralStiffener.FlangeBreadth;
            return true;
        }

        public static bool Calculate_Minimum_Web_Thickness (ref PrGeneralStiffener prGeneralStiffener, ref StiffenerSlendernessResults slendernessResult, ref Double h_w, ref Double C_w, ref Double tw_min, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.t_w_min_sl_OK(prGeneralStiffener.StiffenerType, prGeneralStiffener.Height, prGeneralStiffener.FlangeThickness, prGeneralStiffener.CorrosionAdditionFlange, prGeneralStiffener.CorrosionAdditionPlate, prGeneralStiffener.Yield, out h_w, out C_w, out tw_min);
            slendernessResult.hw = h_w;
            slendernessResult.Cw = C_w;
            slendernessResult.tw_min = tw_min;
            // The gross minimum is the net minimum plus the web corrosion addition, for example
            // 8.0 + 1.5 = 9.5.
            slendernessResult.tw_min_gr = tw_min + prGeneralStiffener.CorrosionAdditionWeb;
            return true;
        }

        public static bool Calculate_Minumum_Flange_Thickness (ref PrGeneralStiffener prGeneralStiffener, ref StiffenerSlendernessResults slendernessResult, ref Double bf_out, ref Double C_f, ref Double tf_min, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.t_f_min_sl_OK(prGeneralStiffener.StiffenerType, prGeneralStiffener.FlangeBreadth, prGeneralStiffener.WebThickness, prGeneralStiffener.CorrosionAdditionWeb, prGeneralStiffener.Yield, out bf_out, out C_f, out tf_min);
            slendernessResult.bf_out = bf_out;
            slendernessResult.Cf = C_f;
            slendernessResult.tf_min = tf_min;
            // As with the web, the gross minimum adds the flange corrosion addition to the net
            // result.
            slendernessResult.tf_min_gr = tf_min + prGeneralStiffener.CorrosionAdditionFlange;
            return true;
        }

        public static bool Calculate_Minimum_Flange_Breadth (ref PrGeneralStiffener prGeneralStiffener, ref StiffenerSlendernessResults slendernessResult, ref Double bf_min, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.b_f_min_sl_OK(prGeneralStiffener.StiffenerType, prGeneralStiffener.Height, prGeneralStiffener.FlangeThickness, prGeneralStiffener.CorrosionAdditionFlange, prGeneralStiffener.CorrosionAdditionPlate, out bf_min);
            slendernessResult.bf_min = bf_min;
            // Adds the gross-minus-net flange breadth difference rather than a corrosion addition;
            // for example, bf_min 80 with breadth 100 and net breadth 98 gives 82.
            slendernessResult.bf_min_gr = bf_min + prGeneralStiffener.FlangeBreadth - prGeneralStiffener.FlangeBreadthNet;
            return true;
        }

        public static bool Calculate_Minimum_Stiffness (ref PrGeneralStiffener prGeneralStiffener, ref StiffenerSlendernessResults slendernessResult, ref PrPlate prPlate, ref Double s_eff, ref Boolean isLongitudinal, ref Double I_st_min, ref Double C, ref Double I_act, ref Double xR, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Without attached plating, only the actual inertia is filled, taken from the
            // stiffener's own property. Aeff, C and Ist_min stay unset on the result.
            prPlate = prGeneralStiffener.AttacedPlating;
            if (prPlate != null)
            {
                Rules.s_eff_OK(prGeneralStiffener.Spacing, out s_eff);
                // Effective area is the stiffener net area plus plate net thickness times s_eff
                // divided by 100; for example, 20 + 10 × 600 / 100 = 80.
                slendernessResult.Aeff = prGeneralStiffener.NetArea + prPlate.NetThickness * s_eff / 100d;
                slendernessResult.ReH_plate = prPlate.Yield;
                // Only the PrStiffener subtype counts as longitudinal; any other
                // PrGeneralStiffener is passed as not longitudinal.
                isLongitudinal = prGeneralStiffener is PrStiffener;

                I_st_min = 0;
                C = 0;
                Rules.I_st_min_sl_OK(slendernessResult.l, slendernessResult.Aeff, slendernessResult.ReH_plate, isLongitudinal, out C, out I_st_min);
                slendernessResult.C = C;
                slendernessResult.Ist_min = I_st_min;

                I_act = 0;
                // These two writes stay on the stiffener after this method returns.
                prGeneralStiffener.PlateEffectiveWidth = s_eff;
                prGeneralStiffener.PlateNetThickness = prPlate.NetThickness;
                // The lateral deformation addition is saved, zeroed for the inertia calculation
                // and restored afterwards. The stiffener therefore keeps its original value, and
                // xR also hands it back to the caller.
                xR = prGeneralStiffener.LateralDeformationAdditionWeb;
                prGeneralStiffener.LateralDeformationAdditionWeb = 0.0;
                Rules.NetElasticMomentOfInertiaOfStiffener(prGeneralStiffener, out I_act);
                prGeneralStiffener.LateralDeformationAdditionWeb = xR;
                slendernessResult.Ist_act = I_act;
            }
            else
            {
                slendernessResult.Ist_act = prGeneralStiffener.NetMomentOfInertiaNAParallelToPlate;
            }
            return true;
        }

            
        public static bool RunLinkCompiled (ref PrGeneralStiffener prGeneralStiffener, ref Double XPositionInmm, ref StiffenerSlendernessResults slendernessResult, ref int ruleEdition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to GlobalService when the caller supplies none.
            Service = Service ?? GlobalService;

            Boolean isIn_CalculateRequirement = false;
            // When the exemption applies, nothing else runs and slendernessResult keeps whatever
            // the caller passed in.
            Calculate_slenderness_(ref prGeneralStiffener, ref ruleEdition, ref isIn_CalculateRequirement, Service);
            if (isIn_CalculateRequirement)
            {
                Double h_w = 0, C_w = 0, tw_min = 0;
                PrPlate prPlate = null;
                Double s_eff = 0;
                Boolean boolOut_isLongitudinal = false;
                Double Ist_min = 0, C = 0, Ist_act = 0;
                Double xR = 0;

                // Must run before the calculation steps, because it creates the object they write
                // into and sets the l that the stiffness step reads.
                Initialize_Interface_Object(ref prGeneralStiffener, ref XPositionInmm, ref slendernessResult, Service);
                        
                Calculate_Minimum_Web_Thickness(ref prGeneralStiffener, ref slendernessResult, ref h_w, ref C_w, ref tw_min, Service);
                // Flange checks run only for a positive gross flange thickness. Otherwise the
                // flange minimum fields keep their defaults.
                if (prGeneralStiffener.FlangeThickness > 0)
                {
                    double bf_out = 0, C_f = 0, tf_min = 0;
                    Calculate_Minumum_Flange_Thickness(ref prGeneralStiffener, ref slendernessResult, ref bf_out, ref C_f, ref tf_min, Service);
                    double bf_min = 0;
                    Calculate_Minimum_Flange_Breadth(ref prGeneralStiffener, ref slendernessResult, ref bf_min, Service);
                }
                // The local outputs are discarded after this call; only the result object and the
                // changes to the stiffener persist.
                Calculate_Minimum_Stiffness(ref prGeneralStiffener, ref slendernessResult, ref prPlate, ref s_eff, ref boolOut_isLongitudinal, ref Ist_min, ref C, ref Ist_act, ref xR, Service);
            }
            return true;
        }
    }
}
