/*
 * Checks one transverse stiffener span against bow impact loads. First it decides whether the span
 * lies between the ballast draught and the forecastle deck height. For side, superstructure-side
 * and sheer-strake spans inside that zone, it fills a yielding result, works out shear and section
 * properties, and computes a bow impact pressure at each load calculation point. From the combined
 * pressure it derives the required web thickness and plastic modulus, then stores a sea impact
 * result and a yielding result on the span. RunLinkCompiled threads all intermediate values
 * between the steps as ref locals, so the steps must run in its fixed order.
 */
using System;
using static System.Math;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting {
    /// <summary>
    /// Each block is a static method that returns true and passes its outputs back through ref
    /// parameters; RunLinkCompiled chains them.
    /// </summary>
    public class CCalneFen_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel : TaskDiagramBase {
        /// <summary>
        /// Every rule formula called below goes through this property, which always returns the
        /// shared AllRuleBases.Instance.
        /// </summary>
        public static
		/*PROTECTED REGION ID(AllRuleBases_Static) ENABLED START*/
		AllRuleBases
		/*PROTECTED REGION END*/ Rules {
            get {
                return /* PROTECTED REGION ID(AllRuleBases_Get) ENABLED START */  AllRuleBases.Instance; /* PROTECTED REGION END */
            }
        }

///<summary>
///ScriptBlock: Height of strengthening
///</summary>
public static bool Height_of_strengtheningaaf83b10_97aa_4fef_9396_ce3cb1be45d1(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double T_BAL, ref double foreCastleDeckHeight, ref bool isInAreaOfStregthening, IRuleService Service = null) {
    // The span's Z coordinates are in millimetres (later code divides Z by 1000 to get metres), so
    // the draught is scaled to match. For example, Tm = 6.5 gives T_BAL = 6500.
    T_BAL = Ship.GeneralShipData.Tm * 1000; //Convert to [mm]
    // The lower bound of the zone: the span counts only if its top reaches the ballast draught. A
    // span from MinZ 6000 to MaxZ 7000 passes when T_BAL is 6500.
    isInAreaOfStregthening = pcStiffenerSpan.MaxZ >= T_BAL;

    //isolated bulkhead stiffener could have pcPanel set to null
    if (isInAreaOfStregthening && pcStiffenerSpan.PcPanel != null && pcStiffenerSpan.PcPanel.PcStructurePart != null)
    {
        // The upper bound is the forecastle deck height at side, less a tolerance. When the panel
        // or structure part is null, only the lower bound from above applies.
        foreCastleDeckHeight = pcStiffenerSpan.PcPanel.PcStructurePart.GetForeCastleDeckHeightAtSide() - MConst.TOLERANCE;
        // The span's lowest point must lie below that height. With a deck height of 12000, MinZ
        // 6000 keeps the span inside the zone.
        isInAreaOfStregthening = pcStiffenerSpan.MinZ < foreCastleDeckHeight;
    }

    // The block reports its outcome only through isInAreaOfStregthening; the return value is
    // always true.
    return true;
}

///<summary>
///ScriptBlock: Initialize result object
///</summary>
public static bool Initialize_Result_Object9183890c_9ae0_42bb_b6c6_8e6141577283(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, IRuleService Service = null) {
    // A fresh yielding result is created on each run and filled with the span's identity,
    // geometry, material and corrosion data. Later blocks read several of these fields back.
    resultsSY = new StiffenerYieldingResults();
    resultsSY.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
    resultsSY.Name = pcStiffenerSpan.PcStiffener.Name;
    resultsSY.SpanId = pcStiffenerSpan.SpanId;
    resultsSY.profileType = pcStiffenerSpan.ProfileTypeName;
    resultsSY.Dimension = pcStiffenerSpan.ProfileDimensionString;
    // The category, load scenario and labels below are fixed values for this check; they do not
    // depend on the span.
    resultsSY.stiffCategory = EnumStiffenerCategory.SecondaryStiffener.ToString();
    resultsSY.XPos = XPositionInmm;
    resultsSY.StartY = pcStiffenerSpan.MinY;
    resultsSY.StartZ = pcStiffenerSpan.MinZ;
    resultsSY.EndY = pcStiffenerSpan.MaxY;
    resultsSY.EndZ = pcStiffenerSpan.MaxZ;
    // Spacing s and yield R_eH stored here are the values the requirement block reads back from
    // resultsSY rather than from the span.
    resultsSY.s = pcStiffenerSpan.Spacing;
    resultsSY.Steel = pcStiffenerSpan.Steel;
    resultsSY.R_eH = pcStiffenerSpan.Yield;
    resultsSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
    resultsSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;
    resultsSY.loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HULL_GIRDER.ToString();
    resultsSY.loadCondition = loadingCondition.Name;
    resultsSY.loadCase = loadCase.ToString();
    resultsSY.SagHog = sagHog.ToString();
    resultsSY.DesignLoadSet = "Bow Impact";
    resultsSY.LoadType = "Impact";
    resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
    resultsSY.t_w_act_gross = pcStiffenerSpan.WebThickness;
    resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
    return true;
}
///<summary>
///ScriptBlock: Calculate misc. factors
///</summary>
public static bool Calculate_misc_factorsf2a5cfe1_b28e_4c1c_a931_6306b13c26d8(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double n_s, ref double tau_eH, ref double t_p, ref double t_c_p, ref double d_shr, ref double h_w, IRuleService Service = null) {
    // n_s later feeds both f_pl_bi_OK and Z_pl_min_bi_OK.
    n_s = 2.0; //Ref. [1] Table 4.5.13
    // allowable shear stress
    Rules.tau_eH_OK(pcStiffenerSpan.Yield, out tau_eH);
    // tau_eH, l_bdg and l_shr must be on resultsSY before Calc_side_shell_stiffener_requirement
    // runs, because that block takes them from resultsSY and not from its own parameters.
    resultsSY.tau_eH = tau_eH;
    resultsSY.l_bdg = l_bdg;
    resultsSY.l_shr = l_shr;

    //Attached plating
    t_p = 0.0;
    // Without attached plating, the plate thickness and its corrosion addition stay 0. These zeros
    // then flow into d_shr, h_w and Z_pl_min_bi_OK.
    t_c_p = 0.0;
    if (pcStiffenerSpan.AttachedPlating != null)
    {
        t_p = pcStiffenerSpan.AttachedPlating.NetThickness;
        t_c_p = pcStiffenerSpan.AttachedPlating.CorrosionAddition;
    }

    // shear area
    Rules.d_shr_OK(pcStiffenerSpan.Height, t_p, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);
    // t_w_min_bi_OK later reads d_shr from resultsSY, so it is stored here.
    resultsSY.d_shr = d_shr;

    // height of web
    Rules.h_w_OK(pcStiffenerSpan.StiffenerType, pcStiffenerSpan.Height, pcStiffenerSpan.FlangeThickness, pcStiffenerSpan.CorrosionAdditionFlange, t_c_p, out h_w);

    return true;
}

///<summary>
///ScriptBlock: Effective net plastic section modulus - (Z_act_net)
///</summary>
public static bool Effective_net_plastic_section_modulus___Z_act_net_0fddc86d_6ac9_493d_b24b_9db9f8e102b3(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double Z_pl_act, ref double Z_pl_gr, IRuleService Service = null) {
    // AttachedPlating may be null, as in Calculate_misc_factors, and then the plate thickness is
    // taken as 0. The gross plate thickness has to be set on the span before the modulus rules read it.
    pcStiffenerSpan.PlateGrossThickness = pcStiffenerSpan.AttachedPlating != null ? pcStiffenerSpan.AttachedPlating.GrossThickness : 0.0;
    // Both modulus rules receive the whole span object, which is why PlateGrossThickness is
    // assigned just before them.
    Rules.EffectiveNetPlacticModulusOfTrvStiffener(pcStiffenerSpan, out Z_pl_act);
    // The net modulus Z_pl_act is also returned through ref, and later becomes the numerator of
    // RelZ in the sea impact result.
    resultsSY.Z_act_net = Z_pl_act;
    Rules.EffectiveGrossPlacticModulusOfTrvStiffener(pcStiffenerSpan, out Z_pl_gr);
    resultsSY.Z_act_gross = Z_pl_gr;

    return true;
}

///<summary>
///ScriptBlock: Initialize intermediate pressure results
///</summary>
public static bool Initialize_intermediate_pressure_results(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref int middle_LCP, ref int count, ref double middle_y, ref double middle_z, ref double middle_C, ref double middle_h0, ref double middle_alpha_bi, ref double middle_beta_bi, ref bool warningAdded, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, IRuleService Service = null) {
    // middle_LCP is a 1-based position, matching count, which starts at 1. A single point
    // therefore selects itself.
    if (pcStiffenerSpan.PcLCPList.Count==1) {
        middle_LCP = 1;
    }
    else {
        // Count/2 is integer division before the cast, so 5 points give 2, 4 give 2 and 2 give 1.
        // With an empty list the result is 0, the loop never runs and the middle values stay zero.
        middle_LCP = (int)System.Math.Round((double)(pcStiffenerSpan.PcLCPList.Count/2));
    }

    // count tracks the 1-based position of the point being processed; Save_calculated_pressure
    // compares it to middle_LCP and then increments it.
    count = 1;
    middle_y = 0;
    middle_z = 0;
    middle_C = 0;
    middle_h0 = 0;
    middle_alpha_bi = 0;
    middle_beta_bi = 0;

    // Resetting the flag once per span means the flare-angle warning is added at most once per
    // span, however many points exceed the limit.
    warningAdded=false;

    // Concrete prescriptive views of the span and panel. Later blocks need them for the plate
    // angle lookup and the bow door flag, which the interface types do not expose here.
    prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;
    prPanel = (PrPanel)pcStiffenerSpan.PcPanel;

    return true;
}

///<summary>
///ScriptBlock: Initialize bow impact result object
///</summary>
public static bool Initialize_bow_impact_result_object568ab53b_1631_42fc_a04d_be97bba6fbaf(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref double T_BAL, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint curLCP, ref RuleInterfaces.MELVENIX_RV5.BowImpactStiffener bowImpactRes, IRuleService Service = null) {
    //Initialise results using PanelCalc classes
    bowImpactRes = new BowImpactStiffener();
    // One such result is built per load calculation point, combining span identity, the point's Z,
    // and ship dimensions and speed.
    bowImpactRes.Panel = pcStiffenerSpan.PcPanel.Name;
    bowImpactRes.Stiffener =pcStiffenerSpan.PcStiffener.Name;
    bowImpactRes.SpanId = pcStiffenerSpan.SpanId;
    bowImpactRes.Zpos= curLCP.pcPosition.Z;
    bowImpactRes.Lpp = Ship.MainDimensions.Lbp;
    bowImpactRes.L = Ship.MainDimensions.L;
    bowImpactRes.T_SC = Ship.MainDimensions.T;
    // T_bal is the millimetre value from Height_of_strengthening, not the draught in metres.
    bowImpactRes.T_bal = T_BAL;
    bowImpactRes.V = Ship.GeneralShipData.V;
    bowImpactRes.xAP = XPositionInmm;

    return true;
}

///<summary>
///ScriptBlock: Initialize pressure input data
///</summary>
public static bool Initialize_pressure_input_datae1c5e59e_3f61_40f1_9067_49cb8e505442(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleErrorList ErrorList, ref bool warningAdded, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint curLCP, ref RuleInterfaces.MELVENIX_RV5.BowImpactStiffener bowImpactRes, ref RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref double alpha_bi, ref double PlateAngle, ref double beta_bi, ref double z_pos, IRuleService Service = null) {
    // The default assessment type (enum value 0) is passed unchanged into P_FB_bi_OK.
    assessment = 0;
    prLCP = (PrLCP)curLCP;
    // taken form CalculateIMOPressureStiffener

    if (pcStiffenerSpan.PcPanel.PcStructurePart.IsRunningFromRuleCalculator)
    {
        // From the rule calculator, the plate angle is measured from the panel geometry at the
        // span's own LCP and converted from radians to degrees. Because it uses
        // prStiffenerSpan.LCP rather than curLCP, every point of the span gets the same angle.
        PlateAngle = prPanel.Panel.curAngle(prStiffenerSpan.LCP.Position) * 180 / PI;
        // Folds the angle into a deviation from vertical. 100° gives alpha 10 and 250° gives 20; a
        // plate at 90° or 270° gives 0.
        if(PlateAngle<=180)
        {
            alpha_bi = System.Math.Abs(90-PlateAngle);
        }
        else
        {
            alpha_bi = System.Math.Abs(PlateAngle - 270);
        }
    }
    else
    {
        // Outside the rule calculator, the flare angle already stored on the point is used.
        alpha_bi=prLCP.AngleBowImpact;
    }

    // Applies to rule editions from 201907 onward. warningAdded is shared across the whole point
    // loop by ref, so only the first point above 70° adds the warning.
    if (Ship.ApplicableRules.RuleEdition >= 201907  && (alpha_bi > 70) && !warningAdded)
    {
        ErrorList.AddWarning("Flare angle exceeds 70 degrees and is subject to special consideration", "Panel: "+pcStiffenerSpan.PcPanel.Name+" Trv. Stiffener: "+pcStiffenerSpan.PcStiffener.ScriptId);
        warningAdded = true;
    }

    // beta is always read from the point, whichever branch produced alpha.
    beta_bi = prLCP.AngleHorizontalPlane;

    bowImpactRes.alpha = alpha_bi;
    bowImpactRes.beta  = beta_bi;

    // P_FB_bi_OK takes the vertical position in metres; for example, Z = 8500 mm becomes 8.5.
    z_pos = curLCP.pcPosition.Z/1000.0;

    return true;
}

///<summary>
///ScriptBlock: Calculate pressure
///</summary>
public static bool Calculate_pressure8effa9b7_fd26_413f_b6b9_828df7cc78ca(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref double fwv_uls, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.BowImpactStiffener bowImpactRes, ref RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, ref double alpha_bi, ref double beta_bi, ref double z_pos, ref double P_FB, ref double C, ref double h_0, ref double C_f, ref bool isBowDoor, IRuleService Service = null) {
    // The bow door flag comes from the span's transverse stiffener through a cast to
    // PrTrvStiffener, and it changes the pressure formula's input.
    isBowDoor =  ((PrTrvStiffener)prStiffenerSpan.PrTrvStiffener).IsBowDoor;

    // Returns the pressure and its factors C, h_0 and C_f together with fwv_uls. fwv_uls is a ref
    // shared by the whole loop, so the value from the last point is what the sea impact result
    // records.
    Rules.P_FB_bi_OK(Ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha_bi, beta_bi, XPositionInmm, z_pos, isBowDoor, out C, out h_0, out C_f, out fwv_uls, out P_FB);
    bowImpactRes.P_FB = P_FB;
    bowImpactRes.C    = C;
    bowImpactRes.C_f  = C_f;
    // The per-point record is attached to the span right away, so every point keeps its own alpha,
    // beta, C and pressure.
    pcStiffenerSpan.AddBowImpactResult(bowImpactRes);

    return true;
}

///<summary>
///ScriptBlock: Save calculated pressure
///</summary>
public static bool Save_calculated_pressure(ref int middle_LCP, ref int count, ref double middle_y, ref double middle_z, ref double middle_C, ref double middle_h0, ref double middle_alpha_bi, ref double middle_beta_bi, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint curLCP, ref double alpha_bi, ref double beta_bi, ref double P_FB, ref double C, ref double h_0, IRuleService Service = null) {
    // The bow impact pressure is stored on the point as entirely dynamic, with the static part set
    // to zero. This must happen for every point before Calculate_design_pressure passes the same
    // point list to p_trvStiffener_OK.
    curLCP.PCurrentS   = 0.0;
    curLCP.PCurrentD   = P_FB;
    curLCP.PCurrentTot = P_FB;

    // Only the selected middle point sets the position, C, h_0 and angles reported in the sea
    // impact result. With 5 points, the second one is captured.
    if (count == middle_LCP)
    {
        middle_y     = curLCP.pcPosition.Y;
        middle_z     = curLCP.pcPosition.Z;
        middle_C     = C;
        middle_h0    = h_0;
        middle_alpha_bi = alpha_bi; // help parameter for shiftusage.
        middle_beta_bi  = beta_bi;  // help parameter for shiftusage.
    }
    // count is incremented after the comparison, so the first point is compared as 1.
    count = count + 1;

    return true;
}

///<summary>
///ScriptBlock: Calculate design pressure
///</summary>
public static bool Calculate_design_pressure(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double p_tot, ref double p_s, ref double p_d, IRuleService Service = null) {
    // The outputs are cleared first, so they stay zero unless the rule call assigns them.
    p_tot = 0.0;
    p_s = 0.0;
    p_d = 0.0;
    // The pressures are combined over the span's point list, with the port side passed as the
    // pressure side.
    Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, GALDALOR.Nauticus.Hull.Model.PressureSideEnum.Port, out p_s, out p_d, out p_tot);

    return true;
}

///<summary>
///ScriptBlock: Calc side shell stiffener requirement
///</summary>
public static bool Calc_side_shell_stiffener_requirement85111b74_da95_4ece_905c_10366c6cd9f6(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double n_s, ref double tau_eH, ref double t_p, ref double d_shr, ref double h_w, ref double p_tot, ref double t_w_min, ref double Z_pl_min, ref double f_pl, ref double t_w_min_gr, IRuleService Service = null) {
    // An overridden f_pl is used only when the override flag is set and the run comes from the
    // rule calculator; otherwise the rule value derived from n_s applies.
    if (pcStiffenerSpan.IsFplOverridden && pcStiffenerSpan.PcPanel.PcStructurePart.IsRunningFromRuleCalculator)
    {
        f_pl = pcStiffenerSpan.FplOverridden;
    }
    else
    {
        Rules.f_pl_bi_OK(n_s, out f_pl);
    }
    resultsSY.f_pl = f_pl;
    // Half of the total pressure is used as the design load. The spacing, shear span, shear depth
    // and allowable shear stress are taken from resultsSY, as filled by the earlier blocks.
    Rules.t_w_min_bi_OK(0.5*p_tot, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.tau_eH, out t_w_min);
    // Converts the net minimum web thickness to gross, using the web corrosion addition and its
    // override flag.
    Rules.GetGrossRequiredThickness(t_w_min, pcStiffenerSpan.CorrosionAdditionWeb, pcStiffenerSpan.IsCorrosionAdditionWebOverridden, out t_w_min_gr);
    // The modulus requirement uses the same halved pressure, both the required and actual net web
    // thickness, and the plating thickness, which is 0 when there is no attached plating.
    Rules.Z_pl_min_bi_OK(0.5*p_tot, resultsSY.s, resultsSY.l_bdg, resultsSY.R_eH, n_s, t_w_min, resultsSY.t_w_act_net, h_w, t_p, f_pl, out Z_pl_min);

    return true;
}

///<summary>
///ScriptBlock: Add sea impact result
///</summary>
public static bool Add_sea_impact_resultef060f15_51a5_4a74_b46f_ca84168d2ae6(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref double fwv_uls, ref double n_s, ref double t_p, ref double d_shr, ref double Z_pl_act, ref double middle_y, ref double middle_z, ref double middle_C, ref double middle_h0, ref double middle_alpha_bi, ref double middle_beta_bi, ref double p_tot, ref double Z_pl_min, ref double f_pl, ref double t_w_min_gr, ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null) {
    // add the results to the panel container
    seaImpactResult = new StiffenerSeaImpactResult();
    // Builds the span's summary bow impact result, combining span data, the middle point and the
    // requirement outputs.
    seaImpactResult.PanelScriptID = pcStiffenerSpan.PcPanel.ScriptId;
    seaImpactResult.Panel = pcStiffenerSpan.PcPanel.Name;
    seaImpactResult.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
    seaImpactResult.Name = pcStiffenerSpan.PcStiffener.Name;
    seaImpactResult.SpanId = pcStiffenerSpan.SpanId;
    // Marks the result as governed by bow impact.
    seaImpactResult.GoverningReq = "Bow impact";
    seaImpactResult.XPos =XPositionInmm;
    // Y and Z come from the middle load point captured during the loop, not from the span ends.
    seaImpactResult.YPos = middle_y;
    seaImpactResult.ZPos = middle_z;
    seaImpactResult.StartY = pcStiffenerSpan.MinY;
    seaImpactResult.StartZ = pcStiffenerSpan.MinZ;
    seaImpactResult.EndY = pcStiffenerSpan.MaxY;
    seaImpactResult.EndZ = pcStiffenerSpan.MaxZ;
    seaImpactResult.ProfileType = pcStiffenerSpan.ProfileTypeName;
    seaImpactResult.Dimension = pcStiffenerSpan.ProfileDimensionString;
    seaImpactResult.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
    seaImpactResult.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
    // Actual over required modulus as a percentage: 450 / 500 × 100 = 90. A zero requirement gives
    // Infinity or NaN under double division, not an exception.
    seaImpactResult.RelZ = Z_pl_act/Z_pl_min*100;
    seaImpactResult.Z_act_net = Z_pl_act;
    seaImpactResult.Z_req_net = Z_pl_min;
    seaImpactResult.tw_act_gr = pcStiffenerSpan.WebThickness;
    seaImpactResult.tw_req_gr = t_w_min_gr;
    // Records the same halved pressure that the requirement formulas used.
    seaImpactResult.P = 0.5*p_tot;
    seaImpactResult.fwv_uls = fwv_uls;
    seaImpactResult.s = pcStiffenerSpan.Spacing;
    seaImpactResult.R_eH = pcStiffenerSpan.Yield;
    seaImpactResult.l_bdg = l_bdg;
    seaImpactResult.l_shr = l_shr;
    // f_shr is stored as the fixed value 0.7; it is not one of the inputs passed to t_w_min_bi_OK
    // in this code.
    seaImpactResult.f_shr = 0.7;
    seaImpactResult.d_shr = d_shr;
    seaImpactResult.f_pl = f_pl;
    seaImpactResult.n_s = n_s;
    seaImpactResult.t_p = t_p;
    // C, h_0, alpha and beta describe the middle point, while fwv_uls above comes from the last
    // point.
    seaImpactResult.C = middle_C;
    seaImpactResult.h_0 = middle_h0;
    seaImpactResult.alpha = middle_alpha_bi;
    seaImpactResult.beta = middle_beta_bi;

    // Stored in the span's results container, separately from the per-point bow impact results and
    // the yielding result.
    pcStiffenerSpan.ResultsContainer.AddResult(seaImpactResult);

    return true;
}

///<summary>
///ScriptBlock: Add result object
///</summary>
public static bool Add_result_object6f9b5c6c_ed49_4ef5_b223_bf934d360a0c(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double t_w_min, ref double t_w_min_gr, ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null) {
    // Position and pressure are copied from the sea impact result so that both records agree. This
    // block must therefore run after Add_sea_impact_result.
    resultsSY.YPos = seaImpactResult.YPos;
    resultsSY.ZPos = seaImpactResult.ZPos;
    resultsSY.P = seaImpactResult.P;
    resultsSY.t_w_min_net = t_w_min;
    resultsSY.t_w_min_gross = t_w_min_gr;
    // The required net modulus comes from the sea impact result, which holds Z_pl_min.
    resultsSY.Z_min_net = seaImpactResult.Z_req_net;
    // add the results to the panel container
    pcStiffenerSpan.AddYieldingResult(resultsSY);

    return true;
}

///<summary>
///LinkBlock: RunLinkCompiled
///</summary>
public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref double l_bdg, ref double l_shr, ref RuleErrorList ErrorList, IRuleService Service = null) {
    // Falls back to GlobalService when the caller passes none.
    Service = Service ?? GlobalService;
    var T_BAL = 0.0;
    var foreCastleDeckHeight = 0.0;
    var isInAreaOfStregthening = false;
    Height_of_strengtheningaaf83b10_97aa_4fef_9396_ce3cb1be45d1(ref Ship, ref pcStiffenerSpan, ref T_BAL, ref foreCastleDeckHeight, ref isInAreaOfStregthening, Service);

    // Outside the strengthening zone nothing is computed and no result is added to the span.
    if(isInAreaOfStregthening)
    {

        // calculate bow impact for all stiffeners in areas of strengthening
        if(pcStiffenerSpan.IsSide || pcStiffenerSpan.IsSuperstructureSide || pcStiffenerSpan.IsSheerStrake)
        {
            var fwv_uls = 0.0;
            RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
            var n_s = 0.0;
            var tau_eH = 0.0;
            var t_p = 0.0;
            var t_c_p = 0.0;
            var d_shr = 0.0;
            var h_w = 0.0;
            var Z_pl_act = 0.0;
            var Z_pl_gr = 0.0;
            // This order is required: the result object must exist before the misc factors and
            // section moduli write into it.
            Initialize_Result_Object9183890c_9ae0_42bb_b6c6_8e6141577283(ref pcStiffenerSpan, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref resultsSY, Service);
            Calculate_misc_factorsf2a5cfe1_b28e_4c1c_a931_6306b13c26d8(ref pcStiffenerSpan, ref l_bdg, ref l_shr, ref resultsSY, ref n_s, ref tau_eH, ref t_p, ref t_c_p, ref d_shr, ref h_w, Service);
            Effective_net_plastic_section_modulus___Z_act_net_0fddc86d_6ac9_493d_b24b_9db9f8e102b3(ref pcStiffenerSpan, ref resultsSY, ref Z_pl_act, ref Z_pl_gr, Service);
            var middle_LCP = 0;
            var count = 0;
            var middle_y = 0.0;
            var middle_z = 0.0;
            var middle_C = 0.0;
            var middle_h0 = 0.0;
            var middle_alpha_bi = 0.0;
            var middle_beta_bi = 0.0;
            var warningAdded = false;
            var prStiffenerSpan = default(PrStiffenerSpan);
            var prPanel = default(PrPanel);
            Initialize_intermediate_pressure_results(ref pcStiffenerSpan, ref middle_LCP, ref count, ref middle_y, ref middle_z, ref middle_C, ref middle_h0, ref middle_alpha_bi, ref middle_beta_bi, ref warningAdded, ref prStiffenerSpan, ref prPanel, Service);
            var curLCPIndex_f37f83b2_9895_484a_9b6c_d03f1cbe9ab1 = 0;
            // The limit is read once, so the loop covers exactly the points present when the loop
            // starts.
            var curLCPIndexLimit_f37f83b2_9895_484a_9b6c_d03f1cbe9ab1 = pcStiffenerSpan.PcLCPList.Count;
            while(curLCPIndex_f37f83b2_9895_484a_9b6c_d03f1cbe9ab1 < curLCPIndexLimit_f37f83b2_9895_484a_9b6c_d03f1cbe9ab1)
            {
                OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint curLCP = pcStiffenerSpan.PcLCPList[curLCPIndex_f37f83b2_9895_484a_9b6c_d03f1cbe9ab1];
                // The index is advanced right after fetching the point, before any block for that
                // point runs.
                curLCPIndex_f37f83b2_9895_484a_9b6c_d03f1cbe9ab1++;

                // A new result object and new pressure inputs are created for each point, while
                // warningAdded, count and the middle values carry over between points.
                RuleInterfaces.MELVENIX_RV5.BowImpactStiffener bowImpactRes = null;
                Initialize_bow_impact_result_object568ab53b_1631_42fc_a04d_be97bba6fbaf(ref Ship, ref pcStiffenerSpan, ref XPositionInmm, ref T_BAL, ref curLCP, ref bowImpactRes, Service);
                var assessment = default(RuleInterfaces.MELVENIX_RV5.AssessmentType);
                var prLCP = default(PrLCP);
                var alpha_bi = 0.0;
                var PlateAngle = 0.0;
                var beta_bi = 0.0;
                var z_pos = 0.0;
                Initialize_pressure_input_datae1c5e59e_3f61_40f1_9067_49cb8e505442(ref Ship, ref pcStiffenerSpan, ref ErrorList, ref warningAdded, ref prStiffenerSpan, ref prPanel, ref curLCP, ref bowImpactRes, ref assessment, ref prLCP, ref alpha_bi, ref PlateAngle, ref beta_bi, ref z_pos, Service);
                var P_FB = 0.0;
                var C = 0.0;
                var h_0 = 0.0;
                var C_f = 0.0;
                var isBowDoor = false;
                Calculate_pressure8effa9b7_fd26_413f_b6b9_828df7cc78ca(ref Ship, ref pcStiffenerSpan, ref XPositionInmm, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref fwv_uls, ref prStiffenerSpan, ref bowImpactRes, ref assessment, ref alpha_bi, ref beta_bi, ref z_pos, ref P_FB, ref C, ref h_0, ref C_f, ref isBowDoor, Service);
                Save_calculated_pressure(ref middle_LCP, ref count, ref middle_y, ref middle_z, ref middle_C, ref middle_h0, ref middle_alpha_bi, ref middle_beta_bi, ref curLCP, ref alpha_bi, ref beta_bi, ref P_FB, ref C, ref h_0, Service);
            }
            // Runs after the loop, once every point holds its pressure.
            var p_tot = 0.0;
            var p_s = 0.0;
            var p_d = 0.0;
            Calculate_design_pressure(ref pcStiffenerSpan, ref p_tot, ref p_s, ref p_d, Service);
            var t_w_min_gr = 0.0;
            var t_w_min = 0.0;
            var Z_pl_min = 0.0;
            var f_pl = 0.0;
            // Needs the pressure from the previous step and the factors stored earlier on
            // resultsSY.
            Calc_side_shell_stiffener_requirement85111b74_da95_4ece_905c_10366c6cd9f6(ref pcStiffenerSpan, ref l_bdg, ref l_shr, ref resultsSY, ref n_s, ref tau_eH, ref t_p, ref d_shr, ref h_w, ref p_tot, ref t_w_min, ref Z_pl_min, ref f_pl, ref t_w_min_gr, Service);
            RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult = null;
            // The sea impact result must be built before the yielding result, which copies
            // position and pressure from it.
            Add_sea_impact_resultef060f15_51a5_4a74_b46f_ca84168d2ae6(ref pcStiffenerSpan, ref XPositionInmm, ref l_bdg, ref l_shr, ref fwv_uls, ref n_s, ref t_p, ref d_shr, ref Z_pl_act, ref middle_y, ref middle_z, ref middle_C, ref middle_h0, ref middle_alpha_bi, ref middle_beta_bi, ref p_tot, ref Z_pl_min, ref f_pl, ref t_w_min_gr, ref seaImpactResult, Service);
            Add_result_object6f9b5c6c_ed49_4ef5_b223_bf934d360a0c(ref pcStiffenerSpan, ref resultsSY, ref t_w_min, ref t_w_min_gr, ref seaImpactResult, Service);
        }
    }
        // Always returns true, whether or not anything was calculated.
        return true;
}

/// <summary>
/// The parameterless constructor does nothing; all work happens in the static blocks.
/// </summary>
public CCalneFen_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel() {}
    }
}
