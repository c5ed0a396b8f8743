/*
 * Runs a fixed sequence of static steps that check a wet-deck stiffener against slamming.
 * RunLinkCompiled filters the stiffener, then calls each step in order, passing every intermediate
 * value through ref locals it declares with default values. The steps build a wet-deck slamming
 * record and a yielding record, compute the slamming pressure and the bending factor m, then the
 * allowable stress and required section modulus, choosing the aluminium or the other stress rule
 * by isAluminium. Finished records are attached to the PrStiffener together with a sea-impact
 * summary.
 */
namespace Scripting
{
    using static System.Math;

    using System;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using RuleInterfaces.HSLC;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Brix.Units;
    using GALDALOR.Nauticus.Hull;
    using GALDALOR.ShipRules.Common;
    

    using GALDALOR.BRIX.Rules;
    using Brix = global::GALDALOR.Brix.Units;

    /// <summary>
    /// Holds no instance state; every member is static, and Rules is the shared entry to the rule
    /// formulas the steps call.
    /// </summary>
    public class CHSLCPrescriptive_WetDeckSlammingStiffener : TaskDiagramBase
    {
        /// <summary>
        /// Casts AllRuleBases.Instance on each read instead of caching it, so the steps use
        /// whatever instance is current when they run.
        /// </summary>
        public static AllRuleBases  Rules { get { return  (AllRuleBases)  AllRuleBases.Instance; } } 

        /// <summary>
        /// Derives values later steps need: the hull type that RunLinkCompiled tests, the position
        /// in metres, and the watertight flag used by the m and allowable-stress rules.
        /// </summary>
        public static bool Variables52bb1078_0300_41fe_9808_29791225f519( ref Ship shipHM , ref double XPositionInmm, ref PrStiffener prStiffener, ref HSLCHullTypeEnums hullType, ref double XPositionInm, ref bool IsWatertight, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            hullType = shipHM.ApplicableRules.HSLC_HullType;
            // Example: an XPositionInmm of 12500 gives 12.5. The pressure and non-aluminium stress
            // rules take this metre value, while the result records keep the millimetre one.
            XPositionInm = XPositionInmm / 1000;
            IsWatertight = prStiffener.IsWatertight;
            return true;
        }

        /// <summary>
        /// Creates a fresh wet-deck slamming record and fills its identification and ship
        /// particulars. Its pressure and requirement fields are filled later by the pressure and
        /// add-result steps.
        /// </summary>
        public static bool Initialize_wet_deck_slamming_object3e10d88b_0eb7_4909_9cda_8e65bc8b6358( ref Ship shipHM , ref double XPositionInmm, ref PrStiffener prStiffener, ref WetDeckSlammingStiffeners wetSlammingRes, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            wetSlammingRes = new WetDeckSlammingStiffeners();
            wetSlammingRes.Panel = prStiffener.Stiffener.Panel.Name;
            wetSlammingRes.Stiffener = prStiffener.Stiffener.Name;
            wetSlammingRes.ZPos = prStiffener.Stiffener.Position.Z;
            wetSlammingRes.L = shipHM.MainDimensions.L;
            wetSlammingRes.T = shipHM.MainDimensions.T;
            wetSlammingRes.V = shipHM.GeneralShipData.V;
            wetSlammingRes.XPos = XPositionInmm;
            return true;
        }

        /// <summary>
        /// Creates the yielding record whose YPos, s and P later steps read, so it must run before
        /// the pressure step. Category, load scenario, design load set and load type are fixed for
        /// this check; l_shr, l_bdg, Z_act and A_act are copied as received.
        /// </summary>
        public static bool Initialize_Result_Object7050d76e_9dfc_4473_883b_0c3105e610a0( ref Ship shipHM , ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref PrStiffener prStiffener, ref double l_shr, ref double l_bdg, ref double Z_act, ref double A_act, ref StiffenerYieldingResults resultsSY, ref bool Longitudinal, ref bool Slamming, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            resultsSY.stiffCategory = EnumStiffenerCategory.Longitudinal_non_continuous_at_the_upper_lower_deck.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.Draught = shipHM.MainDimensions.T;
            // Later steps read s back from this record rather than from prStiffener.
            resultsSY.s = prStiffener.Spacing;
            resultsSY.loadScenario = HSLCLoadScenarioEnum.WetDeckSlamming.ToString();
            resultsSY.loadingCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHogCreHol = "-";
            resultsSY.DesignLoadSet = "Wet Deck Slamming";
            resultsSY.LoadType = "Impact";
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            resultsSY.Z_act = Z_act;
            resultsSY.A_act = A_act;
            return true;
        }

        /// <summary>
        /// Takes the transverse position from the yielding record and looks up the wet-deck height
        /// there on the cross-section. It passes that height with spacing, bending span and
        /// position in metres to the rule call, which outputs h0, the minimum pressure and the
        /// pressure.
        /// </summary>
        public static bool Calculate_pressuree9500278_bee0_4189_a621_1487f6f03070( ref Ship shipHM , ref double l_bdg, ref PrCrossSection prCrossSection, ref double XPositionInm, ref WetDeckSlammingStiffeners wetSlammingRes, ref StiffenerYieldingResults resultsSY, ref double Pwet, ref double Pwetmin, ref double h0, ref double z, ref bool isPlate, ref double y, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            // isPlate is set false here, and this value is reused by the allowable-stress steps.
            isPlate = false;
            y = resultsSY.YPos;
            z = prCrossSection.GetWetDeckHeightAtY(y);
            Rules.Pwet_Pt3_Ch1_Sc3_341_OK( shipHM, isPlate, z, resultsSY.s, l_bdg, XPositionInm, out h0, out Pwetmin, out Pwet );
            wetSlammingRes.P = Pwet;
            wetSlammingRes.Pmin = Pwetmin;
            wetSlammingRes.h_0 = h0;
            // Only the pressure goes on the yielding record; the aluminium branch reads it back as
            // resultsSY.P.
            resultsSY.P = Pwet;
            return true;
        }

        /// <summary>
        /// Fixes the support flags for a longitudinal stiffener with both ends fixed. It then
        /// obtains the bending factor m either from the user override or from the rule call.
        /// </summary>
        public static bool Calculate_bending_moment_m_factorac4a7693_23f3_4f76_8713_47e455d25ee6( ref Ship shipHM , ref PrStiffener prStiffener, ref PrCrossSection prCrossSection, ref PrLocalScantling prLocalScantling, ref bool IsWatertight, ref StiffenerYieldingResults resultsSY, ref bool Vertical, ref bool Longitudinal, ref bool Fixed, ref bool FixedOneEndUpper, ref bool FixedOneEndLower, ref double m, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            Vertical = false;
            Longitudinal = true;
            FixedOneEndUpper = false;
            FixedOneEndLower = false;
            Fixed = true;
            // The override is used only when the stiffener has one and the cross-section is run
            // from the rule calculator. Otherwise the rule computes m even if an override exists.
            if ( prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator ) 
            {
                m = prStiffener.FbdgOverridden;
            }
            else
            {
                Rules.mValueForStiffeners( shipHM, prLocalScantling, IsWatertight, false, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower, out m );
            }
            resultsSY.m = m;
            return true;
        }

        /// <summary>
        /// Prepares the stress inputs before the section-modulus branch. It marks the load as
        /// slamming and not sea pressure, reads f1, and zeroes the outputs, so a branch that does
        /// not set A_shear leaves it at zero.
        /// </summary>
        public static bool Variables645bf12f_e81e_4d0d_a82b_dd22ac472417( ref PrStiffener prStiffener, ref bool SeaPressure, ref bool Slamming, ref double f1, ref double yield, ref double Z_min, ref double A_shear, ref double ZPositionInmm, ref double ZAct, ref double ZReq, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            SeaPressure = false;
            Slamming = true;
            f1 = prStiffener.MaterialLib.Factor_f1_welded;
            // Example: f1 = 0.8 gives yield = 188. Only the non-aluminium branch uses yield; the
            // aluminium one passes f1 itself.
            yield = 235 * f1;
            A_shear = 0;
            Z_min = 0;
            ZPositionInmm = prStiffener.ReferencePointZ;
            ZAct = 0;
            ZReq = 0;
            return true;
        }

        /// <summary>
        /// Aluminium branch. The aluminium rule gives the allowable stress from f1 and isWelded.
        /// Z_min then comes from m, l_bdg, s, the stored pressure and sigma, and A_shear from the
        /// slamming shear rule. The order matters because Z_min needs sigma.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulus0fbab339_2be1_4350_aa5e_594d26fb7924( ref Ship shipHM , ref PrStiffener prStiffener, ref double l_bdg, ref bool isWelded, ref bool IsWatertight, ref StiffenerYieldingResults resultsSY, ref bool isPlate, ref double m, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131( shipHM, prStiffener, f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma );
            Rules.Z_Pt3_Ch2_Sc5_311_OK( m, l_bdg, resultsSY.s, resultsSY.P, sigma, out Z_min );
            Rules.A_shear_Pt3_Ch3_Sc5_321Slamming_OK( shipHM, resultsSY.s, l_bdg, resultsSY.P, f1, isWelded, out A_shear );
            return true;
        }

        /// <summary>
        /// Non-aluminium branch. It gathers the bottom, neutral-axis and deck-at-centreline heights
        /// from the cross-section and hands them, with yield and the zeroed ZAct and ZReq, to the
        /// allowable-stress rule. It then derives Z_min with the same section-modulus rule as the
        /// aluminium branch. A_shear is not computed here and stays zero.
        /// </summary>
        public static bool Calculate_Minimum_Section_Moduluscf10b57d_a9cc_4081_8a7a_91b9bb7f9b78( ref Ship shipHM , ref double l_bdg, ref PrCrossSection prCrossSection, ref PrLocalScantling prLocalScantling, ref double XPositionInm, ref bool IsWatertight, ref StiffenerYieldingResults resultsSY, ref double Pwet, ref bool isPlate, ref bool Longitudinal, ref double m, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double yield, ref double Z_min, ref double ZPositionInmm, ref double ZAct, ref double ZReq, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            bottomHeight = prCrossSection.GetMinBottomHeight();
            neutralaxisHeight = prCrossSection.Zn;
            maindeckHeight = prCrossSection.GetDeckHeightAtCL();
            Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131( shipHM, prLocalScantling, yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal, bottomHeight, neutralaxisHeight, maindeckHeight, ZAct, ZReq, XPositionInm, ZPositionInmm, out sigma );
            // Pwet is the same value stored as resultsSY.P, so both branches give the
            // section-modulus rule the same pressure.
            Rules.Z_Pt3_Ch2_Sc5_311_OK( m, l_bdg, resultsSY.s, Pwet, sigma, out Z_min );
            return true;
        }

        /// <summary>
        /// Copies the required section modulus, allowable stress and shear area into both records
        /// and attaches them to the stiffener. For a non-aluminium stiffener, A_req is recorded as
        /// zero.
        /// </summary>
        public static bool Add_result_objecte6613bda_721f_4a8f_b0be_b3f9488285e5( ref PrStiffener prStiffener, ref WetDeckSlammingStiffeners wetSlammingRes, ref StiffenerYieldingResults resultsSY, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            wetSlammingRes.Z_req = Z_min;
            wetSlammingRes.sigma_all = sigma;
            wetSlammingRes.A_req = A_shear;
            resultsSY.Z_min = Z_min;
            resultsSY.sigma_all = sigma;
            resultsSY.A_req = A_shear;
            resultsSY.f1 = f1;
            prStiffener.AddYieldingResult( resultsSY );
            prStiffener.AddWetDeckSlammingResult( wetSlammingRes );
            return true;
        }

        /// <summary>
        /// Builds a separate summary of the wet-deck slamming outcome for the stiffener's result
        /// container. It compares actual and required section modulus and, for aluminium only,
        /// shear area.
        /// </summary>
        public static bool Add_sea_impact_result10032623_a78a_4224_b1af_006b7afa2203( ref double XPositionInmm, ref PrStiffener prStiffener, ref double l_shr, ref double l_bdg, ref double Z_act, ref double A_act, ref bool isAluminium, ref StiffenerYieldingResults resultsSY, ref double h0, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, ref StiffenerSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            seaImpactResult = new StiffenerSeaImpactResult();
            seaImpactResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prStiffener.prPanel.Panel.Name;
            seaImpactResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            seaImpactResult.Name = prStiffener.Stiffener.Name;
            seaImpactResult.GoverningReq = "Wet deck slamming";
            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos = prStiffener.Stiffener.Position.Y;
            seaImpactResult.ZPos = prStiffener.Stiffener.Position.Z;
            seaImpactResult.ProfileType = prStiffener.ProfileTypeName;
            seaImpactResult.Dimension = prStiffener.DimensionsString;
            // Utilisation as a percentage: Z_act 150 and Z_min 120 give 125.
            seaImpactResult.RelZ = Z_act / Z_min * 100;
            seaImpactResult.Z_act = Z_act;
            seaImpactResult.Z_req = Z_min;
            // Shear area is compared only for aluminium, matching the branch that computed
            // A_shear; otherwise both values are reported as zero.
            if ( isAluminium ) 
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
            seaImpactResult.s = prStiffener.Spacing;
            seaImpactResult.f1 = f1;
            seaImpactResult.sigma_all = sigma;
            seaImpactResult.l_bdg = l_bdg;
            // Only l_shr is multiplied by 1000 here, so 0.6 becomes 600. l_bdg and the yielding
            // record's l_shr keep the value as received.
            seaImpactResult.l_shr = l_shr * 1000;
            seaImpactResult.h_0 = h0;
            prStiffener.ResultsContainer.AddResult<StiffenerSeaImpactResult>( seaImpactResult );
            return true;
        }

        /// <summary>
        /// Entry point. It runs the steps only for a wet-deck stiffener that borders an external
        /// compartment on either side and whose ship has a hull type other than the enum default.
        /// In every other case nothing is recorded, and it still returns true.
        /// </summary>
        public static bool RunLinkCompiled( ref Ship shipHM , ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrStiffener prStiffener, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref double l_shr, ref double l_bdg, ref double Z_act, ref PrCrossSection prCrossSection, ref PrLocalScantling prLocalScantling, ref bool isWelded, ref double A_act, ref bool isAluminium, GALDALOR.ShipRules.Common.IRuleService Service = null )
        {
            // Falls back to GlobalService when the caller passes none; the service is then
            // forwarded to every step.
            Service = Service ?? GlobalService;
            if ( prStiffener.IsWetDeck )  
            {
                if ( curCompData.IsExternal || adjCompData.IsExternal )  
                {
                    HSLCHullTypeEnums hullType = default( HSLCHullTypeEnums );
                    double XPositionInm = default( double );
                    bool IsWatertight = default( bool );
                    // Runs before the hull-type test because it supplies hullType, as well as
                    // XPositionInm and IsWatertight used further down.
                    Variables52bb1078_0300_41fe_9808_29791225f519( ref shipHM, ref XPositionInmm, ref prStiffener, ref hullType, ref XPositionInm, ref IsWatertight, Service );
                    if ( ( hullType != default( HSLCHullTypeEnums ) ) ) 
                    {
                        // Each intermediate starts at its default value and is filled through ref
                        // by the step that produces it.
                        WetDeckSlammingStiffeners wetSlammingRes = default( WetDeckSlammingStiffeners );
                        StiffenerYieldingResults resultsSY = default( StiffenerYieldingResults );
                        double Pwet = default( double );
                        double Pwetmin = default( double );
                        double h0 = default( double );
                        double z = default( double );
                        bool isPlate = default( bool );
                        double y = default( double );
                        double m = default( double );
                        bool Vertical = default( bool );
                        bool Longitudinal = default( bool );
                        bool Fixed = default( bool );
                        bool FixedOneEndUpper = default( bool );
                        bool FixedOneEndLower = default( bool );
                        double f1 = default( double );
                        bool SeaPressure = default( bool );
                        bool Slamming = default( bool );
                        double sigma = default( double );
                        double yield = default( double );
                        double Z_min = default( double );
                        double ZPositionInmm = default( double );
                        double ZAct = default( double );
                        double ZReq = default( double );
                        double A_shear = default( double );
                        StiffenerSeaImpactResult seaImpactResult = default( StiffenerSeaImpactResult );
                        // Both record initialisers must come before the pressure step, which reads
                        // resultsSY and writes into wetSlammingRes.
                        Initialize_wet_deck_slamming_object3e10d88b_0eb7_4909_9cda_8e65bc8b6358( ref shipHM, ref XPositionInmm, ref prStiffener, ref wetSlammingRes, Service );
                        Initialize_Result_Object7050d76e_9dfc_4473_883b_0c3105e610a0( ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref prStiffener, ref l_shr, ref l_bdg, ref Z_act, ref A_act, ref resultsSY, ref Longitudinal, ref Slamming, Service );
                        Calculate_pressuree9500278_bee0_4189_a621_1487f6f03070( ref shipHM, ref l_bdg, ref prCrossSection, ref XPositionInm, ref wetSlammingRes, ref resultsSY, ref Pwet, ref Pwetmin, ref h0, ref z, ref isPlate, ref y, Service );
                        Calculate_bending_moment_m_factorac4a7693_23f3_4f76_8713_47e455d25ee6( ref shipHM, ref prStiffener, ref prCrossSection, ref prLocalScantling, ref IsWatertight, ref resultsSY, ref Vertical, ref Longitudinal, ref Fixed, ref FixedOneEndUpper, ref FixedOneEndLower, ref m, Service );
                        // Must run after the m step and before the section-modulus branch. It
                        // supplies f1, yield and the load flags, and it zeroes Z_min and A_shear.
                        Variables645bf12f_e81e_4d0d_a82b_dd22ac472417( ref prStiffener, ref SeaPressure, ref Slamming, ref f1, ref yield, ref Z_min, ref A_shear, ref ZPositionInmm, ref ZAct, ref ZReq, Service );
                        // isAluminium selects the allowable-stress rule. The sea-impact step tests
                        // the same flag to decide whether shear area is reported.
                        if ( isAluminium ) 
                        {
                            Calculate_Minimum_Section_Modulus0fbab339_2be1_4350_aa5e_594d26fb7924( ref shipHM, ref prStiffener, ref l_bdg, ref isWelded, ref IsWatertight, ref resultsSY, ref isPlate, ref m, ref SeaPressure, ref Slamming, ref sigma, ref f1, ref Z_min, ref A_shear, Service );
                        }
                        else
                        {
                            double bottomHeight = default( double );
                            double neutralaxisHeight = default( double );
                            double maindeckHeight = default( double );
                            Calculate_Minimum_Section_Moduluscf10b57d_a9cc_4081_8a7a_91b9bb7f9b78( ref shipHM, ref l_bdg, ref prCrossSection, ref prLocalScantling, ref XPositionInm, ref IsWatertight, ref resultsSY, ref Pwet, ref isPlate, ref Longitudinal, ref m, ref SeaPressure, ref Slamming, ref sigma, ref yield, ref Z_min, ref ZPositionInmm, ref ZAct, ref ZReq, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service );
                        }
                        // Records are added last so they carry the final Z_min, sigma and A_shear.
                        Add_result_objecte6613bda_721f_4a8f_b0be_b3f9488285e5( ref prStiffener, ref wetSlammingRes, ref resultsSY, ref sigma, ref f1, ref Z_min, ref A_shear, Service );
                        Add_sea_impact_result10032623_a78a_4224_b1af_006b7afa2203( ref XPositionInmm, ref prStiffener, ref l_shr, ref l_bdg, ref Z_act, ref A_act, ref isAluminium, ref resultsSY, ref h0, ref sigma, ref f1, ref Z_min, ref A_shear, ref seaImpactResult, Service );
                    }
                }
            }
            return true;
        }

    }
}
