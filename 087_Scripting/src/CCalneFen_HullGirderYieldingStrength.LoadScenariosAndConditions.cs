/*
 * Computes the hull girder loads and the stress for a yielding check at one longitudinal position,
 * as a set of static steps in a partial task-diagram class. Initialize_Load_Scenarios builds the
 * scenario list and Get_Loading_Conditions picks the loading conditions for each scenario.
 * Set_condition then makes one condition current on the ship. From there the still-water forces,
 * rule-interface inputs and wave loads are computed and combined per sag/hog and positive/negative
 * shear. Results pass back through ref parameters shared with the caller, so the steps must run in
 * order: Initialize_Rule_Interfaces fills rlsdef and HSRDesignLoads before
 * Calculate_Wave_Hull_Girder_Loads reads them.
 */
using System;
using System.Linq;
using Allegro.Core;
using Allegro.Core.Collections;
using Allegro.Core.Controls;
using Allegro.Core.Executables.Exceptions;
using Allegro.Core.Executables.ParameterChecking;
using Allegro.Core.GraphicalPrimitives;
using Allegro.Core.Parameters.Attributes;
using Allegro.Core.Parameters.Basic;
using Allegro.Core.Parameters.Descriptors;
using Allegro.Core.Parameters.GUIWrapper;
using Allegro.Core.Parameters.HelpModel;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Units;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Common.SchemaUtility;
using GALDALOR.Nauticus.Hull.BasePilot.Services.CrossSectionService;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSection.MaterialFactors;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.Results;
using GALDALOR.ShipRules.Common.TaskExecution;
using GALDALOR.ShipRules.RuleServiceLibrary;
using OBBEBEX.ShipRules.PanelCalcComponent.DataTypes;
using GALDALOR.Nauticus.Hull.Basis.Core.Services;
using MELVENIX_RV5_IS3 = RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces;

namespace Scripting {
    public partial class CCalneFen_HullGirderYieldingStrength : GALDALOR.ShipRules.Common.TaskDiagramBase {
        /// <summary>
        /// Fixes the scenario to GALRETO and returns the section's neutral axis height and Iy along
        /// with the hog/sag wave moments and positive/negative wave shear forces. IsS11A is
        /// switched on while these values are read and switched off again before returning. Both
        /// requirement lists are replaced with new empty lists, so anything they held before is
        /// dropped.
        /// </summary>
        public static bool Get_necessary_S11A_values(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double xM_wv_hogS11A, ref double xM_wv_sagS11A, ref double xQ_wv_posS11A, ref double xQ_wv_negS11A, ref double xz_NS11A, ref double xI_yS11A, ref double XdL, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref MELVENIX_RV5_IS3.ListSigmaHgRequirement sigmaHgReqS11AList, ref MELVENIX_RV5_IS3.ListTauHgRequirement tauHgReqS11AList, ref int xNumErr, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.GALRETO;
            // Zn and Iy are read while the S11A flag is set, so they reflect the section in that
            // mode.
            prCrossSection.IsS11A = true;
            xz_NS11A = prCrossSection.Zn;
            xI_yS11A = prCrossSection.Iy;
            // The deck height at FP is scaled by 1/1000, the same mm-to-metre scaling used for
            // positions elsewhere in this class. Position 0 and factor 1.0 are passed as fixed
            // arguments.
            Rules.OBBEBEX_Pt5_Ch2_Sec3_2_2_3(0, Ship, Ship.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, Ship.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, Ship.CsisShip.ShipData.CVesselFlareAttr.mWLArea, Ship.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000.0, XdL, MELVENIX_RV5_IS3.AssessmentType.Strength, 1.0, out xM_wv_hogS11A, out xM_wv_sagS11A, out xNumErr, null);
            // xNumErr is written again here, so after this method it holds only the count from
            // this shear-force call, not the moment call above.
            Rules.OBBEBEX_Pt5_Ch2_Sec3_2_2_4(0, Ship, Ship.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, Ship.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, Ship.CsisShip.ShipData.CVesselFlareAttr.mWLArea, Ship.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000.0, XdL, MELVENIX_RV5_IS3.AssessmentType.Strength, 1.0, out xQ_wv_posS11A, out xQ_wv_negS11A, out xNumErr, null);
            sigmaHgReqS11AList = new MELVENIX_RV5_IS3.ListSigmaHgRequirement();
            tauHgReqS11AList = new MELVENIX_RV5_IS3.ListTauHgRequirement();
            // Clearing the flag after the values are read keeps later steps from seeing the
            // section in S11A mode.
            prCrossSection.IsS11A = false;
            return true;
        }
        public static bool Initialize_Load_Scenarios(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            // The list is rebuilt from scratch on every call. GALRETO is always first; the
            // scourging, special operations and offshore survival scenarios are appended only when
            // the ship's applicable rules call for them.
            loadScenariosArray.Clear();
            loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.GALRETO);
            if (Ship.ApplicableRules.IsDrillingUnit) {
                loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PScourging);
            }
            if (Ship.ApplicableRules.SpecialOperationsApplicable) {
                loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PSpecialOperations);
            }
            // A drilling unit gets both scourging and offshore survival scenarios. For example, a
            // drilling unit with special operations ends up with GALRETO, Scourging,
            // SpecialOperations, then whatever survival scenarios the ship model appends.
            if (Ship.ApplicableRules.IsDrillingUnit || Ship.ApplicableRules.IsWellInterventionUnit || Ship.ApplicableRules.IsProductionAndStorageUnit) {
                Ship.Loads.CalneFen.AddOffshoreSurvivalScenarios(loadScenariosArray);
            }
            return true;
        }
        /// <summary>
        /// Thin wrapper that forwards to the ore-carrier effective net thickness task. Its argument
        /// order differs from this signature (cross-section first, Ship third). It returns true
        /// whatever that task does.
        /// </summary>
        public static bool Call_CCalneFen_CalculateEffectiveNetPlateThicknessOreCarrier_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref bool createResultObjects, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            CCalneFen_CalculateEffectiveNetPlateThicknessOreCarrier.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref Ship, ref loadScenario, ref createResultObjects, Service);
            return true;
        }
        /// <summary>
        /// Assigns one of the ship's stored condition lists to the ref parameter instead of
        /// building a new list.
        /// </summary>
        public static bool Get_Loading_Conditions(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition loadingConditionsArray, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            // Every scenario not listed here, including plain GALRETO, falls back to the default
            // LoadingConditions list.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PBallastWaterExchange) {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsBWExhange;
            } else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PScourging) {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsOperating;
            } else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PRevisedMooring || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PTurret || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PSoloDisconnectable) {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSurvival;
            } else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PLoadingUnloadingSurvival) {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSurvival_BWExchange;
            } else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DNVRV5PSpecialOperations) {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSpecialOperationsD;
            } else {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditions;
            }
            return true;
        }
        /// <summary>
        /// Sets the condition type and the full condition object together, so the ship's
        /// current-condition enum and current-condition object describe the same loading condition.
        /// </summary>
        public static bool Set_condition(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            Ship.Loads.CurrentCondition = loadingCondition.Condition;
            Ship.Loads.CurrentLoadingCondition = loadingCondition;
            return true;
        }
        /// <summary>
        /// The draught returned is the midship value TlcMid, the same value
        /// Initialize_Rule_Interfaces writes into rlsdef.
        /// </summary>
        public static bool Get_draught(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            draught = loadingCondition.TlcMid;
            return true;
        }
        /// <summary>
        /// Reads still-water bending moments and shear forces at the position from the condition's
        /// curves for the given scenario, and records each one in hullGirderLoads. It optionally
        /// computes S11A load combinations and torsional moments. The position arrives twice, in mm
        /// and in metres, and the caller must keep the two consistent. For example, 120000 mm is
        /// looked up as 120.0 m here, while XPositionInm is passed straight to the torsion rules.
        /// </summary>
        public static bool Get_stillwater_forces(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double XPositionInm, ref bool torsionApplicable, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double xM_wv_hogS11A, ref double xM_wv_sagS11A, ref double xQ_wv_posS11A, ref double xQ_wv_negS11A, ref double xM_sw_lchogS11A, ref double xM_sw_lcsagS11A, ref double xM_wv_lchogS11A, ref double xM_wv_lcsagS11A, ref double xQ_sw_lchogS11A, ref double xQ_sw_lcsagS11A, ref double xQ_wv_lchogS11A, ref double xQ_wv_lcsagS11A, ref double XdL, ref double I_t, ref double I_omega, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref MELVENIX_RV5_IS3.ListHullGirderLoad hullGirderLoads, ref double M_sw_s, ref double M_sw_h, ref double Q_sw_pos, ref double Q_sw_neg, ref int xNumErr, ref double M_st, ref double M_st_max, ref double M_sig_st, ref double M_tau_st, ref bool curveFound, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            M_sw_s = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag, XPositionInmm / 1000.0);
            M_sw_h = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog, XPositionInmm / 1000.0);
            // true asks for the positive shear curve and false for the negative one.
            Q_sw_pos = loadingCondition.GetStillWaterShearForceSA(loadScenario, true, XPositionInmm / 1000.0, false);
            Q_sw_neg = loadingCondition.GetStillWaterShearForceSA(loadScenario, false, XPositionInmm / 1000.0, false);
            // Still-water entries carry "-" as their label, unlike the wave entries, which carry
            // "UR S11" plus the sag/hog name.
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "M_sw_s", M_sw_s, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "M_sw_h", M_sw_h, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Q_sw_pos", Q_sw_pos, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Q_sw_neg", Q_sw_neg, hullGirderLoads);
            // S11A combinations are computed only for container ships with S11A, a non-null
            // section not running from the rule calculator, and a Full condition. Otherwise the
            // eight lchog/lcsag outputs keep their incoming values.
            if (Ship.ApplicableRules.IsContainerWithS11A && prCrossSection != null && !prCrossSection.IsRunningFromRuleCalculator && loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Full) {
                // Same rule called twice: true gives the hogging combination, false the sagging
                // one. The wave inputs come from Get_necessary_S11A_values, which must have run
                // first.
                Rules.OBBEBEX_Pt5_Ch2_Sec4_2_2(0, XdL, true, M_sw_h, M_sw_s, xM_wv_hogS11A, xM_wv_sagS11A, Q_sw_pos, Q_sw_neg, xQ_wv_posS11A, xQ_wv_negS11A, out xM_sw_lchogS11A, out xM_wv_lchogS11A, out xQ_sw_lchogS11A, out xQ_wv_lchogS11A, out xNumErr, null);
                Rules.OBBEBEX_Pt5_Ch2_Sec4_2_2(0, XdL, false, M_sw_h, M_sw_s, xM_wv_hogS11A, xM_wv_sagS11A, Q_sw_pos, Q_sw_neg, xQ_wv_posS11A, xQ_wv_negS11A, out xM_sw_lcsagS11A, out xM_wv_lcsagS11A, out xQ_sw_lcsagS11A, out xQ_wv_lcsagS11A, out xNumErr, null);
            }
            if (torsionApplicable) {
                // curveFound is set by the lookup and decides whether the maximum comes from the
                // curve or from the rule default.
                M_st = loadingCondition.GetStillWaterTorsionalMomentSA(loadScenario, (XPositionInmm / 1000.0), ref curveFound);
                if (curveFound) {
                    M_st_max = loadingCondition.GetMaxStillWaterTorsionalMoment(loadScenario);
                } else {
                    // With no torsion curve, the rule value is used for both the local and the
                    // maximum torsional moment.
                    Rules.Mst_OK(Ship, out M_st);
                    M_st_max = M_st;
                }
                // The warping-stress moment uses the maximum torsional moment, while the
                // shear-stress moment below uses the local M_st.
                Rules.M_sig_st_OK(Ship, MELVENIX_RV5_IS3.AssessmentType.Strength, I_t, I_omega, XPositionInm, M_st_max, out M_sig_st);
                Rules.M_tau_st_OK(Ship, M_st, out M_tau_st);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "M_st", M_st, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "M_st_max", M_st_max, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "M_sig_st", M_sig_st, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "M_tau_st", M_tau_st, hullGirderLoads);
            }
            return true;
        }
        /// <summary>
        /// Fills rlsdef and HSRDesignLoads from the current loading condition and section so that
        /// the wave-load rules can read them. It also computes the deck corner and the breadth B1
        /// below it.
        /// </summary>
        public static bool Initialize_Rule_Interfaces(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref MELVENIX_RV5_IS3.RLOAD_SCENARIO rlsdef, ref MELVENIX_RV5_IS3.HSRDesignLoadsType HSRDesignLoads, ref string warningString, ref double y_dc, ref double z_dc, ref RuleErrorList theErrorList, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            rlsdef.probLevel = 0;
            // The scenario enum is narrowed to short for the rule interface.
            rlsdef.loadScenario = (short)loadScenario;
            rlsdef.Tlc = loadingCondition.TlcMid;
            rlsdef.TlcMid = loadingCondition.TlcMid;
            // Both draught fields take TlcMid, and the waterline breadth is looked up at that
            // draught converted to mm, e.g. 12.5 m → 12500.
            rlsdef.wlBreadth_Tlc = crossSection.FindBreadthAtHeight((loadingCondition.TlcMid * 1000.0));
            rlsdef.GM = loadingCondition.GM;
            rlsdef.r_rollGyr = loadingCondition.Kr;
            // Displacement and waterplane area are set only for MELVENIX IACS ships. Otherwise rlsdef
            // keeps whatever values it already had.
            if (Ship.ApplicableRules.IsMelvenix_IACS) {
                rlsdef.displacement = loadingCondition.Displacement;
                rlsdef.waterPlaneArea = loadingCondition.WaterplaneArea;
            }
            HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
            HSRDesignLoads.shedderArr = 0;
            HSRDesignLoads.IsSectionScantlings = 1;
            // Zeroed first so the outputs start from a known value before GetDeckCorner fills
            // them.
            y_dc = 0;
            z_dc = 0;
            prCrossSection.GetDeckCorner(ref y_dc, ref z_dc);
            HSRDesignLoads.y_dc = y_dc;
            HSRDesignLoads.z_dc = z_dc;
            // B1 is taken 0.1 m below the deck corner. For example, z_dc = 25000 mm gives a
            // breadth at 24.9 m.
            HSRDesignLoads.B1 = prCrossSection.GetBreadthAtWithGunwhaleModification(z_dc / 1000.0 - 0.1);
            // Warns only when B1 exceeds B by more than 0.1 m. For example, with B = 32.0, B1 =
            // 32.15 warns but 32.08 does not. The warning is added to Service.ErrorList, so a
            // service must be supplied whenever this branch can be reached.
            if (HSRDesignLoads.B1 > (Ship.MainDimensions.B + 0.1)) {
                warningString = "The calculated B1 ( " + HSRDesignLoads.B1 + "m) is larger than B ( " + Ship.MainDimensions.B + "m).";
                theErrorList = Service.ErrorList;
                theErrorList.AddWarning(warningString, warningString);
            }
            return true;
        }
        /// <summary>
        /// Computes sagging and hogging wave moments and positive/negative wave shear at the
        /// position from rlsdef and HSRDesignLoads. Both sag and hog are computed every time;
        /// sagHog only labels the recorded entries, e.g. "UR S11Sag".
        /// </summary>
        public static bool Calculate_Wave_Hull_Girder_Loads(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref MELVENIX_RV5_IS3.HSRCommonType HSRCommon, ref MELVENIX_RV5_IS3.RLOAD_SCENARIO rlsdef, ref MELVENIX_RV5_IS3.HSRDesignLoadsType HSRDesignLoads, ref MELVENIX_RV5_IS3.ListHullGirderLoad hullGirderLoads, ref double M_wv_s, ref double M_wv_h, ref double M_wh, ref double Q_wv_pos, ref double Q_wv_neg, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            Rules.Mwvs_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, MELVENIX_RV5_IS3.AssessmentType.Strength, out M_wv_s);
            Rules.Mwvh_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, MELVENIX_RV5_IS3.AssessmentType.Strength, out M_wv_h);
            // The horizontal wave moment is not evaluated here. It is recorded as zero and passed
            // on as zero to the stress step.
            M_wh = 0.0;
            Rules.Qwvpos_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, MELVENIX_RV5_IS3.AssessmentType.Strength, out Q_wv_pos);
            Rules.Qwvneg_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, MELVENIX_RV5_IS3.AssessmentType.Strength, out Q_wv_neg);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, ("UR S11" + sagHog.ToString()), "M_wv_s", M_wv_s, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, ("UR S11" + sagHog.ToString()), "M_wv_h", M_wv_h, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, ("UR S11" + sagHog.ToString()), "M_wh", M_wh, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, ("UR S11" + sagHog.ToString()), "Q_wv_pos", Q_wv_pos, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, ("UR S11" + sagHog.ToString()), "Q_wv_neg", Q_wv_neg, hullGirderLoads);
            return true;
        }
        /// <summary>
        /// Picks the still-water and wave moments of one case and adds them. Any sagHog other than
        /// Sag takes the hog pair. For example, Sag with M_sw_s = -1.2e6 and M_wv_s = -2.0e6 gives
        /// M_v_tot = -3.2e6.
        /// </summary>
        public static bool Calculate_total_vertical_BM(ref double M_sw, ref double M_v_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_sw_s, ref double M_sw_h, ref double M_wv_s, ref double M_wv_h, ref double M_wv, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            M_sw = 0.0;
            if (sagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag) {
                M_sw = M_sw_s;
                M_wv = M_wv_s;
            } else {
                M_sw = M_sw_h;
                M_wv = M_wv_h;
            }
            M_v_tot = (M_wv + M_sw);
            return true;
        }
        /// <summary>
        /// Same selection for shear: Pos takes the positive pair and anything else the negative
        /// pair. For example, Q_sw_neg = -800 and Q_wv_neg = -1500 give Q_v_tot = -2300.
        /// </summary>
        public static bool Calculate_total_vertical_SF(ref double Q_sw, ref double Q_v_tot, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_pos, ref double Q_wv_neg, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref double Q_wv, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            Q_sw = 0.0;
            if (posNegSWSF == GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Pos) {
                Q_sw = Q_sw_pos;
                Q_wv = Q_wv_pos;
            } else {
                Q_sw = Q_sw_neg;
                Q_wv = Q_wv_neg;
            }
            Q_v_tot = (Q_wv + Q_sw);
            return true;
        }
        /// <summary>
        /// Steel type, tensile strength and name come from the plate's material, while the yield
        /// stress comes from prPlate.Yield. The rule derives k from these four values.
        /// </summary>
        public static bool Calculate_material_factor(ref double k, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double tensileRm, ref string materialName, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            steelType = prPlate.Plate.Material.MaterialTypeId;
            tensileRm = prPlate.Plate.Material.TensileStrength;
            materialName = prPlate.Plate.Material.Name;
            Rules.MaterialFactor_k_OK(steelType, prPlate.Yield, tensileRm, materialName, out k);
            return true;
        }
        /// <summary>
        /// Finds the plate's EPP for a load calculation point in two passes: first an exact LCP
        /// match, then, only if none is found, an EPP the point lies on. The first hit in list
        /// order wins. With no hit, or an empty EPP list, EPPIndex stays -1 and prEPP ends as null.
        /// </summary>
        public static bool Search_EPP(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref int EPPIndex, ref int EPPIndex2, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            EPPIndex = -1;
            EPPIndex2 = 0;
            while ((EPPIndex2 < prPlate.EPPs.Count)) {
                prEPP = prPlate.EPPs[EPPIndex2];
                if (prEPP.IsSameLCP(prLCP.Position)) {
                    EPPIndex = EPPIndex2;
                    break;
                }
                EPPIndex2 = (EPPIndex2 + 1);
            }
            if ((EPPIndex < 0)) {
                EPPIndex2 = 0;
                while ((EPPIndex2 < prPlate.EPPs.Count)) {
                    prEPP = prPlate.EPPs[EPPIndex2];
                    if (prEPP.IsLCPonEPP(prLCP.Position)) {
                        EPPIndex = EPPIndex2;
                        break;
                    }
                    EPPIndex2 = (EPPIndex2 + 1);
                }
            }
            // prEPP was used as the loop variable, so it is reset here and set only to the element
            // actually found.
            prEPP = null;
            if ((EPPIndex >= 0)) {
                prEPP = prPlate.EPPs[EPPIndex];
            }
            return true;
        }
        /// <summary>
        /// Computes the hull girder bending stress at the LCP, scaled by the plate's bending
        /// efficiency in percent, plus the permissible stress from k. The component outputs are
        /// zeroed first, so a plate with efficiency at or below zero reports zero for all of them.
        /// </summary>
        public static bool Calculate_sigma_hg(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double k, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_wv, ref double sigma_wh, ref double sigma_hg_perm, ref double M_wh, ref double M_wv, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            sigma_hg_sw = 0.0;
            sigma_hg_dyn = 0.0;
            sigma_sw = 0.0;
            sigma_wv = 0.0;
            sigma_wh = 0.0;
            if (prPlate.BendingEfficiency <= 0.0) {
                sigma_hg = 0.0;
            } else {
                // LCP coordinates are converted from mm to metres for the rule.
                Rules.sigma_hg_parameters_OK(Ship, M_sw, M_wv, I_y, z_N, M_wh, I_z, prLCP.Position.Y / 1000.0, prLCP.Position.Z / 1000.0, true, out sigma_hg, out sigma_sw, out sigma_wv, out sigma_wh);
                sigma_hg_sw = sigma_sw;
                sigma_hg_dyn = sigma_wv;
                // sigma_hg is rebuilt as still-water plus vertical wave stress, replacing the
                // rule's own sigma_hg, so sigma_wh does not enter it.
                sigma_hg = (sigma_hg_sw + sigma_hg_dyn);
                // Efficiency below 100 scales the stress proportionally, e.g. 80 turns 150 into
                // 120. At 100 or above it is left unscaled.
                if (prPlate.BendingEfficiency < 100.0) {
                    sigma_hg = ((sigma_hg * prPlate.BendingEfficiency) / 100.0);
                }
            }
            // The permissible stress is computed in both branches, including when sigma_hg is
            // zero.
            Rules.sigma_hg_perm_OK(true, k, out sigma_hg_perm);
            return true;
        }
    }
}
