/*
 * Supplies the step methods of a rule task model that runs prescriptive hull-strength checks at
 * one longitudinal position. Each static method reads and writes its state through ref parameters
 * and returns true, so the task diagram that calls them shares one set of variables across all
 * steps. The load steps build a load-scenario record from a loading condition and then compute
 * wave and still-water bending moments; these results are passed into sub-task models for plates,
 * stiffeners, transverse stiffeners and tank local requirements. Plate required thickness
 * accumulates across elementary plate panels (EPPs) and assumes a fixed call order: a plate-level
 * reset, then a per-EPP reset, then the per-EPP maximum. The corrugated-bulkhead steps classify
 * the corrugation, derive its geometry and collect positions and factors. Positions arrive in
 * millimetres and are divided by 1000 wherever a rule or loading-condition call takes them.
 */
using System;
using GALDALOR.Brix.Scripting.Common.ScriptingGenerator.Helper;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using System.ComponentModel.Composition;
using GALDALOR.Brix.Scripting;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks.Common;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.MaterialTableDS;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Brix.Scripting.Common.ScriptingTypes;

using GALDALOR.ShipRules.Common.MessageHandling;
using GALDALOR.Nauticus.Hull.HullGirder.SteelMastery.Constants;
using RuleBase = GALDALOR.BRIX.Rules.RuleBase;
using IRuleBase = GALDALOR.BRIX.Rules.IRuleBase;
using GALDALOR.Nauticus.Hull.HullGirder;
using Allegro.TaskExecution.ScriptObjects;
using Scripting;
using GALDALOR.ShipRules.Common.KeyValueCollection;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.RuleClasses.Common.Helper;

namespace Scripting {
    /// <summary>
    /// Rule model for CalneFen_PrescriptiveCalculationsTaskModel on version 190001
    /// </summary>
    public partial class CCalneFen_PrescriptiveCalculationsTaskModel : TaskDiagramBase {

        /// <summary>
        /// Forwards every shared variable to the plate sub-model, reordering the arguments to match
        /// RunLinkCompiled. Anything that model writes comes back through the refs. This wrapper
        /// returns true whatever happens, so a failure inside the sub-model is not reported through
        /// the return value. Of the three forwarding wrappers, only this one passes
        /// ShellPlateDividedByMFTB.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsPlatesTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref bool ShellPlateDividedByMFTB, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref double z_N, ref double I_y, ref double I_z, ref double I_t, ref double I_omega, ref CrossSectionDimensions prCSDimensions, ref bool bowImpactApplicable, ref bool sternSlammingApplicable, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double Q_sw_pos, ref double Q_sw_neg, ref double M_st, ref double M_sig_st, ref double M_tau_st, ref double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref double M_wh_LC, ref double M_wv_LC, ref double Q_wv_LC, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_sw, ref double factor_sig_st, ref bool yieldingCalcApplicable, ref double factor_tau_st, ref RLOAD_SCENARIO rlsdef_in, ref HSRDesignLoadsType HSRDesignLoads_in, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, IRuleService Service = null) {
            CCalneFen_PrescriptiveCalculationsPlatesTaskModel.RunLinkCompiled(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref HSRCommon, ref rlsdef_in, ref HSRDesignLoads_in, ref ShellPlateDividedByMFTB, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref yieldingCalcApplicable, ref M_st, ref prCSDimensions, ref prCrossSection, ref bowImpactApplicable, ref sternSlammingApplicable, ref ErrorList, ref iWhichAcceptanceCriteria, Service);
            return true;
        }

        /// <summary>
        /// Same forwarding pattern for longitudinal stiffeners. It adds StiffenerRowId, to select
        /// the stiffener row, and isInCargoRegion, which goes last before Service. The load record
        /// and design loads arrive with the _in suffix but are passed on unchanged.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsStiffenersTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref int StiffenerRowId, ref bool isInCargoRegion, ref double z_N, ref double I_y, ref double I_z, ref double I_t, ref double I_omega, ref CrossSectionDimensions prCSDimensions, ref bool bowImpactApplicable, ref bool sternSlammingApplicable, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double Q_sw_pos, ref double Q_sw_neg, ref double M_st, ref double M_sig_st, ref double M_tau_st, ref double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref double M_wh_LC, ref double M_wv_LC, ref double Q_wv_LC, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_sw, ref double factor_sig_st, ref bool yieldingCalcApplicable, ref double factor_tau_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref HSRDesignLoadsType HSRDesignLoads_in, ref RLOAD_SCENARIO rlsdef_in, IRuleService Service = null) {
            CCalneFen_PrescriptiveCalculationsStiffenersTaskModel.RunLinkCompiled(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref rlsdef_in, ref HSRDesignLoads_in, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref yieldingCalcApplicable, ref M_st, ref prCSDimensions, ref bowImpactApplicable, ref sternSlammingApplicable, ref ErrorList, ref iWhichAcceptanceCriteria, ref isInCargoRegion, Service);
            return true;
        }

        /// <summary>
        /// Forwards to the transverse-stiffener sub-model. Unlike the longitudinal variant, it
        /// takes rlsdef and HSRDesignLoads without the _in suffix and does not pass a cargo-region
        /// flag.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref int StiffenerRowId, ref double z_N, ref double I_y, ref double I_z, ref double I_t, ref double I_omega, ref CrossSectionDimensions prCSDimensions, ref bool bowImpactApplicable, ref bool sternSlammingApplicable, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double Q_sw_pos, ref double Q_sw_neg, ref double M_st, ref double M_sig_st, ref double M_tau_st, ref double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref double M_wh_LC, ref double M_wv_LC, ref double Q_wv_LC, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_sw, ref double factor_sig_st, ref bool yieldingCalcApplicable, ref double factor_tau_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, IRuleService Service = null) {
            CCalneFen_PrescriptiveCalculationsTrvStiffenersTaskModel.RunLinkCompiled(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref yieldingCalcApplicable, ref M_st, ref prCSDimensions, ref bowImpactApplicable, ref sternSlammingApplicable, ref ErrorList, ref iWhichAcceptanceCriteria, Service);
            return true;
        }

        /// <summary>
        /// Switches off the yielding calculation for the shared flag. The plate and stiffener
        /// wrappers receive this same flag by ref, so it must be set before they run.
        /// </summary>
        public static bool Yielding_not_applicable(ref bool yieldingCalcApplicable, IRuleService Service = null) {
            yieldingCalcApplicable = false;
            return true;
        }

        /// <summary>
        /// Picks the loading-condition list that matches the scenario. If the scenario is neither
        /// IGC nor IGCSurvival, loadingConditionsArray is left untouched and the caller keeps
        /// whatever list it already held.
        /// </summary>
        public static bool Get_Loading_Conditions_for_IGC_check(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition loadingConditionsArray, IRuleService Service = null) {
            if ((GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.IGC == loadScenario)) {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsIGC;
            }
            else { if ((GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.IGCSurvival == loadScenario)) {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsIGCSurvival;
            }
             }
            return true;
        }

        /// <summary>
        /// Builds a fresh load-scenario record for one scenario and loading condition, replacing
        /// any record previously held in rlsdef. It also echoes the scenario and condition name to
        /// the console.
        /// </summary>
        public static bool Initialize_Rule_Interfacesce477138_f69f_43bc_afbc_9c44dcbd1bdb(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, IRuleService Service = null) {
            Console.WriteLine(((loadScenario.ToString() + (" - " +loadingCondition.Name))));
            rlsdef = new RLOAD_SCENARIO();
            rlsdef.probLevel = ((short)(0));
            // The scenario enum is stored as its short integer value.
            rlsdef.loadScenario = ((short)(loadScenario));
            // Both Tlc and TlcMid are taken from the condition's TlcMid, so they always agree
            // here.
            rlsdef.Tlc = loadingCondition.TlcMid;
            rlsdef.TlcMid = loadingCondition.TlcMid;
            // The draught is multiplied by 1000 before the breadth lookup, e.g. 11.5 becomes
            // 11500. The breadth is read from the cross-section at that height.
            rlsdef.wlBreadth_Tlc = crossSection.FindBreadthAtHeight(loadingCondition.TlcMid * 1000.0);
            rlsdef.GM = loadingCondition.GM;
            rlsdef.r_rollGyr = loadingCondition.Kr;
            // optional for MELVENIX_RV5. similar to wetted surface area. used for rule only if user is melvenix
            if (Ship.ApplicableRules.IsMelvenix_IACS) {
                rlsdef.displacement = loadingCondition.Displacement;
                rlsdef.waterPlaneArea = loadingCondition.WaterplaneArea;
            }
            return true;            
        }

        /// <summary>
        /// Computes the hogging and sagging vertical wave moments at the position, given in mm and
        /// passed to the rule calls in metres; for example, 45000 becomes 45.0. Each result is then
        /// multiplied by its own scaling factor, so a factor of 1.0 leaves the rule value unchanged
        /// and 0 zeroes it. This step needs the rlsdef built by the initialize step.
        /// </summary>
        public static bool Calculate_Vertical_Wave_Bending_Moments(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double scalingFactorSagMwv, ref double scalingFactorHogMwv, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double M_wv_s, ref double M_wv_h, IRuleService Service = null) {
             Rules.Mwvh_OK(Ship, HSRCommon, XPositionInmm / 1000.0, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.SPECIFIC, out M_wv_h);
             M_wv_h = M_wv_h * scalingFactorHogMwv;     
             Rules.Mwvs_OK(Ship, HSRCommon, XPositionInmm / 1000.0, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.SPECIFIC, out M_wv_s);
             M_wv_s = M_wv_s * scalingFactorSagMwv;            
            return true;            
        }

        /// <summary>
        /// Same position conversion as the vertical moments, but the horizontal wave moment is
        /// returned without any scaling factor.
        /// </summary>
        public static bool Get_Horizontal_Wave_Bending_Moments(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double M_wh, IRuleService Service = null) {
            Rules.Mwh_OK(Ship, HSRCommon, XPositionInmm / 1000.0, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.SPECIFIC, out M_wh);
            return true;            
        }

        /// <summary>
        /// Reads the sagging and hogging still-water moments from the same loading condition and
        /// scenario, at the position converted from mm to metres.
        /// </summary>
        public static bool Get_still_water_bending_moments(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double M_sw_h, ref double M_sw_s, IRuleService Service = null) {
             M_sw_s = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, XPositionInmm / 1000.0);
             M_sw_h = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, XPositionInmm / 1000.0);
            return true;            
        }

        /// <summary>
        /// Hands the ship, section, scenario, condition, position and the five bending moments to
        /// the membrane-tank inner-hull sub-model. The moments must already have been produced by
        /// the wave and still-water steps above.
        /// </summary>
        public static bool Call_CCalneFen_LocalRequirementsOfInnerHullSupportingMembraneTanks_190001(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref double xPos, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double M_sw_h, ref double M_sw_s, ref double M_wh, ref double M_wv_s, ref double M_wv_h, IRuleService Service = null) {
            CCalneFen_LocalRequirementsOfInnerHullSupportingMembraneTanks.RunLinkCompiled(ref theShip, ref prCrossSection, ref loadScenario, ref loadingCondition, ref xPos, ref M_sw_h, ref M_sw_s, ref M_wv_h, ref M_wv_s, ref M_wh, ref iWhichAcceptanceCriteria, ref rlsdef, Service);
            return true;
        }

        /// <summary>
        /// Forwards to the independent-tank sub-model. No bending moments are passed, only the
        /// scenario, condition, position and acceptance criteria.
        /// </summary>
        public static bool Call_CCalneFen_LocalRequirementsOfIndependentLiquefiedGasTanks_190001(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double xPos, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, IRuleService Service = null) {
            CCalneFen_LocalRequirementsOfIndependentLiquefiedGasTanks.RunLinkCompiled(ref theShip, ref prCrossSection, ref loadScenario, ref loadingCondition, ref xPos, ref iWhichAcceptanceCriteria, ref rlsdef, Service);
            return true;
        }

        public static bool Initialize_plate_required_thickness___bilge_req(ref ListString excludeDesignLoadSetsYielding, ref double plateRequiredThickness, ref double plateRequiredThicknessYielding, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultObjectRequiredThicknessYielding, IRuleService Service = null) { 
        
            // calculate minimum required thickness, which is the largest of required thickness components
            plateRequiredThickness = 0;
            // The yielding maximum is reset together with the overall maximum. Both accumulate
            // over the EPPs of a plate, so without this reset values would carry over from the
            // previous plate.
            plateRequiredThicknessYielding = 0;
            // Clears the governing yielding result that is carried through these steps.
            resultObjectRequiredThicknessYielding = null;
            
            // Rebuilt on every call, so repeated calls do not add the same entries twice. Results
            // from these design load sets still count toward the overall required thickness but
            // are left out of the yielding-only maximum.
            excludeDesignLoadSetsYielding = new ListString();
            excludeDesignLoadSetsYielding.Add("Bow Impact");
            excludeDesignLoadSetsYielding.Add("Bottom Slamming");
            excludeDesignLoadSetsYielding.Add("Stern Slamming");
            
            excludeDesignLoadSetsYielding.Add("SLH-1");

            return true;
        }

        /// <summary>
        /// Resets the per-EPP accumulators and found-flags. It must run before each EPP is
        /// evaluated, because the next step only raises these values and only ever sets the flags
        /// to true.
        /// </summary>
        public static bool Init_EPP_vars___bilge_req(ref double eppRequiredThicknessYielding, ref bool eppYieldingResultsFound, ref double eppRequiredThickness, ref bool eppBilgeResultsFound, ref double eppBilgeRequiredThickness, IRuleService Service = null) {
            
            eppBilgeResultsFound = false;
            eppYieldingResultsFound = false;
            eppBilgeRequiredThickness = 0;
            eppRequiredThickness = 0;
            eppRequiredThicknessYielding = 0;
        return true; }

        /// <summary>
        /// Takes the maximum t_min_net over an EPP's normal and bilge yielding results. It then
        /// folds that maximum into the plate-level maxima set up by the plate initialize step.
        /// </summary>
        public static bool Get_required_thickness_bilge_req_(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double eppRequiredThicknessYielding, ref bool eppYieldingResultsFound, ref double eppRequiredThickness, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults eppBilgeYieldingResult, ref int eppBilgeResultIndex, ref int eppBilgeResultsCount, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults eppYieldingResult, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults maxYieldingResult, ref int eppResultIndex, ref int eppResultsCount, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref ListString excludeDesignLoadSetsYielding, ref double plateRequiredThickness, ref double plateRequiredThicknessYielding, ref bool eppBilgeResultsFound, ref double eppBilgeRequiredThickness, IRuleService Service = null) {
            //this can occur more than once, at design area boundaries. so
            //determine maximum thickness required for combined result object
            eppResultsCount = prEPP.YieldingResults.Count;
            // With no normal results, both maxima stay at their reset value of 0 and the
            // found-flag stays false.
            if (eppResultsCount > 0) {
               eppYieldingResultsFound = true;
                for (eppResultIndex = 0; eppResultIndex < eppResultsCount; eppResultIndex++) {
                    eppYieldingResult = (RuleInterfaces.MELVENIX_RV5.PlateYieldingResults)prEPP.YieldingResults[eppResultIndex];
                  
                    // The overall maximum includes every design load set.
                    if (eppYieldingResult.t_min_net > eppRequiredThickness) {
                        eppRequiredThickness = eppYieldingResult.t_min_net;
                    }

                    // The yielding maximum skips the excluded sets. For example, results of 14.0
                    // for "Bow Impact" and 11.0 for another set give an overall maximum of 14.0
                    // and a yielding maximum of 11.0.
                    if (!excludeDesignLoadSetsYielding.Contains(eppYieldingResult.DesignLoadSet)) {
                        if (eppYieldingResult.t_min_net > eppRequiredThicknessYielding) {
                            eppRequiredThicknessYielding = eppYieldingResult.t_min_net;
                        }
                    }

                    // Only non-bilge EPPs update the plate's governing result object. The stored
                    // object is re-read on each pass and replaced when it is null or has a smaller
                    // t_min_net. Excluded design load sets can also become the governing result
                    // here.
                    if (!prEPP.IsBilge) {

                        // set this to the result that governs for yielding
                        maxYieldingResult = (RuleInterfaces.MELVENIX_RV5.PlateYieldingResults)prPlate.ResultObjectRequiredThicknessYielding;
                        if ((maxYieldingResult == null)
                            || (eppYieldingResult.t_min_net > maxYieldingResult.t_min_net)) {
                            prPlate.ResultObjectRequiredThicknessYielding = eppYieldingResult;
                        }
                    }
                }
            }

            // Bilge results are gathered into a separate maximum and do not touch the plate's
            // governing result object.
            eppBilgeResultsCount = prEPP.YieldingResultsBilge.Count;
            if (eppBilgeResultsCount > 0) {
                eppBilgeResultsFound = true;
                for (eppBilgeResultIndex = 0; eppBilgeResultIndex < eppBilgeResultsCount; eppBilgeResultIndex++) {
                    eppBilgeYieldingResult = (RuleInterfaces.MELVENIX_RV5.PlateYieldingResults)prEPP.YieldingResultsBilge[eppBilgeResultIndex];
                    if (eppBilgeYieldingResult.t_min_net > eppBilgeRequiredThickness) {
                        eppBilgeRequiredThickness = eppBilgeYieldingResult.t_min_net;
                    }
                }
            }

            if (eppBilgeResultsFound) {
                // If bilge results exist but no normal results do, the bilge maximum becomes both
                // requirements.
                if (!eppYieldingResultsFound) {
                    // no normal yield results, so set the required thickness and required thickness yielding to the bilge results
                    eppRequiredThickness = eppBilgeRequiredThickness;
                    eppRequiredThicknessYielding = eppBilgeRequiredThickness;
                }
                else {
                    // use smaller value.. 
                    eppRequiredThickness = Math.Min(eppRequiredThickness, eppBilgeRequiredThickness);
                    eppRequiredThicknessYielding = Math.Min(eppRequiredThicknessYielding, eppBilgeRequiredThickness);
                }
            }

            // update required thickness for plate with required thickness for EPP
            if (eppRequiredThickness > plateRequiredThickness) {
                plateRequiredThickness = eppRequiredThickness;
            }
            if (eppRequiredThicknessYielding > plateRequiredThicknessYielding) {
                plateRequiredThicknessYielding = eppRequiredThicknessYielding;
            }
             return true;
        }

        /// <summary>
        /// Decides whether the EPP belongs to a vertically or horizontally corrugated bulkhead. The
        /// checks also fill b_f, b_w and b_w_proj through ref. The vertical test runs first, and
        /// the horizontal test runs only when it fails.
        /// </summary>
        public static bool Init_EPP_vars___corr__BHD(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isTransverseBulkhead, ref double b_w_proj, ref double b_w, ref double b_f, ref bool isHorizontalCorrugatedBHD, ref bool isVerticallyCorrugatedBHD, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, IRuleService Service = null) {
            isVerticallyCorrugatedBHD = false;
            isHorizontalCorrugatedBHD = false;
            isTransverseBulkhead = false;

            // All three flags were cleared just above, so any path that does not set a flag leaves
            // it false.
            isVerticallyCorrugatedBHD = prEPP.IsVerticallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
            if (!isVerticallyCorrugatedBHD) {
                isHorizontalCorrugatedBHD = prEPP.IsHorizontallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
            }
            else if ((prPlate.prPanel.Panel.LoadModelCorrug != "D") && (prPlate.prPanel.Panel.LoadModelCorrug != "E")) {
                Service.ErrorList.AddWarning("Local requirements", "Vertically corrugated bulkhead \"" + prPlate.prPanel.Name + "\" is missing the boundary condition. To get section modulus requirements, please adjust properties of the bulkhead.");
                isVerticallyCorrugatedBHD = false;
                isHorizontalCorrugatedBHD = false;
            }
            else if (Ship.ApplicableRules.RuleEdition < 201907) { 
                if ((prPlate.prPanel.Panel.LoadModelCorrug == "D") || (prPlate.prPanel.Panel.LoadModelCorrug == "E")) {
                    Service.ErrorList.AddWarning("Local requirements", "Vertically corrugated bulkhead \"" + prPlate.prPanel.Name + "\", section modulus requirements are only supported for rules from July 2019.");
                    isVerticallyCorrugatedBHD = false;
                    isHorizontalCorrugatedBHD = false;
                }                
            }
            return true; }

        /// <summary>
        /// Stores a copy of z_N in z_N_ori and leaves z_N itself unchanged.
        /// </summary>
        public static bool Rescue_z_N(ref double z_N, ref double z_N_ori, IRuleService Service = null) {
            z_N_ori = z_N;
            return true;            
        }

        /// <summary>
        /// Collects the corrugated-bulkhead inputs. The cargo-region test takes the position
        /// converted from mm to metres, and z_N is multiplied by 1000; for example, 8.2 becomes
        /// 8200.
        /// </summary>
        public static bool Input__to_Corrugated_Bulkhead_(ref double XPositionInmm, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double z_NCorr, ref bool isLowestStrakeOfCLBhdConnectedToKeelPlate, ref bool isOutsideCargoArea, IRuleService Service = null) {
            isLowestStrakeOfCLBhdConnectedToKeelPlate = prEPP.IsLowestStrakeOfCLBhdConnectedToKeelPlate();
            isOutsideCargoArea = !prEPP.PcPlate.PcPanel.PcStructurePart.IsInCargoRegion(XPositionInmm / 1000.0);
            z_NCorr = z_N * 1000.0;
            return true;
        }

        /// <summary>
        /// Has no effect other than returning true.
        /// </summary>
        public static bool Clear_yield_results___skipping_for_MELVENIX(IRuleService Service = null) {
            return true;
        }

        /// <summary>
        /// Derives corrugation geometry from the flange width b_f, the web width b_w and the web's
        /// projected width b_w_proj. For example, b_f=500, b_w=600 and b_w_proj=480 give a=500,
        /// c=600, sc=980, d=sqrt(360000-230400)=360 and phi=asin(0.6)=36.87 degrees.
        /// </summary>
        public static bool Get_dimensions_of_corrugation(ref double phi, ref double d, ref double sc, ref double c, ref double a, ref double b_w_proj, ref double b_w, ref double b_f, IRuleService Service = null) {
        
            a = b_f;
            c = b_w;
            sc = a + b_w_proj;
            // d is the web's other leg, computed by Pythagoras. If b_w_proj is larger than b_w,
            // the square root and the arcsine return NaN.
            d = (Math.Pow((b_w), 2.0) - Math.Pow((b_w_proj), 2.0));
            d = Math.Pow(d, 0.5);
            phi = Math.Asin(d / c);
            // Converts phi from radians to degrees.
            phi = phi * 180.0 / 3.14159265358979;
            return true;            
        }

        /// <summary>
        /// Looks up the compartments on both sides of the EPP and their compartment data. Each data
        /// object must be found, because C_OID is read from both of them.
        /// </summary>
        public static bool Initialize_compartmentscc654f71_bfde_4ec3_a83b_b16117474634(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref string currentCompartmentOID, ref string adjacentCompartmentOID, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, IRuleService Service = null) {
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);

            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);

            currentCompartmentOID = curCompData.C_OID;
            adjacentCompartmentOID = adjCompData.C_OID;
            return true;            
        }

        /// <summary>
        /// Gathers position, height, steel and corrugation inputs for the EPP. The y position comes
        /// from its load calculation point, and the vertical position is fixed at 0.
        /// </summary>
        public static bool Get_misc_data(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double fbdg_1, ref double fbdg_2, ref string loadModel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double fbdg_3, ref double zPosInnerBottomCorrBhd, ref double zPosInmm, ref double yPosInmm, ref double xPosInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double zInnerBottomAtCLInmm, ref double zBtInmm, ref double zDeck, ref double sigma_x_user, ref bool isUserDefined_sigma_x, ref bool isCorrugationInCompression, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType st1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType st2, IRuleService Service = null) {
            xPosInmm = XPositionInmm;
            yPosInmm = prEPP.LCP.Position.Y;
            zPosInmm = 0;

            // The inner-bottom height is read twice: once at the centreline (y = 0) and once at
            // the EPP's y. The value at the EPP's y also serves as the corrugated-bulkhead base
            // height.
            zInnerBottomAtCLInmm = prCrossSection.GetInnerBottomHeightForceValue(0.0);
            zBtInmm = prCrossSection.GetInnerBottomHeightForceValue(yPosInmm);
            zPosInnerBottomCorrBhd = zBtInmm;
            zDeck = prCrossSection.GetDeckHeight(yPosInmm);
            // Fills st1 and st2 through ref alongside the returned steel type.
            steelType = prPlate.Plate.getSteelType(ref st1, ref st2);
            isCorrugationInCompression = true;
            // The user stress override starts at 0 and is marked as not user-defined.
            sigma_x_user = 0.0;
            isUserDefined_sigma_x = false;
            // The upper, middle and lower factors and the load model come from the panel. The load
            // model is the same string checked for "D" or "E" in the corrugated-bulkhead
            // classification step.
            fbdg_1 = prPlate.prPanel.Panel.mUpperVCorrug;
            fbdg_2 = prPlate.prPanel.Panel.mMidVCorrug;
            fbdg_3 = prPlate.prPanel.Panel.mLowerVCorrug;
            loadModel = prPlate.prPanel.Panel.LoadModelCorrug;

            // The compression flag takes the panel's value, replacing the true assigned above.
            isCorrugationInCompression = prPlate.prPanel.Panel.CorrugationInCompression;
            return true;            
        }

    }
}
