/*
 * For a transverse stiffener on a bottom or bilge panel that borders an external compartment, this
 * code computes a pitch-slamming impact pressure, a bending-moment factor, an allowable stress, a
 * required section modulus and, for aluminium, a required shear area, then stores the results on
 * the stiffener and its panel. RunLinkCompiled is the entry point and calls the step methods in a
 * fixed order. It passes shared local variables by ref, so each step reads what earlier steps
 * wrote. Two result objects are created first and filled in step by step. The material flag
 * chooses between two allowable-stress rules before the results are added.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.HSLC;

namespace Scripting
{
    /// <summary>
    /// Task diagram to be executed by TaskExecutionLibrary
    /// </summary>
    public class CHSLCPrescriptive_PitchSlammingTrvStiffener : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Shared rule library instance; every rule calculation in the steps below goes through
        /// this property.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        
        
        //Method: Initialize pitch slamming object
        
        public static bool Initialize_pitch_slamming_object904eeab9_21c3_4a1e_8700_1f26af323bc1(
                    /*in*/ref  Ship shipHM, /*in*/ref  PrTransverseStiffener prTrvStiffener, /*in*/ref  double XPositionInmm, /*out*/ref  double XPositionInm, /*out*/ref  PitchSlammingStiffeners pitchSlammingRes
                    , IRuleService Service = null)
        {
        
        
        XPositionInm = XPositionInmm/1000;
        // A fresh object is created on every run. Later steps write P, x_Beta, Z_req, sigma_all
        // and A_req into it before it is attached to the stiffener.
        pitchSlammingRes = new PitchSlammingStiffeners();
        pitchSlammingRes.Panel = prTrvStiffener.Stiffener.Panel.Name;
        pitchSlammingRes.Stiffener = prTrvStiffener.Stiffener.Name;
        pitchSlammingRes.ZPos = prTrvStiffener.Stiffener.Position.Z;
        pitchSlammingRes.L = shipHM.MainDimensions.L;
        pitchSlammingRes.T = shipHM.MainDimensions.T;
        pitchSlammingRes.V = shipHM.GeneralShipData.V;
        pitchSlammingRes.XPos = XPositionInmm;
            return true;
        }
        
        
        //Method: Initialize Result Object
        
        public static bool Initialize_Result_Object0ec64fcf_ca84_48e0_a034_1434d7005077(
                    /*in*/ref  Ship shipHM, /*in*/ref  PrTransverseStiffener prTrvStiffener, /*in*/ref  HSLCLoadingCondition loadingCondition, /*in*/ref  double XPositionInmm, /*in*/ref  HSLCLoadCaseEnum loadCase, /*in*/ref  double l_bdg, /*in*/ref  double l_shr, /*in*/ref  double Z_act, /*in*/ref  double A_act, /*out*/ref  StiffenerYieldingResults resultsSY, /*out*/ref  bool Slamming
                    , IRuleService Service = null)
        {
        
        // Creates the yielding result that every later step fills in. Draught, ZPos and s must be
        // set here before the pressure step reads them.
        resultsSY = new StiffenerYieldingResults();

        resultsSY.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
        resultsSY.Name = prTrvStiffener.Stiffener.Name;
        resultsSY.profileType = prTrvStiffener.ProfileTypeName;
        resultsSY.Dimension = prTrvStiffener.DimensionsString;
        // The category, load scenario, sag/hog text, design load set and load type are fixed
        // values for this check, not taken from the inputs.
        resultsSY.stiffCategory = EnumStiffenerCategory.Other.ToString();
        resultsSY.XPos = XPositionInmm;
        resultsSY.YPos = prTrvStiffener.Stiffener.Position.Y;
        resultsSY.ZPos = prTrvStiffener.Stiffener.Position.Z;
        resultsSY.Draught = shipHM.MainDimensions.T;
        resultsSY.s = prTrvStiffener.Spacing;
        resultsSY.loadScenario = HSLCLoadScenarioEnum.PitchSlammingBow___Gen35.ToString();
        resultsSY.loadingCondition = loadingCondition.Name;
        resultsSY.loadCase = loadCase.ToString();
        // The field is filled with a dash rather than with the sagHogCreHol value passed to
        // RunLinkCompiled.
        resultsSY.SagHogCreHol = "-";
        resultsSY.DesignLoadSet = "Pitch Slamming";
        resultsSY.LoadType = "Impact";

        // Copies the span lengths and actual section properties so the stored record carries them
        // next to the required values added later.
        resultsSY.l_shr = l_shr;
        resultsSY.l_bdg = l_bdg;
        resultsSY.Z_act = Z_act;
        resultsSY.A_act = A_act;
        return true;
        }
        
        
        //Method: Calculate pressure
        
        public static bool Calculate_pressured305884d_9ed0_46a6_aad7_0fdd5bcbfd33(
                    /*in*/ref  Ship shipHM, /*in*/ref  PrTransverseStiffener prTrvStiffener, /*in*/ref  double l_bdg, /*in*/ref  PrCrossSection prCrossSection, /*in*/ref  double XPositionInm, /*inout*/ref  PitchSlammingStiffeners pitchSlammingRes, /*inout*/ref  StiffenerYieldingResults resultsSY, /*out*/ref  bool TransverseStiffener, /*out*/ref  bool TransverseGirder, /*out*/ref  bool isPlate, /*out*/ref  double Ppi, /*out*/ref  double x_Beta
                    , IRuleService Service = null)
        {
        // All three member-type flags are passed to the pressure rule as false.
        isPlate = false;
        
        TransverseStiffener = false;
        TransverseGirder = false;
        
        // Chooses where the deadrise angle comes from. A rule-calculator run uses the stiffener's
        // stored Deadrise. Any other run derives it from the cross-section segment at the
        // stiffener position, using the draught and Z position already stored in resultsSY.
        if(prTrvStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
        {
            x_Beta = prTrvStiffener.Deadrise;
        }
        else if (!prTrvStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
        {
            // The else-if condition is the exact negation of the if, so one of the two branches
            // always runs and x_Beta is always assigned.
            x_Beta = prCrossSection.GetDeadriseAngleSeg(prTrvStiffener.prPanel.GetSegment(prTrvStiffener.Position), resultsSY.Draught, resultsSY.ZPos);
        }
        
        // Computes the slamming pressure from the ship data, the position in metres, the spacing,
        // the bending span and the deadrise angle.
        Rules.Ppi_Pt3_Ch1_Sc3_325_OK(shipHM, TransverseStiffener, TransverseGirder, isPlate, XPositionInm, resultsSY.s, l_bdg, x_Beta, out Ppi);
        // The pressure is stored in both result objects. resultsSY.P is read again by the
        // aluminium section-modulus rule and copied into the sea impact result.
        resultsSY.P = Ppi;
        resultsSY.x_Beta = x_Beta;
            pitchSlammingRes.P = Ppi;
            pitchSlammingRes.x_Beta = x_Beta;
            return true;
        }
        
        
        //Method: Calculate bending moment m factor
        
        public static bool Calculate_bending_moment_m_factoreb52c26c_a5ea_4a17_8501_dff68ade8268(
                    /*in*/ref  Ship shipHM, /*in*/ref  PrTransverseStiffener prTrvStiffener, /*in*/ref  PrCrossSection prCrossSection, /*in*/ref  PrLocalScantling prLocalScantling, /*inout*/ref  StiffenerYieldingResults resultsSY, /*out*/ref  bool Vertical, /*out*/ref  bool Longitudinal, /*out*/ref  bool Fixed, /*out*/ref  bool FixedOneEndUpper, /*out*/ref  bool FixedOneEndLower, /*out*/ref  bool IsWatertight, /*out*/ref  double m
                    , IRuleService Service = null)
        {
        // The end-condition flags handed to the m-factor rule: only Fixed is true, and the
        // orientation and one-end-fixed flags are false.
        Vertical = false;
        Longitudinal = false;
        FixedOneEndUpper = false;
        FixedOneEndLower = false;
        Fixed = true;
        IsWatertight = prTrvStiffener.IsWatertight;
        
        // The overridden m value is used only when the override flag is set and the run comes from
        // the rule calculator. In every other run, m is computed by the rule even if an override
        // exists.
        if(prTrvStiffener.IsFbdgOverridden && prTrvStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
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
        
        
        //Method: Variable(s)
        
        public static bool Variablesfe544b35_5ffd_485c_8fb2_b5eb5968ab85(
                    /*in*/ref  PrTransverseStiffener prTrvStiffener, /*inout*/ref  bool SeaPressure, /*out*/ref  bool Slamming, /*out*/ref  double f1, /*out*/ref  double yield, /*out*/ref  double Z_min, /*out*/ref  double A_shear, /*out*/ref  double ZAct, /*out*/ref  double ZReq
                    , IRuleService Service = null)
        {
        // f1 is the material factor for the welded condition. The yield value scales 235 by it,
        // e.g. f1 = 1.0 gives 235 and f1 = 0.78 gives 183.3.
        f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;
        yield = 235 * f1;
        // A_shear and Z_min start at zero. On the non-aluminium path A_shear is never recomputed,
        // so it stays 0.
        A_shear = 0.0;
        Z_min = 0.0;
        // SeaPressure false and Slamming true are what the allowable-stress rules later receive.
        // This overwrites the Slamming value left by the result initialisation.
        SeaPressure = false;
        Slamming = true;
        // ZAct and ZReq are passed as zero into the non-aluminium allowable-stress rule.
        ZAct = 0;
        ZReq = 0;
            return true;
        }
        
        
        //Method: Calculate Minimum Section Modulus 
        
        public static bool Calculate_Minimum_Section_Modulus8e6ef78e_d00b_41ec_97ac_aabb4af81bf9(
                    /*in*/ref  Ship shipHM, /*in*/ref  PrTransverseStiffener prTrvStiffener, /*in*/ref  double l_bdg, /*in*/ref  bool isWelded, /*inout*/ref  StiffenerYieldingResults resultsSY, /*inout*/ref  bool isPlate, /*inout*/ref  double Ppi, /*inout*/ref  bool IsWatertight, /*inout*/ref  double m, /*inout*/ref  bool SeaPressure, /*inout*/ref  bool Slamming, /*out*/ref  double sigma, /*out*/ref  double f1, /*inout*/ref  double Z_min, /*inout*/ref  double A_shear
                    , IRuleService Service = null)
        {
        // Aluminium path. The stress rule takes the welded flag and f1 directly, and the section
        // modulus then uses that stress.
        Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prTrvStiffener, f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);
        // Uses resultsSY.P as the pressure, which is the same value as Ppi from the pressure step.
        Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, resultsSY.P, sigma, out Z_min);
        // The shear area is computed only on this path, from the slamming pressure, spacing, span,
        // f1 and welded flag.
        Rules.A_shear_Pt3_Ch3_Sc5_321Slamming_OK(shipHM, resultsSY.s, l_bdg, Ppi, f1, isWelded, out A_shear);
            return true;
        }
        
        
        //Method: Calculate Minimum Section Modulus 
        
        public static bool Calculate_Minimum_Section_Modulus1dc043ba_141f_4d67_b149_97fdabc31f13(
                    /*in*/ref  Ship shipHM, /*in*/ref  double l_bdg, /*in*/ref  PrCrossSection prCrossSection, /*in*/ref  PrLocalScantling prLocalScantling, /*in*/ref  double XPositionInm, /*inout*/ref  StiffenerYieldingResults resultsSY, /*inout*/ref  bool isPlate, /*inout*/ref  double Ppi, /*inout*/ref  bool Longitudinal, /*inout*/ref  bool IsWatertight, /*inout*/ref  double m, /*inout*/ref  bool SeaPressure, /*inout*/ref  bool Slamming, /*out*/ref  double sigma, /*inout*/ref  double yield, /*out*/ref  double Z_min, /*inout*/ref  double ZAct, /*inout*/ref  double ZReq, /*out*/ref  double bottomHeight, /*out*/ref  double neutralaxisHeight, /*out*/ref  double maindeckHeight
                    , IRuleService Service = null)
        {
        
        // The bottom, neutral-axis and main-deck heights of the cross-section feed the
        // location-dependent stress rule together with the stiffener's X and Z position.
        bottomHeight = prCrossSection.GetMinBottomHeight();
        neutralaxisHeight = prCrossSection.Zn;
        maindeckHeight = prCrossSection.GetDeckHeightAtCL();
        
        // This rule works from the yield value, not f1, and takes the Longitudinal flag, which the
        // m-factor step left false.
        Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling, yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal, bottomHeight, neutralaxisHeight, maindeckHeight, ZAct, ZReq, XPositionInm, resultsSY.ZPos, out sigma);
        
        // Same section-modulus rule as the aluminium path, but given Ppi directly. No shear area
        // is computed here.
        Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, Ppi, sigma, out Z_min);
            return true;
        }
        
        
        //Method: Add result object
        
        public static bool Add_result_object849328de_fad7_4487_a026_68a929980d8e(
                    /*in*/ref  PrTransverseStiffener prTrvStiffener, /*in*/ref  PitchSlammingStiffeners pitchSlammingRes, /*inout*/ref  StiffenerYieldingResults resultsSY, /*in*/ref  double sigma, /*in*/ref  double f1, /*inout*/ref  double Z_min, /*inout*/ref  double A_shear
                    , IRuleService Service = null)
        {
        // Copies the required modulus, allowable stress and required shear area into both result
        // objects before they are attached.
        pitchSlammingRes.Z_req = Z_min;
        pitchSlammingRes.sigma_all = sigma;
        pitchSlammingRes.A_req = A_shear;

        resultsSY.Z_min = Z_min;
        resultsSY.sigma_all = sigma;
        resultsSY.A_req = A_shear;
        resultsSY.f1 = f1;
        // The yielding result is added to the stiffener first, then the pitch-slamming result.
        prTrvStiffener.AddYieldingResult(resultsSY);
        
        prTrvStiffener.AddPitchSlammingResult(pitchSlammingRes);
            return true;
        }
        
        
        //Method: Add sea impact result
        
        public static bool Add_sea_impact_result2ebcf1f8_827c_405a_86e2_b5b7e31a3562(
                    /*in*/ref  PrTransverseStiffener prTrvStiffener, /*in*/ref  double XPositionInmm, /*in*/ref  double l_bdg, /*in*/ref  double l_shr, /*in*/ref  double Z_act, /*in*/ref  double A_act, /*in*/ref  bool isAluminium, /*in*/ref  StiffenerYieldingResults resultsSY, /*in*/ref  double x_Beta, /*in*/ref  double sigma, /*inout*/ref  double f1, /*in*/ref  double Z_min, /*inout*/ref  double A_shear, /*inout*/ref  StiffenerSeaImpactResult seaImpactResult
                    , IRuleService Service = null)
        {
        // Creates a new sea impact result on each run. It is returned through the ref parameter
        // and also added to the panel.
        seaImpactResult = new StiffenerSeaImpactResult();
        
        seaImpactResult.PanelScriptID = prTrvStiffener.prPanel.Panel.ScriptId;
        seaImpactResult.Panel = prTrvStiffener.prPanel.Panel.Name;
        
        seaImpactResult.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
        // Name is filled with the stiffener's ScriptId, the same value as StiffenerScriptID.
        seaImpactResult.Name = prTrvStiffener.Stiffener.ScriptId;
        
        seaImpactResult.GoverningReq = "Pitch slamming";
        seaImpactResult.XPos = XPositionInmm;
        seaImpactResult.YPos = prTrvStiffener.Stiffener.Position.Y;
        seaImpactResult.ZPos = prTrvStiffener.Stiffener.Position.Z;
        seaImpactResult.ProfileType = prTrvStiffener.ProfileTypeName;
        seaImpactResult.Dimension = prTrvStiffener.DimensionsString;
        // Utilisation as a percentage of actual over required modulus, e.g. Z_act 450 and Z_min
        // 300 give 150. A Z_min of 0 gives infinity, or NaN when Z_act is also 0, because this is
        // floating-point division.
        seaImpactResult.RelZ = (Z_act / Z_min) * 100;
        seaImpactResult.Z_act = Z_act;
        seaImpactResult.Z_req = Z_min;
        
        // Shear areas are reported only for aluminium, which matches the only path that computes
        // A_shear. Other materials report 0 for both.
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
        
        seaImpactResult.P = resultsSY.P;
        seaImpactResult.s = prTrvStiffener.Spacing;
        seaImpactResult.f1 = f1;
        seaImpactResult.sigma_all = sigma;
        seaImpactResult.l_bdg = l_bdg;
        seaImpactResult.l_shr = l_shr;
        seaImpactResult.x_Beta = x_Beta;
        
        // Stored in the panel's results container, not on the stiffener like the two earlier
        // results.
        prTrvStiffener.prPanel.ResultsContainer.AddResult(seaImpactResult);
            return true;
        }
        
        
        //Method: RunLink
        
        public static bool RunLinkCompiled(
                    /*in*/ref  Ship shipHM, /*in*/ref  PrTransverseStiffener prTrvStiffener, /*in*/ref  HSLCLoadingCondition loadingCondition, /*in*/ref  double XPositionInmm, /*in*/ref  HSLCLoadCaseEnum loadCase, /*in*/ref  HSLCSagHogCreHolEnum sagHogCreHol, /*in*/ref  HSLCCompartmentData curCompData, /*in*/ref  HSLCCompartmentData adjCompData, /*in*/ref  double l_bdg, /*in*/ref  double l_shr, /*in*/ref  double Z_act, /*in*/ref  PrCrossSection prCrossSection, /*in*/ref  PrLocalScantling prLocalScantling, /*in*/ref  double A_act, /*in*/ref  bool isAluminium, /*in*/ref  bool isWelded
                    , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the global service when the caller passes none.
            if(Service == null)
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
                    // Only bottom or bilge stiffeners are checked, and only if the current or
                    // adjacent compartment is external. Any other stiffener produces no results,
                    // yet the method still returns true.
                    if (prTrvStiffener.IsBottom || prTrvStiffener.IsBilge)
                    {
                        if (curCompData.IsExternal || adjCompData.IsExternal)
                        {
                            // Locals shared by the steps below. Each is passed by ref and filled
                            // in by the step that owns it.
                            double XPositionInm = 0.0 /*(id: 15aaf22b-0d41-476f-aa9b-c0f46e72c12d)*/; 
                            PitchSlammingStiffeners pitchSlammingRes = null /*(id: b35d9c0b-8861-4359-a068-2e9ca1430157)*/; 
                            StiffenerYieldingResults resultsSY = null /*(id: 5899e9c4-7de0-46bb-8943-9b719a6f7a25)*/; 
                            bool TransverseStiffener = false /*(id: 3e2e2e05-e318-444c-a8e0-740f0f7be2ff)*/; 
                            bool TransverseGirder = false /*(id: 0e470f0c-aa9e-458b-a89b-3010abcbce70)*/; 
                            bool isPlate = false /*(id: b5a20bfb-cf0d-43a0-928a-ace62ec9b7db)*/; 
                            double Ppi = 0.0 /*(id: 4d1988f6-4d67-4befa424-d549-69e440f0830d)*/; 
                            double x_Beta = 0.0 /*(id: 65efc283-b41f-4b83-9444-4d2117752395)*/; 
                            bool Slamming = false;
                            double sigma = 0.0 /*(id: e547a50c-7c39-409d-9e85-e3fd6d275c26)*/; 
                            StiffenerSeaImpactResult seaImpactResult = null;
                            // The pitch-slamming object and metre position must exist before the
                            // pressure step writes into them.
                            Initialize_pitch_slamming_object904eeab9_21c3_4a1e_8700_1f26af323bc1(
                                ref shipHM, ref prTrvStiffener, ref XPositionInmm, ref XPositionInm, ref pitchSlammingRes
                                , Service);
                            
                            Initialize_Result_Object0ec64fcf_ca84_48e0_a034_1434d7005077(
                                ref shipHM, ref prTrvStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref l_bdg, ref l_shr, ref Z_act, ref A_act, ref resultsSY, ref Slamming
                                , Service);
                            
                            // Must follow the result initialisation, because the deadrise and
                            // pressure calculations read resultsSY.Draught, ZPos and s.
                            Calculate_pressured305884d_9ed0_46a6_aad7_0fdd5bcbfd33(
                                ref shipHM, ref prTrvStiffener, ref l_bdg, ref prCrossSection, ref XPositionInm, ref pitchSlammingRes, ref resultsSY, ref TransverseStiffener, ref TransverseGirder, ref isPlate, ref Ppi, ref x_Beta
                                , Service);
                            bool Fixed = false /*(id: 526d4e28-0e5b-44e8-87bc-9c3a838fa884)*/; 
                            bool Vertical = false /*(id: 50e1d612-326a-4ac9-977d-48919a3e7026)*/; 
                            bool Longitudinal = false /*(id: eff388c5-db0c-4c22-bd43-d8b6fb050325)*/; 
                            bool FixedOneEndUpper = false /*(id: 1ebcdce7-f8a3-42fa-80d7-c1b3b92e8608)*/; 
                            bool FixedOneEndLower = false /*(id: eecf319d-6e98-4a36-84fd-8dbc9657932c)*/; 
                            bool IsWatertight = false /*(id: 3da758b7-d1af-46ea-9ee7-91b64b803b36)*/; 
                            double m = 0.0 /*(id: 184fcb6e-713d-41e7-8c4f-5a2753bfb9d5)*/; 
                            // Produces m and IsWatertight, which both section-modulus variants
                            // need.
                            Calculate_bending_moment_m_factoreb52c26c_a5ea_4a17_8501_dff68ade8268(
                                ref shipHM, ref prTrvStiffener, ref prCrossSection, ref prLocalScantling, ref resultsSY, ref Vertical, ref Longitudinal, ref Fixed, ref FixedOneEndUpper, ref FixedOneEndLower, ref IsWatertight, ref m
                                , Service);
                            bool SeaPressure = false /*(id: 620b6b6a-0fc5-4a37-be1f-562d39fcb8d6)*/; 
                            double f1 = 0.0 /*(id: 75c6b8ca-e34e-44b1-899c-d0480c89e0ff)*/; 
                            double yield = 0.0 /*(id: f9f70560-83a8-4085-8b00-74813c1af5fd)*/; 
                            double Z_min = 0.0 /*(id: 6c548e4e-80be-4896-8dc0-90d9f76a55a8)*/; 
                            double A_shear = 0.0 /*(id: cb1a4c62-aa2f-4e35-8ff1-40b331e3ae34)*/; 
                            double ZAct = 0.0 /*(id: 4ca2b416-92c3-4480-b6ed-94097e0bfdcd)*/; 
                            double ZReq = 0.0 /*(id: b2b98808-0e0a-433c-9b33-8e93bfd34e19)*/; 
                            // Sets f1, yield and the Slamming and SeaPressure flags before either
                            // allowable-stress rule runs.
                            Variablesfe544b35_5ffd_485c_8fb2_b5eb5968ab85(
                                ref prTrvStiffener, ref SeaPressure, ref Slamming, ref f1, ref yield, ref Z_min, ref A_shear, ref ZAct, ref ZReq
                                , Service);
                             // The material flag selects the aluminium stress rule or the
                             // location-dependent rule using cross-section heights.
                             if(isAluminium)
                             {
                                 Calculate_Minimum_Section_Modulus8e6ef78e_d00b_41ec_97ac_aabb4af81bf9(
                                    ref shipHM, ref prTrvStiffener, ref l_bdg, ref isWelded, ref resultsSY, ref isPlate, ref Ppi, ref IsWatertight, ref m, ref SeaPressure, ref Slamming, ref sigma, ref f1, ref Z_min, ref A_shear
                                    , Service);
                             }
                             else
                             {
                                 double bottomHeight = 0.0 /*(id: bf757631-019b-421f-8c23-71e0f83a5d93)*/; 
                                 double neutralaxisHeight = 0.0 /*(id: 0f3f6939-0abd-4617-9c9e-acb1232f29ed)*/; 
                                 double maindeckHeight = 0.0 /*(id: 2b7cd242-0305-415c-9372-8a79930b3009)*/; 
                                 Calculate_Minimum_Section_Modulus1dc043ba_141f_4d67_b149_97fdabc31f13(
                                    ref shipHM, ref l_bdg, ref prCrossSection, ref prLocalScantling, ref XPositionInm, ref resultsSY, ref isPlate, ref Ppi, ref Longitudinal, ref IsWatertight, ref m, ref SeaPressure, ref Slamming, ref sigma, ref yield, ref Z_min, ref ZAct, ref ZReq, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight
                                    , Service);
                             }
                            
                            // Attaches the yielding and pitch-slamming results to the stiffener
                            // using the values from whichever branch ran.
                            Add_result_object849328de_fad7_4487_a026_68a929980d8e(
                                ref prTrvStiffener, ref pitchSlammingRes, ref resultsSY, ref sigma, ref f1, ref Z_min, ref A_shear
                                , Service);
                            
                            // Runs last, because it needs the pressure in resultsSY and the final
                            // sigma, Z_min and A_shear.
                            Add_sea_impact_result2ebcf1f8_827c_405a_86e2_b5b7e31a3562(
                                ref prTrvStiffener, ref XPositionInmm, ref l_bdg, ref l_shr, ref Z_act, ref A_act, ref isAluminium, ref resultsSY, ref x_Beta, ref sigma, ref f1, ref Z_min, ref A_shear, ref seaImpactResult
                                , Service);
                        }
                    }
                    // Returns true in every case. None of the step methods' return values are
                    // checked.
                    return true;
        }
    }
}
