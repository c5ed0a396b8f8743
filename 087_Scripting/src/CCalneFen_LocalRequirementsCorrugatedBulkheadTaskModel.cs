/*
 * Works out the local strength requirements for a corrugated bulkhead in one design case and
 * writes them into the ResultsPerDesignCaseCBHD object. RunLinkCompiled is the entry point. It
 * declares every working value as a local and passes them by ref through a fixed chain of step
 * methods. Each step's outputs become the next step's inputs. One path gives the net plate
 * thickness needed by flange and web, treated either as equal or as built-up. The other gives the
 * net section modulus, the bending stress and the plate and column buckling utilisation. On that
 * path the corrosion addition is either the user's value or comes from CCalneFen_GetHSRtCorr.
 * Every step returns true, so the bool results carry no outcome.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.ComponentSystem;
using GALDALOR.ShipRules.Common.RuleSystem;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
    /// <summary>
    /// Task-diagram class representing the functionality to calculate the local requirements for the corrugated bulkhead.
    /// </summary>
    public class CCalneFen_LocalRequirementsCorrugatedBulkheadTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// The rules encapsulated in this task-diagram
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Sets the thickness-path factors and stresses to zero, vesselArea to VesselAreaEnum.A and
        /// vesselAreas to null. RunLinkCompiled calls it before anything else, so these are the
        /// starting values every later step sees.
        /// </summary>
        public static bool Variablesfcc363b1_1f1b_43bd_9167_3a02425f62f5(ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_w_min_net, ref double t_f_min_net, ref double t_builtup, ref double x, ref double L, ref double Lbp, ref double alpha_CB, ref double beta_CB, ref double C_CB_max, ref double C_CB, ref double sigma_x, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            alpha_p = 0;
            alpha = 0;
            beta = 0;
            C_a_max = 0;
            C_a = 0;
            t_w_min_net = 0;
            t_f_min_net = 0;
            t_builtup = 0;
            x = 0;
            L = 0;
            Lbp = 0;
            alpha_CB = 0;
            beta_CB = 0;
            C_CB_max = 0;
            C_CB = 0;
            sigma_x = 0;
            vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.A;
            vesselAreas = null;
            return true;
        }

        /// <summary>
        /// Works out the net thickness needed when flange and web are taken to have one thickness.
        /// C_CB is computed first because both thickness calls below take it as input. alpha_p is
        /// then found separately for the flange breadth a and the web breadth c. Each value feeds
        /// one t_net_min_lat_corrbhd_OK call. The larger of the two results is stored as the
        /// governing requirement.
        /// </summary>
        public static bool Calculate_Thickness_Requirement_Same_Thickness(ref double p, ref double sigma_hg, ref bool isVerticallyCorrugatedBHD, ref bool isTransverseBulkhead, ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double ReH, ref RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double alpha_p, ref double t_w_min_net, ref double t_f_min_net, ref double alpha_CB, ref double beta_CB, ref double C_CB_max, ref double C_CB, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            alpha_CB = 0;
            beta_CB = 0;
            C_CB_max = 0;
            C_CB = 0;
            // C_CB and its alpha, beta and maximum parts depend on the acceptance criteria of
            // thisDesignCase, the bulkhead orientation flags, the hull girder stress sigma_hg and
            // ReH.
            Rules.C_CB_OK(thisDesignCase.AC, isTransverseBulkhead, isVerticallyCorrugatedBHD, sigma_hg, ReH, out alpha_CB, out beta_CB, out C_CB_max, out C_CB);
            alpha_p = 0;
            // lc is scaled by 1000 in both alpha_p calls, so the flange and the web are evaluated
            // on the same span.
            Rules.alpha_p_OK(corrugation.lc * (1000), corrugation.a, out alpha_p);
            t_f_min_net = 0;
            Rules.t_net_min_lat_corrbhd_OK(alpha_p, corrugation.a, p, C_CB, ReH, out t_f_min_net);
            // alpha_p is reused for the web. This is only correct because t_f_min_net has already
            // consumed the flange value on the line above, so these calls must stay in this order.
            alpha_p = 0;
            Rules.alpha_p_OK(corrugation.lc * (1000), corrugation.c, out alpha_p);
            t_w_min_net = 0;
            Rules.t_net_min_lat_corrbhd_OK(alpha_p, corrugation.c, p, C_CB, ReH, out t_w_min_net);
            // The governing requirement is the larger of the two, for example flange 11.2 and web
            // 10.5 give t_yield_net = 11.2.
            resultsPerDesignCaseCBHD.t_yield_net = System.Math.Max(t_f_min_net, t_w_min_net);
            resultsPerDesignCaseCBHD.DesignPressureForLocalPlate = p;
            resultsPerDesignCaseCBHD.C_CB = C_CB;
            resultsPerDesignCaseCBHD.alpha_CB = alpha_CB;
            resultsPerDesignCaseCBHD.beta_CB = beta_CB;
            resultsPerDesignCaseCBHD.sigma_hg_Plate = sigma_hg;
            // The stored criteria text comes from thisDesignCase.AC, not from the AC parameter.
            resultsPerDesignCaseCBHD.AcceptanceCriteriaPlate = thisDesignCase.AC.ToString();
            return true;
        }
        /// <summary>
        /// Finishes the equal-thickness case by zeroing t_f_yield_net, t_w_yield_net and t_builtup
        /// in the result object. After this, only the single governing value t_yield_net, together
        /// with pressure and C_CB factors, describes the requirement.
        /// </summary>
        public static bool Store_results_same_thickness(ref double p, ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD, ref double t_w_min_net, ref double t_f_min_net, ref double t_builtup, ref double alpha_CB, ref double beta_CB, ref double C_CB, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsPerDesignCaseCBHD.t_f_yield_net = 0;
            resultsPerDesignCaseCBHD.t_w_yield_net = 0;
            resultsPerDesignCaseCBHD.t_yield_net = System.Math.Max(t_f_min_net, t_w_min_net);
            resultsPerDesignCaseCBHD.DesignPressureForLocalPlate = p;
            resultsPerDesignCaseCBHD.C_CB = C_CB;
            resultsPerDesignCaseCBHD.alpha_CB = alpha_CB;
            resultsPerDesignCaseCBHD.beta_CB = beta_CB;
            resultsPerDesignCaseCBHD.t_builtup = 0;
            return true;
        }
        /// <summary>
        /// Works out the requirement for a built-up corrugation whose flange and web thicknesses
        /// differ. It reads t_w_min_net and t_f_min_net as left by
        /// Calculate_Thickness_Requirement_Same_Thickness for the same design case. RunLinkCompiled
        /// guarantees that by always calling that method first. C_CB is recomputed from the same
        /// inputs, so it matches the earlier value.
        /// </summary>
        public static bool Calculate_Thickness_Requirement_Builtup(ref double p, ref double sigma_hg, ref bool isVerticallyCorrugatedBHD, ref bool isTransverseBulkhead, ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double ReH, ref RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double t_w_min_net, ref double t_f_min_net, ref double t_builtup, ref double alpha_CB, ref double beta_CB, ref double C_CB_max, ref double C_CB, ref double t_thinner, ref double bp_thicker, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            alpha_CB = 0;
            beta_CB = 0;
            C_CB_max = 0;
            C_CB = 0;
            Rules.C_CB_OK(thisDesignCase.AC, isTransverseBulkhead, isVerticallyCorrugatedBHD, sigma_hg, ReH, out alpha_CB, out beta_CB, out C_CB_max, out C_CB);
            t_builtup = 0;
            // When the flange is the thicker part, the web keeps its own requirement t_w_min_net.
            // The flange requirement is then recomputed from that thinner value and the flange
            // breadth a, and stored as t_f_yield_net.
            if (corrugation.t_f_net > corrugation.t_w_net)
            {
                t_thinner = t_w_min_net;
                bp_thicker = corrugation.a;
                Rules.t_net_min_lat_corrbhd_different_tw_and_tf_OK(t_thinner, bp_thicker, p, C_CB, ReH, out t_builtup);
                resultsPerDesignCaseCBHD.t_f_yield_net = t_builtup;
                resultsPerDesignCaseCBHD.t_w_yield_net = t_thinner;
            }
            else if (corrugation.t_f_net < corrugation.t_w_net)
            {
                // This is the mirror case: the web is thicker. The flange keeps t_f_min_net, and
                // the web requirement is recomputed with web breadth c and stored as
                // t_w_yield_net. If the net thicknesses are exactly equal, neither branch runs:
                // t_builtup stays 0 and the per-part results are left as they were.
                t_thinner = t_f_min_net;
                bp_thicker = corrugation.c;
                Rules.t_net_min_lat_corrbhd_different_tw_and_tf_OK(t_thinner, bp_thicker, p, C_CB, ReH, out t_builtup);
                resultsPerDesignCaseCBHD.t_f_yield_net = t_thinner;
                resultsPerDesignCaseCBHD.t_w_yield_net = t_builtup;
            }
            return true;
        }
        /// <summary>
        /// Finishes the built-up case. t_yield_net is set to 0 because here the requirement is
        /// carried by the per-part yield thicknesses and t_builtup written earlier.
        /// </summary>
        public static bool Store_results_builtup(ref double p, ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD, ref double t_builtup, ref double alpha_CB, ref double beta_CB, ref double C_CB, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsPerDesignCaseCBHD.t_yield_net = 0;
            resultsPerDesignCaseCBHD.DesignPressureForLocalPlate = p;
            resultsPerDesignCaseCBHD.C_CB = C_CB;
            resultsPerDesignCaseCBHD.alpha_CB = alpha_CB;
            resultsPerDesignCaseCBHD.beta_CB = beta_CB;
            resultsPerDesignCaseCBHD.t_builtup = t_builtup;
            return true;
        }
        /// <summary>
        /// Finds the allowable utilisation eta_all for column buckling of the corrugation. Service
        /// must not be null, because its CurrentRuleEdition is read directly. For editions at or
        /// above 201907, the design case's load scenario decides whether the hull girder has
        /// permissible loads for harbour or special operations. For lower editions,
        /// hasPermissibleLoadLimits stays false and loadScenario keeps the value passed in. The
        /// corrugation angle phi also enters the factor.
        /// </summary>
        public static bool Get_allowable_buckling_utilization_factor(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref bool hasPermissibleLoadLimits, ref GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface, ref int ruleEdition, ref double eta_all, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            hasPermissibleLoadLimits = false;
            ruleServiceInterface = Service;
            ruleEdition = ruleServiceInterface.CurrentRuleEdition;
            if (ruleEdition >= 201907)
            {
                loadScenario = thisDesignCase.LoadScenario;
                Rules.HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK(Ship.CsisShip, loadScenario, out hasPermissibleLoadLimits);
            }
            Rules.AllowableBucklingUtilizationFactor_OK(RuleInterfaces.MELVENIX_RV5.EnumStructuralComponent.ColumnBuckling, AC, corrugation.phi, ruleEdition, hasPermissibleLoadLimits, out eta_all);
            return true;
        }
        /// <summary>
        /// Picks the bending factor fbdg for the check position. Lower and Support_3 use fbdg_3,
        /// Middle and Field use fbdg_2, and Upper and Support_1 use fbdg_1. Only Lower, Middle and
        /// Upper also move z_check_point; the support and field positions keep the height passed
        /// in. The comparison is an exact, case-sensitive string match, so any other spelling
        /// leaves both fbdg and z_check_point unchanged.
        /// </summary>
        public static bool Get_fbdg(ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double zBtInmm, ref string SMCheckPosition, ref double z_check_point, ref double fbdg, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (SMCheckPosition == "Lower")
            {
                fbdg = corrugation.fbdg_3;
                // The stool height and lc are scaled by 1000 before being added to zBtInmm. For
                // example, zBtInmm 2000, stool 1.5 and lc 10 give 3500 for Lower, 8500 for Middle
                // and 13500 for Upper.
                z_check_point = zBtInmm + (corrugation.HeightOfLowerStool) * 1000;
            }
            else if (SMCheckPosition == "Middle")
            {
                fbdg = corrugation.fbdg_2;
                z_check_point = zBtInmm + (corrugation.HeightOfLowerStool + (corrugation.lc / 2)) * 1000;
            }
            else if (SMCheckPosition == "Upper")
            {
                fbdg = corrugation.fbdg_1;
                z_check_point = zBtInmm + (corrugation.HeightOfLowerStool + corrugation.lc) * 1000;
            }
            else if (SMCheckPosition == "Support_1")
            {
                fbdg = corrugation.fbdg_1;
            }
            else if (SMCheckPosition == "Field")
            {
                fbdg = corrugation.fbdg_2;
            }
            else if (SMCheckPosition == "Support_3")
            {
                fbdg = corrugation.fbdg_3;
            }
            return true;
        }
        /// <summary>
        /// Zeroes tCtotal so that either corrosion source below starts from the same state.
        /// </summary>
        public static bool Initialize_corr_add_var(ref double tCtotal, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            tCtotal = 0;
            return true;
        }
        /// <summary>
        /// Uses the user-entered corrosion addition delta_c_SM directly as the total, which skips
        /// the rule-based calculation.
        /// </summary>
        public static bool Set_corrosion_addition(ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double tCtotal, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            tCtotal = corrugation.delta_c_SM;
            return true;
        }
        /// <summary>
        /// Fills fresh corrosion input objects for the rule-based corrosion addition, describing a
        /// plate between the current and adjacent compartments. New ICorrPlate, ICorrStiffener and
        /// IACS objects are created on every call, so nothing from an earlier design case carries
        /// over. Both sides get the same steel type. The gross offered thickness is taken from the
        /// flange thickness t_f_gr.
        /// </summary>
        public static bool Prepare_corrosion_calculation(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref bool isWatertight, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompDataLocReq, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompDataLocReq, ref double zBtInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double z_check_point, ref bool thisIsAPlate, ref double tCside1, ref double tCside2, ref RuleInterfaces.MELVENIX_RV5.ICorrPlate iCorrPlate, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener iCorrStiffener, ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS, ref bool isS11A, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            thisIsAPlate = true;
            tCside1 = 0;
            tCside2 = 0;
            iCorrPlate = new RuleInterfaces.MELVENIX_RV5.ICorrPlate();
            iCorrStiffener = new RuleInterfaces.MELVENIX_RV5.ICorrStiffener();
            iCorrPlate.CurrentCompType = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)curCompDataLocReq).Type;
            iCorrPlate.AdjacentCompType = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)adjCompDataLocReq).Type;
            iCorrPlate.isWeatherDeckPlating = false;
            iCorrPlate.isLowerPartCur = false;
            iCorrPlate.isLowerPartAdj = false;
            // The lower-part flags are only evaluated for the double side, hopper/double sloped
            // side and topside tank compartment types; for all other types they stay false. A
            // point counts as lower when it lies less than 1500 above zBtInmm. For example,
            // zBtInmm 2000 and z_check_point 3000 give true, because 3000 < 3500.
            if (((GALDALOR.Nauticus.Hull.Model.CompartmentData)curCompDataLocReq).Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CSRHDoubleSide || ((GALDALOR.Nauticus.Hull.Model.CompartmentData)curCompDataLocReq).Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CSRHHopperDoubleSlopedSide || ((GALDALOR.Nauticus.Hull.Model.CompartmentData)curCompDataLocReq).Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CSRHTopsideTanks)
            {
                iCorrPlate.isLowerPartCur = z_check_point < zBtInmm + 1500;
                iCorrPlate.isLowerPartAdj = z_check_point < zBtInmm + 1500;
            }
            // The IB3 flag follows the ship's grab loading notation.
            iCorrPlate.isIB3Notation = Ship.ApplicableRules.GrabLoadingNotation == GALDALOR.Nauticus.Hull.CsisModel.GrabLoadingIBxTypes.Types.IB3;
            iCorrPlate.isUpperSurfaceOfDeckCur = false;
            iCorrPlate.isUpperSurfaceOfDeckAdj = false;
            iCorrPlate.steelType = steelType;
            iCorrPlate.leftSideSteelType = steelType;
            iCorrPlate.rightSideSteelType = steelType;
            iCorrPlate.t_gr_off = corrugation.t_f_gr;
            corrosionPlateIACS = new RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS();
            corrosionStiffenerIACS = new RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS();
            // The IACS objects are only filled when the ship applies the IACS rule set; otherwise
            // they are passed on as newly created, unset objects. Here the lower-part flags use
            // the 1500 threshold without the compartment-type filter applied above.
            if (Ship.ApplicableRules.IsMelvenix_IACS)
            {
                corrosionPlateIACS.CurrentCompType = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)curCompDataLocReq).Type;
                corrosionPlateIACS.AdjacentCompType = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)adjCompDataLocReq).Type;
                corrosionPlateIACS.isWithinCorrosionZoneBelowDeck = false;
                corrosionPlateIACS.isWithin3mAboveBottomInChainLocker = false;
                corrosionPlateIACS.isInnerBottomPlating = false;
                corrosionPlateIACS.isWeatherDeckPlating = false;
                corrosionPlateIACS.isAtUpperPartOfHold = false;
                corrosionPlateIACS.isAtLowerPartOfHold = z_check_point < zBtInmm + 1500;
                corrosionPlateIACS.isLowerPartCur = z_check_point < zBtInmm + 1500;
                corrosionPlateIACS.isLowerPartAdj = z_check_point < zBtInmm + 1500;
                corrosionPlateIACS.isLowerStoolPlate = false;
                corrosionPlateIACS.isSlopedHoppertankPlate = false;
                corrosionPlateIACS.isInternalBoundary = false;
                corrosionPlateIACS.isBottomShellPlating = false;
                // isWatertight is fixed to true. RunLinkCompiled only reaches this step when its
                // isWatertight argument is true, so the two agree on that path.
                corrosionPlateIACS.isWatertight = true;
                corrosionPlateIACS.leftSideSteelType = steelType;
                corrosionPlateIACS.rightSideSteelType = steelType;
                corrosionPlateIACS.t_gr_off = corrugation.t_f_gr;
            }
            isS11A = false;
            return true;
        }
        /// <summary>
        /// Forwards all corrosion inputs to CCalneFen_GetHSRtCorr.RunLinkCompiled, which takes its
        /// arguments in a different order. Whatever that call leaves in tCtotal becomes the
        /// corrosion addition used for the net section modulus.
        /// </summary>
        public static bool Call_CCalneFen_GetHSRtCorr_190001870786a5_9874_4759_8d9f_2f06d8e44cc4(ref double tCtotal, ref double tCside1, ref double tCside2, ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS, ref bool isS11A, ref bool thisIsaPlate, ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
            return true;
        }
        /// <summary>
        /// Gives the net section thicknesses by subtracting tCtotal from the gross ones, for
        /// example 15 - 3 = 12. The same corrugation geometry a, c and d then gives two actual
        /// section moduli: Z_act_net from the net thicknesses and Z_act_gr from the gross ones. The
        /// *_gr_SM values add delta_c_SM to the gross thicknesses instead.
        /// </summary>
        public static bool Calculate_actual_section_modulus(ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double tCtotal, ref double Z_act_net, ref double Z_act_gr, ref double t_f_net_SM, ref double t_w_net_SM, ref double t_f_gr_SM, ref double t_w_gr_SM, ref double c, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_f_net_SM = corrugation.t_f_gr - tCtotal;
            t_w_net_SM = corrugation.t_w_gr - tCtotal;
            t_f_gr_SM = corrugation.t_f_gr + corrugation.delta_c_SM;
            t_w_gr_SM = corrugation.t_w_gr + corrugation.delta_c_SM;
            Rules.ActualSectionModulusOfCorrugations_OK(corrugation.isCorrugationContinuousAtEnds, t_f_net_SM, t_w_net_SM, corrugation.a, corrugation.c, corrugation.d, out Z_act_net);
            Rules.ActualSectionModulusOfCorrugations_OK(corrugation.isCorrugationContinuousAtEnds, corrugation.t_f_gr, corrugation.t_w_gr, corrugation.a, corrugation.c, corrugation.d, out Z_act_gr);
            return true;
        }
        public static bool Calculate_moment_at_z(ref double p, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double E, ref string SMCheckPosition, ref double M, ref double ql2, ref double A, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // ql2 is pressure times spacing times span squared. For example, p 100, sc 1 and lbdg
            // 3 give ql2 = 900.
            ql2 = p * corrugation.sc * System.Math.Pow(corrugation.lbdg, 2);
            // Load models A, B, C and F are defined at Support_1, Field and Support_3; models D
            // and E at Upper, Middle and Lower. A position from the other set, or an unknown
            // model, matches nothing and leaves M unchanged, which is zero when called from
            // RunLinkCompiled. For example, with ql2 = 900, model A gives 75 at either support and
            // 37.5 in the field.
            if (corrugation.loadModel == "A")
            {
                if (SMCheckPosition == "Support_1")
                {
                    M = ql2 / 12;
                }
                else if (SMCheckPosition == "Field")
                {
                    M = ql2 / 24;
                }
                else if (SMCheckPosition == "Support_3")
                {
                    M = ql2 / 12;
                }
            }
            else if (corrugation.loadModel == "B")
            {
                if (SMCheckPosition == "Support_1")
                {
                    M = 0;
                }
                else if (SMCheckPosition == "Field")
                {
                    M = ql2 / 14.2;
                }
                else if (SMCheckPosition == "Support_3")
                {
                    M = ql2 / 8;
                }
            }
            else if (corrugation.loadModel == "C")
            {
                if (SMCheckPosition == "Support_1")
                {
                    M = 0;
                }
                else if (SMCheckPosition == "Field")
                {
                    M = ql2 / 8;
                }
                else if (SMCheckPosition == "Support_3")
                {
                    M = 0;
                }
            }
            else if (corrugation.loadModel == "D")
            {
                // Model D gives different factors at the three heights; with ql2 = 900 that is 60
                // at Upper, about 38.6 at Middle and 90 at Lower.
                if (SMCheckPosition == "Upper")
                {
                    M = ql2 / 15;
                }
                else if (SMCheckPosition == "Middle")
                {
                    M = ql2 / 23.3;
                }
                else if (SMCheckPosition == "Lower")
                {
                    M = ql2 / 10;
                }
            }
            else if (corrugation.loadModel == "E")
            {
                if (SMCheckPosition == "Upper")
                {
                    M = 0;
                }
                else if (SMCheckPosition == "Middle")
                {
                    M = ql2 / 16.8;
                }
                else if (SMCheckPosition == "Lower")
                {
                    M = ql2 / 7.5;
                }
            }
            else if (corrugation.loadModel == "F")
            {
                // Under model F only Support_3 carries a moment, half of ql2.
                if (SMCheckPosition == "Support_1")
                {
                    M = 0;
                }
                else if (SMCheckPosition == "Field")
                {
                    M = 0;
                }
                else if (SMCheckPosition == "Support_3")
                {
                    M = (ql2 / 2);
                }
            }
            return true;
        }
        /// <summary>
        /// Divides the moment by the net actual section modulus. This is double division, so a
        /// Z_act_net of zero gives infinity or NaN rather than an exception. The sign is reversed
        /// when the corrugation is flagged as in compression.
        /// </summary>
        public static bool Calculate_local_stress__sigma_b(ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double Z_act_net, ref double M, ref double sigma_b, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            sigma_b = M / Z_act_net;
            if (corrugation.isCorrugationInCompression)
            {
                sigma_b = -sigma_b;
            }
            return true;
        }
        /// <summary>
        /// The user-defined sigma_x is used exactly as entered; unlike the computed path, its sign
        /// is not flipped afterwards.
        /// </summary>
        public static bool Set_sigma_x(ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double sigma_x, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            sigma_x = corrugation.sigma_x_user;
            return true;
        }
        /// <summary>
        /// Adds the local bending stress to the hull girder stress. Is_sigma_x_in_compression must
        /// follow, because the sign convention used downstream is set there.
        /// </summary>
        public static bool Calculate_stress__sigma_x(ref double sigma_hg, ref double sigma_x, ref double sigma_b, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            sigma_x = sigma_b + sigma_hg;
            return true;
        }
        /// <summary>
        /// The sign is flipped without any condition. Calculate_stress_reduction_factor only
        /// reduces C_x for positive sigma_x, so after this flip a negative sum is the case that
        /// gets reduced. For example, sigma_b -80 and sigma_hg -40 give -120, which becomes 120.
        /// </summary>
        public static bool Is_sigma_x_in_compression(ref double sigma_x, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            sigma_x = -sigma_x;
            return true;
        }
        /// <summary>
        /// Finds the buckling reduction factor C_x of the flange plate. C_x stays 1 unless sigma_x
        /// is positive and the slenderness lambda exceeds lambda_c. The elastic stress sigma_E uses
        /// the net flange thickness over breadth a. With psi and F_long fixed at 1, K = 8.4 / 2.1 =
        /// 4.0, c = 1.13 and lambda_c is about 0.831. When sigma_x is not positive, the
        /// intermediate outputs keep the values passed in.
        /// </summary>
        public static bool Calculate_stress_reduction_factor(ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double ReH, ref double E, ref double nu, ref double sigma_x, ref double t_f_net_SM, ref double C_x, ref double tpdivb, ref double sigma_E, ref double K, ref double F_long, ref double c, ref double psi, ref double lambda, ref double lambda_c, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            C_x = 1;
            if (sigma_x > 0)
            {
                tpdivb = t_f_net_SM / corrugation.a;
                sigma_E = System.Math.Pow(System.Math.PI * tpdivb, 2) * E / (12 * (1.0 - System.Math.Pow(nu, 2)));
                psi = 1;
                F_long = 1;
                K = F_long * 8.4 / (psi + 1.1);
                lambda = System.Math.Sqrt(ReH / (K * sigma_E));
                c = 1.25 - 0.12 * psi;
                lambda_c = c / 2 * (1 + System.Math.Sqrt(1 - 0.88 / c));
                if (lambda > lambda_c)
                {
                    // For example, lambda = 1.0 gives C_x = 1.13 × (1 − 0.22) ≈ 0.881; larger
                    // slenderness gives a smaller C_x.
                    C_x = c * (1 / lambda - 0.22 / System.Math.Pow(lambda, 2));
                }
            }
            return true;
        }
        /// <summary>
        /// S is fixed at 1, so the ultimate stress is C_x times ReH. For example, 0.881 and 315
        /// give about 277.5.
        /// </summary>
        public static bool Calculate_ultimate_bending_stress(ref double ReH, ref double C_x, ref double sigma_x_ultimate, ref double S, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            S = 1;
            sigma_x_ultimate = C_x * ReH / S;
            return true;
        }
        /// <summary>
        /// Zeroes the buckling outputs and copies sigma_x into sigma_cr, the stress the column
        /// check uses. If the column check is skipped, eta_act_column stays at the 0 set here.
        /// </summary>
        public static bool Prepare_for_buckling(ref double sigma_x, ref double eta_act, ref double eta_act_column, ref double I, ref double A, ref double sigma_EC, ref double sigma_cr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_act = 0;
            eta_act_column = 0;
            I = 0;
            A = 0;
            sigma_EC = 0;
            sigma_cr = sigma_x;
            return true;
        }
        /// <summary>
        /// Uses the magnitude of sigma_x, so the sign convention does not affect the ratio. For
        /// example, 200 / 277.5 gives about 0.72.
        /// </summary>
        public static bool Calculate_buckling_utilisation_factor(ref double sigma_x, ref double sigma_x_ultimate, ref double eta_act, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_act = System.Math.Abs(sigma_x) / sigma_x_ultimate;
            return true;
        }
        public static bool Initialize_variablesfffc3483_9574_44ee_b763_2b9399b3caab(ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double Z_act_net, ref double t_f_net_SM, ref double t_w_net_SM, ref double c, ref double I, ref double A, ref double f_end, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            f_end = 1;
            I = Z_act_net * (corrugation.d / 10) / 2;
            A = corrugation.c * t_w_net_SM + corrugation.a * t_f_net_SM;
            //Convert area to cm^2
            A = A / 100;
            return true;
        }
        /// <summary>
        /// sigma_EC comes from E, f_end, I, A and the span lc. The strut utilisation then compares
        /// sigma_cr, copied from sigma_x, with sigma_EC and ReH.
        /// </summary>
        public static bool Calculate_buckling_utilisation_factor9c1692ee_971f_42e3_baaa_3cb9bbc46274(ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double ReH, ref double E, ref double eta_act_column, ref double I, ref double A, ref double sigma_EC, ref double sigma_cr, ref double f_end, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //Check buckling of corrugation as column
            Rules.ElasticColumnbucklingStress_OK(E, f_end, I, A, corrugation.lc, out sigma_EC);
            Rules.BucklingUtilisationFactor_StrutsPillarsAndCrossTies_OK(sigma_cr, sigma_EC, ReH, out eta_act_column);
            return true;
        }
        /// <summary>
        /// Both checks pass when the utilisation equals the allowable, because the comparison is
        /// &lt;=. When the column check was skipped, eta_act_column is 0, so it passes whenever
        /// eta_all is not negative.
        /// </summary>
        public static bool Set_Buckling_status(ref double eta_all, ref double eta_act, ref double eta_act_column, ref bool eta_OK, ref bool eta_column_OK, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eta_OK = eta_act <= eta_all;
            eta_column_OK = eta_act_column <= eta_all;
            return true;
        }
        /// <summary>
        /// Works out the net section modulus needed and its ratio to the actual one. The
        /// orientation flags are passed negated to the definition of beta_s, alpha_s and C_s_max.
        /// C_s also depends on sigma_hg, ReH and phi. When fbdg is zero, which happens for an
        /// unmatched check position, Z_req_net is 0 and so is Z_rel. For example, Z_req_net 1800
        /// and Z_act_net 2000 give Z_rel = 0.9.
        /// </summary>
        public static bool Calculate_Net_Required_Section_Modulus(ref double p, ref double sigma_hg, ref bool isVerticallyCorrugatedBHD, ref bool isTransverseBulkhead, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref double ReH, ref RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double alpha_s, ref double beta_s, ref double C_s_max, ref double C_s, ref double fbdg, ref double Z_act_net, ref double sigma_x_ultimate, ref double Z_req_net, ref double Z_rel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Z_req_net = 0;
            Rules.Corrugations_definition_of_betas_alphas_Cs_max(thisDesignCase.AC, !isTransverseBulkhead, !isVerticallyCorrugatedBHD, out beta_s, out alpha_s, out C_s_max);
            Rules.C_s_OK(beta_s, alpha_s, sigma_hg, ReH, corrugation.phi, C_s_max, out C_s);
            if (fbdg != 0)
            {
                Rules.NetRequiredSectionModulusCBHD_OK(p, corrugation.sc, corrugation.lbdg, fbdg, C_s, sigma_x_ultimate, out Z_req_net);
            }
            else
            {
                Z_req_net = 0;
            }
            Z_rel = Z_req_net / Z_act_net;
            return true;
        }
        /// <summary>
        /// Copies the section modulus and buckling results into the result object. Z_OK is decided
        /// here by comparing Z_req_net with Z_act_net, not by reading Z_rel. M is the only value
        /// scaled, divided by 1000, when stored. The criteria text comes from thisDesignCase.AC.
        /// </summary>
        public static bool Update_results_interface(ref double p, ref double sigma_hg, ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD, ref RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double sigma_x, ref double alpha_s, ref double beta_s, ref double C_s, ref double eta_all, ref double tCtotal, ref double Z_act_net, ref double Z_act_gr, ref double M, ref double sigma_b, ref double sigma_x_ultimate, ref double eta_act, ref double eta_act_column, ref double I, ref double A, ref double sigma_EC, ref double sigma_cr, ref bool eta_OK, ref bool eta_column_OK, ref double Z_req_net, ref double Z_rel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsPerDesignCaseCBHD.Z_yield_net = Z_req_net;
            resultsPerDesignCaseCBHD.C_s = C_s;
            resultsPerDesignCaseCBHD.alpha_s = alpha_s;
            resultsPerDesignCaseCBHD.beta_s = beta_s;
            resultsPerDesignCaseCBHD.Z_act_gr = Z_act_gr;
            resultsPerDesignCaseCBHD.Z_act_net = Z_act_net;
            resultsPerDesignCaseCBHD.sigma_x = sigma_x;
            resultsPerDesignCaseCBHD.sigma_x_ultimate = sigma_x_ultimate;
            resultsPerDesignCaseCBHD.eta_all = eta_all;
            resultsPerDesignCaseCBHD.eta_act = eta_act;
            resultsPerDesignCaseCBHD.eta_act_column = eta_act_column;
            resultsPerDesignCaseCBHD.eta_act_column_OK = eta_column_OK;
            resultsPerDesignCaseCBHD.Z_OK = Z_req_net <= Z_act_net;
            resultsPerDesignCaseCBHD.eta_act_OK = eta_OK;
            resultsPerDesignCaseCBHD.Z_rel = Z_rel;
            resultsPerDesignCaseCBHD.DesignPressureForSectionModulus = p;
            resultsPerDesignCaseCBHD.sigma_hg_SectionModulus = sigma_hg;
            resultsPerDesignCaseCBHD.t_c_SM = tCtotal;
            resultsPerDesignCaseCBHD.AcceptanceCriteriaSM = thisDesignCase.AC.ToString();
            resultsPerDesignCaseCBHD.A = A;
            resultsPerDesignCaseCBHD.I = I;
            resultsPerDesignCaseCBHD.sigma_cr = sigma_cr;
            resultsPerDesignCaseCBHD.sigma_EC = sigma_EC;
            resultsPerDesignCaseCBHD.M = M / 1000;
            resultsPerDesignCaseCBHD.sigma_b = sigma_b;
            return true;
        }
        /// <summary>
        /// Entry point that runs the whole chain for one design case and check position. Results
        /// only leave through resultsPerDesignCaseCBHD and the ref arguments.
        /// isPlateThicknessRequirement picks between the thickness path and the section
        /// modulus/buckling path; nothing is computed for a design case whose DesignLoadSet is "-"
        /// or for a bulkhead that is not watertight.
        /// </summary>
        public static bool RunLinkCompiled(ref double p, ref double sigma_hg, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool isVerticallyCorrugatedBHD, ref bool isTransverseBulkhead, ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, ref bool isPlateThicknessRequirement, ref bool isWatertight, ref double ReH, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase, ref int maxPressureFormula, ref double E, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompDataLocReq, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompDataLocReq, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double nu, ref double zBtInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref string SMCheckPosition, ref double zSectionModulusInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to GlobalService when no service is passed.
            // Get_allowable_buckling_utilization_factor reads the rule edition from this service.
            GALDALOR.ShipRules.Common.IRuleService ServiceLocal = Service ?? GlobalService;

            double alpha_p = 0;
            double alpha = default(double);
            double beta = default(double);
            double C_a_max = default(double);
            double C_a = default(double);
            double t_w_min_net = default(double);
            double t_f_min_net = default(double);
            double t_builtup = default(double);
            double x = default(double);
            double L = default(double);
            double Lbp = default(double);
            double alpha_CB = default(double);
            double beta_CB = default(double);
            double C_CB_max = default(double);
            double C_CB = default(double);
            double sigma_x = default(double);
            GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.None;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas = null;
            double alpha_s = default(double);
            double beta_s = default(double);
            double C_s_max = default(double);
            double C_s = default(double);
            double tCtotal = default(double);
            double tCside1 = default(double);
            double tCside2 = default(double);
            double Z_act_net = default(double);
            double Z_act_gr = default(double);
            double t_f_net_SM = default(double);
            double t_w_net_SM = default(double);
            double t_f_gr_SM = default(double);
            double t_w_gr_SM = default(double);
            double c = default(double);
            double M = default(double);
            double ql2 = default(double);
            double sigma_b = default(double);
            double S = default(double);
            double C_x = default(double);
            double tpdivb = default(double);
            double sigma_E = default(double);
            double K = default(double);
            double F_long = default(double);
            double psi = default(double);
            double lambda = default(double);
            double lambda_c = default(double);
            double sigma_x_ultimate = default(double);
            double eta_act = default(double);
            double eta_act_column = default(double);
            double I = default(double);
            double A = default(double);
            double sigma_EC = default(double);
            double sigma_cr = default(double);
            bool eta_OK = default(bool);
            bool eta_column_OK = default(bool);
            double eta_all = default(double);
            double Z_req_net = default(double);
            double Z_rel = default(double);
            double fbdg = default(double);
            // z_check_point starts at zSectionModulusInmm. Support and field positions keep this
            // height for the corrosion zone test, while Lower, Middle and Upper replace it in
            // Get_fbdg.
            double z_check_point = zSectionModulusInmm;
            bool hasPermissibleLoadLimits = default(bool);
            GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface = null;
            int ruleEdition = default(int);
            // The load scenario starts as MaximumSeaLoad. It is only replaced by the design case's
            // scenario for rule editions at or above 201907.
            GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.MaximumSeaLoad;
            bool thisIsAPlate = default(bool);
            RuleInterfaces.MELVENIX_RV5.ICorrPlate iCorrPlate = default(RuleInterfaces.MELVENIX_RV5.ICorrPlate);
            RuleInterfaces.MELVENIX_RV5.ICorrStiffener iCorrStiffener = default(RuleInterfaces.MELVENIX_RV5.ICorrStiffener);
            RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS = default(RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS);
            RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS = default(RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS);
            bool isS11A = default(bool);

            Variablesfcc363b1_1f1b_43bd_9167_3a02425f62f5(ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_w_min_net, ref t_f_min_net, ref t_builtup, ref x, ref L, ref Lbp, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ref sigma_x, ref vesselArea, ref vesselAreas, ServiceLocal);

            // In the skipped cases the result object is left exactly as it was passed in.
            if (thisDesignCase.DesignLoadSet != "-")
            {
                if (isWatertight == true)
                {
                    if (isPlateThicknessRequirement == true)
                    {
                        Calculate_Thickness_Requirement_Same_Thickness(ref p, ref sigma_hg, ref isVerticallyCorrugatedBHD, ref isTransverseBulkhead, ref resultsPerDesignCaseCBHD, ref corrugation, ref ReH, ref thisDesignCase, ref AC, ref alpha_p, ref t_w_min_net, ref t_f_min_net, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ServiceLocal);
                        // Gross thicknesses within 1e-3 of each other count as equal, so 14.0 and
                        // 14.0005 take the equal-thickness path, while 15 and 14 take the built-up
                        // path.
                        if (System.Math.Abs(corrugation.t_f_gr - corrugation.t_w_gr) < 1e-3)
                        {
                            Store_results_same_thickness(ref p, ref resultsPerDesignCaseCBHD, ref t_w_min_net, ref t_f_min_net, ref t_builtup, ref alpha_CB, ref beta_CB, ref C_CB, ServiceLocal);
                        }
                        else
                        {
                            double t_thinner = default(double);
                            double bp_thicker = default(double);

                            Calculate_Thickness_Requirement_Builtup(ref p, ref sigma_hg, ref isVerticallyCorrugatedBHD, ref isTransverseBulkhead, ref resultsPerDesignCaseCBHD, ref corrugation, ref ReH, ref thisDesignCase, ref AC, ref t_w_min_net, ref t_f_min_net, ref t_builtup, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ref t_thinner, ref bp_thicker, ServiceLocal);
                            Store_results_builtup(ref p, ref resultsPerDesignCaseCBHD, ref t_builtup, ref alpha_CB, ref beta_CB, ref C_CB, ServiceLocal);
                        }
                    }
                    else
                    {
                        // The order matters. Get_fbdg must set z_check_point before
                        // Prepare_corrosion_calculation reads it, and tCtotal must be final before
                        // the net section modulus is computed.
                        Get_allowable_buckling_utilization_factor(ref Ship, ref corrugation, ref thisDesignCase, ref AC, ref hasPermissibleLoadLimits, ref ruleServiceInterface, ref ruleEdition, ref eta_all, ref loadScenario, ServiceLocal);
                        Get_fbdg(ref corrugation, ref zBtInmm, ref SMCheckPosition, ref z_check_point, ref fbdg, ServiceLocal);
                        Initialize_corr_add_var(ref tCtotal, ServiceLocal);
                        if (corrugation.isSMCorrosionUserDefined == true)
                        {
                            Set_corrosion_addition(ref corrugation, ref tCtotal, ServiceLocal);
                        }
                        else
                        {
                            Prepare_corrosion_calculation(ref Ship, ref corrugation, ref isWatertight, ref curCompDataLocReq, ref adjCompDataLocReq, ref zBtInmm, ref steelType, ref z_check_point, ref thisIsAPlate, ref tCside1, ref tCside2, ref iCorrPlate, ref iCorrStiffener, ref corrosionPlateIACS, ref corrosionStiffenerIACS, ref isS11A, ServiceLocal);
                            Call_CCalneFen_GetHSRtCorr_190001870786a5_9874_4759_8d9f_2f06d8e44cc4(ref tCtotal, ref tCside1, ref tCside2, ref corrosionPlateIACS, ref corrosionStiffenerIACS, ref isS11A, ref thisIsAPlate, ref iCorrPlate, ref iCorrStiffener, ref Ship, ServiceLocal);
                        }
                        // From here the chain runs moment, bending stress, total stress, reduction
                        // factor, ultimate stress and utilisation. Each step consumes the previous
                        // step's ref outputs.
                        Calculate_actual_section_modulus(ref corrugation, ref tCtotal, ref Z_act_net, ref Z_act_gr, ref t_f_net_SM, ref t_w_net_SM, ref t_f_gr_SM, ref t_w_gr_SM, ref c, ServiceLocal);
                        Calculate_moment_at_z(ref p, ref corrugation, ref E, ref SMCheckPosition, ref M, ref ql2, ref A, ServiceLocal);
                        Calculate_local_stress__sigma_b(ref corrugation, ref Z_act_net, ref M, ref sigma_b, ServiceLocal);
                        if (corrugation.isUserDefinedSigma_x == true)
                        {
                            Set_sigma_x(ref corrugation, ref sigma_x, ServiceLocal);
                        }
                        else
                        {
                            Calculate_stress__sigma_x(ref sigma_hg, ref sigma_x, ref sigma_b, ServiceLocal);
                            Is_sigma_x_in_compression(ref sigma_x, ServiceLocal);
                        }
                        Calculate_stress_reduction_factor(ref corrugation, ref ReH, ref E, ref nu, ref sigma_x, ref t_f_net_SM, ref C_x, ref tpdivb, ref sigma_E, ref K, ref F_long, ref c, ref psi, ref lambda, ref lambda_c, ServiceLocal);
                        Calculate_ultimate_bending_stress(ref ReH, ref C_x, ref sigma_x_ultimate, ref S, ServiceLocal);
                        Prepare_for_buckling(ref sigma_x, ref eta_act, ref eta_act_column, ref I, ref A, ref sigma_EC, ref sigma_cr, ServiceLocal);
                        Calculate_buckling_utilisation_factor(ref sigma_x, ref sigma_x_ultimate, ref eta_act, ServiceLocal);
                        // The column buckling check only runs when the bulkhead is neither
                        // vertically corrugated nor transverse. Otherwise eta_act_column keeps the
                        // 0 from Prepare_for_buckling.
                        if ((!isVerticallyCorrugatedBHD) && (!isTransverseBulkhead))
                        {
                            double f_end = default(double);

                            Initialize_variablesfffc3483_9574_44ee_b763_2b9399b3caab(ref corrugation, ref Z_act_net, ref t_f_net_SM, ref t_w_net_SM, ref c, ref I, ref A, ref f_end, ServiceLocal);
                            Calculate_buckling_utilisation_factor9c1692ee_971f_42e3_baaa_3cb9bbc46274(ref corrugation, ref ReH, ref E, ref eta_act_column, ref I, ref A, ref sigma_EC, ref sigma_cr, ref f_end, ServiceLocal);
                        }
                        Set_Buckling_status(ref eta_all, ref eta_act, ref eta_act_column, ref eta_OK, ref eta_column_OK, ServiceLocal);
                        // The required modulus uses sigma_x_ultimate, so it reflects the buckling
                        // reduction factor worked out earlier in this chain.
                        Calculate_Net_Required_Section_Modulus(ref p, ref sigma_hg, ref isVerticallyCorrugatedBHD, ref isTransverseBulkhead, ref corrugation, ref ReH, ref thisDesignCase, ref AC, ref alpha_s, ref beta_s, ref C_s_max, ref C_s, ref fbdg, ref Z_act_net, ref sigma_x_ultimate, ref Z_req_net, ref Z_rel, ServiceLocal);
                        Update_results_interface(ref p, ref sigma_hg, ref resultsPerDesignCaseCBHD, ref thisDesignCase, ref AC, ref sigma_x, ref alpha_s, ref beta_s, ref C_s, ref eta_all, ref tCtotal, ref Z_act_net, ref Z_act_gr, ref M, ref sigma_b, ref sigma_x_ultimate, ref eta_act, ref eta_act_column, ref I, ref A, ref sigma_EC, ref sigma_cr, ref eta_OK, ref eta_column_OK, ref Z_req_net, ref Z_rel, ServiceLocal);
                    }
                }
            }
            return true;
        }
    }
}
