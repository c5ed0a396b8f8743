/*
 * Runs the pitch slamming check for one stiffener. RunLinkCompiled acts only on bottom or bilge
 * stiffeners that face an external compartment, and then calls the step methods in a fixed order.
 * Those steps build a pitch slamming record and a yielding record, work out the slamming pressure
 * and deadrise, the bending moment factor, the allowable stress and the required section modulus,
 * plus the shear area for aluminium. They end by attaching three result objects to the stiffener.
 * The steps share state only through the ref locals declared in RunLinkCompiled. Every step
 * returns true, and the caller ignores those return values.
 */
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.HSLC;
namespace Scripting
{
    /// <summary>
    /// Holds only static step methods. Each step reads and writes its inputs through ref
    /// parameters, so a later step sees what an earlier one wrote.
    /// </summary>
    public class CHSLCPrescriptive_PitchSlammingStiffener : TaskDiagramBase
    {
        /// <summary>
        /// Every rule formula call in the steps goes through this shared AllRuleBases instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Converts the longitudinal position to metres, for example 45000 mm to 45 m, and writes
        /// it back to the caller's metre variable. The pressure and steel modulus steps use that
        /// metre value later. It then creates a fresh pitch slamming record holding the names, the
        /// stiffener height and the ship's L, T and V. XPos in this record stays in millimetres.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Initialize_pitch_slamming_objectb49bdab5_2cf0_45bf_b33c_a29dcb6d56bb(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref double XPositionInm, ref PitchSlammingStiffeners pitchSlammingRes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //--Calc---
            XPositionInm = XPositionInmm / 1000;

            //--Create PitchSlammingStiffeners--
            pitchSlammingRes = new PitchSlammingStiffeners();
            pitchSlammingRes.Panel = prStiffener.Stiffener.Panel.Name;
            pitchSlammingRes.Stiffener = prStiffener.Stiffener.Name;
            pitchSlammingRes.ZPos = prStiffener.Stiffener.Position.Z;
            pitchSlammingRes.L = shipHM.MainDimensions.L;
            pitchSlammingRes.T = shipHM.MainDimensions.T;
            pitchSlammingRes.V = shipHM.GeneralShipData.V;
            pitchSlammingRes.XPos = XPositionInmm;

            return true;
        }
        /// <summary>
        /// Has no body beyond returning true, so it changes no state in the sequence.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Initialize_pressure_input_dataca8b1a6c_72fe_494a_baa2_cdf1a4970289(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            return true;
        }
        /// <summary>
        /// Creates the yielding result record. It must run before Calculate_pressure, which reads
        /// Draught, ZPos and s from this record. The Longitudinal and Slamming parameters are
        /// accepted but not touched here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Initialize_Result_Object924e1836_39cb_4c0e_a6b9_23ca15b5d31b(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref double l_bdg, ref double l_shr, ref double Z_act, ref double A_act, ref StiffenerYieldingResults resultsSY, ref bool Longitudinal, ref bool Slamming, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize an instance of the data object:
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            resultsSY.stiffCategory = EnumStiffenerCategory.Stiffener.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.Draught = shipHM.MainDimensions.T;
            resultsSY.s = prStiffener.Spacing;
            // The scenario and load case are stored as enum names, so the record holds text rather
            // than enum values.
            resultsSY.loadScenario = HSLCLoadScenarioEnum.PitchSlamming.ToString();
            resultsSY.loadingCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            // Fixed text labels mark this record as a pitch slamming impact entry, unlike the
            // other load sets stored in the same result type.
            resultsSY.SagHogCreHol = "-";
            resultsSY.DesignLoadSet = "Pitch Slamming";
            resultsSY.LoadType = "Impact";
            // The span lengths and the actual section properties are stored exactly as the caller
            // passed them, with no unit change.
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            resultsSY.Z_act = Z_act;
            resultsSY.A_act = A_act;
            
           
            
            return true;
        }
        /// <summary>
        /// Works out the slamming pressure Ppi and the deadrise angle, then writes both into the
        /// pitch slamming record and the yielding record.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Calculate_pressure2c733ea5_2903_41b9_98b5_def6947540e2(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_bdg, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double XPositionInm, ref PitchSlammingStiffeners pitchSlammingRes, ref StiffenerYieldingResults resultsSY, ref bool TransverseStiffener, ref bool TransverseGirder, ref bool isPlate, ref double Ppi, ref double x_Beta, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // All three flags are cleared, so the pressure rule treats the member as neither a
            // transverse stiffener, nor a transverse girder, nor a plate.
            isPlate = false;
            TransverseStiffener = false;
            TransverseGirder = false;

            // When run from the rule calculator, the deadrise comes straight from the stiffener.
            // Otherwise it is measured on the cross-section segment at the stiffener's position,
            // using the draught and the stiffener height already stored in the yielding record.
            if (prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                x_Beta = prStiffener.Deadrise;
            }
            else
            {
                x_Beta = prCrossSection.GetDeadriseAngleSeg(prStiffener.prPanel.GetSegment(prStiffener.Position),
                resultsSY.Draught, resultsSY.ZPos);
            }

            // The pressure depends on the ship, the flags above, the position in metres, the
            // spacing, the bending span and the deadrise.
            Rules.Ppi_Pt3_Ch1_Sc3_325_OK(shipHM, TransverseStiffener, TransverseGirder, isPlate, XPositionInm, resultsSY.s, l_bdg, x_Beta, out Ppi);

            // Storing P in the yielding record matters, because the aluminium modulus and shear
            // rules read resultsSY.P instead of Ppi.
            resultsSY.P = Ppi;
            resultsSY.x_Beta = x_Beta;
            pitchSlammingRes.P = Ppi;
            pitchSlammingRes.x_Beta = x_Beta;
            
            return true;
        }
        /// <summary>
        /// Sets the end condition flags for a longitudinal stiffener fixed at both ends and derives
        /// the bending moment factor m. Because Longitudinal is a ref parameter, the caller's
        /// variable also becomes true, and the steel allowable stress step reads it later.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Calculate_bending_moment_m_factor90558b15_437e_4635_9a20_ff188ce76b4a(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref StiffenerYieldingResults resultsSY, ref bool Vertical, ref bool Longitudinal, ref bool Fixed, ref bool FixedOneEndUpper, ref bool FixedOneEndLower, ref bool IsWatertight, ref double m, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Vertical = false;
            Longitudinal = true;
            FixedOneEndUpper = false;
            FixedOneEndLower = false;
            Fixed = true;
            // The watertight flag is taken from the stiffener and passed on to the allowable
            // stress rules in both material branches.
            IsWatertight = prStiffener.IsWatertight;

            //*****************
            // For HSLC RC
            //*****************
            if (prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                // An overridden factor replaces the rule value only when the override flag and the
                // rule calculator flag are both set. If either one is false, the rule below
                // computes m.
                m = prStiffener.FbdgOverridden;
            }
            else
            {
                Rules.mValueForStiffeners(shipHM, prLocalScantling, IsWatertight, false, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower,
                    out m);
            }


            // m is stored in the yielding record for reporting. The modulus steps take m through
            // their own ref parameter.
            resultsSY.m = m;
            
            return true;
        }
        /// <summary>
        /// Sets the material factors and the load type flags used by the allowable stress rules,
        /// and resets the outputs that are accumulated later.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Variables03f280e3_a674_41a0_8097_5c824948453f(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool SeaPressure, ref bool Slamming, ref double f1, ref double @yield, ref double Z_min, ref double A_shear, ref double ZAct, ref double ZReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // Creates f1 for yielding
            f1 = prStiffener.MaterialLib.Factor_f1_welded;
            // The yield strength is 235 scaled by the welded material factor, for example f1 = 0.8
            // gives 188. Only the steel branch uses this value.
            @yield = 235.0 * f1;

            // Both requirements start at zero. The steel branch never computes A_shear, so for
            // steel it stays 0 through to the result records.
            A_shear = 0.0;
            Z_min = 0.0;
            
            // Slamming is set true and SeaPressure false, which selects the slamming case in both
            // allowable stress rules.
            SeaPressure = false;
            Slamming = true;
            
            // Zero actual and required moduli are passed into the steel allowable stress rule.
            ZAct = 0.0;
            ZReq = 0.0;
            
            return true;
        }
        /// <summary>
        /// Aluminium branch. The allowable stress must be found first, because the section modulus
        /// formula takes sigma as an input.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Calculate_Minimum_Section_Modulus56c4b172_67b4_44cf_9f4b_742a32bb3fb9(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_bdg, ref bool isWelded, ref StiffenerYieldingResults resultsSY, ref bool isPlate, ref bool IsWatertight, ref double m, ref bool SeaPressure, ref bool Slamming, ref double sigma , ref double f1, ref double Z_min, ref double A_shear, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prStiffener,
                f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);

            // Uses the pressure stored in resultsSY.P, which the pressure step set to the same
            // value as Ppi.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, resultsSY.P, sigma, out Z_min);

            // The shear area rule reads the welded factor directly from the material library
            // instead of the f1 variable, although Variables set f1 from the same property.
            Rules.A_shear_Pt3_Ch3_Sc5_321Slamming_OK(shipHM, resultsSY.s, l_bdg, resultsSY.P, prStiffener.MaterialLib.Factor_f1_welded, isWelded, out A_shear);
            
            
            return true;
        }
        /// <summary>
        /// Steel branch. It collects reference heights from the cross-section and feeds them,
        /// together with the yield strength and the position in metres, into the allowable stress
        /// rule, then computes Z_min from that stress.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Calculate_Minimum_Section_Moduluse17e376d_f14f_4c2a_90a4_7d80df9bfb6c(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double l_bdg, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double XPositionInm, ref StiffenerYieldingResults resultsSY, ref bool isPlate, ref double Ppi, ref bool Longitudinal, ref bool IsWatertight, ref double m, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double @yield, ref double Z_min, ref double ZAct, ref double ZReq, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The minimum bottom height, the neutral axis height and the deck height at the
            // centreline are passed to the stress rule by name.
            bottomHeight = prCrossSection.GetMinBottomHeight();
            neutralaxisHeight = prCrossSection.Zn;
            maindeckHeight = prCrossSection.GetDeckHeightAtCL();

            Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling,
                        @yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal,
                        bottomHeight: bottomHeight, neutralaxisHeight: neutralaxisHeight, maindeckHeight: maindeckHeight, ZAct, ZReq,
                        XPositionInm, resultsSY.ZPos, out sigma);

            // Same modulus formula as the aluminium branch, but it takes Ppi directly instead of
            // resultsSY.P.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, Ppi, sigma, out Z_min);
            
            return true;
        }
        /// <summary>
        /// Copies the requirements into both records, and f1 into the yielding record only, then
        /// attaches both records to the stiffener. It must run after one of the modulus steps, or
        /// Z_min and sigma would still hold their reset or initial values.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Add_result_object0d762d70_ec6a_42bb_b53f_30dcd7ec6fee(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref PitchSlammingStiffeners pitchSlammingRes, ref StiffenerYieldingResults resultsSY, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            pitchSlammingRes.Z_req = Z_min;
            pitchSlammingRes.sigma_all = sigma;
            pitchSlammingRes.A_req = A_shear;
            
            resultsSY.Z_min = Z_min;
            resultsSY.sigma_all = sigma;
            resultsSY.A_req = A_shear;
            resultsSY.f1 = f1;
            
            prStiffener.AddYieldingResult(resultsSY);
            prStiffener.AddPitchSlammingResult(pitchSlammingRes);

            return true;
        }
        /// <summary>
        /// Builds a third result summarising the check against the actual section and adds it to
        /// the stiffener's results container.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool Add_sea_impact_result21f5977b_49a6_43f6_8765_c2d3e003dacd(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref double Z_act, ref bool isAluminium, ref double A_act, ref StiffenerYieldingResults resultsSY, ref double x_Beta, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, ref StiffenerSeaImpactResult seaImpactResult , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize an instance of the results object
            seaImpactResult = new StiffenerSeaImpactResult();
            
            seaImpactResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prStiffener.prPanel.Panel.Name;
            seaImpactResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            seaImpactResult.Name = prStiffener.Stiffener.Name;
            seaImpactResult.GoverningReq = "Pitch slamming";
            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos = prStiffener.Stiffener.Position.Y;
            seaImpactResult.ZPos = prStiffener.Stiffener.Position.Z;
            seaImpactResult.ProfileType = prStiffener.ProfileTypeName;
            seaImpactResult.Dimension = prStiffener.DimensionsString;
            // Utilisation as a percentage, for example Z_act 120 and Z_min 100 give 120. With
            // Z_min at zero, double division yields infinity, or NaN if Z_act is also zero, and
            // throws no exception.
            seaImpactResult.RelZ = (Z_act / Z_min) * 100;
            seaImpactResult.Z_act = Z_act;
            seaImpactResult.Z_req = Z_min;

            // Shear area figures are reported only for aluminium. For steel both are set to 0,
            // matching the A_shear that was never computed in that branch.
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
            seaImpactResult.s = prStiffener.Spacing;
            seaImpactResult.sigma_all = sigma;
            seaImpactResult.l_bdg = l_bdg;
            // l_shr is multiplied by 1000 here, for example 0.8 becomes 800, while l_bdg is stored
            // unscaled and the yielding record kept the unscaled l_shr.
            seaImpactResult.l_shr = l_shr*1000;
            seaImpactResult.x_Beta = x_Beta;
            seaImpactResult.f1 = f1;
            
            // Added through the generic container as a typed result, apart from the two records
            // attached earlier.
            prStiffener.ResultsContainer.AddResult<StiffenerSeaImpactResult>(seaImpactResult);
            
            return true;
        }
        /// <summary>
        /// Entry point for one stiffener, loading condition and load case. It creates the shared
        /// locals and runs the steps in order. The parameters sagHogCreHol and the compartment data
        /// other than the IsExternal flags are not otherwise used.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Roslynator", "RCS0056:A line is too long", Justification = "Auto-generated")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Auto-generated")]
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double l_bdg, ref double l_shr, ref double Z_act, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isAluminium, ref bool isWelded, ref double A_act, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A missing service falls back to GlobalService, and that service is then passed to
            // every step.
            if (Service == null) Service = GlobalService;

            // Only bottom or bilge stiffeners whose current or adjacent compartment is external
            // are checked. Any other stiffener gets no results, yet the method still returns true.
            if ((prStiffener.IsBottom || prStiffener.IsBilge) && (curCompData.IsExternal || adjCompData.IsExternal))
            {
                // These locals carry state between the steps by ref. XPosition receives the metre
                // value from the first step.
                double XPosition = 0;
                PitchSlammingStiffeners pitchSlammingRes = null;
                bool Longitudinal = false;
                bool Slamming = false;
                StiffenerYieldingResults resultsSY = null;
                bool TransverseStiffener = false;
                bool TransverseGirder = false;
                bool isPlate = false;
                double Ppi = 0;
                double x_Beta = 0;
                bool SeaPressure = false;
                bool Vertical = false;
                bool Fixed = false;
                 bool FixedOneEndUpper = false;
                 bool FixedOneEndLower = false;
                bool IsWatertight = false;
                double m = 0;
                double sigma = 0;
                double f1 = 0;
                double @yield = 0;
                double Z_min = 0;
                double ZAct = 0;
                double ZReq = 0;
                double A_shear = 0;
                StiffenerSeaImpactResult seaImpactResult=null;
             
                
            
                // The order below is required. Each step reads what earlier steps wrote into
                // resultsSY, pitchSlammingRes or the shared locals.
                Initialize_pitch_slamming_objectb49bdab5_2cf0_45bf_b33c_a29dcb6d56bb(ref shipHM, ref prStiffener, ref XPositionInmm, ref XPosition, ref pitchSlammingRes, Service);

                Initialize_pressure_input_dataca8b1a6c_72fe_494a_baa2_cdf1a4970289(Service);
                  
                Initialize_Result_Object924e1836_39cb_4c0e_a6b9_23ca15b5d31b(ref shipHM, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref l_bdg, ref l_shr, ref Z_act, ref A_act, ref resultsSY, ref Longitudinal, ref Slamming, Service);

                Calculate_pressure2c733ea5_2903_41b9_98b5_def6947540e2(ref shipHM, ref prStiffener, ref l_bdg, ref prCrossSection, ref XPosition, ref pitchSlammingRes, ref resultsSY, ref TransverseStiffener, ref TransverseGirder, ref isPlate, ref Ppi, ref x_Beta, Service);

                Calculate_bending_moment_m_factor90558b15_437e_4635_9a20_ff188ce76b4a(ref shipHM, ref prStiffener, ref prCrossSection, ref prLocalScantling, ref resultsSY, ref Vertical, ref Longitudinal, ref Fixed, ref FixedOneEndUpper, ref FixedOneEndLower, ref IsWatertight, ref m, Service);

                Variables03f280e3_a674_41a0_8097_5c824948453f(ref prStiffener, ref SeaPressure, ref Slamming, ref f1, ref @yield, ref Z_min, ref A_shear, ref ZAct, ref ZReq, Service);


                // The material decides which allowable stress rule applies, and whether a shear
                // area is computed at all.
                if (isAluminium)
                {

                    Calculate_Minimum_Section_Modulus56c4b172_67b4_44cf_9f4b_742a32bb3fb9(ref shipHM, ref prStiffener, ref l_bdg, ref isWelded, ref resultsSY, ref isPlate, ref IsWatertight, ref m, ref SeaPressure, ref Slamming, ref sigma, ref f1, ref Z_min, ref A_shear, Service);


                }
                else
                {
                    // These heights exist only for the steel branch, and the modulus step fills
                    // them from the cross-section.
                    double bottomHeight = 0;
                    double neutralaxisHeight = 0;
                    double maindeckHeight = 0;

                    Calculate_Minimum_Section_Moduluse17e376d_f14f_4c2a_90a4_7d80df9bfb6c(ref shipHM, ref l_bdg, ref prCrossSection, ref prLocalScantling, ref XPosition, ref resultsSY, ref isPlate, ref Ppi, ref Longitudinal, ref IsWatertight, ref m, ref SeaPressure, ref Slamming, ref sigma, ref @yield, ref Z_min, ref ZAct, ref ZReq, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service);
                }

                // The records are attached before the sea impact result is built, and both read
                // the same final sigma and Z_min.
                Add_result_object0d762d70_ec6a_42bb_b53f_30dcd7ec6fee(ref prStiffener, ref pitchSlammingRes, ref resultsSY, ref sigma, ref f1, ref Z_min, ref A_shear, Service);

                Add_sea_impact_result21f5977b_49a6_43f6_8765_c2d3e003dacd(ref prStiffener, ref XPositionInmm, ref l_bdg, ref l_shr, ref Z_act, ref isAluminium, ref A_act, ref resultsSY, ref x_Beta, ref sigma, ref f1, ref Z_min, ref A_shear, ref seaImpactResult, Service);
            }
            
            
            // The result is true whether or not the filter above let the stiffener through.
            return true;
            
        }
    }
}
