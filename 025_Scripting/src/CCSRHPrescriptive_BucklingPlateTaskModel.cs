/*
 * Runs a prescriptive plate buckling check for one elementary plate panel (prEPP) of a plate under
 * a single loading condition, load case and scenario, and skips the whole check for light draft
 * conditions. RunLinkCompiled owns every working value as a local and passes it by ref to the step
 * methods. It first resets those values, checks thickness, detects a vertically corrugated
 * bulkhead and picks the net thicknesses. Then, for each sign of still-water shear force and each
 * of two stress combinations, it computes hull girder stresses and sends them to a curved-plate,
 * corrugated-bulkhead or plane-plate buckling task model. Results built from the filled interface
 * objects are added to the panel, and the panel's maximum-utilisation record is replaced when a
 * valid result exceeds it, so the order of the steps matters.
 */
namespace Scripting
{
    using System;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.ShipRules.Common;
    using Allegro.TaskExecution;
    using RuleInterfaces.CSRH;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;

    /// <summary>
    /// Holds only static step methods that communicate purely through ref parameters; every method
    /// returns true whatever happens, so the return value carries no success information and
    /// callers ignore it. From the base class only GlobalService is used, as the fallback rule
    /// service.
    /// </summary>
    public class CCSRHPrescriptive_BucklingPlateTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Singleton through which every rule formula is reached: bending and shear stress, safety
        /// factor, interface initialisation and allowable utilisation.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Resets every working value RunLinkCompiled declared, so its defaults here are the ones
        /// that count (stressCombination becomes 1 although the caller declared 0). It also turns
        /// the loading condition, scenario, case and sag/hog into strings that are stamped on every
        /// intermediate and final result. It is the only step that can alter prEPP before the
        /// buckling calculations start.
        /// </summary>
        public static bool Variablesfdea00ef_4e46_4cea_8e71_19fc3c3a2c6e(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref PrEPP prEPP, ref ListCSRHPosNegSWSFEnum posNegSWSFArray, ref Boolean calcOnlyC_x, ref ListInt stressCombinationArray, ref Int32 stressCombination, ref Double Q_sw, ref Double Q_v_tot, ref Boolean isCurved, ref Double sigma_hg_1, ref Double sigma_hg_2, ref Double max_sigma_hg, ref Double min_sigma_hg, ref Double tau_1, ref Double tau_2, ref Double q_v_1, ref Double q_v_2, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref IBucklingPlanePlate IBPP, ref IBucklingCurvedPlate IBCP, ref PlateBucklingResults resultsPB, ref IBucklingVertCorrBhd IBVCB, ref Double t_p_current, ref Double t_eff_current, ref Boolean thiknessOK, ref Double E, ref Double nu, ref Boolean isVerticallyCorrugatedBhd, ref Double bf, ref Double bw, ref Double bfw, ref String loadingConditionString, ref String loadScenarioString, ref String loadCaseString, ref String sagHogString, IRuleService Service = null)
        {
            // The outer loop in RunLinkCompiled runs once per entry in this list, so each panel is
            // checked with the positive still-water shear force first and the negative one second.
            posNegSWSFArray = new ListCSRHPosNegSWSFEnum();
            posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Positive);
            posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Negative);
            // Handed by ref to the plane-plate task model on every call.
            calcOnlyC_x = false;
            Q_sw = 0;
            Q_v_tot = 0;
            isCurved = false;
            sigma_hg_1 = 0;
            sigma_hg_2 = 0;
            max_sigma_hg = 0;
            min_sigma_hg = 0;
            tau_1 = 0;
            tau_2 = 0;
            q_v_1 = 0.0;
            q_v_2 = 0.0;
            sigma_x = 0;
            sigma_y = 0;
            tau = 0;
            // Left null here because Initialize_Stress_Combination_array builds a fresh list
            // inside each shear-sign iteration.
            stressCombinationArray = null;
            stressCombination = 1;
            psi_x = 0.0;
            psi_y = 0.0;
            IBPP = null;
            IBCP = null;
            resultsPB = null;
            IBVCB = null;
            t_p_current = 0;
            t_eff_current = 0;
            // Starts true so transversely oriented panels, which Check_thickness never tests, stay
            // valid.
            thiknessOK = true;
            // E and nu are handed unchanged to every interface initialiser, including the curved
            // plate, plane plate and corrugated bulkhead ones.
            E = 206000.0;
            nu = 0.3;
            isVerticallyCorrugatedBhd = false;
            bf = 0;
            bw = 0;
            bfw = 0;
            // Names are captured once per call, so every result object created later for this
            // panel and load case shares the same label strings.
            loadingConditionString = loadingCondition.Name;
            loadScenarioString = loadScenario.ToString();
            loadCaseString = loadCase.ToString();
            sagHogString = sagHog.ToString();
            // Only in that running mode, a panel with one or more main frame tripping brackets is
            // flagged as divided; a count of zero leaves the existing flag as it was rather than
            // clearing it.
            if (prEPP.prPanel.prCrossSection.IsRunningFromNEO)
            {
                if (prEPP.MainFrameTrippingBrackets > 0)
                    prEPP.IsShellPlateDividedByMainFrameTrippingBrackets = true; // All shell panels on main frames are divided by tripping brackets.
            }
            return true;
        }
        /// <summary>
        /// Sets thiknessOK, which later decides whether plane-plate and curved-plate results are
        /// marked IsValid or NotValid. Only panels whose long side runs longitudinally are tested,
        /// by comparing the panel's minimum gross thickness with the plate's gross thickness within
        /// 0.01. For example, 12.000 against 12.005 passes, while 12.0 against 11.5 fails.
        /// </summary>
        public static bool Check_thickness(ref PrEPP prEPP, ref PrPlate prPlate, ref Boolean thiknessOK, IRuleService Service = null)
        {
            thiknessOK = true;
            if (prEPP.LongSideDirection == LongSideDirectionEnum.Longitudinal)
            {
                // A failed check does not stop the calculation: results are still produced and
                // added, but they can never become the panel's maximum-utilisation record.
                thiknessOK = (Math.Abs(prEPP.MinGrossThickness - prPlate.GrossThickness) < 0.01);
            }
            return true;
        }
        /// <summary>
        /// The ref bf and bw are filled by the panel call. The returned flag selects the corrugated
        /// bulkhead branch, but only for panels that are not curved, because the curved test is
        /// evaluated first in RunLinkCompiled.
        /// </summary>
        public static bool Is_vertically_corrugated_bulkhead_(ref PrEPP prEPP, ref Boolean isVerticallyCorrugatedBhd, ref Double bf, ref Double bw, IRuleService Service = null)
        {
            isVerticallyCorrugatedBhd = prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw);
            return true;
        }
        /// <summary>
        /// Chooses the net thicknesses used for every later step. t_p_current feeds the curvature
        /// test and all interface objects, while t_eff_current feeds the shear stress and is
        /// reported as t_i_n50. Longitudinally oriented panels use the panel minimum, matching the
        /// minimum used in Check_thickness; others use the plate's own values.
        /// </summary>
        public static bool Initilaize_Plate_Thickness(ref PrEPP prEPP, ref PrPlate prPlate, ref Double t_p_current, ref Double t_eff_current, IRuleService Service = null)
        {
            if (prEPP.LongSideDirection == LongSideDirectionEnum.Longitudinal)
            {
                t_p_current = (double)prEPP.MinNetThickness;
                t_eff_current = (double)prEPP.MinNetThicknessEffective;
            }
            else
            {
                t_p_current = (double)prPlate.NetThickness;
                t_eff_current = (double)prPlate.NetThicknessEffective;
            }
            return true;
        }
        /// <summary>
        /// Picks the still-water shear force for the current sign and adds the load case's wave
        /// shear force. For example, with Q_sw_pos 50, Q_sw_neg -40 and Q_wv_LC 30, the positive
        /// pass gives Q_v_tot 80 and the negative pass gives -10. deltaQ_mdf is not used here; it
        /// is only copied into the results.
        /// </summary>
        public static bool Calculate_total_shear_force(ref Double Q_sw_pos, ref Double Q_sw_neg, ref Double Q_wv_LC, ref Double Q_sw, ref Double Q_v_tot, ref CSRHPosNegSWSFEnum posNegSWSF, IRuleService Service = null)
        {
            // Any sign other than Positive takes the negative value.
            Q_sw = 0;
            if (posNegSWSF == CSRHPosNegSWSFEnum.Positive)
            {
                Q_sw = Q_sw_pos;
            }
            else
            {
                Q_sw = Q_sw_neg;
            }
            Q_v_tot = Q_wv_LC + Q_sw;
            return true;
        }
        /// <summary>
        /// Decides which branch RunLinkCompiled takes for every stress combination of the current
        /// shear sign; isCurved is reset first so a previous true never carries over.
        /// </summary>
        public static bool Check_if_it_is_a_curved_panel(ref PrEPP prEPP, ref Boolean isCurved, ref Double t_p_current, IRuleService Service = null)
        {
            isCurved = false;
            // The positive-thickness test keeps the ratio from dividing by zero, and a zero radius
            // means flat. For example, radius 5000 with thickness 12 gives about 416.7, which is
            // within 2500, so with a curved length fraction of 0.6 the panel counts as curved; a
            // fraction of exactly 0.5 does not.
            if (prEPP.MaxRadius > 0.0 && t_p_current > 0.0 && prEPP.MaxRadius / t_p_current <= 2500.0 && prEPP.CurvedLengthFraction > 0.5)
                isCurved = true;
            return true;
        }
        /// <summary>
        /// Produces the hull girder normal stress at both end points of the panel and the shear
        /// stress from the total shear force. The results feed Save_intermediate_data,
        /// Specify_Stress_Combination and the result objects, so this must run before those steps
        /// in each shear-sign pass.
        /// </summary>
        public static bool Calculate_Stresses(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref Double z_N, ref Double I_y, ref Double I_z, ref PrEPP prEPP, ref PrPlate prPlate, ref Double Q_v_tot, ref Boolean isCurved, ref Double sigma_hg_1, ref Double sigma_hg_2, ref Double max_sigma_hg, ref Double min_sigma_hg, ref Double tau_1, ref Double tau_2, ref Double q_v_1, ref Double q_v_2, ref Double psi_x, ref Double psi_y, ref Double t_eff_current, IRuleService Service = null)
        {
            //Bending
            sigma_hg_1 = 0;
            sigma_hg_2 = 0;
            // Start and end point coordinates are divided by 1000 before the rule sees them, while
            // XPos and the start/end coordinates in the result objects keep the unscaled values.
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP.StartPoint.Y / 1000.0, prEPP.StartPoint.Z / 1000.0, out sigma_hg_1);
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP.EndPoint.Y / 1000.0, prEPP.EndPoint.Z / 1000.0, out sigma_hg_2);
            //Invert sign
            sigma_hg_1 = sigma_hg_1 * (-1);
            sigma_hg_2 = sigma_hg_2 * (-1);
            //Efficiency
            sigma_hg_1 = sigma_hg_1 * prPlate.BendingEfficiency / 100.0;
            sigma_hg_2 = sigma_hg_2 * prPlate.BendingEfficiency / 100.0;
            // For these panels one average value replaces both ends, e.g. 100 and 60 both become
            // 80. That later gives a stress ratio of 1 in Specify_Stress_Combination (when the
            // average is non-zero).
            if (prEPP.IsTransFramedEPPofSingleSideBC | isCurved)
            {
                //Use average stress to represent the full panel in HCSR
                max_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2.0;
                min_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2.0;
                // The compression stress is moved to the mid of the stiffener to avoid the interaction for detailled explicit check of inner skin.
                // For stiffeners subject to combined bending, the compression stress component in each lateral field is assumed to be acting in the centre of that part
                psi_x = 1.0;
                psi_y = 1.0;
            }
            else
            {
                // Otherwise the extremes are kept, e.g. 100 and 60 stay 100 and 60, which gives a
                // stress ratio of 0.6 later.
                max_sigma_hg = Math.Max(sigma_hg_1, sigma_hg_2);
                min_sigma_hg = Math.Min(sigma_hg_1, sigma_hg_2);
            }
            //Shear
            tau_1 = 0;
            tau_2 = 0;
            // Unit shear forces at the start and end of the panel; each gives its own shear stress
            // with the same total shear force and effective thickness.
            q_v_1 = prEPP.UnitShearForceZStart;
            q_v_2 = prEPP.UnitShearForceZEnd;
            Rules.tau_hg_OK(Q_v_tot, q_v_1, t_eff_current, out tau_1);
            Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_2);
            // Same percentage scaling as bending: with ShearEfficiency 50, a shear stress of 40
            // becomes 20.
            tau_1 = tau_1 * prPlate.ShearEfficiency / 100.0;
            tau_2 = tau_2 * prPlate.ShearEfficiency / 100.0;
            return true;
        }
        /// <summary>
        /// Records the end stresses of the current shear sign, after sign inversion and efficiency
        /// scaling but before any combination factor. It adds them to the plate's result container,
        /// once per shear sign, so two entries are added per call of RunLinkCompiled. A new object
        /// is created each time, so entries never share state.
        /// </summary>
        public static bool Save_intermediate_data(ref Double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref PrEPP prEPP, ref PrPlate prPlate, ref Double sigma_hg_1, ref Double sigma_hg_2, ref Double tau_1, ref Double tau_2, ref String loadingConditionString, ref String loadScenarioString, ref String loadCaseString, ref String sagHogString, ref CSRHPosNegSWSFEnum posNegSWSF, ref PlateBucklingIntermediateResult plateBucklingIntermediateResult, IRuleService Service = null)
        {
            plateBucklingIntermediateResult = new PlateBucklingIntermediateResult();
            plateBucklingIntermediateResult.PanelScriptId = prPlate.prPanel.Panel.ScriptId;
            plateBucklingIntermediateResult.PanelName = prPlate.prPanel.Name;
            plateBucklingIntermediateResult.PlateScriptId = prPlate.ScriptId;
            plateBucklingIntermediateResult.PlateName = prPlate.Name;
            plateBucklingIntermediateResult.EppScriptId = prEPP.Id;
            plateBucklingIntermediateResult.XPos = XPositionInmm;
            plateBucklingIntermediateResult.StartY = prEPP.StartPoint.Y;
            plateBucklingIntermediateResult.StartZ = prEPP.StartPoint.Z;
            plateBucklingIntermediateResult.EndY = prEPP.EndPoint.Y;
            plateBucklingIntermediateResult.EndZ = prEPP.EndPoint.Z;
            plateBucklingIntermediateResult.loadScenario = loadScenarioString;
            plateBucklingIntermediateResult.loadCondition = loadingConditionString;
            plateBucklingIntermediateResult.loadCase = loadCaseString;
            plateBucklingIntermediateResult.SagHog = sagHogString;
            plateBucklingIntermediateResult.PosNeg = posNegSWSF.ToString();
            plateBucklingIntermediateResult.sigma_hg1 = sigma_hg_1;
            plateBucklingIntermediateResult.sigma_hg2 = sigma_hg_2;
            plateBucklingIntermediateResult.tau_hg1 = tau_1;
            plateBucklingIntermediateResult.tau_hg2 = tau_2;
            prPlate.ResultsContainer.AddResult(plateBucklingIntermediateResult);
            return true;
        }
        /// <summary>
        /// Rebuilt as a new list [1, 2] on every shear-sign pass; the inner loop in RunLinkCompiled
        /// runs once per entry.
        /// </summary>
        public static bool Initialize_Stress_Combination_array(ref ListInt stressCombinationArray, IRuleService Service = null)
        {
            stressCombinationArray = new ListInt();
            stressCombinationArray.Add(1);
            stressCombinationArray.Add(2);
            return true;
        }
        /// <summary>
        /// Turns the max/min hull girder stresses and end shear stresses into one load set.
        /// Combination 1 uses full bending with 0.7 times the mean shear, and combination 2 uses
        /// 0.7 times bending with the full mean shear. Bending goes to sigma_x when the long side
        /// is longitudinal and to sigma_y otherwise. For example, with max 100, min 60 and shear 40
        /// and 20: combination 1 gives 100, 21 and ratio 0.6, while combination 2 gives 70, 30 and
        /// ratio 0.6.
        /// </summary>
        public static bool Specify_Stress_Combination(ref PrEPP prEPP, ref Int32 stressCombination, ref Double max_sigma_hg, ref Double min_sigma_hg, ref Double tau_1, ref Double tau_2, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, IRuleService Service = null)
        {
            // Both ratios start at 1 on every call, so a ratio from a previous combination or
            // panel orientation never leaks into this one.
            psi_x = 1.0;
            psi_y = 1.0;
            // Any value other than 1 is treated as combination 2.
            if (stressCombination == 1)
            {
                if (prEPP.LongSideDirection == LongSideDirectionEnum.Longitudinal)
                {
                    sigma_x = max_sigma_hg;
                    sigma_y = 0;
                    tau = 0.7 * (tau_1 + tau_2) / 2.0;
                    // The guard avoids division by zero and leaves the ratio at 1. The ratio is
                    // taken from the unscaled values, so the 0.7 factor in combination 2 does not
                    // change it. When both values are negative it can exceed 1, e.g. max -20 and
                    // min -80 give 4.
                    if (Math.Abs(max_sigma_hg) > 0.0)
                        psi_x = (min_sigma_hg / max_sigma_hg);
                }
                else
                {
                    sigma_x = 0;
                    sigma_y = max_sigma_hg;
                    tau = 0.7 * (tau_1 + tau_2) / 2.0;
                    if (Math.Abs(max_sigma_hg) > 0.0)
                        psi_y = (min_sigma_hg / max_sigma_hg);
                }
            }
            else
            {
                // Same direction rule as combination 1, with the 0.7 factor moved from shear onto
                // bending.
                if (prEPP.LongSideDirection == LongSideDirectionEnum.Longitudinal)
                {
                    sigma_x = 0.7 * max_sigma_hg;
                    sigma_y = 0;
                    tau = ((tau_1 + tau_2) / 2.0);
                    if (Math.Abs(max_sigma_hg) > 0.0)
                        psi_x = (min_sigma_hg / max_sigma_hg);
                }
                else
                {
                    sigma_x = 0;
                    sigma_y = 0.7 * max_sigma_hg;
                    tau = ((tau_1 + tau_2) / 2.0);
                    if (Math.Abs(max_sigma_hg) > 0.0)
                        psi_y = (min_sigma_hg / max_sigma_hg);
                }
            }
            return true;
        }
        /// <summary>
        /// Builds a fresh curved-plate interface object for this combination. The S assigned first
        /// is replaced by the rule output, with both flags fixed to false. Stress ratios are not
        /// passed to the curved-plate rule.
        /// </summary>
        public static bool Initialize_curved_plate_interface_object(ref PrEPP prEPP, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref IBucklingCurvedPlate IBCP, ref Double t_p_current, ref Double E, ref Double nu, ref Double S, ref Boolean exposedToLocalLoads, ref Boolean specialBulkCarrierStiffener, IRuleService Service = null)
        {
            S = 1.0;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;
            // The local S, exposedToLocalLoads and specialBulkCarrierStiffener are passed by ref
            // and overwritten here, so the caller's declared values have no effect.
            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
            IBCP = new IBucklingCurvedPlate();
            if (prEPP.LongSideDirection == LongSideDirectionEnum.Longitudinal)
            {
                Rules.Initialize_IBucklingCurvedPlate_OK(prEPP, t_p_current, E, nu, sigma_x, sigma_y, tau, S, IBCP);
            }
            else
            {
                Rules.Initialize_IBucklingCurvedPlate_OK(prEPP, t_p_current, E, nu, sigma_y, sigma_x, tau, S, IBCP); //Swap input to opposite
            }
            return true;
        }
        /// <summary>
        /// Runs the curved plate buckling task model on IBCP, which supplies the gamma_c, eta_act
        /// and other values read afterwards by the comparison and by Create_Results_Object.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_190001(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
            return true;
        }
        /// <summary>
        /// Builds a fresh plane-plate interface object with the same safety factor inputs as the
        /// curved one. In the curved branch this lets the plane-plate result be compared with the
        /// curved one for the same stresses. Unlike the curved initialiser, it passes stresses
        /// without swapping them and includes both stress ratios.
        /// </summary>
        public static bool Initialize_plane_plate_interface_object(ref PrEPP prEPP, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref IBucklingPlanePlate IBPP, ref Double t_p_current, ref Double E, ref Double nu, ref Double S, ref Boolean exposedToLocalLoads, ref Boolean specialBulkCarrierStiffener, IRuleService Service = null)
        {
            S = 1.0;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;
            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
            IBPP = new IBucklingPlanePlate();
            Rules.Initialize_IBucklingPlanePlate_OK(prEPP, t_p_current, 0.0, 0.0, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP);
            return true;
        }
        /// <summary>
        /// Runs the plane plate buckling task model on IBPP; calcOnlyC_x is passed by ref and its
        /// value comes from the Variables step.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001(ref Boolean calcOnlyC_x, ref IBucklingPlanePlate IBPP, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// Builds the result for a curved panel where the curved-plate model governs. It copies
        /// geometry, loads and raw stresses, and takes combined stresses and buckling values from
        /// IBCP. Fields that only exist for plane plates are set to 0, and the stress ratios are
        /// reported as 1. The allowable utilisation always uses the longitudinal stiffened plate
        /// component, whatever the bulkhead type.
        /// </summary>
        public static bool Create_Results_Object(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref Double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref Double Q_wv_LC, ref Double deltaQ_mdf, ref PrEPP prEPP, ref PrPlate prPlate, ref Int32 stressCombination, ref Double Q_sw, ref Double sigma_hg_1, ref Double sigma_hg_2, ref Double tau_1, ref Double tau_2, ref Double q_v_1, ref Double q_v_2, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref IBucklingCurvedPlate IBCP, ref PlateBucklingResults resultsPB, ref Double t_eff_current, ref Boolean thiknessOK, ref Double E, ref String loadingConditionString, ref String loadScenarioString, ref String loadCaseString, ref String sagHogString, ref CSRHPosNegSWSFEnum posNegSWSF, ref Double S, ref Double eta_all, IRuleService Service = null)
        {
            eta_all = 0;
            resultsPB = new PlateBucklingResults();
            resultsPB.PlateScriptID = prPlate.ScriptId;
            resultsPB.Name = prPlate.Name;
            resultsPB.EPPId = prEPP.Id;
            resultsPB.XPos = XPositionInmm;
            resultsPB.StartY = prEPP.StartPoint.Y;
            resultsPB.StartZ = prEPP.StartPoint.Z;
            resultsPB.EndY = prEPP.EndPoint.Y;
            resultsPB.EndZ = prEPP.EndPoint.Z;
            resultsPB.b = prEPP.ShortSideLengthBuckling;
            resultsPB.a = prEPP.LongSideLength;
            // Here spacing comes from the panel, whereas the plane-plate result objects take s
            // from IBPP.
            resultsPB.s = (double)prEPP.GetSpacing();
            resultsPB.radius = prEPP.MaxRadius;
            // Aspect ratio computed directly, e.g. a 2400 and b 800 give 3; a zero b yields an
            // infinite or NaN value under double arithmetic.
            resultsPB.alpha = (resultsPB.a / resultsPB.b);
            resultsPB.t_c = (double)prEPP.CorrosionAddition;
            // Reported thickness is whatever the curved-plate interface holds after the task model
            // ran, while t_i_n50 is the effective thickness from Initilaize_Plate_Thickness.
            resultsPB.t_p = IBCP.t_p;
            resultsPB.t_i_n50 = t_eff_current;
            resultsPB.R_eH_P = IBCP.R_eH_P;
            resultsPB.loadScenario = loadScenarioString;
            resultsPB.loadCondition = loadingConditionString;
            resultsPB.loadCase = loadCaseString;
            resultsPB.SagHog = sagHogString;
            resultsPB.PosNeg = posNegSWSF.ToString();
            resultsPB.Msw = M_sw;
            resultsPB.Mwv = M_wv_LC;
            resultsPB.Mwh = M_wh_LC;
            resultsPB.Qsw = Q_sw;
            resultsPB.Qwv = Q_wv_LC;
            resultsPB.deltaQmdf = deltaQ_mdf;
            resultsPB.sigma_hg1 = sigma_hg_1;
            resultsPB.sigma_hg2 = sigma_hg_2;
            resultsPB.q_v1 = q_v_1;
            resultsPB.q_v2 = q_v_2;
            resultsPB.tau1 = tau_1;
            resultsPB.tau2 = tau_2;
            resultsPB.stressCombinationCase = stressCombination;
            // Axial and tangential values map onto the x and y fields, so for transversely
            // oriented panels these hold the swapped stresses that were passed in.
            resultsPB.sigma_x = IBCP.sigma_ax;
            resultsPB.sigma_y = IBCP.sigma_tg;
            resultsPB.tau = IBCP.tau;
            resultsPB.psi_x = 1.0;
            resultsPB.psi_y = 1.0;
            resultsPB.tableCase_sigma = IBCP.tableCase_ax.ToString();
            resultsPB.tableCase_tau = IBCP.tableCase_tau.ToString();
            resultsPB.K_x = IBCP.K_ax;
            resultsPB.K_y = IBCP.K_tg;
            resultsPB.K_tau = IBCP.K_tau;
            resultsPB.C_x = IBCP.C_ax;
            resultsPB.C_y = IBCP.C_tg;
            resultsPB.C_tau = IBCP.C_tau;
            resultsPB.sigma_cx = IBCP.sigma_cax;
            resultsPB.sigma_cy = IBCP.sigma_ctg;
            resultsPB.tau_c = IBCP.tau_c;
            resultsPB.sigma_E = IBCP.sigma_E;
            resultsPB.lambda_x = IBCP.lambda_ax;
            resultsPB.lambda_y = IBCP.lambda_tg;
            resultsPB.lambda_tau = IBCP.lambda_tau;
            resultsPB.c_x = 0.0;
            resultsPB.c_y = 0.0;
            resultsPB.lambda_cx = 0.0;
            resultsPB.lambda_cy = 0.0;
            resultsPB.F_long = 0.0;
            resultsPB.F_tran =0.0;
            resultsPB.R = 0.0;
            resultsPB.F = 0.0;
            resultsPB.H = 0.0;
            resultsPB.T = 0.0;
            resultsPB.lambdap_sqr = 0.0;
            resultsPB.c_1 = 0.0;
            resultsPB.B = 0.0;
            resultsPB.S = IBCP.S;
            resultsPB.gamma_c = IBCP.gamma_c;
            resultsPB.eta_act = IBCP.eta_act;
            resultsPB.E = IBCP.E;
            // The output goes both into the result and into IBCP. RunLinkCompiled reads
            // IBCP.eta_all immediately afterwards to form the utilisation, so this call must
            // precede that comparison.
            Rules.eta_allowable_OK(EnumStructuralComponent.LongitudinalStiffenedPlatesInGirderSystem, loadScenario, out eta_all);
            resultsPB.eta_all = eta_all;
            IBCP.eta_all = eta_all;
            // A failed thickness check makes the result NotValid, which stops Update_EPP from
            // recording it as the panel maximum; the result is still added to the panel.
            if (thiknessOK == true)
                resultsPB.isValid = EnumPlateBucklingResultValid.IsValid;
            else
                resultsPB.isValid = EnumPlateBucklingResultValid.NotValid;
            return true;
        }
        /// <summary>
        /// Called only after RunLinkCompiled has found that this result's utilisation exceeds the
        /// panel's current maximum. A NotValid result is then ignored, leaving the previous maximum
        /// in place. The stored interface object is of the curved type, and the flag set to true
        /// tells readers of the record which kind it is.
        /// </summary>
        public static bool Update_EPP(ref PrEPP prEPP, ref IBucklingCurvedPlate IBCP, ref PlateBucklingResults resultsPB, ref Double eta_all, IRuleService Service = null)
        {
            if (resultsPB.isValid == EnumPlateBucklingResultValid.IsValid)
            {
                // Utilisation is the actual over the allowable value, e.g. eta_act 0.72 with
                // eta_all 0.9 gives 0.8.
                prEPP.MaxBucklingUtilisation = IBCP.eta_act / IBCP.eta_all;
                prEPP.MaxBucklingUtilisationRuleInterfaceObject = IBCP;
                prEPP.MaxBucklingUtilisationResultsObject = resultsPB;
                prEPP.MaxBucklingUtilisationCurvedPanel = true;
            }
            return true;
        }
        /// <summary>
        /// Every result reaches the panel through this step, valid or not; t_p_req is zeroed first,
        /// so no required thickness is ever reported from this check.
        /// </summary>
        public static bool Add_results_object13dd88b0_8856_4c8b_bd52_001f3ba0050e(ref PrEPP prEPP, ref PlateBucklingResults resultsPB, IRuleService Service = null)
        {
            resultsPB.t_p_req = 0.0;
            prEPP.AddBucklingResult(resultsPB);
            return true;
        }
        /// <summary>
        /// Builds the result for a curved panel where the plane-plate model governs; it shares this
        /// structure with the flat-panel result builder. Most buckling values come straight from
        /// IBPP. The structural component used for the allowable utilisation depends on the panel's
        /// corrugation type and on lower stools.
        /// </summary>
        public static bool Create_Results_Object50828863_3d77_40b5_a95d_b704f4bc91e4(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref Double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref Double Q_wv_LC, ref Double deltaQ_mdf, ref PrEPP prEPP, ref PrPlate prPlate, ref Int32 stressCombination, ref Double Q_sw, ref Double sigma_hg_1, ref Double sigma_hg_2, ref Double tau_1, ref Double tau_2, ref Double q_v_1, ref Double q_v_2, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPB, ref Double t_eff_current, ref Boolean thiknessOK, ref Double E, ref Double bf, ref Double bw, ref Double bfw, ref String loadingConditionString, ref String loadScenarioString, ref String loadCaseString, ref String sagHogString, ref CSRHPosNegSWSFEnum posNegSWSF, ref Double S, ref Double eta_all, ref EnumStructuralComponent structuralComonent, IRuleService Service = null)
        {
            eta_all = 0;
            structuralComonent = EnumStructuralComponent.LongitudinalStiffenedPlatesInGirderSystem;
            // Reset to 0 before the panel calls below fill them by ref, so the curved path starts
            // from zero widths.
            bf = 0.0;
            bw = 0.0;
            bfw = 0.0;
            resultsPB = new PlateBucklingResults();
            resultsPB.PlateScriptID = prPlate.ScriptId;
            resultsPB.Name = prPlate.Name;
            resultsPB.EPPId = prEPP.Id;
            resultsPB.XPos = XPositionInmm;
            resultsPB.StartY = prEPP.StartPoint.Y;
            resultsPB.StartZ = prEPP.StartPoint.Z;
            resultsPB.EndY = prEPP.EndPoint.Y;
            resultsPB.EndZ = prEPP.EndPoint.Z;
            resultsPB.b = prEPP.ShortSideLengthBuckling;
            resultsPB.a = prEPP.LongSideLength;
            // Spacing and aspect ratio here come from the plane-plate interface rather than from
            // the panel.
            resultsPB.s = IBPP.s;
            resultsPB.radius = prEPP.MaxRadius;
            resultsPB.alpha = IBPP.alpha;
            resultsPB.t_c = (double)prEPP.CorrosionAddition;
            resultsPB.t_p = IBPP.t_p;
            resultsPB.t_i_n50 = t_eff_current;
            resultsPB.R_eH_P = IBPP.R_eH_P;
            resultsPB.loadScenario = loadScenarioString;
            resultsPB.loadCondition = loadingConditionString;
            resultsPB.loadCase = loadCaseString;
            resultsPB.SagHog = sagHogString;
            resultsPB.PosNeg = posNegSWSF.ToString();
            resultsPB.Msw = M_sw;
            resultsPB.Mwv = M_wv_LC;
            resultsPB.Mwh = M_wh_LC;
            resultsPB.Qsw = Q_sw;
            resultsPB.Qwv = Q_wv_LC;
            resultsPB.deltaQmdf = deltaQ_mdf;
            resultsPB.sigma_hg1 = sigma_hg_1;
            resultsPB.sigma_hg2 = sigma_hg_2;
            resultsPB.q_v1 = q_v_1;
            resultsPB.q_v2 = q_v_2;
            resultsPB.tau1 = tau_1;
            resultsPB.tau2 = tau_2;
            resultsPB.stressCombinationCase = stressCombination;
            resultsPB.sigma_x = IBPP.sigma_x;
            resultsPB.sigma_y = IBPP.sigma_y;
            resultsPB.tau = IBPP.tau;
            resultsPB.psi_x = IBPP.psi_x;
            resultsPB.psi_y = IBPP.psi_y;
            // Only the table case of the direction carrying the normal stress is reported,
            // matching the direction choice in Specify_Stress_Combination.
            if (prEPP.LongSideDirection == LongSideDirectionEnum.Longitudinal)
                resultsPB.tableCase_sigma = IBPP.tableCase_x.ToString();
            else
                resultsPB.tableCase_sigma = IBPP.tableCase_y.ToString();
            resultsPB.tableCase_tau = IBPP.tableCase_tau.ToString();
            resultsPB.K_x = IBPP.K_x;
            resultsPB.K_y = IBPP.K_y;
            resultsPB.K_tau = IBPP.K_tau;
            resultsPB.C_x = IBPP.C_x;
            resultsPB.C_y = IBPP.C_y;
            resultsPB.C_tau = IBPP.C_tau;
            resultsPB.sigma_cx = IBPP.sigma_cx;
            resultsPB.sigma_cy = IBPP.sigma_cy;
            resultsPB.tau_c = IBPP.tau_c;
            resultsPB.sigma_E = IBPP.sigma_E;
            resultsPB.lambda_x = IBPP.lambda_x;
            resultsPB.lambda_y = IBPP.lambda_y;
            resultsPB.lambda_tau = IBPP.lambda_tau;
            resultsPB.c_x = IBPP.c_x;
            resultsPB.c_y = IBPP.c_y;
            resultsPB.lambda_cx = IBPP.lambda_c_x;
            resultsPB.lambda_cy = IBPP.lambda_c_y;
            resultsPB.F_long = IBPP.F_long;
            resultsPB.F_tran = IBPP.F_tran;
            resultsPB.R = IBPP.R;
            resultsPB.F = IBPP.F;
            resultsPB.H = IBPP.H;
            resultsPB.T = IBPP.T;
            resultsPB.lambdap_sqr = IBPP.lambda_p_sqr;
            resultsPB.c_1 = IBPP.c_1;
            resultsPB.B = IBPP.B;
            resultsPB.S = IBPP.S;
            resultsPB.E = IBPP.E;
            resultsPB.gamma_c = IBPP.gamma_c;
            resultsPB.eta_act = IBPP.eta_act;
            // The horizontal corrugation test runs first, so a panel meeting both tests gets the
            // horizontal component. A panel meeting neither keeps the longitudinal stiffened plate
            // default set above.
            if (prEPP.IsHorizontallyCorrugatedBhd(ref bfw))
            {
                structuralComonent = EnumStructuralComponent.HorizontalCorrugatedBhdPlateIncPL; //Abbreviation in appendix
            }
            else if (prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw))
            {
                // With lower stools the R1 transverse stiffener component is used; otherwise the
                // component for other spaces is used.
                if (prEPP.prPlate.prPanel.prCrossSection.HasLowerStools()) //lower stool
                {
                    structuralComonent = EnumStructuralComponent.TransverseStiffenersInR1;
                }
                else
                {
                    structuralComonent = EnumStructuralComponent.TransverseStiffenersInOtherSpaces;
                }
            }
            // Stored in IBPP as well because RunLinkCompiled divides IBPP.eta_act by IBPP.eta_all
            // right after this step.
            Rules.eta_allowable_OK(structuralComonent, loadScenario, out eta_all);
            resultsPB.eta_all = eta_all;
            IBPP.eta_all = eta_all;
            if (thiknessOK == true)
                resultsPB.isValid = EnumPlateBucklingResultValid.IsValid;
            else
                resultsPB.isValid = EnumPlateBucklingResultValid.NotValid;
            return true;
        }
        /// <summary>
        /// Same rule as Update_EPP for the plane-plate interface: it records the result only if it
        /// is valid, and marks the record as not curved.
        /// </summary>
        public static bool Update_EPPb80db086_ecbd_4bf5_870f_4b028d633da3(ref PrEPP prEPP, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPB, ref Double eta_all, IRuleService Service = null)
        {
            if (resultsPB.isValid == EnumPlateBucklingResultValid.IsValid)
            {
                prEPP.MaxBucklingUtilisation = IBPP.eta_act / IBPP.eta_all;
                prEPP.MaxBucklingUtilisationRuleInterfaceObject = IBPP;
                prEPP.MaxBucklingUtilisationResultsObject = resultsPB;
                prEPP.MaxBucklingUtilisationCurvedPanel = false;
            }
            return true;
        }
        /// <summary>
        /// Adds the plane-plate result from the curved branch to the panel, with t_p_req zeroed,
        /// whether or not it is valid.
        /// </summary>
        public static bool Add_results_object589cbcec_5b52_4253_ae48_990801af156b(ref PrEPP prEPP, ref PlateBucklingResults resultsPB, IRuleService Service = null)
        {
            resultsPB.t_p_req = 0.0;
            prEPP.AddBucklingResult(resultsPB);
            return true;
        }
        /// <summary>
        /// Creates a fresh corrugated bulkhead interface object; only the shear stress is passed,
        /// with no normal stresses, stress ratios or safety factor.
        /// </summary>
        public static bool Initialize_interface_object(ref PrEPP prEPP, ref Double tau, ref IBucklingVertCorrBhd IBVCB, ref Double t_p_current, ref Double E, ref Double nu, IRuleService Service = null)
        {
            IBVCB = new IBucklingVertCorrBhd();
            Rules.Initialize_IBucklingVertCorrBhd_OK(prEPP, t_p_current, E, nu, tau, IBVCB);
            return true;
        }
        /// <summary>
        /// Runs the corrugated bulkhead buckling task model, which fills IBVCB in place before its
        /// values are copied into the result.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingVertCorrBhdTaksModel_190001(ref IBucklingVertCorrBhd IBVCB, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingVertCorrBhdTaksModel.RunLinkCompiled(ref IBVCB, Service);
            return true;
        }
        /// <summary>
        /// Builds the result for a vertically corrugated bulkhead. Only shear-related buckling
        /// values come from IBVCB; the normal-stress fields, S and gamma_c are 0, and the stress
        /// ratios are 0. The result is always IsValid, whatever the thickness check gave, and the
        /// caller never compares it with the panel's maximum utilisation.
        /// </summary>
        public static bool Create_Results_Object7677f548_64c3_434e_b845_03ead6398877(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref Double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref Double Q_wv_LC, ref Double deltaQ_mdf, ref PrEPP prEPP, ref PrPlate prPlate, ref Int32 stressCombination, ref Double Q_sw, ref Double sigma_hg_1, ref Double sigma_hg_2, ref Double tau_1, ref Double tau_2, ref Double q_v_1, ref Double q_v_2, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref PlateBucklingResults resultsPB, ref IBucklingVertCorrBhd IBVCB, ref Double t_eff_current, ref String loadingConditionString, ref String loadScenarioString, ref String loadCaseString, ref String sagHogString, ref CSRHPosNegSWSFEnum posNegSWSF, ref EnumStructuralComponent structuralComonent, ref Double eta_all, IRuleService Service = null)
        {
            eta_all = 0;
            structuralComonent = EnumStructuralComponent.TransverseStiffenersInR1;
            resultsPB = new PlateBucklingResults();
            resultsPB.PlateScriptID = prPlate.ScriptId;
            resultsPB.Name = prPlate.Name;
            resultsPB.EPPId = prEPP.Id;
            resultsPB.XPos = XPositionInmm;
            resultsPB.StartY = prEPP.StartPoint.Y;
            resultsPB.StartZ = prEPP.StartPoint.Z;
            resultsPB.EndY = prEPP.EndPoint.Y;
            resultsPB.EndZ = prEPP.EndPoint.Z;
            resultsPB.b = prEPP.ShortSideLengthBuckling;
            resultsPB.a = prEPP.LongSideLength;
            // Spacing is reported as the short side length used for buckling, the same value as b.
            resultsPB.s = prEPP.ShortSideLengthBuckling;
            resultsPB.radius = prEPP.MaxRadius;
            resultsPB.alpha = IBVCB.alpha;
            resultsPB.t_c = (double)prEPP.CorrosionAddition;
            resultsPB.t_p = IBVCB.t_p;
            resultsPB.t_i_n50 = t_eff_current;
            resultsPB.R_eH_P = IBVCB.R_eH_P;
            resultsPB.loadScenario = loadScenarioString;
            resultsPB.loadCondition = loadingConditionString;
            resultsPB.loadCase = loadCaseString;
            resultsPB.SagHog = sagHogString;
            resultsPB.PosNeg = posNegSWSF.ToString();
            resultsPB.Msw = M_sw;
            resultsPB.Mwv = M_wv_LC;
            resultsPB.Mwh = M_wh_LC;
            resultsPB.Qsw = Q_sw;
            resultsPB.Qwv = Q_wv_LC;
            resultsPB.deltaQmdf = deltaQ_mdf;
            resultsPB.sigma_hg1 = sigma_hg_1;
            resultsPB.sigma_hg2 = sigma_hg_2;
            resultsPB.q_v1 = q_v_1;
            resultsPB.q_v2 = q_v_2;
            resultsPB.tau1 = tau_1;
            resultsPB.tau2 = tau_2;
            resultsPB.stressCombinationCase = stressCombination;
            resultsPB.sigma_x = 0.0;
            resultsPB.sigma_y = 0.0;
            resultsPB.tau = IBVCB.tau;
            resultsPB.psi_x = 0.0;
            resultsPB.psi_y = 0.0;
            // No normal stress table case exists for this check, so a fixed text marker is stored.
            resultsPB.tableCase_sigma = "NA";
            resultsPB.tableCase_tau = IBVCB.tableCase_tau.ToString();
            resultsPB.K_x = 0.0;
            resultsPB.K_y = 0.0;
            resultsPB.K_tau = IBVCB.K_tau;
            resultsPB.C_x = 0.0;
            resultsPB.C_y = 0.0;
            resultsPB.C_tau = IBVCB.C_tau;
            resultsPB.sigma_cx = 0.0;
            resultsPB.sigma_cy = 0.0;
            resultsPB.tau_c = IBVCB.tau_c;
            resultsPB.sigma_E = IBVCB.sigma_E;
            resultsPB.lambda_x = 0.0;
            resultsPB.lambda_y = 0.0;
            resultsPB.lambda_tau = IBVCB.lambda_tau;
            resultsPB.c_x = 0.0;
            resultsPB.c_y = 0.0;
            resultsPB.lambda_cx = 0.0;
            resultsPB.lambda_cy = 0.0;
            resultsPB.F_long = 0.0;
            resultsPB.F_tran = 0.0;
            resultsPB.R = 0.0;
            resultsPB.F = 0.0;
            resultsPB.H = 0.0;
            resultsPB.T = 0.0;
            resultsPB.lambdap_sqr = 0.0;
            resultsPB.c_1 = 0.0;
            resultsPB.B = 0.0;
            resultsPB.S = 0.0;
            resultsPB.gamma_c = 0.0;
            resultsPB.eta_act = IBVCB.eta_act;
            // Chooses between the same two transverse stiffener components as the plane-plate
            // builders, without the horizontal corrugation test.
            if (prEPP.prPlate.prPanel.prCrossSection.HasLowerStools()) //lower stool
            {
                structuralComonent = EnumStructuralComponent.TransverseStiffenersInR1;
            }
            else
            {
                structuralComonent = EnumStructuralComponent.TransverseStiffenersInOtherSpaces;
            }
            // Written into IBVCB too, though the corrugated branch in RunLinkCompiled does not
            // read it afterwards.
            Rules.eta_allowable_OK(structuralComonent, loadScenario, out eta_all);
            resultsPB.eta_all = eta_all;
            IBVCB.eta_all = eta_all;
            resultsPB.isValid = EnumPlateBucklingResultValid.IsValid;
            return true;
        }
        /// <summary>
        /// Adds the corrugated bulkhead result to the panel with t_p_req zeroed.
        /// </summary>
        public static bool Add_results_object2f521ed1_f552_4ea8_9d09_413f95123125(ref PrEPP prEPP, ref PlateBucklingResults resultsPB, IRuleService Service = null)
        {
            resultsPB.t_p_req = 0.0;
            prEPP.AddBucklingResult(resultsPB);
            return true;
        }
        /// <summary>
        /// Flat-panel counterpart of Initialize_plane_plate_interface_object with identical inputs;
        /// the safety factor flags are again forced to false before the rule call.
        /// </summary>
        public static bool Initialize_interface_objectbc3618f7_6241_46f8_a6b4_afb7c2347b51(ref PrEPP prEPP, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref IBucklingPlanePlate IBPP, ref Double t_p_current, ref Double E, ref Double nu, ref Boolean specialBulkCarrierStiffener, ref Double S, ref Boolean exposedToLocalLoads, IRuleService Service = null)
        {
            S = 1.0;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;
            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
            IBPP = new IBucklingPlanePlate();
            Rules.Initialize_IBucklingPlanePlate_OK(prEPP, t_p_current, 0.0, 0.0, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP);
            return true;
        }
        /// <summary>
        /// Runs the same plane plate task model for a flat, non-corrugated panel.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001c25e38d1_2eb5_4f39_aef1_6bb10421fab0(ref Boolean calcOnlyC_x, ref IBucklingPlanePlate IBPP, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// Builds the flat-panel plane-plate result. Unlike the curved-path builder, it does not
        /// reset bf, bw and bfw, so the corrugation tests below start from the widths left by
        /// Is_vertically_corrugated_bulkhead_. The component choice and validity rule are the same
        /// as in the curved-path builder.
        /// </summary>
        public static bool Create_Results_Object0375cfea_96dd_4882_a720_9188c189814b(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref Double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref Double Q_wv_LC, ref Double deltaQ_mdf, ref PrEPP prEPP, ref PrPlate prPlate, ref Int32 stressCombination, ref Double Q_sw, ref Double sigma_hg_1, ref Double sigma_hg_2, ref Double tau_1, ref Double tau_2, ref Double q_v_1, ref Double q_v_2, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPB, ref Double t_eff_current, ref Boolean thiknessOK, ref Double E, ref Double bf, ref Double bw, ref Double bfw, ref String loadingConditionString, ref String loadScenarioString, ref String loadCaseString, ref String sagHogString, ref CSRHPosNegSWSFEnum posNegSWSF, ref Double S, ref EnumStructuralComponent structuralComonent, ref Double eta_all, IRuleService Service = null)
        {
            eta_all = 0;
            structuralComonent = EnumStructuralComponent.LongitudinalStiffenedPlatesInGirderSystem;
            resultsPB = new PlateBucklingResults();
            resultsPB.PlateScriptID = prPlate.ScriptId;
            resultsPB.Name = prPlate.Name;
            resultsPB.EPPId = prEPP.Id;
            resultsPB.XPos = XPositionInmm;
            resultsPB.StartY = prEPP.StartPoint.Y;
            resultsPB.StartZ = prEPP.StartPoint.Z;
            resultsPB.EndY = prEPP.EndPoint.Y;
            resultsPB.EndZ = prEPP.EndPoint.Z;
            resultsPB.b = prEPP.ShortSideLengthBuckling;
            resultsPB.a = prEPP.LongSideLength;
            resultsPB.s = IBPP.s;
            resultsPB.radius = prEPP.MaxRadius;
            resultsPB.alpha = IBPP.alpha;
            resultsPB.t_c = (double)prEPP.CorrosionAddition;
            resultsPB.t_p = IBPP.t_p;
            resultsPB.t_i_n50 = t_eff_current;
            resultsPB.R_eH_P = IBPP.R_eH_P;
            resultsPB.loadScenario = loadScenarioString;
            resultsPB.loadCondition = loadingConditionString;
            resultsPB.loadCase = loadCaseString;
            resultsPB.SagHog = sagHogString;
            resultsPB.PosNeg = posNegSWSF.ToString();
            resultsPB.Msw = M_sw;
            resultsPB.Mwv = M_wv_LC;
            resultsPB.Mwh = M_wh_LC;
            resultsPB.Qsw = Q_sw;
            resultsPB.Qwv = Q_wv_LC;
            resultsPB.deltaQmdf = deltaQ_mdf;
            resultsPB.sigma_hg1 = sigma_hg_1;
            resultsPB.sigma_hg2 = sigma_hg_2;
            resultsPB.q_v1 = q_v_1;
            resultsPB.q_v2 = q_v_2;
            resultsPB.tau1 = tau_1;
            resultsPB.tau2 = tau_2;
            resultsPB.stressCombinationCase = stressCombination;
            resultsPB.sigma_x = IBPP.sigma_x;
            resultsPB.sigma_y = IBPP.sigma_y;
            resultsPB.tau = IBPP.tau;
            resultsPB.psi_x = IBPP.psi_x;
            resultsPB.psi_y = IBPP.psi_y;
            if (prEPP.LongSideDirection == LongSideDirectionEnum.Longitudinal)
                resultsPB.tableCase_sigma = IBPP.tableCase_x.ToString();
            else
                resultsPB.tableCase_sigma = IBPP.tableCase_y.ToString();
            resultsPB.tableCase_tau = IBPP.tableCase_tau.ToString();
            resultsPB.K_x = IBPP.K_x;
            resultsPB.K_y = IBPP.K_y;
            resultsPB.K_tau = IBPP.K_tau;
            resultsPB.C_x = IBPP.C_x;
            resultsPB.C_y = IBPP.C_y;
            resultsPB.C_tau = IBPP.C_tau;
            resultsPB.sigma_cx = IBPP.sigma_cx;
            resultsPB.sigma_cy = IBPP.sigma_cy;
            resultsPB.tau_c = IBPP.tau_c;
            resultsPB.sigma_E = IBPP.sigma_E;
            resultsPB.lambda_x = IBPP.lambda_x;
            resultsPB.lambda_y = IBPP.lambda_y;
            resultsPB.lambda_tau = IBPP.lambda_tau;
            resultsPB.c_x = IBPP.c_x;
            resultsPB.c_y = IBPP.c_y;
            resultsPB.lambda_cx = IBPP.lambda_c_x;
            resultsPB.lambda_cy = IBPP.lambda_c_y;
            resultsPB.F_long = IBPP.F_long;
            resultsPB.F_tran = IBPP.F_tran;
            resultsPB.R = IBPP.R;
            resultsPB.F = IBPP.F;
            resultsPB.H = IBPP.H;
            resultsPB.T = IBPP.T;
            resultsPB.lambdap_sqr = IBPP.lambda_p_sqr;
            resultsPB.c_1 = IBPP.c_1;
            resultsPB.B = IBPP.B;
            resultsPB.S = IBPP.S;
            resultsPB.E = IBPP.E;
            resultsPB.gamma_c = IBPP.gamma_c;
            resultsPB.eta_act = IBPP.eta_act;
            // The horizontal test comes first; a panel identified here as vertically corrugated
            // would not reach this builder, because RunLinkCompiled sends such panels to the
            // corrugated bulkhead branch, so in practice the default or horizontal component is
            // chosen.
            if (prEPP.IsHorizontallyCorrugatedBhd(ref bfw))
            {
                structuralComonent = EnumStructuralComponent.HorizontalCorrugatedBhdPlateIncPL; //Abbreviation in appendix
            }
            else if (prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw))
            {
                if (prEPP.prPlate.prPanel.prCrossSection.HasLowerStools()) //lower stool
                {
                    structuralComonent = EnumStructuralComponent.TransverseStiffenersInR1;
                }
                else
                {
                    structuralComonent = EnumStructuralComponent.TransverseStiffenersInOtherSpaces;
                }
            }
            // As in the other builders, IBPP.eta_all is set here and read by the caller's
            // utilisation comparison next.
            Rules.eta_allowable_OK(structuralComonent, loadScenario, out eta_all);
            resultsPB.eta_all = eta_all;
            IBPP.eta_all = eta_all;
            // Only this flag separates a valid result from one kept for reporting only.
            if (thiknessOK == true)
                resultsPB.isValid = EnumPlateBucklingResultValid.IsValid;
            else
                resultsPB.isValid = EnumPlateBucklingResultValid.NotValid;
            return true;
        }
        /// <summary>
        /// Replaces the panel's maximum-utilisation record with this flat-panel result when it is
        /// valid, marking it as not curved.
        /// </summary>
        public static bool Update_EPPb989e686_5d63_4a2c_8081_b954227701e6(ref PrEPP prEPP, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPB, ref Double eta_all, IRuleService Service = null)
        {
            if (resultsPB.isValid == EnumPlateBucklingResultValid.IsValid)
            {
                prEPP.MaxBucklingUtilisation = IBPP.eta_act / IBPP.eta_all;
                prEPP.MaxBucklingUtilisationRuleInterfaceObject = IBPP;
                prEPP.MaxBucklingUtilisationResultsObject = resultsPB;
                prEPP.MaxBucklingUtilisationCurvedPanel = false;
            }
            return true;
        }
        /// <summary>
        /// Adds the flat-panel result to the panel with t_p_req zeroed, valid or not.
        /// </summary>
        public static bool Add_results_objecta21b03f0_109b_438f_bfa6_daa45ca7174b(ref PrEPP prEPP, ref PlateBucklingResults resultsPB, IRuleService Service = null)
        {
            resultsPB.t_p_req = 0.0;
            prEPP.AddBucklingResult(resultsPB);
            return true;
        }
        /// <summary>
        /// Entry point that runs the whole check for one panel and load case and mutates prEPP and
        /// prPlate as it goes. Outside light draft it adds exactly four buckling results to the
        /// panel (two shear signs times two stress combinations) and two intermediate results to
        /// the plate. Ship is accepted but not used in the steps.
        /// </summary>
        public static bool RunLinkCompiled(ref Double M_sw, ref Double M_wv_LC, ref Double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref Double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref Double Q_sw_pos, ref Double Q_sw_neg, ref Double Q_wv_LC, ref Double deltaQ_mdf, ref Double z_N, ref Double I_y, ref Double I_z, ref PrEPP prEPP, ref PrPlate prPlate, ref Ship Ship, IRuleService Service = null)
        {
            // A null service falls back to the global one and is then passed to every step and
            // task model.
            if (Service == null)
                Service = TaskDiagramBase.GlobalService;
            // A light draft condition returns true at once with no results and no change to the
            // panel.
            if (loadingCondition.Condition != LoadingTypeEnum.LightDraft) // Don not check plate buckling for light draft condition
            {
                // These locals are the shared state of the diagram; the Variables step overwrites
                // them immediately, so its values are the real starting point.
                ListCSRHPosNegSWSFEnum posNegSWSFArray = null;
                Boolean calcOnlyC_x = false;
                ListInt stressCombinationArray = null;
                Int32 stressCombination = 0;
                Double Q_sw = 0;
                Double Q_v_tot = 0;
                Boolean isCurved = false;
                Double sigma_hg_1 = 0;
                Double sigma_hg_2 = 0;
                Double max_sigma_hg = 0;
                Double min_sigma_hg = 0;
                Double tau_1 = 0;
                Double tau_2 = 0;
                Double q_v_1 = 0.0;
                Double q_v_2 = 0.0;
                Double sigma_x = 0;
                Double sigma_y = 0;
                Double tau = 0;
                Double psi_x = 0.0;
                Double psi_y = 0.0;
                IBucklingPlanePlate IBPP = null;
                IBucklingCurvedPlate IBCP = null;
                PlateBucklingResults resultsPB = null;
                IBucklingVertCorrBhd IBVCB = null;
                Double t_p_current = 0;
                Double t_eff_current = 0;
                Boolean thiknessOK = true;
                Double E = 206000.0;
                Double nu = 0.3;
                Boolean isVerticallyCorrugatedBhd = false;
                Double bf = 0;
                Double bw = 0;
                Double bfw = 0;
                String loadingConditionString ="";
                String loadScenarioString = "";
                String loadCaseString = "";
                String sagHogString = "";
                // Must run first: it sets up the shear-sign list the outer loop iterates and the
                // label strings every result needs.
                Variablesfdea00ef_4e46_4cea_8e71_19fc3c3a2c6e(ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref prEPP, ref posNegSWSFArray, ref calcOnlyC_x, ref stressCombinationArray, ref stressCombination, ref Q_sw, ref Q_v_tot, ref isCurved, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref IBCP, ref resultsPB, ref IBVCB, ref t_p_current, ref t_eff_current, ref thiknessOK, ref E, ref nu, ref isVerticallyCorrugatedBhd, ref bf, ref bw, ref bfw, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, Service);
                // Thickness status, corrugation type and net thickness depend only on the panel
                // and plate, so they are set once before the loops. Initilaize_Plate_Thickness
                // must precede the curvature test, which divides by t_p_current.
                Check_thickness(ref prEPP, ref prPlate, ref thiknessOK, Service);
                Is_vertically_corrugated_bulkhead_(ref prEPP, ref isVerticallyCorrugatedBhd, ref bf, ref bw, Service);
                Initilaize_Plate_Thickness(ref prEPP, ref prPlate, ref t_p_current, ref t_eff_current, Service);
                // One pass per shear sign; Q_sw, the stresses and the curvature flag are
                // recomputed in each pass.
                foreach (CSRHPosNegSWSFEnum posNegSWSFItem in posNegSWSFArray)
                {
                    CSRHPosNegSWSFEnum posNegSWSF = posNegSWSFItem;
                    // A new intermediate result is made per pass, so the positive and negative
                    // shear entries stay separate objects.
                    PlateBucklingIntermediateResult plateBucklingIntermediateResult = null;
                    Calculate_total_shear_force(ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref Q_sw, ref Q_v_tot, ref posNegSWSF, Service);
                    Check_if_it_is_a_curved_panel(ref prEPP, ref isCurved, ref t_p_current, Service);
                    Calculate_Stresses(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Q_v_tot, ref isCurved, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref psi_x, ref psi_y, ref t_eff_current, Service);
                    Save_intermediate_data(ref XPositionInmm, ref loadCase, ref loadScenario, ref prEPP, ref prPlate, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref posNegSWSF, ref plateBucklingIntermediateResult, Service);
                    // Combination 1 is always handled before 2, and both reuse the stresses
                    // computed for the current shear sign.
                    Initialize_Stress_Combination_array(ref stressCombinationArray, Service);
                    foreach (Int32 stressCombination2 in stressCombinationArray)
                    {
                        stressCombination = stressCombination2;
                        // Overwrites sigma_x, sigma_y, tau and the stress ratios, so every
                        // interface initialiser below sees only the current combination's loads.
                        Specify_Stress_Combination(ref prEPP, ref stressCombination, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, Service);
                        // A curved panel takes this branch even if it is also a vertically
                        // corrugated bulkhead.
                        if (isCurved)//10031.540 - 10031.600
                        {
                            Double S = 0;
                            Boolean exposedToLocalLoads = false;
                            Boolean specialBulkCarrierStiffener = false;
                            // Both the curved and the plane-plate models run on the same stresses
                            // and safety factor inputs; S comes from the curved initialiser and is
                            // then recomputed by the plane one.
                            Initialize_curved_plate_interface_object(ref prEPP, ref sigma_x, ref sigma_y, ref tau, ref IBCP, ref t_p_current, ref E, ref nu, ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
                            Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_190001(ref IBCP, Service);
                            Initialize_plane_plate_interface_object(ref prEPP, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref t_p_current, ref E, ref nu, ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
                            Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001(ref calcOnlyC_x, ref IBPP, Service);
                            // The model with the larger gamma_c supplies the reported result, and
                            // a tie goes to the curved model.
                            if (IBCP.gamma_c >= IBPP.gamma_c)
                            {
                                Double eta_all = 0.0;
                                Create_Results_Object(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref loadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBCP, ref resultsPB, ref t_eff_current, ref thiknessOK, ref E, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref posNegSWSF, ref S, ref eta_all, Service);
                                // The ratio uses IBCP.eta_all set inside Create_Results_Object.
                                // Update_EPP then records it only if the result is also valid, so
                                // the maximum can only grow across results.
                                if (IBCP.eta_act/IBCP.eta_all > prEPP.MaxBucklingUtilisation)
                                    Update_EPP(ref prEPP, ref IBCP, ref resultsPB, ref eta_all, Service);
                                Add_results_object13dd88b0_8856_4c8b_bd52_001f3ba0050e(ref prEPP, ref resultsPB, Service);
                            }
                            else
                            {
                                Double eta_all = 0.0;
                                EnumStructuralComponent structuralComonent = EnumStructuralComponent.LongitudinalStiffenedPlatesInGirderSystem;
                                Create_Results_Object50828863_3d77_40b5_a95d_b704f4bc91e4(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref loadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref resultsPB, ref t_eff_current, ref thiknessOK, ref E, ref bf, ref bw, ref bfw, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref posNegSWSF, ref S, ref eta_all, ref structuralComonent, Service);
                                // Same comparison for the plane-plate result of a curved panel,
                                // using the eta_all that its builder wrote into IBPP.
                                if (IBPP.eta_act/IBPP.eta_all > prEPP.MaxBucklingUtilisation)
                                    Update_EPPb80db086_ecbd_4bf5_870f_4b028d633da3(ref prEPP, ref IBPP, ref resultsPB, ref eta_all, Service);
                                Add_results_object589cbcec_5b52_4253_ae48_990801af156b(ref prEPP, ref resultsPB, Service);
                            }
                        }
                        else if (isVerticallyCorrugatedBhd) //10032.280 - 10032.430
                        {
                            Double eta_all = 0;
                            EnumStructuralComponent structuralComonent = EnumStructuralComponent.LongitudinalStiffenedPlatesInGirderSystem;
                            // Only the combination's shear stress reaches the corrugated bulkhead
                            // check, so combinations 1 and 2 differ here only through tau (0.7
                            // times the mean versus the full mean).
                            Initialize_interface_object(ref prEPP, ref tau, ref IBVCB, ref t_p_current, ref E, ref nu, Service);
                            Call_CCSRHPrescriptive_BucklingVertCorrBhdTaksModel_190001(ref IBVCB, Service);
                            Create_Results_Object7677f548_64c3_434e_b845_03ead6398877(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref loadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref resultsPB, ref IBVCB, ref t_eff_current, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref posNegSWSF, ref structuralComonent, ref eta_all, Service);
                            Add_results_object2f521ed1_f552_4ea8_9d09_413f95123125(ref prEPP, ref resultsPB, Service);
                        }
                        else
                        {
                            // Fresh locals per combination; all are overwritten by the initialiser
                            // and the result builder before being read.
                            Double S = 0;
                            Boolean specialBulkCarrierStiffener = false;
                            Boolean exposedToLocalLoads =  false;
                            Double eta_all = 0;
                            EnumStructuralComponent structuralComonent = EnumStructuralComponent.LongitudinalStiffenedPlatesInGirderSystem; // Default must be set if not bhd
                            Initialize_interface_objectbc3618f7_6241_46f8_a6b4_afb7c2347b51(ref prEPP, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref t_p_current, ref E, ref nu, ref specialBulkCarrierStiffener, ref S, ref exposedToLocalLoads, Service);
                            Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001c25e38d1_2eb5_4f39_aef1_6bb10421fab0(ref calcOnlyC_x, ref IBPP, Service);                            
                            Create_Results_Object0375cfea_96dd_4882_a720_9188c189814b(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref loadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref resultsPB, ref t_eff_current, ref thiknessOK, ref E, ref bf, ref bw, ref bfw, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref posNegSWSF, ref S, ref structuralComonent, ref eta_all, Service);
                            
                            // Compares against the current panel maximum using the eta_all set by
                            // the builder; the update step still checks validity before replacing
                            // the record.
                            if (IBPP.eta_act/IBPP.eta_all > prEPP.MaxBucklingUtilisation)
                                Update_EPPb989e686_5d63_4a2c_8081_b954227701e6(ref prEPP, ref IBPP, ref resultsPB, ref eta_all, Service);
                            // Adds the flat-panel result after any update, so the panel's list and
                            // its maximum record can hold the same result object.
                            Add_results_objecta21b03f0_109b_438f_bfa6_daa45ca7174b(ref prEPP, ref resultsPB, Service);
                        }
                    }
                }
            }
            return true;
        }
    }
}
