/*
 * Runs one hull cross-section through a series of hull girder checks and stores the results in
 * HDF5 tables keyed on the section's x position in millimetres. A bending pass visits every
 * qualifying plate and stiffener, then every load scenario, loading condition, strength position
 * and sag/hog case. A second walk over the same loops computes required section modulus, sigma L
 * and hull girder stresses. Minimum-yield, S11A inertia, minimum-section and shear checks follow,
 * each writing its own tables, and a yielding-strength task runs last. The helpers share state
 * only through locals passed by ref, so the call order decides which values exist at each step.
 */
using GALDALOR.Brix.Units;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.Core;
using Allegro.TaskExecution;

namespace Scripting
{
    public partial class CCalneFen_HullGirderStrengthReq : TaskDiagramBase
    {

        /// <summary>
        /// Returns true whenever it reaches its end, and there is no path that returns false.
        /// Because crossSection, theShip and the other parameters are ref, anything a helper
        /// assigns to them is visible to the caller. That includes the ship copied back after the
        /// thickness and yielding calls. Service may be left null. net50_IyS11A is read only by the
        /// S11A writer, and scalingFactorIt only by the final yielding call.
        /// </summary>
        public static bool RunLinkCompiled(ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string HDF5Path, ref double net50_Iy, ref double net50_CentroidZ, ref double scalingFactorSagMwv, ref double scalingFactorHogMwv, ref double scalingFactorIt, ref double gross_Iy, ref double gross_CentroidZ, ref double net50_IyS11A, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to GlobalService, and the parameter itself is then
            // overwritten. Every helper below therefore receives the same resolved instance,
            // whether or not the caller passed one.
            GALDALOR.ShipRules.Common.IRuleService _Service_ = Service;
            if (Service == null) _Service_ = GlobalService;
            Service = _Service_;
            // Starts null and is first handed by ref to Set_common_variables, Check_cont_member
            // and the Init5bd initialiser. The first plate loop reads AllPrPlates directly, so one
            // of those calls must have set it, or that read throws NullReferenceException.
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;
            // Nothing in this method assigns hdf5Group directly before the HDF5 writes; it gets
            // its value through the Set_common_variables ref call. Every write context below
            // carries it. It is overwritten only at the very end, after all writes, from the
            // yielding-strength call.
            string hdf5Group = "";
            double xPositionInmm = 0;
            double zCoordinateOfBaseline = 0;
            // One scenario object is shared by the bending, section-modulus, S11A and shear
            // phases. At the top of each scenario loop an initialiser receives it together with
            // the current scenario, before the rule-interface and wave-moment helpers read it.
            // That keeps each wave calculation tied to the scenario being walked.
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rLOAD_SCENARIO = null;
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType hSRDesignLoadsType = null;
            RuleInterfaces.MELVENIX_RV5.HSRCommonType hSRCommonType = null;
            string CSRH_rules_edition = "";
            double CSRH_scale_factor_sag_Mwv = 0;
            double CSRH_scale_factor_hog_Mwv = 0;
            string NC_hull_steel = "";
            string NC_deck_steel = "";
            double ABS_delta = 0;
            double minATShellPlateLevel = 0;
            double ABS_C_factor = 0;
            double SC_steel_grade_factor = 0;
            bool useModifiedCalculationMethod = false;
            string ssSteelGradesToOmitFromCalculations = "";
            double PermissibleHullGirderBendingStresLimit = 0;
            // Starts null and is first given by ref to Set_common_variables. The bending, yield,
            // section-modulus and sigma L helpers all read it later, so it holds one value for the
            // whole run unless a helper replaces it.
            GALDALOR.Nauticus.Hull.CrossSection.MMinMax zCoordOfHrule = null;
            double zCoord_hts = 0;
            double BS50a_da_limit = 0;
            // These four values are declared once and first passed to Check_cont_member.
            // contMemberFound and contMemberHeight are read much later, by the z_hts, section
            // modulus, sigma L, stress and minimum-section steps. Each of those steps therefore
            // sees the result of that single early check.
            double contMemberZ = 0;
            int contMemberCount = 0;
            bool contMemberFound = false;
            double contMemberHeight = 0;
            // The four name/value/factor triples keep their defaults until Materials runs after
            // the minimum-yield phase. All four factors feed the second permissible-stress call.
            // Only triples 1, 3 and 4 reach the stress writer and the minimum-section steps.
            string materialName1 = "";
            double materialValue1 = 0;
            double materialFactor1 = 0;
            string materialName2 = "";
            double materialValue2 = 0;
            double materialFactor2 = 0;
            string materialName3 = "";
            double materialValue3 = 0;
            double materialFactor3 = 0;
            string materialName4 = "";
            double materialValue4 = 0;
            double materialFactor4 = 0;
            bool materialFlag = false;
            // Starts at the enum's zero value and is passed by ref to the bending helpers, the
            // print step, Materials and the shear material-factor calls. Any of these may change
            // what the later ones read.
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = 0;
            double steelTypeFactor = 0;
            string steelTypeName = "";
            // Must run first. It is the first call to receive prCrossSection, hdf5Group,
            // xPositionInmm, zCoordinateOfBaseline, the three rule-interface objects and the
            // permissible stress limit by ref. Nothing in this method assigns those directly, so
            // later phases depend on what this call and its successors leave in them.
            Set_common_variables(ref XPosition, ref crossSection, ref ErrorList, ref theShip, ref prCrossSection, ref hdf5Group, ref xPositionInmm, ref zCoordinateOfBaseline, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, ref hSRCommonType, ref ABS_delta, ref minATShellPlateLevel, ref ABS_C_factor, ref SC_steel_grade_factor, ref useModifiedCalculationMethod, ref ssSteelGradesToOmitFromCalculations, ref PermissibleHullGirderBendingStresLimit, ref zCoordOfHrule, Service);
            // Is the first call to receive CSRH_rules_edition by ref. That string is later read by
            // both print steps, the global-values writer and the shear aggregation. The zCoord_hts
            // and BS50a_da_limit locals are passed only here.
            Check_cont_member(ref crossSection, ref ErrorList, ref theShip, ref gross_CentroidZ, ref prCrossSection, ref CSRH_rules_edition, ref ABS_C_factor, ref SC_steel_grade_factor, ref zCoord_hts, ref BS50a_da_limit, ref contMemberZ, ref contMemberCount, ref contMemberFound, ref contMemberHeight, Service);
            // These locals are declared after the first two calls and most of them are first
            // handed to the Init5bd initialiser on the next call. The rules-edition flags it
            // receives are later read by the plate ReH check and by
            // Save_found_existing_zHts_value.
            double zCoord_deck_local = 0;
            double zCoord_hwtm = 0;
            double zCoord_deck_max = 0;
            double zCoord_deck_strength = 0;
            // zCoord_keel, zCoord_keel_max, zCoord_DNA and the three factors just below are not
            // given to the initialiser. They are declared once outside the loops, so whatever one
            // plate or stiffener call leaves in them is what the next call, and later Print_info,
            // reads.
            double zCoord_keel = 0;
            double zCoord_keel_max = 0;
            double zCoord_keel_strength = 0;
            double zCoord_DNA = 0;
            double DB27_Cs = 0;
            double scaling_factor_it = 0;
            double DBS11A_Iy_Ksc11x = 0;
            bool plateSteelGradesToOmitFromYieldingCalc = false;
            bool stiffenerSteelGradesToOmitFromYieldingCalc = false;
            double CSRH_safety_factor_gamma_R = 0;
            double MELVENIXRule_safety_factor_gamma_R = 0;
            bool CSRH_rules_edition_CSRCommon = false;
            bool CSRH_rules_edition_CSRSelfIns = false;
            Init5bd04fb6_95cb_488f_ac71_cf8334231fbd(ref crossSection, ref gross_CentroidZ, ref prCrossSection, ref CSRH_scale_factor_sag_Mwv, ref CSRH_scale_factor_hog_Mwv, ref NC_hull_steel, ref NC_deck_steel, ref zCoordOfHrule, ref contMemberHeight, ref zCoord_deck_local, ref zCoord_hwtm, ref zCoord_deck_max, ref zCoord_deck_strength, ref zCoord_keel_strength, ref plateSteelGradesToOmitFromYieldingCalc, ref stiffenerSteelGradesToOmitFromYieldingCalc, ref CSRH_safety_factor_gamma_R, ref MELVENIXRule_safety_factor_gamma_R, ref CSRH_rules_edition_CSRCommon, ref CSRH_rules_edition_CSRSelfIns, Service);
            // Bending pass over plates. Every plate goes through the ReH and efficiency check
            // before the efficiency test, so that check runs for all plates, including those that
            // are then skipped.
            for (int plateCounter = 0; plateCounter < prCrossSection.AllPrPlates.Count; plateCounter++)
            {
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
                prPlate = prCrossSection.AllPrPlates[plateCounter];
                // Receives the current plate by ref before its efficiency is tested. Whatever this
                // call leaves in prPlate is the plate whose BendingEfficiency is read next.
                Check_for_ReH_235_at_shell_plates_and_eff__bend_eff(ref CSRH_rules_edition_CSRCommon, ref CSRH_rules_edition_CSRSelfIns, ref prPlate, Service);
                // The test is strictly greater than 90, so a plate at exactly 90 is skipped and
                // one at 90.5 is processed. The same threshold is used for stiffeners through
                // their attached plating, and again in both minimum-yield loops.
                if (prPlate.BendingEfficiency > 90)
                {
                    // These are declared inside the if, so each qualifying plate starts with three
                    // zero moduli. None of these values carries over to the next plate, and none
                    // is read after the call.
                    double hullGirderVertSecModulus_MELVENIX = 0;
                    double hullGirderVertSecModulusOverTwo50Mm_MELVENIX = 0;
                    double hullGirderVertSecModulusAbs_MELVENIX = 0;
                    // The three section modulus locals go in as MELVENIX, over-two-50-mm, then Abs.
                    Calculate_material_factor00acf694_edfb_41a1_b188_6b33b475acee(ref net50_CentroidZ, ref gross_CentroidZ, ref CSRH_scale_factor_sag_Mwv, ref CSRH_scale_factor_hog_Mwv, ref NC_hull_steel, ref NC_deck_steel, ref PermissibleHullGirderBendingStresLimit, ref steelType, ref steelTypeName, ref zCoord_deck_local, ref zCoord_hwtm, ref zCoord_deck_max, ref zCoord_deck_strength, ref zCoord_keel, ref zCoord_keel_max, ref zCoord_keel_strength, ref zCoord_DNA, ref DB27_Cs, ref scaling_factor_it, ref DBS11A_Iy_Ksc11x, ref plateSteelGradesToOmitFromYieldingCalc, ref stiffenerSteelGradesToOmitFromYieldingCalc, ref CSRH_safety_factor_gamma_R, ref MELVENIXRule_safety_factor_gamma_R, ref prPlate, ref hullGirderVertSecModulus_MELVENIX, ref hullGirderVertSecModulusOverTwo50Mm_MELVENIX, ref hullGirderVertSecModulusAbs_MELVENIX, Service);
                }
            }
            // Stiffeners get no ReH check here and are filtered on the efficiency of their
            // AttacedPlating, not on anything of their own. A stiffener on plating at efficiency
            // 85 is skipped.
            for (int stiffCounter = 0; stiffCounter < prCrossSection.AllPrStiffeners.Count; stiffCounter++)
            {
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = null;
                prStiffener = prCrossSection.AllPrStiffeners[stiffCounter];
                if (prStiffener.AttacedPlating.BendingEfficiency > 90)
                {
                    // As with plates, these start at zero for each qualifying stiffener and are
                    // not read after the call.
                    double hullGirderVertSecModulusMelvenix = 0;
                    double hullGirderVertSecModulusOverTwo50MmMelvenix = 0;
                    double hullGirderVertSecModulusAbs = 0;
                    // The three section modulus locals go in here in the order Abs,
                    // over-two-50-mm, then MELVENIX.
                    Calculate_material_factor3ea78dba_8c2f_4f67_a191_f9ba02d2d8fa(ref net50_CentroidZ, ref gross_CentroidZ, ref CSRH_scale_factor_sag_Mwv, ref CSRH_scale_factor_hog_Mwv, ref NC_hull_steel, ref NC_deck_steel, ref PermissibleHullGirderBendingStresLimit, ref steelType, ref steelTypeName, ref zCoord_deck_local, ref zCoord_hwtm, ref zCoord_deck_max, ref zCoord_deck_strength, ref zCoord_keel, ref zCoord_keel_max, ref zCoord_keel_strength, ref zCoord_DNA, ref DB27_Cs, ref scaling_factor_it, ref DBS11A_Iy_Ksc11x, ref plateSteelGradesToOmitFromYieldingCalc, ref stiffenerSteelGradesToOmitFromYieldingCalc, ref CSRH_safety_factor_gamma_R, ref MELVENIXRule_safety_factor_gamma_R, ref prStiffener, ref hullGirderVertSecModulusAbs, ref hullGirderVertSecModulusOverTwo50MmMelvenix, ref hullGirderVertSecModulusMelvenix, Service);
                }
            }
            // Runs once after both element loops. It therefore sees the shared values left by
            // whichever plate or stiffener was processed last, and it receives none of the
            // per-element modulus locals.
            Save_found_existing_zHts_value(ref crossSection, ref net50_CentroidZ, ref ABS_delta, ref minATShellPlateLevel, ref PermissibleHullGirderBendingStresLimit, ref zCoordOfHrule, ref CSRH_safety_factor_gamma_R, ref MELVENIXRule_safety_factor_gamma_R, ref CSRH_rules_edition_CSRCommon, ref CSRH_rules_edition_CSRSelfIns, Service);
            // Reports the values gathered so far, including the keel and zCoord_DNA values that
            // only the bending calls were given. It must come after both element loops for those
            // to be set.
            Print_info(ref CSRH_rules_edition, ref CSRH_scale_factor_sag_Mwv, ref CSRH_scale_factor_hog_Mwv, ref NC_hull_steel, ref NC_deck_steel, ref contMemberHeight, ref zCoord_keel, ref zCoord_keel_strength, ref zCoord_DNA, Service);
            GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenarioListToConsider = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition conditionInListLS = null;
            GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum csrhSagHogListLS = null;
            RuleInterfaces.MELVENIX_RV5.ListEnumHullGirderStrengthPos hGStrPos = null;
            double temporary_hWtm = 0;
            double temporary_hwbt = 0;
            double temporary_hOftAuto = 0;
            RuleInterfaces.MELVENIX_RV5.ListHighTensionSteelAutoDetect highTensionSteelAutoArray = null;
            RuleInterfaces.MELVENIX_RV5.HighTensionSteelAutoDetect highTensionSteelAutoArrayObject = null;
            // Declared outside the scenario loop. calculate_z_hts therefore sees whatever sag and
            // hog values earlier scenarios, conditions and passes left, rather than fresh zeros.
            double permissibleHullGirderBendingStress_abs_N_mm2_sag = 0;
            double permissibleHullGirderBendingStress_abs_N_mm2_hog = 0;
            bool san10_is_done = false;
            // Gives values to the scenario, strength-position and sag/hog lists that drive the
            // nested loops below. Their Count is read directly, so each must be non-null once this
            // call returns.
            Initialize_variables72d7c6a4_e4d5_4168_8830_1c39b0cceb7f(ref theShip, ref highTensionSteelAutoArray, ref temporary_hOftAuto, ref temporary_hwbt, ref temporary_hWtm, ref hGStrPos, ref csrhSagHogListLS, ref conditionInListLS, ref loadScenarioListToConsider, Service);
            // The loops nest as scenario, loading condition, strength position, sag/hog. With 2
            // scenarios of 3 conditions each, 2 positions and 2 sag/hog entries, calculate_z_hts
            // runs 2 × 3 × 2 × 2 = 24 times.
            for (int sc_counter = 0; sc_counter < loadScenarioListToConsider.Count; sc_counter++)
            {
                GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loaCondScenario = 0;
                loaCondScenario = loadScenarioListToConsider[sc_counter];
                double permissibleHullGirderBendingStress_N_mm_square_hog = 0;
                double permissibleHullGirderBendingStress_N_mm_square_sag = 0;
                double permissibleHullGirderBendingStress_N_mm_square = 0;
                GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition listDNVRV5LoadingCondition = null;
                // Computed once per scenario, before its conditions are fetched. Every condition
                // and pass in the scenario therefore shares the same permissible sag and hog
                // stresses.
                Permissible_hull_girder_bending_stress(ref crossSection, ref theShip, ref prCrossSection, ref zCoordinateOfBaseline, ref CSRH_scale_factor_sag_Mwv, ref CSRH_scale_factor_hog_Mwv, ref permissibleHullGirderBendingStress_N_mm_square, ref permissibleHullGirderBendingStress_N_mm_square_sag, ref permissibleHullGirderBendingStress_N_mm_square_hog, ref loaCondScenario, Service);
                Initialize7cce5670_d2aa_473d_a9ab_d752a5ee960d(ref rLOAD_SCENARIO, ref loaCondScenario, Service);
                // The condition list is rebuilt for each scenario from theShip and the scenario.
                // An empty list skips the condition loop, leaving that scenario with no z_hts
                // passes.
                Get_Loading_Conditionsb6471433_e505_4a2b_8fac_6cb2a5b432f3(ref theShip, ref listDNVRV5LoadingCondition, ref loaCondScenario, Service);
                for (int cond_counter = 0; cond_counter < listDNVRV5LoadingCondition.Count; cond_counter++)
                {
                    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition LCElem = null;
                    LCElem = listDNVRV5LoadingCondition[cond_counter];
                    // These four moments are declared per condition, so each condition starts from
                    // zero. They are then filled once and reused for every strength position and
                    // sag/hog pass.
                    double VwvSagCalc_10_3_4 = 0;
                    double VwvHogCalc_10_3_4 = 0;
                    double CalcVSignMidShipOfLC_910_SAS_7SAS_9 = 0;
                    double VwvMaxOfLCTogether = 0;
                    // Sets the ship's current loading condition before the still-water and wave
                    // helpers. Swapping the order would compute those moments for whichever
                    // condition was current before.
                    Set_current_Loading_Condition(ref theShip, ref LCElem, Service);
                    Stillwater_bending_moments_sag_hog(ref zCoordinateOfBaseline, ref loaCondScenario, ref LCElem, ref VwvSagCalc_10_3_4, ref VwvHogCalc_10_3_4, Service);
                    // The rule interfaces are re-initialised per condition with the current
                    // scenario, before the wave helper reads rLOAD_SCENARIO and
                    // hSRDesignLoadsType.
                    Initialize_rule_interfaces(ref theShip, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, ref loaCondScenario, Service);
                    Wave_bending_moments_sag_hog(ref theShip, ref scalingFactorSagMwv, ref scalingFactorHogMwv, ref xPositionInmm, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, ref hSRCommonType, ref CalcVSignMidShipOfLC_910_SAS_7SAS_9, ref VwvMaxOfLCTogether, Service);
                    // Neither the strength-position loop nor the sag/hog loop recomputes any
                    // moment. Each pass only selects from the four per-condition values, so
                    // changing a moment here would need the per-condition helpers above.
                    for (int c_hg_fail_counter = 0; c_hg_fail_counter < hGStrPos.Count; c_hg_fail_counter++)
                    {
                        RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos hgFailLocation = 0;
                        hgFailLocation = hGStrPos[c_hg_fail_counter];
                        for (int sc_counter_2 = 0; sc_counter_2 < csrhSagHogListLS.Count; sc_counter_2++)
                        {
                            GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog = 0;
                            sagHog = csrhSagHogListLS[sc_counter_2];
                            double verticalWaveHullGirderBendingMoment = 0;
                            double verticalStillWaterHullGirderBendingMoment = 0;
                            double VwvCalc = 0;
                            double VwvMaxCalc = 0;
                            // Chooses the sag or the hog pair for this pass out of the four
                            // per-condition values and writes it into the two freshly zeroed
                            // moment locals that calculate_z_hts reads next.
                            Set_stillwater_and_wave_bending_moments_sag_or_hog(ref VwvSagCalc_10_3_4, ref VwvHogCalc_10_3_4, ref CalcVSignMidShipOfLC_910_SAS_7SAS_9, ref VwvMaxOfLCTogether, ref sagHog, ref verticalWaveHullGirderBendingMoment, ref verticalStillWaterHullGirderBendingMoment, Service);
                            calculate_z_hts(ref theShip, ref gross_Iy, ref gross_CentroidZ, ref xPositionInmm, ref CSRH_scale_factor_sag_Mwv, ref CSRH_scale_factor_hog_Mwv, ref NC_hull_steel, ref NC_deck_steel, ref zCoordOfHrule, ref contMemberHeight, ref permissibleHullGirderBendingStress_N_mm_square_sag, ref permissibleHullGirderBendingStress_N_mm_square_hog, ref loaCondScenario, ref permissibleHullGirderBendingStress_abs_N_mm2_hog, ref permissibleHullGirderBendingStress_abs_N_mm2_sag, ref highTensionSteelAutoArrayObject, ref highTensionSteelAutoArray, ref hgFailLocation, ref sagHog, ref verticalWaveHullGirderBendingMoment, ref verticalStillWaterHullGirderBendingMoment, ref VwvCalc, ref VwvMaxCalc, Service);
                        }
                    }
                }
            }
            // Runs once after the whole scenario walk. san10_is_done is false on entry and is
            // passed nowhere else.
            Write_info_and_possible_set_global_values(ref crossSection, ref ErrorList, ref CSRH_rules_edition, ref CSRH_scale_factor_sag_Mwv, ref CSRH_scale_factor_hog_Mwv, ref ABS_delta, ref minATShellPlateLevel, ref san10_is_done, Service);
            // The minimum-yield accumulators sit outside the plate and stiffener loops. The
            // steel-grade strings, the stored plates and stiffeners and the stresses set while
            // handling one element carry into the next, and reach the print step as one combined
            // state.
            string hull_steel_grades = "";
            string temp_hull_steel_grades = "";
            string found_steel_grade = "";
            string found_steel_grades = "";
            double old_ReH_value_N_mm2 = 0;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate temp_prPlateNC1 = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener temp_prStiffenerNC1 = null;
            double permissibleBendingStress_minYield_N_mm2 = 0;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate temp_prPlateNC1_2 = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener temp_prStiffenerNC1_2 = null;
            double permissibleBendingStress_minYield_N_mm2_2 = 0;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate temp_prPlateCSR11 = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener temp_prStiffenerCSR11 = null;
            double permissibleBendingStress_minYield_N_mm2_3 = 0;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate temp_prPlateCSR11_2 = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener temp_prStiffenerCSR11_2 = null;
            double permissibleBendingStress_minYield_N_mm2_4 = 0;
            double s11aIyCalculationDecreaseBulbHeight = 0;
            double minimumYieldFactor = 0;
            double minimumYield_N_mm2 = 0;
            // Receives the stored plates and stiffeners and the minimum-yield values before either
            // loop, so the loops start from whatever this initialiser leaves in them.
            Init3d54c327_695d_43e9_ae93_927a31a3f139(ref theShip, ref prCrossSection, ref permissibleBendingStress_minYield_N_mm2_3, ref temp_prPlateCSR11_2, ref temp_prStiffenerCSR11_2, ref temp_prStiffenerCSR11, ref old_ReH_value_N_mm2, ref temp_prPlateNC1, ref temp_prStiffenerNC1, ref permissibleBendingStress_minYield_N_mm2, ref temp_prPlateNC1_2, ref temp_prStiffenerNC1_2, ref permissibleBendingStress_minYield_N_mm2_2, ref temp_prPlateCSR11, ref minimumYield_N_mm2, ref minimumYieldFactor, Service);
            for (int plateCounter = 0; plateCounter < prCrossSection.AllPrPlates.Count; plateCounter++)
            {
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
                prPlate = prCrossSection.AllPrPlates[plateCounter];
                // Unlike the bending pass, plates here are not first sent through the ReH check;
                // only the same greater-than-90 efficiency test decides.
                if (prPlate.BendingEfficiency > 90)
                {
                    Get_minimum_yield(ref theShip, ref ABS_delta, ref minATShellPlateLevel, ref zCoordOfHrule, ref permissibleBendingStress_minYield_N_mm2_3, ref temp_prPlateCSR11_2, ref hull_steel_grades, ref temp_hull_steel_grades, ref found_steel_grade, ref found_steel_grades, ref old_ReH_value_N_mm2, ref temp_prPlateNC1, ref permissibleBendingStress_minYield_N_mm2, ref temp_prPlateNC1_2, ref permissibleBendingStress_minYield_N_mm2_2, ref temp_prPlateCSR11, ref prPlate, ref minimumYield_N_mm2, ref minimumYieldFactor, Service);
                }
            }
            for (int stiffCounter = 0; stiffCounter < prCrossSection.AllPrStiffeners.Count; stiffCounter++)
            {
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = null;
                prStiffener = prCrossSection.AllPrStiffeners[stiffCounter];
                if (prStiffener.AttacedPlating.BendingEfficiency > 90)
                {
                    // This lower-case get_minimum_yield is a separate method from the plate
                    // helper. It also receives the stiffener slots, so it can update both the
                    // plate and the stiffener records shared with the plate loop.
                    get_minimum_yield(ref theShip, ref ABS_delta, ref minATShellPlateLevel, ref zCoordOfHrule, ref permissibleBendingStress_minYield_N_mm2_3, ref temp_prPlateCSR11_2, ref temp_prStiffenerCSR11_2, ref temp_prStiffenerCSR11, ref hull_steel_grades, ref temp_hull_steel_grades, ref found_steel_grade, ref found_steel_grades, ref old_ReH_value_N_mm2, ref temp_prPlateNC1, ref temp_prStiffenerNC1, ref permissibleBendingStress_minYield_N_mm2, ref temp_prPlateNC1_2, ref temp_prStiffenerNC1_2, ref permissibleBendingStress_minYield_N_mm2_2, ref temp_prPlateCSR11, ref prStiffener, ref minimumYield_N_mm2, ref minimumYieldFactor, Service);
                }
            }
            // Reports the combined minimum-yield state after both loops, and is the only
            // minimum-yield step that gets ErrorList.
            Print_infoe4617793_c7bb_4d91_bceb_10cdbe985b3c(ref crossSection, ref ErrorList, ref CSRH_rules_edition, ref steelType, ref steelTypeName, ref permissibleBendingStress_minYield_N_mm2_3, ref temp_prPlateCSR11_2, ref temp_prStiffenerCSR11_2, ref permissibleBendingStress_minYield_N_mm2_4, ref temp_prStiffenerCSR11, ref hull_steel_grades, ref temp_hull_steel_grades, ref found_steel_grade, ref found_steel_grades, ref old_ReH_value_N_mm2, ref temp_prPlateNC1, ref temp_prStiffenerNC1, ref permissibleBendingStress_minYield_N_mm2, ref temp_prPlateNC1_2, ref temp_prStiffenerNC1_2, ref permissibleBendingStress_minYield_N_mm2_2, ref temp_prPlateCSR11, ref s11aIyCalculationDecreaseBulbHeight, Service);
            // Runs after the minimum-yield phase and before the second scenario walk. The material
            // factors, steelTypeFactor and steelTypeName are first read by that walk.
            Materials(ref crossSection, ref materialName1, ref materialValue1, ref materialFactor1, ref materialName2, ref materialValue2, ref materialFactor2, ref materialName3, ref materialValue3, ref materialFactor3, ref materialName4, ref materialValue4, ref materialFactor4, ref materialFlag, ref steelType, ref steelTypeFactor, ref steelTypeName, Service);
            GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenarioListToConsider2 = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition conditionInListLS2 = null;
            RuleInterfaces.MELVENIX_RV5.ListEnumHullGirderStrengthPos temporary_hGStrPos = null;
            GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum csrhSagHogListLS2 = null;
            RuleInterfaces.MELVENIX_RV5.ListHGSectModReq rsBegObsSecmod = null;
            RuleInterfaces.MELVENIX_RV5.HGSectModReq rsBegObsSecmodType = null;
            RuleInterfaces.MELVENIX_RV5.ListHighTensionSteel rsBegObsHTS = null;
            RuleInterfaces.MELVENIX_RV5.HighTensionSteel rsBegObsHTSType = null;
            RuleInterfaces.MELVENIX_RV5.SigmaLRequirement rsBegObsSigmaLType = null;
            RuleInterfaces.MELVENIX_RV5.ListSigmaLRequirement rsBegObsSigmaL = null;
            double permissibleHullGirderBendingStress_abs_N_mm2_sag_2 = 0;
            double temp_hWtm2 = 0;
            double temp_hWbt = 0;
            // Is the first call to receive the section-modulus, high-tension-steel and sigma L
            // result lists and the second walk's loop lists. Those lists are read by the loops and
            // by the HDF5 writes after them, so they must be non-null on return.
            Initialize_variables517887f2_b5a3_40ea_bff1_e0d0a65c575c(ref crossSection, ref theShip, ref zCoordOfHrule, ref rsBegObsHTS, ref rsBegObsSecmod, ref csrhSagHogListLS2, ref temp_hWbt, ref temp_hWtm2, ref permissibleHullGirderBendingStress_abs_N_mm2_sag_2, ref rsBegObsSigmaL, ref rsBegObsSigmaLType, ref temporary_hGStrPos, ref loadScenarioListToConsider2, ref conditionInListLS2, Service);
            // Same nesting as the first walk. Each innermost pass here computes required section
            // modulus, sigma L and hull girder stresses, and writes result rows.
            for (int sc_counter = 0; sc_counter < loadScenarioListToConsider2.Count; sc_counter++)
            {
                GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadCaseScenario = 0;
                loadCaseScenario = loadScenarioListToConsider2[sc_counter];
                double factorial_permissibleDesignHullGirderBendingStress_abs_N_mm_square = 0;
                double permissibleDesignHullGirderBendingStressAbs_N_mm_square_hog = 0;
                double permissibleDesignHullGirderBendingStressAbs_N_mm_square_sag = 0;
                double permissibleDesignHullGirderBendingStress_abs_N_mm_square = 0;
                double minimumValueOfHeightOfBottomOrTopStructure = 0;
                GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition listDNVRV5LoadingCondition2 = null;
                // This permissible-stress variant takes all four material factors. That is why
                // Materials must run before this loop: an earlier call would leave the factors at
                // zero.
                Permissible_hull_girder_bending_stressa9fb3179_e9a2_4503_9df7_f07b4d3be74c(ref crossSection, ref theShip, ref prCrossSection, ref zCoordinateOfBaseline, ref materialFactor1, ref materialFactor2, ref materialFactor3, ref materialFactor4, ref minimumValueOfHeightOfBottomOrTopStructure, ref permissibleDesignHullGirderBendingStress_abs_N_mm_square, ref permissibleDesignHullGirderBendingStressAbs_N_mm_square_sag, ref permissibleDesignHullGirderBendingStressAbs_N_mm_square_hog, ref factorial_permissibleDesignHullGirderBendingStress_abs_N_mm_square, ref loadCaseScenario, Service);
                Initializeea4cf771_1315_4fa1_b7e8_1a1a8ba36c28(ref rLOAD_SCENARIO, ref loadCaseScenario, Service);
                Get_Loading_Conditionse5c52fcf_9294_4286_86be_bcf0dde2abc6(ref theShip, ref listDNVRV5LoadingCondition2, ref loadCaseScenario, Service);
                for (int cond_counter = 0; cond_counter < listDNVRV5LoadingCondition2.Count; cond_counter++)
                {
                    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition LCElemHull = null;
                    LCElemHull = listDNVRV5LoadingCondition2[cond_counter];
                    double VwvSagCalc_10_3_4 = 0;
                    double VwvHogCalc_10_3_4 = 0;
                    double VwvSagHogMax2 = 0;
                    double VwvMaxReturnedTogether = 0;
                    // Sets the current loading condition before the still-water and wave helpers,
                    // in the same order as in the first walk.
                    Set_current_Loading_Condition2fd5dc4d_ecb8_4620_8712_2c53a1b28576(ref theShip, ref LCElemHull, Service);
                    Stillwater_bending_moments_sag_hog4055a898_70ed_4fac_9d2f_74c2e351fa7e(ref zCoordinateOfBaseline, ref loadCaseScenario, ref VwvSagCalc_10_3_4, ref LCElemHull, ref VwvHogCalc_10_3_4, Service);
                    Initialize_rule_interfaces28e8a479_2532_43bc_ac8c_12639c366a18(ref theShip, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, ref loadCaseScenario, Service);
                    Wave_bending_moments_sag_hog36e10345_493d_4da9_8ad7_c292c345a401(ref theShip, ref scalingFactorSagMwv, ref scalingFactorHogMwv, ref xPositionInmm, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, ref hSRCommonType, ref VwvSagHogMax2, ref VwvMaxReturnedTogether, Service);
                    for (int hgCounter = 0; hgCounter < temporary_hGStrPos.Count; hgCounter++)
                    {
                        RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos hGStrFailPos = 0;
                        hGStrFailPos = temporary_hGStrPos[hgCounter];
                        for (int sc_counter_2 = 0; sc_counter_2 < csrhSagHogListLS2.Count; sc_counter_2++)
                        {
                            GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog2 = 0;
                            sagHog2 = csrhSagHogListLS2[sc_counter_2];
                            // Every per-pass result is declared in the innermost loop. Each
                            // strength position and sag/hog combination therefore starts from
                            // zeros and an empty status string, and nothing leaks from one row to
                            // the next.
                            double verticalStillWaterHullGirderBendingMoment2 = 0;
                            double verticalWaveHullGirderBendingMoment2 = 0;
                            double sectMod_req_MELVENIX = 0;
                            double sectMod_req_CSR = 0;
                            string csrLocationOfSolution = "";
                            double hullGirderSectionModulus_MELVENIX = 0;
                            double hullGirderSectionModulusOverTwo50Mm_MELVENIX = 0;
                            double hullGirderSectionModulusAbs = 0;
                            double hullGirderSect_over_secModReq = 0;
                            double divisionFactorZ = 0;
                            double verticalWaveHullGirderBendingMoment_div_divisionFactorZ = 0;
                            double verticalStillWaterHullGirderBendingMoment_div_divisionFactorZ = 0;
                            double sigmaL_N_mm2 = 0;
                            double sigmaL_N_mm2_2 = 0;
                            double sigmaL_N_mm2_3 = 0;
                            double sigmaSi_N_mm2 = 0;
                            double sigmaSi_N_mm2_CSR = 0;
                            string hullGirderStressStatus = "";
                            double sigmaSi_N_mm2_RV5 = 0;
                            double sigmaSi_N_mm2_max = 0;
                            bool hullGirderStressFlag = false;
                            Set_stillwater_and_wave_bending_moments_sag_or_hogf8b45e64_35fc_4c69_aaf7_22502804be20(ref VwvSagCalc_10_3_4, ref VwvHogCalc_10_3_4, ref VwvSagHogMax2, ref verticalStillWaterHullGirderBendingMoment2, ref sagHog2, ref VwvMaxReturnedTogether, ref verticalWaveHullGirderBendingMoment2, Service);
                            // This finds the required modulus under both the MELVENIX and the CSR
                            // rules. The next call picks the governing one and records where the
                            // CSR solution applies.
                            Calculate_requirement_for_section_modulus(ref crossSection, ref theShip, ref gross_Iy, ref gross_CentroidZ, ref rLOAD_SCENARIO, ref SC_steel_grade_factor, ref zCoordOfHrule, ref contMemberFound, ref contMemberHeight, ref steelType, ref steelTypeFactor, ref steelTypeName, ref permissibleDesignHullGirderBendingStress_abs_N_mm_square, ref permissibleDesignHullGirderBendingStressAbs_N_mm_square_sag, ref factorial_permissibleDesignHullGirderBendingStress_abs_N_mm_square, ref verticalStillWaterHullGirderBendingMoment2, ref hGStrFailPos, ref verticalWaveHullGirderBendingMoment2, ref sectMod_req_MELVENIX, ref sectMod_req_CSR, ref hullGirderSectionModulus_MELVENIX, ref hullGirderSectionModulusOverTwo50Mm_MELVENIX, ref hullGirderSectionModulusAbs, ref hullGirderSect_over_secModReq, ref divisionFactorZ, ref verticalWaveHullGirderBendingMoment_div_divisionFactorZ, ref verticalStillWaterHullGirderBendingMoment_div_divisionFactorZ, Service);
                            Calculate_min_requirement_for_section_modulus(ref sectMod_req_MELVENIX, ref sectMod_req_CSR, ref csrLocationOfSolution, Service);
                            // Adds this pass's row to rsBegObsSecmod using the moments, both
                            // requirements and the CSR location just chosen. It must follow the
                            // min-requirement call.
                            Write_results_to_array8d5c8d1d_1d6f_4fe7_b8be_a53cbfa2ccfe(ref theShip, ref xPositionInmm, ref rsBegObsSecmodType, ref rsBegObsSecmod, ref loadCaseScenario, ref verticalStillWaterHullGirderBendingMoment2, ref sagHog2, ref hGStrFailPos, ref verticalWaveHullGirderBendingMoment2, ref sectMod_req_MELVENIX, ref sectMod_req_CSR, ref csrLocationOfSolution, ref hullGirderSectionModulus_MELVENIX, ref hullGirderSectionModulusOverTwo50Mm_MELVENIX, ref hullGirderSectionModulusAbs, Service);
                            // Produces three sigma L values from the same moments. All three go to
                            // the stress writer, but only the first two feed
                            // Calculate_hull_girder_stresses.
                            Calc_sigma_L(ref theShip, ref gross_Iy, ref gross_CentroidZ, ref rLOAD_SCENARIO, ref SC_steel_grade_factor, ref zCoordOfHrule, ref contMemberFound, ref contMemberHeight, ref loadCaseScenario, ref verticalStillWaterHullGirderBendingMoment2, ref hGStrFailPos, ref verticalWaveHullGirderBendingMoment2, ref sigmaL_N_mm2, ref sigmaL_N_mm2_2, ref sigmaL_N_mm2_3, Service);
                            // Runs between sigma L and the stress check with the same
                            // permissible-stress locals, so any change it makes to them is what
                            // Calculate_hull_girder_stresses reads.
                            Set_sigma_perm_(ref contMemberFound, ref permissibleDesignHullGirderBendingStress_abs_N_mm_square, ref permissibleDesignHullGirderBendingStressAbs_N_mm_square_sag, ref factorial_permissibleDesignHullGirderBendingStress_abs_N_mm_square, ref hGStrFailPos, ref hullGirderSectionModulusOverTwo50Mm_MELVENIX, Service);
                            // Gives the stress values, the status string and the flag for this
                            // pass. All except the flag and the maximum are handed to the writer
                            // next.
                            Calculate_hull_girder_stresses(ref crossSection, ref SC_steel_grade_factor, ref contMemberFound, ref permissibleDesignHullGirderBendingStress_abs_N_mm_square, ref permissibleDesignHullGirderBendingStressAbs_N_mm_square_sag, ref factorial_permissibleDesignHullGirderBendingStress_abs_N_mm_square, ref hGStrFailPos, ref sigmaL_N_mm2, ref sigmaL_N_mm2_2, ref sigmaSi_N_mm2, ref sigmaSi_N_mm2_CSR, ref hullGirderStressStatus, ref sigmaSi_N_mm2_RV5, ref sigmaSi_N_mm2_max, ref hullGirderStressFlag, Service);
                            // Adds a row to the high-tension-steel list and one to the sigma L
                            // list. It uses material factors 1, 3 and 4 and gross_Iy.
                            Write_results_to_arraybec5ea1d_ff22_4ea6_9257_41ec2f15c5e3(ref crossSection, ref theShip, ref gross_Iy, ref xPositionInmm, ref contMemberFound, ref materialFactor1, ref materialFactor3, ref materialFactor4, ref rsBegObsHTS, ref rsBegObsHTSType, ref loadCaseScenario, ref rsBegObsSigmaL, ref rsBegObsSigmaLType, ref verticalStillWaterHullGirderBendingMoment2, ref sagHog2, ref hGStrFailPos, ref verticalWaveHullGirderBendingMoment2, ref hullGirderSectionModulusOverTwo50Mm_MELVENIX, ref sigmaL_N_mm2, ref sigmaL_N_mm2_2, ref sigmaL_N_mm2_3, ref sigmaSi_N_mm2, ref sigmaSi_N_mm2_CSR, ref hullGirderStressStatus, ref sigmaSi_N_mm2_RV5, Service);
                        }
                    }
                }
            }
            // Both branches write the same two lists. Only the table names differ: the S11A
            // container case writes to the Obsolete-prefixed tables.
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                // The context keys HDF5Path, hdf5Group, the list name and XPositionInmm match the
                // HDF5Group, ItemArrayName and ReplaceKeyVariableName strings on the task.
                // Renaming one side without the other breaks the match. Rows use column 0 as their
                // replace key.
                DualRuleTaskExecutionContext variable4 = new DualRuleTaskExecutionContext();
                variable4["HDF5Path"] = HDF5Path;
                variable4["hdf5Group"] = hdf5Group;
                variable4["sectModReqArray"] = rsBegObsSecmod;
                variable4["XPositionInmm"] = xPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "ObsoleteSectionModulusRequirements", ItemArrayName = "sectModReqArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.HGSectModReq", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable4);
                DualRuleTaskExecutionContext variable5 = new DualRuleTaskExecutionContext();
                variable5["HDF5Path"] = HDF5Path;
                variable5["hdf5Group"] = hdf5Group;
                variable5["highTensionSteelArray"] = rsBegObsHTS;
                variable5["XPositionInmm"] = xPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "ObsoleteHighTensionSteel", ItemArrayName = "highTensionSteelArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.HighTensionSteel", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable5);
            }
            else
            {
                DualRuleTaskExecutionContext variable6 = new DualRuleTaskExecutionContext();
                variable6["HDF5Path"] = HDF5Path;
                variable6["hdf5Group"] = hdf5Group;
                variable6["sectModReqArray"] = rsBegObsSecmod;
                variable6["XPositionInmm"] = xPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "SectionModulusRequirements", ItemArrayName = "sectModReqArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.HGSectModReq", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable6);
                DualRuleTaskExecutionContext variable7 = new DualRuleTaskExecutionContext();
                variable7["HDF5Path"] = HDF5Path;
                variable7["hdf5Group"] = hdf5Group;
                variable7["highTensionSteelArray"] = rsBegObsHTS;
                variable7["XPositionInmm"] = xPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "HighTensionSteel", ItemArrayName = "highTensionSteelArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.HighTensionSteel", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable7);
            }
            // The Sigma_L table is written for every ship, outside the S11A branch, again keyed on
            // column 0.
            DualRuleTaskExecutionContext variable8 = new DualRuleTaskExecutionContext();
            variable8["HDF5Path"] = HDF5Path;
            variable8["hdf5Group"] = hdf5Group;
            variable8["sigmaLReqArray"] = rsBegObsSigmaL;
            variable8["XPositionInmm"] = xPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "Sigma_L", ItemArrayName = "sigmaLReqArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.SigmaLRequirement", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable8);
            double reqProportionOfDesignBendingMoment = 0;
            // Is the first call to receive reqProportionOfDesignBendingMoment by ref. Both
            // minimum-section branches read that value later.
            Scriptfb7f62a6_c519_46fd_9ddc_afddf9394f07(ref crossSection, ref theShip, ref prCrossSection, ref reqProportionOfDesignBendingMoment, Service);
            RuleInterfaces.MELVENIX_RV5.ListS11AMinIreq csrListS11AMinIreq = null;
            RuleInterfaces.MELVENIX_RV5.S11AMinIreq csrRlS11AMinIreq = null;
            RuleInterfaces.MELVENIX_RV5.S11AMinIreq s11aElemItem = null;
            GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition listDNVRV5LoadingConditionS11A = null;
            double hDeckOfRuleForS11A = 0;
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                // Gives values to hDeckOfRuleForS11A, the result list and the loading conditions
                // used by the loop below, whose Count is read directly.
                Get_rule_input(ref theShip, ref xPositionInmm, ref zCoordinateOfBaseline, ref rLOAD_SCENARIO, ref hDeckOfRuleForS11A, ref csrListS11AMinIreq, ref listDNVRV5LoadingConditionS11A, Service);
                for (int lCounter = 0; lCounter < listDNVRV5LoadingConditionS11A.Count; lCounter++)
                {
                    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition LCElemHull = null;
                    LCElemHull = listDNVRV5LoadingConditionS11A[lCounter];
                    // Only conditions whose Condition equals LoadingTypeEnum.Allowable are used.
                    // Every other condition in the list is skipped and adds no row.
                    if (LCElemHull.Condition == LoadingTypeEnum.Allowable)
                    {
                        // These moments and results are declared per allowable condition, so each
                        // condition starts from zeros.
                        double VwvSagCalc = 0;
                        double VwvHogCalc = 0;
                        double vwSagCalc1077 = 0;
                        double vwHogCalc1077 = 0;
                        double csrMaxIyRequired = 0;
                        double vwMaxReturned = 0;
                        int solutionSagHog = 0;
                        Set_current_Loading_Conditionb838c07f_1ca8_477a_b13c_d7a8dfea4162(ref theShip, ref LCElemHull, Service);
                        Stillwater_bending_moments_sag_hog8a97429d_d75c_47f1_bd63_10f7152c72e7(ref zCoordinateOfBaseline, ref LCElemHull, ref VwvSagCalc, ref VwvHogCalc, Service);
                        Initialize_rule_interfaces34c7f692_8000_439a_b736_3b62d235d8f1(ref theShip, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, Service);
                        Wave_bending_moments_sag_hog76211930_ac62_4ef1_b711_5a7d8a440294(ref theShip, ref scalingFactorSagMwv, ref scalingFactorHogMwv, ref xPositionInmm, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, ref hSRCommonType, ref vwSagCalc1077, ref vwHogCalc1077, Service);
                        // Combines the still-water and wave moments with hDeckOfRuleForS11A into
                        // the required inertia, the returned wave maximum and the governing
                        // sag/hog choice. The writer then stores these alongside net50_IyS11A.
                        Mom_of_inertia_req(ref VwvSagCalc, ref VwvHogCalc, ref vwSagCalc1077, ref hDeckOfRuleForS11A, ref solutionSagHog, ref vwHogCalc1077, ref vwMaxReturned, ref csrMaxIyRequired, Service);
                        Write_results_to_arrayfa972538_0b87_48d5_9cf7_a33109b7552c(ref net50_IyS11A, ref xPositionInmm, ref LCElemHull, ref VwvSagCalc, ref VwvHogCalc, ref vwSagCalc1077, ref hDeckOfRuleForS11A, ref csrListS11AMinIreq, ref csrRlS11AMinIreq, ref s11aElemItem, ref vwHogCalc1077, ref vwMaxReturned, ref csrMaxIyRequired, Service);
                    }
                }
                // The S11A table is written only inside the S11A branch, after all allowable
                // conditions have been added to the list.
                DualRuleTaskExecutionContext variable9 = new DualRuleTaskExecutionContext();
                variable9["HDF5Path"] = HDF5Path;
                variable9["hdf5Group"] = hdf5Group;
                variable9["S11AMinIreqArray"] = csrListS11AMinIreq;
                variable9["XPositionInmm"] = xPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "S11AMinIreq", ItemArrayName = "S11AMinIreqArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.S11AMinIreq", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable9);
            }
            RuleInterfaces.MELVENIX_RV5.ListMinHullGirderSectionReq rsListMinHullGirderSectionReq = null;
            RuleInterfaces.MELVENIX_RV5.MinHullGirderSectionReq rsElemListMinHullGirderSectionReq = null;
            RuleInterfaces.MELVENIX_RV5.MinHullGirderSectionReq csrRlMinHullGirderSectionReq = null;
            double vertHSMValue = 0;
            // RuleEdition is compared as a number. 201907 and above take the midship branch, and
            // lower values take the position-range branch. In the first branch a cross-section
            // that is not midship writes no minimum-section table.
            if ((theShip.ApplicableRules.RuleEdition >= 201907))
            {
                if ((prCrossSection.IsMidshipCrossSection))
                {
                    bool csrOhla = false;
                    double minimumMomentOfInertiaOhla = 0;
                    double minimumSectionModulusOhla = 0;
                    double permBendingStress = 0;
                    double verticalStillWaterHullGirderBendingMoment = 0;
                    double factorial_permBendingStress = 0;
                    double sectionModulus = 0;
                    Get_rule_inputdb2e5b32_1fcc_459b_a76e_2a3e5c819abf(ref theShip, ref xPositionInmm, ref zCoordinateOfBaseline, ref rsListMinHullGirderSectionReq, ref vertHSMValue, Service);
                    Mom_of_inertia_reqc8cc5ce4_e924_4fd1_9444_e0712a238cd3(ref theShip, ref xPositionInmm, ref zCoordinateOfBaseline, ref minimumMomentOfInertiaOhla, ref reqProportionOfDesignBendingMoment, ref csrOhla, ref vertHSMValue, Service);
                    Section_modulus_req(ref theShip, ref zCoordinateOfBaseline, ref materialFactor1, ref materialFactor3, ref materialFactor4, ref minimumSectionModulusOhla, ref permBendingStress, ref verticalStillWaterHullGirderBendingMoment, Service);
                    // Derives the section modulus from gross_Iy, gross_CentroidZ and
                    // contMemberHeight. That modulus is then written next to the required minimum
                    // from the previous call.
                    Section_modulus(ref gross_Iy, ref gross_CentroidZ, ref contMemberHeight, ref sectionModulus, ref factorial_permBendingStress, Service);
                    Write_results_to_array8e1c69b7_87be_4773_9a65_1ae7134e20fe(ref theShip, ref gross_Iy, ref prCrossSection, ref xPositionInmm, ref contMemberFound, ref materialName1, ref materialValue1, ref materialFactor1, ref materialName3, ref materialValue3, ref materialFactor3, ref materialName4, ref materialValue4, ref materialFactor4, ref minimumMomentOfInertiaOhla, ref sectionModulus, ref rsListMinHullGirderSectionReq, ref minimumSectionModulusOhla, ref vertHSMValue, ref csrRlMinHullGirderSectionReq, ref rsElemListMinHullGirderSectionReq, ref factorial_permBendingStress, ref permBendingStress, ref verticalStillWaterHullGirderBendingMoment, Service);
                    DualRuleTaskExecutionContext variable10 = new DualRuleTaskExecutionContext();
                    variable10["HDF5Path"] = HDF5Path;
                    variable10["hdf5Group"] = hdf5Group;
                    variable10["minHullGirderSectReqArray"] = rsListMinHullGirderSectionReq;
                    variable10["XPositionInmm"] = xPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "MinimumHullGirderSectionRequirement", ItemArrayName = "minHullGirderSectReqArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.MinHullGirderSectionReq", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable10);
                }
            }
            else
            {
                double startPosition = 0;
                double endPosition = 0;
                double endPositionForS11A = 0;
                // Is the first call to receive the start and end positions by ref, and also
                // receives reqProportionOfDesignBendingMoment. The range test below reads the
                // positions it leaves.
                Initialize_variablesc297926e_072e_49c4_845c_0af5ea191e60(ref theShip, ref startPosition, ref reqProportionOfDesignBendingMoment, ref endPosition, ref endPositionForS11A, Service);
                // Both ends are inclusive. With endPosition 100000 and endPositionForS11A 150000,
                // sections from 100000 to 150000 mm are checked. If endPosition exceeds
                // endPositionForS11A, no section qualifies and nothing is written.
                if ((xPositionInmm >= endPosition) && (xPositionInmm <= endPositionForS11A))
                {
                    RuleInterfaces.MELVENIX_RV5.ListMinHullGirderSectionReq csrListMinHullGirderSectionReq = null;
                    RuleInterfaces.MELVENIX_RV5.MinHullGirderSectionReq csrElemListMinHullGirderSectionReq = null;
                    RuleInterfaces.MELVENIX_RV5.MinHullGirderSectionReq csrRlMinHullGirderSectionReq_2 = null;
                    bool csrOhla = false;
                    double minimumMomentOfInertiaOhla = 0;
                    double minBendingStress = 0;
                    double minVerticalHullGirderBendingMoment = 0;
                    double minimumSectionModulusOhla = 0;
                    double minBendingStress_abs = 0;
                    double sectionModulus = 0;
                    Get_rule_input01530070_343f_4d99_9bbe_bd1207886500(ref theShip, ref xPositionInmm, ref zCoordinateOfBaseline, ref startPosition, ref csrListMinHullGirderSectionReq, Service);
                    Mom_of_inertia_reqfb48016c_339c_49b7_bd42_29a120653e3a(ref theShip, ref xPositionInmm, ref zCoordinateOfBaseline, ref startPosition, ref reqProportionOfDesignBendingMoment, ref csrOhla, ref minimumMomentOfInertiaOhla, Service);
                    Section_modulus_reqe5c0e090_074a_4a6b_bb21_2f035742b00e(ref theShip, ref zCoordinateOfBaseline, ref materialFactor1, ref materialFactor3, ref materialFactor4, ref minimumSectionModulusOhla, ref minBendingStress, ref minVerticalHullGirderBendingMoment, Service);
                    Section_modulus61d9977e_da45_4b43_b8e0_4ce2923c0863(ref gross_Iy, ref gross_CentroidZ, ref contMemberHeight, ref sectionModulus, ref minBendingStress_abs, Service);
                    Write_results_to_array661077db_f822_4850_b4b9_b9ed556f1704(ref theShip, ref gross_Iy, ref prCrossSection, ref xPositionInmm, ref contMemberFound, ref materialName1, ref materialValue1, ref materialFactor1, ref materialName3, ref materialValue3, ref materialFactor3, ref materialName4, ref materialValue4, ref materialFactor4, ref csrRlMinHullGirderSectionReq_2, ref sectionModulus, ref minBendingStress_abs, ref startPosition, ref minimumSectionModulusOhla, ref csrElemListMinHullGirderSectionReq, ref minimumMomentOfInertiaOhla, ref minBendingStress, ref minVerticalHullGirderBendingMoment, ref csrListMinHullGirderSectionReq, Service);
                    DualRuleTaskExecutionContext variable11 = new DualRuleTaskExecutionContext();
                    variable11["HDF5Path"] = HDF5Path;
                    variable11["hdf5Group"] = hdf5Group;
                    variable11["minHullGirderSectReqArray"] = csrListMinHullGirderSectionReq;
                    variable11["XPositionInmm"] = xPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "MinimumHullGirderSectionRequirement", ItemArrayName = "minHullGirderSectReqArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.MinHullGirderSectionReq", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable11);
                }
            }
            RuleInterfaces.MELVENIX_RV5.ListShearStress prListShearStressType = null;
            RuleInterfaces.MELVENIX_RV5.ShearStress prElemListShearStressType = null;
            RuleInterfaces.MELVENIX_RV5.ListShearStressRequirement rlShearStressRequirementTypeF = null;
            RuleInterfaces.MELVENIX_RV5.ListShearStressRequirementPlateLevel prListShearStressRequirementType = null;
            RuleInterfaces.MELVENIX_RV5.ListShearStressRequirementPlateLevel prListShearStressRequirementType2 = null;
            GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum prScenarioList = null;
            double fNKk = 0;
            bool RendaFenVersionAtLeastV42Jan2014 = false;
            double ssNetThicknessForQCriteriaNotGross = 0;
            // The flag is carried across every effective-thickness call below, through the
            // copy-in, copy-back pattern.
            bool thickerObbeBexUsedForLocationInMinThickness = false;
            // This sets up the shear result arrays, the list of load scenarios to check and the
            // starting value of thickerObbeBexUsedForLocationInMinThickness.
            Initialize6d7d62d2_c8ec_4657_b381_91cf1c4233ca(ref XPosition, ref theShip, ref xPositionInmm, ref prListShearStressRequirementType2, ref prScenarioList, ref prListShearStressRequirementType, ref prListShearStressType, ref thickerObbeBexUsedForLocationInMinThickness, ref ssNetThicknessForQCriteriaNotGross, ref rlShearStressRequirementTypeF, Service);
            for (int sc_counter7 = 0; sc_counter7 < prScenarioList.Count; sc_counter7++)
            {
                GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadCase = 0;
                loadCase = prScenarioList[sc_counter7];
                // panel and plate start null for each scenario and are assigned nowhere in this
                // method. Only Q_R_for_plate receives them by ref, so the shear-force block
                // further down runs only if that call sets both.
                GALDALOR.Nauticus.Hull.CrossSection.MPanel panel = null;
                GALDALOR.Nauticus.Hull.CrossSection.MPlate plate = null;
                GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition HullLoadCaseLC = null;
                // A production and storage unit gets one effective-thickness run per loading
                // condition of this scenario. Any other ship gets one run per scenario, through
                // the ore-carrier call.
                if (theShip.ApplicableRules.IsProductionAndStorageUnit)
                {
                    GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition LCsForLoadCases = null;
                    Set_Loading_condition(ref theShip, ref LCsForLoadCases, ref loadCase, Service);
                    for (int LCcounter = 0; LCcounter < LCsForLoadCases.Count; LCcounter++)
                    {
                        GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition LCElem = null;
                        LCElem = LCsForLoadCases[LCcounter];
                        // The ship and flag are copied into locals, passed by ref, then copied
                        // back. The callee may replace theShip, and the flag it returns becomes
                        // the input to the next condition and to later scenarios.
                        GALDALOR.Nauticus.Hull.Model.Ship ship = null;
                        bool useModifiedCalcMethod = false;
                        ship = theShip;
                        useModifiedCalcMethod = thickerObbeBexUsedForLocationInMinThickness;
                        Call_CCalneFen_CalculateEffectivePlateThicknessFPSO_190001(ref crossSection, ref xPositionInmm, ref LCElem, ref ship, ref useModifiedCalcMethod, ref loadCase, Service);
                        theShip = ship;
                        thickerObbeBexUsedForLocationInMinThickness = useModifiedCalcMethod;
                    }
                }
                else
                {
                    // Same copy-in, copy-back pattern as the other branch, so theShip and the flag
                    // reflect this call when the plate loop starts.
                    GALDALOR.Nauticus.Hull.Model.Ship ship = null;
                    bool useModifiedCalcMethod = false;
                    ship = theShip;
                    useModifiedCalcMethod = thickerObbeBexUsedForLocationInMinThickness;
                    Call_CCalneFen_CalculateEffectiveNetPlateThicknessOreCarrier_1900012ab9440a_ddbc_4474_9974_4f09e3119ca0(ref crossSection, ref xPositionInmm, ref ship, ref useModifiedCalcMethod, ref loadCase, Service);
                    theShip = ship;
                    thickerObbeBexUsedForLocationInMinThickness = useModifiedCalcMethod;
                }
                // Sets fNKk and the version flag once per scenario, after the thickness run. Both
                // the plate loop and the shear-force acceptance read them.
                Initialize_Q_R(ref fNKk, ref RendaFenVersionAtLeastV42Jan2014, Service);
                for (int panelCounter = 0; panelCounter < crossSection.Panels.Count; panelCounter++)
                {
                    GALDALOR.Nauticus.Hull.CrossSection.MPanel mpanel = null;
                    mpanel = crossSection.Panels[panelCounter];
                    for (int plateCounter2 = 0; plateCounter2 < mpanel.Plates.Count; plateCounter2++)
                    {
                        GALDALOR.Nauticus.Hull.CrossSection.MPlate mplate = null;
                        mplate = mpanel.Plates[plateCounter2];
                        // Only plates with ShearEfficiency above zero are checked. A plate at 0
                        // adds no shear row.
                        if (mplate.ShearEfficiency > 0)
                        {
                            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
                            double hullGirderNetThicknessReqTopp_mm = 0;
                            double hullgirder_gross_thickness_mm = 0;
                            double permissibleStressOnPlate_N_mm_square_tau_permissible = 0;
                            double material_factor_K = 0;
                            double ssGrossThicknessForQCriteriaNotGross = 0;
                            double permissibleStressOnPlate_N_mm_square_tau = 0;
                            double factorial_permissibleStressOnPlate_N_mm_square = 0;
                            // prPlate starts null for each plate and is first handed to this call,
                            // then to the gross-thickness call. The LCP loop reads
                            // prPlate.HullGirderStrengthLCPsGross directly, so one of them must
                            // set it.
                            Initialize_parameterse47f4ea2_2599_4afe_a9a5_08937821a9e9(ref theShip, ref mplate, ref hullGirderNetThicknessReqTopp_mm, ref prPlate, ref hullgirder_gross_thickness_mm, ref permissibleStressOnPlate_N_mm_square_tau_permissible, ref ssNetThicknessForQCriteriaNotGross, ref material_factor_K, Service);
                            // The material factor must be known before the permissible shear
                            // stress is derived from it on the next call. Reversing them would
                            // pass a zero factor.
                            Material_factor_k6c38c6bc_bd37_4263_9418_e19728fa3794(ref steelType, ref mplate, ref material_factor_K, Service);
                            Permissible_shear_stress(ref permissibleStressOnPlate_N_mm_square_tau_permissible, ref material_factor_K, Service);
                            Get_gross_thickness_plate(ref mplate, ref prPlate, ref hullgirder_gross_thickness_mm, Service);
                            // Gives the running value its starting point for this plate. The same
                            // variable then passes by ref through every gross LCP call, so the
                            // value reaching Q_R_for_plate reflects all of the plate's LCPs.
                            Set_q_vi_gr_max___0_0(ref ssGrossThicknessForQCriteriaNotGross, Service);
                            for (int prLCPCounter = 0; prLCPCounter < prPlate.HullGirderStrengthLCPsGross.Count; prLCPCounter++)
                            {
                                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP = null;
                                prLCP = prPlate.HullGirderStrengthLCPsGross[prLCPCounter];
                                double calc_max_q_vi_canGross = 0;
                                Calc_max_q_vi_gr(ref prLCP, ref calc_max_q_vi_canGross, ref ssGrossThicknessForQCriteriaNotGross, Service);
                            }
                            // Besides the plate's own results, this call is the only place panel
                            // and plate are passed by ref. That is what lets the shear-force block
                            // below run.
                            Q_R_for_plate(ref theShip, ref panel, ref fNKk, ref mplate, ref mpanel, ref hullGirderNetThicknessReqTopp_mm, ref prPlate, ref hullgirder_gross_thickness_mm, ref permissibleStressOnPlate_N_mm_square_tau_permissible, ref plate, ref RendaFenVersionAtLeastV42Jan2014, ref material_factor_K, ref factorial_permissibleStressOnPlate_N_mm_square, ref permissibleStressOnPlate_N_mm_square_tau, ref ssGrossThicknessForQCriteriaNotGross, Service);
                            // Adds this plate's shear row for the scenario to
                            // prListShearStressType, which is written to the ShearStress table
                            // after all scenarios.
                            Write_results_to_array05529e22_3d3f_4c0b_903c_08cd26c7a5de(ref theShip, ref xPositionInmm, ref mplate, ref mpanel, ref hullGirderNetThicknessReqTopp_mm, ref hullgirder_gross_thickness_mm, ref permissibleStressOnPlate_N_mm_square_tau_permissible, ref prListShearStressType, ref loadCase, ref ssNetThicknessForQCriteriaNotGross, ref material_factor_K, ref prElemListShearStressType, ref permissibleStressOnPlate_N_mm_square_tau, Service);
                        }
                    }
                }
                // The shear loading conditions are fetched per scenario, after every plate has
                // been handled.
                Get_Loading_Conditions30b7729c_aeff_4759_886d_3b4d28c46bd9(ref theShip, ref loadCase, ref HullLoadCaseLC, Service);
                for (int LCcounter2 = 0; LCcounter2 < HullLoadCaseLC.Count; LCcounter2++)
                {
                    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition LCElem2 = null;
                    LCElem2 = HullLoadCaseLC[LCcounter2];
                    // Sets the current loading condition before the still-water and wave shear
                    // forces are read for it.
                    Set_current_Loading_Condition0cf839de_e371_416d_a3a1_63b24a8ad59a(ref theShip, ref LCElem2, Service);
                    if ((panel != null) && (plate != null))
                    {
                        double verticalStillWaterHullGirderShearForce = 0;
                        double vertShF_abs_max = 0;
                        double vertShF_abs = 0;
                        double vertShF_abs__prlevel = 0;
                        double vwMax_returnedTogether = 0;
                        double vertWaveShF_abs__prlevel = 0;
                        int solutionWaveSagHogShearForce__prlevel = 0;
                        double permissibleStress_N_mm2_tau = 0;
                        double factorial_permissibleStress_N_mm2_tau__prlevel = 0;
                        bool permissibleShearStress_modifCalcMethod_gr__prlevel = false;
                        bool permissibleShearStress_modifCalcMethod_NET__prlevel = false;
                        double verticalStillWaterHullGirderShearForce_abs__prlevel = 0;
                        double maxOfVerticalStillWaterAndWave__prlevel = 0;
                        RuleInterfaces.MELVENIX_RV5.ShearStressRequirement shearStressReq = null;
                        RuleInterfaces.MELVENIX_RV5.ShearStressRequirement shearStressReqArrayTemp = null;
                        Get_vertical_still_water_shear_force(ref zCoordinateOfBaseline, ref verticalStillWaterHullGirderShearForce, ref LCElem2, ref loadCase, ref vertShF_abs_max, ref vertShF_abs, ref vertShF_abs__prlevel, Service);
                        Initialize_rule_interfaces7177c06d_6e84_4367_9bba_ea80f17b107e(ref theShip, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, ref loadCase, Service);
                        Get_vertical_wave_shear_force(ref theShip, ref zCoordinateOfBaseline, ref rLOAD_SCENARIO, ref hSRDesignLoadsType, ref hSRCommonType, ref solutionWaveSagHogShearForce__prlevel, ref vertWaveShF_abs__prlevel, ref loadCase, ref vwMax_returnedTogether, Service);
                        // Compares the still-water and wave shear forces with the permissible
                        // stress and fNKk. It gives the acceptance values, and the modified-method
                        // flags, that both the section-level save and the plate-level checks
                        // reuse.
                        Acceptance_criteria__permissible_vertical_shear_force(ref theShip, ref rLOAD_SCENARIO, ref fNKk, ref verticalStillWaterHullGirderShearForce, ref permissibleStress_N_mm2_tau, ref factorial_permissibleStress_N_mm2_tau__prlevel, ref vertWaveShF_abs__prlevel, ref loadCase, ref permissibleShearStress_modifCalcMethod_gr__prlevel, ref vwMax_returnedTogether, ref vertShF_abs_max, ref vertShF_abs, ref verticalStillWaterHullGirderShearForce_abs__prlevel, ref permissibleShearStress_modifCalcMethod_NET__prlevel, ref vertShF_abs__prlevel, ref maxOfVerticalStillWaterAndWave__prlevel, Service);
                        Save_to_shearStressReq(ref theShip, ref xPositionInmm, ref panel, ref fNKk, ref verticalStillWaterHullGirderShearForce, ref permissibleStress_N_mm2_tau, ref factorial_permissibleStress_N_mm2_tau__prlevel, ref vertWaveShF_abs__prlevel, ref plate, ref loadCase, ref rlShearStressRequirementTypeF, ref permissibleShearStress_modifCalcMethod_gr__prlevel, ref vwMax_returnedTogether, ref vertShF_abs_max, ref verticalStillWaterHullGirderShearForce_abs__prlevel, ref permissibleShearStress_modifCalcMethod_NET__prlevel, ref shearStressReqArrayTemp, ref shearStressReq, ref maxOfVerticalStillWaterAndWave__prlevel, Service);
                        // The plate-level check is nested inside each condition, so all panels and
                        // plates are walked again for every condition. With 3 conditions and 40
                        // plates of positive shear efficiency, that is 120 passes through the
                        // plate-level steps per scenario.
                        if (theShip.ApplicableRules.IsMelvenix_IACS)
                        {
                            for (int panelCounter = 0; panelCounter < crossSection.Panels.Count; panelCounter++)
                            {
                                GALDALOR.Nauticus.Hull.CrossSection.MPanel mpanel = null;
                                mpanel = crossSection.Panels[panelCounter];
                                for (int plateCounter2 = 0; plateCounter2 < mpanel.Plates.Count; plateCounter2++)
                                {
                                    GALDALOR.Nauticus.Hull.CrossSection.MPlate mplate = null;
                                    mplate = mpanel.Plates[plateCounter2];
                                    if (mplate.ShearEfficiency > 0)
                                    {
                                        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
                                        double hullgirderNetThicknessReqTopp_plateLevel = 0;
                                        double hullgirder_gross_thickness_mm__prlevel = 0;
                                        double permissibleStressOnPlate_N_mm_square_tau_permissible__prlevel = 0;
                                        double material_factor_K__prlevel = 0;
                                        double ssGrossThicknessForQCriteriaNotGross__prlevel = 0;
                                        double permissibleStressOnPlate_N_mm_square_tau_permissible_NET__prlevel = 0;
                                        double hullGirderNetThicknessReqTopp_mm__prlevel = 0;
                                        RuleInterfaces.MELVENIX_RV5.ShearStressRequirementPlateLevel temp_ShearStressReqPlate2 = null;
                                        RuleInterfaces.MELVENIX_RV5.ShearStressRequirementPlateLevel temp_shearStressReqPlateArrayTemp = null;
                                        // Every plate-level value is declared per plate and
                                        // carries the __prlevel suffix, so these results stay
                                        // apart from the scenario-level plate loop above.
                                        Initialize_parameters0bace4be_51e9_4fd5_baf0_4cef6f3242cb(ref theShip, ref ssNetThicknessForQCriteriaNotGross, ref material_factor_K__prlevel, ref permissibleStressOnPlate_N_mm_square_tau_permissible__prlevel, ref hullgirder_gross_thickness_mm__prlevel, ref hullgirderNetThicknessReqTopp_plateLevel, ref prPlate, ref mplate, Service);
                                        Material_factor_k082601de_46e7_4657_8ea8_eb6e4bde5a72(ref steelType, ref material_factor_K__prlevel, ref mplate, Service);
                                        Permissible_shear_stress0f73b0e4_3cb6_4adb_9d94_e84d103a244d(ref material_factor_K__prlevel, ref permissibleStressOnPlate_N_mm_square_tau_permissible__prlevel, Service);
                                        Get_gross_thickness_plate8b764414_3dbd_4e06_bc09_d965aecfb4ad(ref hullgirder_gross_thickness_mm__prlevel, ref prPlate, ref mplate, Service);
                                        // As in the scenario-level loop, this gives the running
                                        // gross value its start before the LCP loop passes it
                                        // through every LCP of this plate.
                                        Set_q_vi_gr_max___0_035cb4b78_f959_4ef4_9c07_3007871e2534(ref ssGrossThicknessForQCriteriaNotGross__prlevel, Service);
                                        for (int prLCPCounter = 0; prLCPCounter < prPlate.HullGirderStrengthLCPsGross.Count; prLCPCounter++)
                                        {
                                            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP = null;
                                            prLCP = prPlate.HullGirderStrengthLCPsGross[prLCPCounter];
                                            double calc_max_q_vi_gr = 0;
                                            Calc_max_q_vi_gre128a9df_f7ae_472e_98ed_96044ca378ae(ref calc_max_q_vi_gr, ref prLCP, ref ssGrossThicknessForQCriteriaNotGross__prlevel, Service);
                                        }
                                        Q_R_for_plate21d7cbcc_f5f9_4970_abf6_eb8d2468380c(ref theShip, ref hullGirderNetThicknessReqTopp_mm__prlevel, ref permissibleStressOnPlate_N_mm_square_tau_permissible_NET__prlevel, ref ssGrossThicknessForQCriteriaNotGross__prlevel, ref material_factor_K__prlevel, ref permissibleStressOnPlate_N_mm_square_tau_permissible__prlevel, ref hullgirder_gross_thickness_mm__prlevel, ref hullgirderNetThicknessReqTopp_plateLevel, ref prPlate, Service);
                                        // Combines this plate's net permissible stress with the
                                        // shear forces already computed for the current condition.
                                        // The force values therefore come from the condition, not
                                        // from the plate.
                                        Acceptance_criteria_for_plate__permissible_vertical_shear_force(ref theShip, ref rLOAD_SCENARIO, ref verticalStillWaterHullGirderShearForce, ref permissibleStress_N_mm2_tau, ref factorial_permissibleStress_N_mm2_tau__prlevel, ref vertWaveShF_abs__prlevel, ref loadCase, ref permissibleShearStress_modifCalcMethod_gr__prlevel, ref vwMax_returnedTogether, ref vertShF_abs_max, ref vertShF_abs, ref verticalStillWaterHullGirderShearForce_abs__prlevel, ref permissibleShearStress_modifCalcMethod_NET__prlevel, ref vertShF_abs__prlevel, ref permissibleStressOnPlate_N_mm_square_tau_permissible_NET__prlevel, ref maxOfVerticalStillWaterAndWave__prlevel, Service);
                                        Save_to_shearStressPlateReq(ref xPositionInmm, ref prListShearStressRequirementType, ref fNKk, ref verticalStillWaterHullGirderShearForce, ref LCElem2, ref permissibleStress_N_mm2_tau, ref factorial_permissibleStress_N_mm2_tau__prlevel, ref vertWaveShF_abs__prlevel, ref loadCase, ref permissibleShearStress_modifCalcMethod_gr__prlevel, ref vwMax_returnedTogether, ref vertShF_abs_max, ref verticalStillWaterHullGirderShearForce_abs__prlevel, ref permissibleShearStress_modifCalcMethod_NET__prlevel, ref temp_shearStressReqPlateArrayTemp, ref temp_ShearStressReqPlate2, ref permissibleStressOnPlate_N_mm_square_tau_permissible_NET__prlevel, ref mplate, ref mpanel, ref maxOfVerticalStillWaterAndWave__prlevel, Service);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The ShearStress table uses column 4 as its replace key, not column 0 as the bending
            // tables do.
            DualRuleTaskExecutionContext variable12 = new DualRuleTaskExecutionContext();
            variable12["HDF5Path"] = HDF5Path;
            variable12["hdf5Group"] = hdf5Group;
            variable12["shearStressArray"] = prListShearStressType;
            variable12["XPositionInmm"] = xPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "ShearStress", ItemArrayName = "shearStressArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.ShearStress", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable12);
            if (theShip.ApplicableRules.IsMelvenix_IACS)
            {
                int replaceKeyRowIndexFirst = 0;
                string replaceKeyString = "";
                RuleInterfaces.MELVENIX_RV5.ShearStressRequirementPlateLevel aggregateTempShearStressReq = null;
                RuleInterfaces.MELVENIX_RV5.ShearStressRequirementPlateLevel aggregateTempShearStressReq2 = null;
                // The plate-level list is sorted before it is aggregated into
                // prListShearStressRequirementType2. Both the full list and the aggregated list
                // are then written, to separate tables.
                sort_plate_req__results(ref prListShearStressRequirementType, Service);
                aggregate_plate_req__results(ref CSRH_rules_edition, ref prListShearStressRequirementType2, ref prListShearStressRequirementType, ref aggregateTempShearStressReq, ref replaceKeyRowIndexFirst, ref replaceKeyString, ref aggregateTempShearStressReq2, Service);
                DualRuleTaskExecutionContext variable14 = new DualRuleTaskExecutionContext();
                variable14["HDF5Path"] = HDF5Path;
                variable14["hdf5Group"] = hdf5Group;
                variable14["shearStressPlateReqArray"] = prListShearStressRequirementType;
                variable14["XPositionInmm"] = xPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "shearStressPlateAllRequirement", ItemArrayName = "shearStressPlateReqArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.ShearStressRequirementPlateLevel", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable14);
                DualRuleTaskExecutionContext variable15 = new DualRuleTaskExecutionContext();
                variable15["HDF5Path"] = HDF5Path;
                variable15["hdf5Group"] = hdf5Group;
                variable15["shearStressPlateReqAggArray"] = prListShearStressRequirementType2;
                variable15["XPositionInmm"] = xPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "shearStressPlateRequirement", ItemArrayName = "shearStressPlateReqAggArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.ShearStressRequirementPlateLevel", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable15);
            }
            // The section-level shear requirement table is written for every ship, whether or not
            // the IACS plate-level branch ran.
            DualRuleTaskExecutionContext variable16 = new DualRuleTaskExecutionContext();
            variable16["HDF5Path"] = HDF5Path;
            variable16["hdf5Group"] = hdf5Group;
            variable16["shearStressReqArray"] = rlShearStressRequirementTypeF;
            variable16["XPositionInmm"] = xPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "hdf5Group", HDF5Table = "shearStressRequirement", ItemArrayName = "shearStressReqArray", ItemType = @"RuleInterfaces.MELVENIX_RV5.ShearStressRequirement", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace }.Execute(null, variable16);
            // The ship and group are copied in, passed by ref to the yielding-strength task, and
            // copied back. hdf5Group changes only here, after every HDF5 write in this method.
            GALDALOR.Nauticus.Hull.Model.Ship ohlaShip = null;
            string ohlaStructObj = "";
            ohlaShip = theShip;
            ohlaStructObj = hdf5Group;
            Call_CCalneFen_HullGirderYieldingStrength_190001(ref crossSection, ref HDF5Path, ref scalingFactorSagMwv, ref scalingFactorHogMwv, ref scalingFactorIt, ref xPositionInmm, ref ohlaShip, ref ohlaStructObj, Service);
            theShip = ohlaShip;
            hdf5Group = ohlaStructObj;
            return true;
        }
    }
}
