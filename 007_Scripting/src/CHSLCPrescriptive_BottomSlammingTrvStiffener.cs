/*
 * Runs the bottom slamming check for one transverse stiffener and stores the outcome on that
 * stiffener. RunLinkCompiled is the entry point and calls the other static methods in a fixed
 * order, passing locals by ref between them. Those steps build two result records, derive the
 * slamming pressure from the deadrise angle, set the bending moment factor and material values,
 * and pick an aluminium or non-aluminium route for allowable stress and minimum section modulus.
 * The order matters: pressure needs the draught, vertical position and spacing already stored on
 * the yielding record, and the section modulus needs the pressure stored there.
 */
#pragma warning disable 219

using RuleInterfaces.HSLC; // MELVENIX./GALDALOR.ShipRules.RuleInterfaces.HSLC: 083
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Brix.Units;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
public class CHSLCPrescriptive_BottomSlammingTrvStiffener : GALDALOR.ShipRules.Common.TaskDiagramBase {
    /// <summary>
    /// Shared accessor for the rule formulas; every Rules call in this class goes through this one
    /// instance.
    /// </summary>
    public static AllRuleBases Rules
    {
        get
        {
            return AllRuleBases.Instance;
        }
    }

    public static bool Initialize_bottom_slamming_object27600909_7b8c_429c_98fa_a7c5010ab9a8(
	    ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref double XPositionInmm, 
	    ref double XPositionInm, 
	    ref RuleInterfaces.HSLC.BottomSlammingStiffeners bottomSlammingRes,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        // Converts the longitudinal position to metres, e.g. 12500 mm gives 12.5 m; the metre
        // value feeds the pressure formula and the non-aluminium allowable stress.
        XPositionInm = XPositionInmm / 1000;
        bottomSlammingRes = new RuleInterfaces.HSLC.BottomSlammingStiffeners();
        bottomSlammingRes.Panel = prTrvStiffener.Stiffener.Panel.Name;
        bottomSlammingRes.Stiffener = prTrvStiffener.Stiffener.Name;
        bottomSlammingRes.ZPos = prTrvStiffener.Stiffener.Position.Z;
        bottomSlammingRes.L = shipHM.MainDimensions.L;
        bottomSlammingRes.T = shipHM.MainDimensions.T;
        bottomSlammingRes.V = shipHM.GeneralShipData.V;
        // The bottom slamming record keeps the position in millimetres, not the metre value
        // computed above.
        bottomSlammingRes.XPos = XPositionInmm;
        return true;
    }



    /// <summary>
    /// Has no effect beyond returning true; it is called in the sequence but sets no data.
    /// </summary>
    public static bool Initialize_pressure_input_data4abba957_5a00_418d_809d_aa58b1f10cad(
    	GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        return true;
    }



    /// <summary>
    /// Creates the yielding result record and copies the stiffener geometry, ship draught, loading
    /// condition and actual section properties into it, so later steps can read s, Draught and ZPos
    /// from it.
    /// </summary>
    public static bool Initialize_Result_Object5dd7873c_ab93_4e4f_8e76_9dcd7ef63e93(
	    ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, 
	    ref double XPositionInmm, 
	    ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, 
	    ref double l_bdg, 
	    ref double l_shr, 
	    ref double Z_act, 
	    ref double A_act, 
	    ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, 
	    ref bool Slamming,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        resultsSY = new RuleInterfaces.HSLC.StiffenerYieldingResults();
        resultsSY.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
        resultsSY.Name = prTrvStiffener.Stiffener.Name;
        resultsSY.profileType = prTrvStiffener.ProfileTypeName;
        resultsSY.Dimension = prTrvStiffener.DimensionsString;
        resultsSY.stiffCategory = RuleInterfaces.HSLC.EnumStiffenerCategory.TransverseStiffener.ToString();
        resultsSY.XPos = XPositionInmm;
        resultsSY.YPos = prTrvStiffener.Stiffener.Position.Y;
        resultsSY.ZPos = prTrvStiffener.Stiffener.Position.Z;
        resultsSY.Draught = shipHM.MainDimensions.T;
        resultsSY.s = prTrvStiffener.Spacing;
        resultsSY.loadScenario = GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.RuleCalculation.ToString();
        resultsSY.loadingCondition = loadingCondition.Name;
        resultsSY.loadCase = loadCase.ToString();
        // No sagging or hogging state applies to an impact load, so a dash is stored.
        resultsSY.SagHogCreHol = "-";
        resultsSY.DesignLoadSet = "Bottom Slamming";
        resultsSY.LoadType = "Impact";
        resultsSY.l_shr = l_shr;
        resultsSY.l_bdg = l_bdg;
        resultsSY.Z_act = Z_act;
        resultsSY.A_act = A_act;
        return true;
    }


    /// <summary>
    /// Works out the slamming pressure and deadrise angle and writes both onto the two result
    /// records.
    /// </summary>
    public static bool Calculate_pressurebfb77066_b5e7_4ab5_9e02_8440e251ddee(
	    ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref double l_bdg, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
	    ref double XPositionInm, 
	    ref RuleInterfaces.HSLC.BottomSlammingStiffeners bottomSlammingRes, 
	    ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, 
	    ref double Psl, 
	    ref double x_Beta, 
	    ref bool isPlate,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        // The check is for a stiffener, so the plate flag passed to the pressure rule is false.
        isPlate = false;

        // The deadrise angle comes directly from the stiffener when running from the rule
        // calculator; otherwise it is derived from the cross-section segment at the stiffener
        // position.
        if (prTrvStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
        {
            x_Beta = prTrvStiffener.Deadrise;
        }
        else
        {
            // Reads Draught and ZPos from resultsSY, so Initialize_Result_Object must already have
            // filled them.
            x_Beta = prCrossSection.GetDeadriseAngleSeg(prTrvStiffener.prPanel.GetSegment(prTrvStiffener.Position), resultsSY.Draught, resultsSY.ZPos);

        }
        // The pressure uses the spacing, bending span, position in metres and deadrise angle found
        // above.
        Rules.Psl_Pt3_Ch1_Sc3_321_OK(shipHM, isPlate, resultsSY.s, l_bdg, XPositionInm, x_Beta, out Psl);
        // The same pressure and angle go to both records so the two reports agree.
        resultsSY.P = Psl;
        resultsSY.x_Beta = x_Beta;
        bottomSlammingRes.P = Psl;
        bottomSlammingRes.x_Beta = x_Beta;
        return true;
    }



    /// <summary>
    /// Sets the end-fixity flags for a transverse stiffener and obtains the bending moment factor
    /// m.
    /// </summary>
    public static bool Calculate_bending_moment_m_factorc962e463_7572_4622_b30f_920e30d59b83(
	    ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, 
	    ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, 
	    ref bool Vertical, 
	    ref bool Longitudinal, 
	    ref bool Fixed, 
	    ref bool FixedOneEndUpper, 
	    ref bool FixedOneEndLower, 
	    ref bool IsWatertight, 
	    ref double m,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        // Fixed boundary conditions: neither vertical nor longitudinal, with both ends fixed
        // rather than only the upper or lower end.
        Vertical = false;
        Longitudinal = false;
        FixedOneEndUpper = false;
        FixedOneEndLower = false;
        Fixed = true;

        IsWatertight = prTrvStiffener.IsWatertight;
        // An overridden factor is used only when it is set and the run comes from the rule
        // calculator; in all other cases m comes from the rule function using the flags above.
        if (prTrvStiffener.IsFbdgOverridden && prTrvStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
	    {
		    m = prTrvStiffener.FbdgOverridden;
	    }
        else
        {
            Rules.mValueForStiffeners(shipHM, prLocalScantling, IsWatertight, false, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower, out m);
        }

        resultsSY.m = m;
        return true;
    }



    /// <summary>
    /// Sets the material factor, the yield value and the load-type flags, and zeroes the outputs
    /// that later steps fill.
    /// </summary>
    public static bool Variables6b18e114_42c2_4e5f_929f_7a349225f6b6(
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref bool SeaPressure, 
	    ref bool Slamming, 
	    ref double f1, 
	    ref double @yield, 
	    ref double Z_min, 
	    ref double A_shear, 
	    ref double ZAct, 
	    ref double ZReq,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;
        // Scales the base value by the material factor, e.g. f1 = 1.0 gives 235 and f1 = 0.9 gives
        // 211.5.
        @yield = 235 * f1;
        // A_shear stays zero unless the aluminium route recomputes it, which is why the sea impact
        // result stores area values only for aluminium.
        A_shear = 0d;
        Z_min = 0d;
        SeaPressure = false;
        // Marks the load as slamming, not sea pressure, for the allowable-stress rules.
        Slamming = true;
        // ZAct and ZReq stay zero and are passed as such to the non-aluminium allowable-stress
        // rule.
        ZAct = 0d;
        ZReq = 0d;
        return true;
    }

    /// <summary>
    /// Aluminium route: allowable stress from the aluminium rule using f1 and the welded flag, then
    /// the minimum section modulus and the required shear area for slamming.
    /// </summary>
    public static bool Calculate_Minimum_Section_Modulus4cd93c32_5b2e_4e2f_b6cf_d2dbc158cb03(
	    ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref double l_bdg, 
	    ref bool isWelded, 
	    ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, 
	    ref double Psl, 
	    ref bool isPlate, 
	    ref bool IsWatertight, 
	    ref double m, 
	    ref bool SeaPressure, 
	    ref bool Slamming, 
	    ref double sigma, 
	    ref double f1, 
	    ref double Z_min, 
	    ref double A_shear,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
            Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prTrvStiffener, f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);

            // Z_min depends on resultsSY.P, so Calculate_pressure must run before this.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, resultsSY.P, sigma, out Z_min);

        Rules.A_shear_Pt3_Ch3_Sc5_321Slamming_OK(shipHM, resultsSY.s, l_bdg, Psl, f1, isWelded, out A_shear);
        return true;
    }

    /// <summary>
    /// Non-aluminium route: allowable stress depends on the stiffener height relative to the
    /// bottom, neutral axis and deck at centreline, then gives the minimum section modulus; no
    /// shear area is computed here.
    /// </summary>
    public static bool Calculate_Minimum_Section_Modulus60410499_718c_4137_866d_e41f0728ee46(
	    ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
	    ref double l_bdg, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, 
	    ref double XPositionInm, 
	    ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, 
	    ref bool isPlate, 
	    ref bool Longitudinal, 
	    ref bool IsWatertight, 
	    ref double m, 
	    ref bool SeaPressure, 
	    ref bool Slamming, 
	    ref double sigma, 
	    ref double @yield, 
	    ref double Z_min, 
	    ref double ZAct, 
	    ref double ZReq, 
	    ref double bottomHeight, 
	    ref double neutralaxisHeight, 
	    ref double maindeckHeight,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
    	bottomHeight = prCrossSection.GetMinBottomHeight();
    	neutralaxisHeight = prCrossSection.Zn;
    	maindeckHeight = prCrossSection.GetDeckHeightAtCL();
        Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling, @yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal, bottomHeight, neutralaxisHeight, maindeckHeight, ZAct, ZReq, XPositionInm, resultsSY.ZPos, out sigma);

        // Reads the span from resultsSY.l_bdg, which Initialize_Result_Object set to the same
        // l_bdg value that the aluminium route uses directly.
        Rules.Z_Pt3_Ch2_Sc5_311_OK(m, resultsSY.l_bdg, resultsSY.s, resultsSY.P, sigma, out Z_min);
        return true;
    }

    /// <summary>
    /// Copies required modulus, allowable stress and shear area onto both records, then attaches
    /// both records to the stiffener; f1 goes only to the yielding record.
    /// </summary>
    public static bool Add_result_objectd1169857_9217_46bc_804d_989e4fc0af72(
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref RuleInterfaces.HSLC.BottomSlammingStiffeners bottomSlammingRes, 
	    ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, 
	    ref double sigma, 
	    ref double f1, 
	    ref double Z_min, 
	    ref double A_shear,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        bottomSlammingRes.Z_req = Z_min;
        bottomSlammingRes.sigma_all = sigma;
        bottomSlammingRes.A_req = A_shear;

        resultsSY.Z_min = Z_min;
        resultsSY.sigma_all = sigma;
        resultsSY.A_req = A_shear;
        resultsSY.f1 = f1;

        prTrvStiffener.AddYieldingResult(resultsSY);
        prTrvStiffener.AddBottomSlammingResult(bottomSlammingRes);
        return true;
    }

    /// <summary>
    /// Builds the sea impact summary for the stiffener and adds it to the stiffener's results
    /// container.
    /// </summary>
    public static bool Add_sea_impact_result9e06b71e_16fd_41af_a9f2_d537b5f7cf26(
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref double XPositionInmm, 
	    ref double l_bdg, 
	    ref double l_shr, 
	    ref double Z_act, 
	    ref bool isAluminium, 
	    ref double A_act, 
	    ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, 
	    ref double x_Beta, 
	    ref double sigma, 
	    ref double f1, 
	    ref double Z_min, 
	    ref double A_shear, 
	    ref RuleInterfaces.HSLC.StiffenerSeaImpactResult seaImpactResult,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        seaImpactResult = new RuleInterfaces.HSLC.StiffenerSeaImpactResult();
        seaImpactResult.PanelScriptID = prTrvStiffener.prPanel.Panel.ScriptId;
        seaImpactResult.Panel = prTrvStiffener.prPanel.Panel.Name;
        seaImpactResult.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
        seaImpactResult.Name = prTrvStiffener.Stiffener.ScriptId;
        seaImpactResult.GoverningReq = "Bottom slamming";
        seaImpactResult.XPos = XPositionInmm;
        seaImpactResult.YPos = prTrvStiffener.Stiffener.Position.Y;
        seaImpactResult.ZPos = prTrvStiffener.Stiffener.Position.Z;
        seaImpactResult.ProfileType = prTrvStiffener.ProfileTypeName;
        seaImpactResult.Dimension = prTrvStiffener.DimensionsString;
        // Actual over required modulus as a percentage, e.g. 150 / 120 gives 125; a Z_min of zero
        // gives infinity, or NaN if Z_act is also zero, since this is double division.
        seaImpactResult.RelZ = (Z_act / Z_min) * 100;
        seaImpactResult.Z_act = Z_act;
        seaImpactResult.Z_req = Z_min;
        seaImpactResult.P = resultsSY.P;
        seaImpactResult.s = prTrvStiffener.Spacing;
        seaImpactResult.f1 = f1;
        seaImpactResult.sigma_all = sigma;
        seaImpactResult.l_bdg = l_bdg;
        seaImpactResult.l_shr = l_shr;
        // Shear areas are reported only for aluminium, matching the fact that only the aluminium
        // route computes A_shear.
        if (isAluminium)
        {
            seaImpactResult.A_act = A_act;
            seaImpactResult.A_req = A_shear;
        }
        else
        {
            seaImpactResult.A_act = 0;
            seaImpactResult.A_req = 0;
        }
        seaImpactResult.x_Beta = x_Beta;
        prTrvStiffener.ResultsContainer.AddResult<RuleInterfaces.HSLC.StiffenerSeaImpactResult>(seaImpactResult);
        return true;
    }

    /// <summary>
    /// Entry point: runs the whole check for one stiffener, position and load case, and returns
    /// true whether or not the check applies.
    /// </summary>
    public static bool RunLinkCompiled(
	    ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, 
	    ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, 
	    ref double XPositionInmm, 
	    ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, 
	    ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, 
	    ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, 
	    ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, 
	    ref double l_bdg, 
	    ref double l_shr, 
	    ref double Z_act, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
	    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, 
	    ref bool isAluminium, 
	    ref bool isWelded, 
	    ref double A_act,
	    GALDALOR.ShipRules.Common.IRuleService Service = null
    ) {
        // Falls back to the base class service when the caller passes none.
        if (Service == null) Service = GlobalService;
        // The check runs only for bottom or bilge stiffeners where the current or adjacent
        // compartment is external; otherwise nothing is created or added.
        if ((prTrvStiffener.IsBottom || prTrvStiffener.IsBilge) && (curCompData.IsExternal || adjCompData.IsExternal))
        {
            double XPositionInm = 0;
            RuleInterfaces.HSLC.BottomSlammingStiffeners bottomSlammingRes = null;
            Initialize_bottom_slamming_object27600909_7b8c_429c_98fa_a7c5010ab9a8(ref shipHM, ref prTrvStiffener, ref XPositionInmm, ref XPositionInm, ref bottomSlammingRes, Service);
            Initialize_pressure_input_data4abba957_5a00_418d_809d_aa58b1f10cad(Service);
            RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY = null;
            var Slamming = false;
            // Must run before Calculate_pressure, which reads draught, ZPos and spacing from
            // resultsSY.
            Initialize_Result_Object5dd7873c_ab93_4e4f_8e76_9dcd7ef63e93(ref shipHM, ref prTrvStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref l_bdg, ref l_shr, ref Z_act, ref A_act, ref resultsSY, ref Slamming, Service);
            var Psl = 0.0;
            var x_Beta = 0.0;
            var isPlate = false;
            Calculate_pressurebfb77066_b5e7_4ab5_9e02_8440e251ddee(ref shipHM, ref prTrvStiffener, ref l_bdg, ref prCrossSection, ref XPositionInm, ref bottomSlammingRes, ref resultsSY, ref Psl, ref x_Beta, ref isPlate, Service);
            var Vertical = false;
            var Longitudinal = false;
            var Fixed = false;
            var FixedOneEndUpper = false;
            var FixedOneEndLower = false;
            var IsWatertight = false;
            var m = 0.0;
            // m is produced here and consumed by both section modulus routes.
            Calculate_bending_moment_m_factorc962e463_7572_4622_b30f_920e30d59b83(ref shipHM, ref prTrvStiffener, ref prCrossSection, ref prLocalScantling, ref resultsSY, ref Vertical, ref Longitudinal, ref Fixed, ref FixedOneEndUpper, ref FixedOneEndLower, ref IsWatertight, ref m, Service);
            var SeaPressure = false;
            double yield = 0;
            var Z_min = 0.0;
            var A_shear = 0.0;
            var f1 = 0.0;
            var sigma = 0.0;
            double ZAct = 0;
            double ZReq = 0;
            // Overwrites Slamming to true and sets f1 and yield before the branch that uses them.
            Variables6b18e114_42c2_4e5f_929f_7a349225f6b6(ref prTrvStiffener, ref SeaPressure, ref Slamming, ref f1, ref yield, ref Z_min, ref A_shear, ref ZAct, ref ZReq, Service);
            // Material selects the route: aluminium uses f1 and the welded flag, while the other
            // route uses yield and the cross-section heights.
            if (isAluminium)
            {
                Calculate_Minimum_Section_Modulus4cd93c32_5b2e_4e2f_b6cf_d2dbc158cb03(ref shipHM, ref prTrvStiffener, ref l_bdg, ref isWelded, ref resultsSY, ref Psl, ref isPlate, ref IsWatertight, ref m, ref SeaPressure, ref Slamming, ref sigma, ref f1, ref Z_min, ref A_shear, Service);
            }
            else
            {
                double bottomHeight = 0;
                double neutralaxisHeight = 0;
                double maindeckHeight = 0;
                Calculate_Minimum_Section_Modulus60410499_718c_4137_866d_e41f0728ee46(ref shipHM, ref l_bdg, ref prCrossSection, ref prLocalScantling, ref XPositionInm, ref resultsSY, ref isPlate, ref Longitudinal, ref IsWatertight, ref m, ref SeaPressure, ref Slamming, ref sigma, ref yield, ref Z_min, ref ZAct, ref ZReq, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service);
            }
            // Stores results on the stiffener only after sigma, Z_min and A_shear are final.
            Add_result_objectd1169857_9217_46bc_804d_989e4fc0af72(ref prTrvStiffener, ref bottomSlammingRes, ref resultsSY, ref sigma, ref f1, ref Z_min, ref A_shear, Service);
            StiffenerSeaImpactResult seaImpactResult = null;
            Add_sea_impact_result9e06b71e_16fd_41af_a9f2_d537b5f7cf26(ref prTrvStiffener, ref XPositionInmm, ref l_bdg, ref l_shr, ref Z_act, ref isAluminium, ref A_act, ref resultsSY, ref x_Beta, ref sigma, ref f1, ref Z_min, ref A_shear, ref seaImpactResult, Service);
        }
        return true;
    }
}
}
