/*
 * Checks one stiffener span for buckling against the vertically oriented elementary plate panels
 * (EPPs) of its attached plating, for one loading condition, load case and design load set, with
 * the category fixed to GIRDER and isTrvStiffener set. RunLinkCompiled chains the step methods. It
 * fills a block of locals, then loops over positive and negative still-water shear force, each
 * qualifying EPP, each plate thickness, two stress combinations and two stiffener buckling modes.
 * Each innermost pass derives hull girder and torsional stresses, effective width and net section
 * properties, builds an IBucklingStiffener object, runs the stiffener interaction task and stores
 * a main-frame or ordinary-stiffener result row on the span. Steps pass data only through ref
 * parameters, and several also write properties on the shared span object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using GALDALOR.Brix.Units;

using GALDALOR.ShipRules.Common;

using Allegro.TaskExecution;


using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Extensions;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.CsisModel.CommonBasicTypes;
using GALDALOR.Nauticus.Hull.CsisModel.CommonEnums;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.DataWindow;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using MELVENIX.ShipRules.RuleInterfaces.CommonRuleEnums;
namespace Scripting
{
	/// <summary>
	/// A set of static step methods that each return true and report through ref parameters; the
	/// class holds no state of its own apart from the Rules accessor.
	/// </summary>
	public class CCalneFen_BucklingTrvStiffenerTaskModel
    : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Every rule formula call in the class goes through this singleton accessor. The Service
		/// argument is only read in Create_Results_Object for the rule edition and is forwarded to
		/// the two sub-tasks.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        public static bool Variablesc00d4615_19f0_496c_a6e6_b135f0264b14(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray, ref double E, ref double nu, ref double overlap, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Two passes, positive then negative still-water shear force. RunLinkCompiled repeats
            // the whole EPP loop once per entry, so each result is produced twice with a different
            // total shear force.
            posNegSWSFArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum();
            posNegSWSFArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.PosSWSF);
            posNegSWSFArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.NegSWSF);
            // E and nu go into the interface object and the plate buckling task unchanged; overlap
            // starts at 0 and is overwritten per EPP.
            E = 206000;
            nu = 0.3;
            overlap = 0;
            // A direct cast, so a span that is not a PrStiffenerSpan throws InvalidCastException
            // here. The concrete type is needed for GetOverlapLength and later as a
            // PrLocalScantling.
            prStiffenerSpan = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan)pcStiffenerSpan;
            return true;
        }
        public static bool Set_properties5c19b5d5_8931_4b3f_b131_cf13d4a30447(ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffCategory, ref string stiffCategoryString, ref string endConstraintString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The category is GIRDER whatever the inputs. The string copies feed the result rows,
            // and sagHogString is also matched against stored plate buckling results when C_x1 and
            // b_1 are looked up.
            stiffCategory = EnumStiffenerCategory.GIRDER;
            stiffCategoryString = stiffCategory.ToString();
            endConstraintString = endConstraint.ToString();
            loadScenarioString = loadScenario.ToString();
            loadCaseString = loadCase.ToString();
            sagHogString = sagHog.ToString();
            return true;
        }
        /// <summary>
        /// Task Adjust vertical wave bending moemnt for case when WSF M are LS is permissible
        /// </summary> 
        public static bool Adjust_vertical_wave_BM7699e799_2c5b_4442_bd82_4b7c6f674d02(ref double M_wv_LC, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref double M_wv_LC_buc, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv, ref double fm, ref double fm_buc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A fresh load scenario carrying the mid draught. Waterplane area and displacement are
            // filled only when the IACS rule flag is set; otherwise they keep whatever the
            // RLOAD_SCENARIO constructor gives.
            rlsdef = new RLOAD_SCENARIO();
            rlsdef.Tlc = loadingCondition.TlcMid;
            if (Ship.ApplicableRules.IsMelvenix_IACS)
            {
                rlsdef.waterPlaneArea = loadingCondition.WaterplaneArea;
                rlsdef.displacement = loadingCondition.Displacement;
            }

            // The default is the unadjusted moment. The sign picks the branch for fm_buckling_OK:
            // a negative moment means Sag, and zero or positive means Hog.
            M_wv_LC_buc = M_wv_LC;
            sagHogMwv = CSRHSagHogEnum.Hog;
            if (M_wv_LC < 0)
                sagHogMwv = CSRHSagHogEnum.Sag;
            // The X position is converted from mm to m before the rule call.
            Rules.fm_buckling_OK(Ship, XPositionInmm / 1000, sagHogMwv, rlsdef, out fm, out fm_buc);
            // Scaling happens only when both factors are positive, which also avoids dividing by
            // zero. Example: M_wv_LC = -2000, fm = 1.0 and fm_buc = 0.8 give Sag and M_wv_LC_buc =
            // -2000 * 0.8 / 1.0 = -1600. With fm = 0 the moment stays -2000.
            if (fm > 0 && fm_buc > 0)
                M_wv_LC_buc = M_wv_LC * fm_buc / fm;


            return true;
        }
        /// <summary>
        /// Task Task '038_Get 1 attached plating'
        /// </summary> 
        public static bool Get_attached_plating(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This plate supplies the EPP list that RunLinkCompiled iterates and the gross
            // thickness copied into ordinary-stiffener results. The cast throws if the plating is
            // not a PrPlate.
            pcPlate = pcStiffenerSpan.AttachedPlating;
            prPlate = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate)pcPlate;

            return true;
        }
        /// <summary>
        /// Task Get stiffener dimensions
        /// </summary> 
        public static bool Get_stiffener_dimensions6c1a5b45_6328_4359_8e40_6890bc835a6f(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double b_f, ref double t_f, ref double h_w, ref double t_w_org, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Bulb profiles use the equivalent flange breadth and thickness; every other profile
            // uses the net flange values directly.
            if (pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Bulb)
            {
                b_f = pcStiffenerSpan.EquivalentBulbFlangeBreadthNet;
                t_f = pcStiffenerSpan.EquivalentBulbFlangeThicknessNet;
            }
            else
            {
                b_f = pcStiffenerSpan.FlangeBreadthNet;
                t_f = pcStiffenerSpan.FlangeThicknessNet;
            }

            // The web height is computed by the rule from the gross height, the gross flange
            // thickness and the flange and plate corrosion additions, not read straight from the
            // span.
            Rules.h_w_OK(pcStiffenerSpan.StiffenerType, pcStiffenerSpan.Height, pcStiffenerSpan.FlangeThickness, pcStiffenerSpan.CorrosionAdditionFlange, pcStiffenerSpan.CorrosionAdditionPlate, out h_w);
            // This is the unreduced net web thickness. Flat bars may later get a reduced t_w_red,
            // but t_w_org stays the reference for both the reduction and the stored web addition.
            t_w_org = pcStiffenerSpan.WebThicknessNet;

            return true;
        }
        /// <summary>
        /// Task Loop the permissible buckling mode (list)
        /// </summary> 
        public static bool Set_buckling_modes06f7e3f4_3b84_4441_b498_f6c0a7211e3f(ref System.Collections.Generic.List<System.Tuple<RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode, string>> bucklingModeArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Each tuple pairs a mode with the short label written to results. The list order
            // means stiffener interaction is evaluated before plate interaction for every stress
            // combination.
            bucklingModeArray = new System.Collections.Generic.List<System.Tuple<RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode, string>>();
            bucklingModeArray.Add(new System.Tuple<RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode, string>(EnumStiffenerBucklingMode.StiffenerInteraction, "SI"));
            bucklingModeArray.Add(new System.Tuple<RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode, string>(EnumStiffenerBucklingMode.PlateInteraction, "PI"));

            return true;
        }
        /// <summary>
        /// Task Loop the two stress combinations
        /// </summary> 
        public static bool Initialize_Stress_Combination_array889ae306_c271_4b28_baaf_aefb60e5336d(ref ListInt stressCombinationArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Case numbers 1 and 2 are the values both stress combination methods test for and the
            // value stored as stressCombinationCase in each result.
            stressCombinationArray = new ListInt();
            stressCombinationArray.Add(1);
            stressCombinationArray.Add(2);
            return true;
        }
        /// <summary>
        /// Task Calculate total shear force
        /// </summary> 
        public static bool Calculate_total_shear_force06008215_6fe2_4ddc_8728_016a54937af9(ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref double Q_sw, ref double Q_v_tot, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Example: Q_wv_LC = 500, Q_sw_pos = 300 and Q_sw_neg = -200 give Q_v_tot = 800 for
            // PosSWSF and 300 for NegSWSF. Any value other than PosSWSF selects the negative shear
            // force.
            Q_sw = 0;
            Q_v_tot = 0;
            if (posNegSWSF == GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.PosSWSF)
                Q_sw = Q_sw_pos;
            else
                Q_sw = Q_sw_neg;
            Q_v_tot = Q_wv_LC + Q_sw;
            return true;
        }
        /// <summary>
        /// Task Calculate overlap length between stiffener and EPP
        /// </summary> 
        public static bool Calculate_overlap_lenght_between_stiffener_and_EPP(ref double overlap, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The overlap is measured between the span and the EPP segment from its start point to
            // its end point. RunLinkCompiled continues only with EPPs whose overlap exceeds 100.
            overlap = prStiffenerSpan.GetOverlapLength(prEPP1.StartPoint, prEPP1.EndPoint);
            return true;
        }
        /// <summary>
        /// Task Initialize plate thickness array
        /// </summary> 
        public static bool Initialize_Plate_thickness_array(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Fresh lists are built per EPP. The two lists are read in parallel by index in the
            // thickness loop, so the effective list needs at least as many entries as the net
            // list.
            plateThicknessArray = new ListDouble();
            plateThicknessArray.AddRange(prEPP1.NetThicknesses);
            plateThicknessEffectiveArray = new ListDouble();
            plateThicknessEffectiveArray.AddRange(prEPP1.NetThicknessesEffective);
            return true;
        }
        /// <summary>
        /// Task Task '007_Calculate stresses'
        /// </summary> 
        public static bool Calculate_Stressesd1092fd4_3495_4432_95d1_d718f3000ce6(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, ref double M_wv_LC_buc, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref double sigma_hg_1, ref double sigma_hg_2, ref double sigma_st, ref double sigma_wt_LC, ref double C_ht, ref double max_sigma_hg, ref double min_sigma_hg, ref double psi, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            //hg-stresses
            Rules.C_ht_OK(Ship, loadCase, out C_ht);
            // sigma_hg_OK builds the hull girder stress at each EPP end from the still-water and
            // adjusted wave moments, the neutral axis, both inertias and C_ht times M_wh_LC. The
            // point coordinates are converted from mm to m.
            sigma_hg_1 = 0;
            sigma_st = 0; sigma_wt_LC = 0;
            
            Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP1.StartPoint.Y / 1000, prEPP1.StartPoint.Z / 1000, out sigma_hg_1);
            // The st warping stress is always taken. The wave warping stress is added only when
            // the loading condition treats this load case as dynamic; otherwise it is forced to 0.
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                Rules.sigma_st_OK(M_sig_st, prEPP1.UnitWarpingStart, I_omega, out sigma_st);
                Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP1.UnitWarpingStart, I_omega, out sigma_wt_LC);
            }
            else
            {
                Rules.sigma_st_OK(M_sig_st, prEPP1.UnitWarpingStart, I_omega, out sigma_st);
                sigma_wt_LC = 0;
            }

            // The st warping part enters as a magnitude scaled by factor_sig_st, while the wave
            // warping part keeps its sign. Example: sigma_hg = 80, sigma_st = -10, factor 1 and
            // sigma_wt_LC = 5 give 95.
            sigma_hg_1 += factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;

            // The same sequence is repeated at the EPP end point, using the end warping
            // coordinate.
            sigma_hg_2 = 0;
            sigma_st = 0; sigma_wt_LC = 0;

            Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP1.EndPoint.Y / 1000, prEPP1.EndPoint.Z / 1000, out sigma_hg_2);
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                Rules.sigma_st_OK(M_sig_st, prEPP1.UnitWarpingEnd, I_omega, out sigma_st);
                Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP1.UnitWarpingEnd, I_omega, out sigma_wt_LC);
            }
            else
            {
                Rules.sigma_st_OK(M_sig_st, prEPP1.UnitWarpingEnd, I_omega, out sigma_st);
                sigma_wt_LC = 0;
            }

            sigma_hg_2 += factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;

            // Bending efficiency is a percentage, so 90 scales each end stress by 0.9.
            sigma_hg_1 *= pcStiffenerSpan.GetBendingEfficiency() / 100; ;
            sigma_hg_2 *= pcStiffenerSpan.GetBendingEfficiency() / 100; ;

            /*Making stresses negative*/
            sigma_hg_1 *= -1;
            // Max and min are taken on the sign-flipped values. Example: raw end stresses 100 and
            // -40 become -100 and 40, so max = 40, min = -100 and psi = -2.5.
            sigma_hg_2 *= -1;

            max_sigma_hg = Math.Max(sigma_hg_1, sigma_hg_2);
            min_sigma_hg = Math.Min(sigma_hg_1, sigma_hg_2);

            psi = 0;
            // psi stays 0 when max is exactly 0, which avoids a division by zero.
            if (max_sigma_hg != 0)
                psi = min_sigma_hg / max_sigma_hg;

            //tau-stresses
            tau_1 = 0; tau_2 = 0;
            // Only the unit shear flows are stored here, and they are negated. tau_1 and tau_2 are
            // left at 0 and are set later by the shear steps.
            q_v_1 = -prEPP1.UnitShearForceZStart;
            q_v_2 = -prEPP1.UnitShearForceZEnd;
            return true;
        }
        /// <summary>
        /// Task Initialize thickness index = -1
        /// </summary> 
        public static bool Initialize_thickness_index9dfa73e4_8709_45a4_b171_5b4f7464aab0(ref int thkIdx, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Starting at -1 lets Get_effective_thickness increment before it reads, so its first
            // call reads index 0.
            thkIdx = -1;
            return true;
        }
        /// <summary>
        /// Task Get effective thickness
        /// </summary> 
        public static bool Get_effective_thickness6a8157e5_a8eb_4762_92c6_c2ee2af28bde(ref ListDouble plateThicknessEffectiveArray, ref int thkIdx, ref double t_eff_current, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The index advances in step with the plate thickness loop. For the m-th net thickness
            // it reads effective entry m, provided the index was reset to -1 for this EPP.
            thkIdx = thkIdx + 1;
            t_eff_current = plateThicknessEffectiveArray[thkIdx];
            return true;
        }
        public static bool Initialize_Cx1_and_b1(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        /// <summary>
        /// Task Declare variables S, exposedToLocalLoads, specialBulkCarrierStiffener, psi_x, psi_y, isTrvStiffener
        /// </summary> 
        public static bool Varibales4f17c8f6_96d1_437c_ac32_05edb41d0c25(ref double S, ref bool exposedToLocalLoads, ref bool specialBulkCarrierStiffener, ref double psi_x, ref double psi_y, ref bool isTrvStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // These are the same defaults RunLinkCompiled assigns before each stress combination:
            // safety factor 1, no local-load or bulk-carrier flag, both psi factors 1 and the
            // transverse flag set.
            S = 1;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;
            psi_x = 1;
            psi_y = 1;
            isTrvStiffener = true;
            return true;
        }
        /// <summary>
        /// Task Initialize and loop array for EPP
        /// </summary> 
        public static bool Initialize__EPP_Loopsd76990ee_66bc_4cd6_8418_4650ce66ccac(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref double C_x1, ref double b_1, ref double t_dev, ref int EPP1Index, ref bool outOfLoop1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // C_x1 and b_1 are reset to 0 so they stay 0 if no stored plate result matches.
            // EPP1Index starts one past the last stored result because the search step decrements
            // before it reads.
            C_x1 = 0;
            b_1 = 0;
            t_dev = -1;
            EPP1Index = prEPP1.BucklingResults.Count;
            outOfLoop1 = false;
            
            return true;
        }
        /// <summary>
        /// Task C_x1 and b1
        /// </summary> 
        public static bool C_x1_and_b124435706_bbec_443a_ae73_c234b1936daf(ref string sagHogString, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref int stressCombination, ref double C_x1, ref double b_1, ref int EPP1Index, ref bool outOfLoop1, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsEPP1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This is a backward scan, one entry per call. Each entry that matches the sag/hog
            // label and the stress combination case, and is not Invalid, overwrites C_x1 and b_1.
            // The last match read, which is the lowest-index one in the run, therefore wins.
            EPP1Index = EPP1Index - 1;
            resultsEPP1 = (RuleInterfaces.MELVENIX_RV5.PlateBucklingResults)prEPP1.BucklingResults[EPP1Index];
            // Example: results [Hog/1, Sag/1, Sag/2, Sag/1] with Sag and case 1. Index 3 sets the
            // values, index 2 is skipped, index 1 overwrites them and index 0 ends the scan, so
            // index 1 supplies C_x1 and b_1.
            if (resultsEPP1.SagHog == sagHogString)
            {
                if (resultsEPP1.stressCombinationCase == stressCombination && resultsEPP1.isValid != EnumPlateBucklingResultValid.Invalid)
                {
                    C_x1 = resultsEPP1.C_x;
                    // b_1 takes the matched result's a value.
                    b_1 = resultsEPP1.a;
                }
            }
            else
            {
                outOfLoop1 = true;
            }

            return true;
        }
        /// <summary>
        /// Task Task '007_Calculate stresses'
        /// </summary> 
        public static bool Calculate_Stressesaf3b1eb8_20a3_425b_bd56_6532a2f390f5(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double M_wh_LC, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double I_omega, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double factor_sig_st, ref double factor_tau_st, ref double M_wv_LC_buc, ref double Q_v_tot, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref double sigma_hg_1, ref double sigma_hg_2, ref double C_ht, ref double max_sigma_hg, ref double min_sigma_hg, ref double psi, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, ref double t_eff_current, ref double sigma_st_2, ref double sigma_st_1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double sigma_wt_LC_1, ref double sigma_wt_LC_2, ref double tau_st_1, ref double tau_st_2, ref double tau_wt_LC_1, ref double tau_wt_LC_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The method works on its own prEPP reference. Because prEPP is also a ref, the
            // caller's variable for it ends up holding prEPP1.
            prEPP = prEPP1;

            
            //hg-stresses
            Rules.C_ht_OK(Ship, loadCase, out C_ht);
            sigma_hg_1 = 0;
            sigma_hg_2 = 0;
            // Hull girder stresses for both ends are evaluated before any torsional part is added.
            Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP.StartPoint.Y / 1000, prEPP.StartPoint.Z / 1000, out sigma_hg_1);
            Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC_buc, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP.EndPoint.Y / 1000, prEPP.EndPoint.Z / 1000, out sigma_hg_2);

            sigma_st_1 = 0; sigma_st_2 = 0;
            sigma_wt_LC_1 = 0; sigma_wt_LC_2 = 0;
            // Here the choice depends on the load case itself. Any case other than Sea adds the
            // wave warping stress, while Sea keeps it at 0. The st warping stress is taken in both
            // branches.
            if (loadCase != GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Sea)
            {
                Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingStart, I_omega, out sigma_st_1);
                Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingEnd, I_omega, out sigma_st_2);
                Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP.UnitWarpingStart, I_omega, out sigma_wt_LC_1);
                Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP.UnitWarpingEnd, I_omega, out sigma_wt_LC_2);
            }
            else
            {
                Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingStart, I_omega, out sigma_st_1);
                Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingEnd, I_omega, out sigma_st_2);
            }

            // The combination is the same as in the first stress step: the magnitude of the st
            // warping stress scaled by factor_sig_st, plus the signed wave warping stress.
            sigma_hg_1 += factor_sig_st * Math.Abs(sigma_st_1) + sigma_wt_LC_1;
            sigma_hg_2 += factor_sig_st * Math.Abs(sigma_st_2) + sigma_wt_LC_2;

            /*Making stresses negative*/
            sigma_hg_1 *= -1;
            sigma_hg_2 *= -1;

            // Multiplication commutes, so applying the efficiency after the sign flip gives the
            // same values as the order used in the first stress step.
            sigma_hg_1 *= pcStiffenerSpan.GetBendingEfficiency() / 100; ;
            sigma_hg_2 *= pcStiffenerSpan.GetBendingEfficiency() / 100; ;

            // For a transversely framed EPP of a single-side bulk carrier, the two end stresses
            // are averaged and treated as uniform, so psi is 1. Example: -100 and -60 give max =
            // min = -80.
            if (prEPP.IsTransFramedEPPofSingleSideBC)
            {
                max_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2;
                min_sigma_hg = (sigma_hg_1 + sigma_hg_2) / 2;
                psi = 1;
            }
            else
            {
                // Otherwise max, min and psi follow the same rule as the first stress step, with
                // psi left at 0 when max is 0.
                max_sigma_hg = Math.Max(sigma_hg_1, sigma_hg_2);
                min_sigma_hg = Math.Min(sigma_hg_1, sigma_hg_2);
                psi = 0;
                if (max_sigma_hg != 0)
                    psi = min_sigma_hg / max_sigma_hg;
            }

            //tau-stresses
            tau_1 = 0;
            tau_2 = 0;
            // The unit shear flows are used here without the negation applied in the first stress
            // step. tau_hg_OK combines Q_v_tot, each flow and the current effective thickness into
            // tau_1 and tau_2.
            q_v_1 = prEPP.UnitShearForceZStart;
            q_v_2 = prEPP.UnitShearForceZEnd;
            Rules.tau_hg_OK(Q_v_tot, q_v_1, t_eff_current, out tau_1);
            Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_2);

            tau_st_1 = 0; tau_st_2 = 0;
            tau_wt_LC_1 = 0; tau_wt_LC_2 = 0;
            // Cases other than Sea add warping shear from both the st and the wave torsional
            // moments, with negated sectorial moments. The Sea branch passes the moments unnegated
            // and leaves the wave parts at 0.
            if (loadCase != GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Sea)
            {
                Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st,
                    -prEPP.StaticSectorialMomentStart, I_omega, // The unit static sectorial moment will be negative by (pcEPP dll), because the definition is consistent with the definition of warping stresses
                    t_eff_current, out tau_st_1);
                Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st,
                    -prEPP.StaticSectorialMomentEnd, I_omega,
                    t_eff_current, out tau_st_2);
                Rules.tau_wt_LC_OK(M_tau_wt_LC,
                    -prEPP.StaticSectorialMomentStart, I_omega,
                    t_eff_current, out tau_wt_LC_1);
                Rules.tau_wt_LC_OK(M_tau_wt_LC,
                    -prEPP.StaticSectorialMomentEnd, I_omega,
                    t_eff_current, out tau_wt_LC_2);
            }
            else
            {
                Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st,
                    prEPP.StaticSectorialMomentStart, I_omega, // The unit static sectorial moment will be negative by (pcEPP dll), because the definition is consistent with the definition of warping stresses
                    t_eff_current, out tau_st_1);
                Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st,
                    prEPP.StaticSectorialMomentEnd, I_omega,
                    t_eff_current, out tau_st_2);
            }
            // Shear is combined like the normal stresses: the scaled magnitude of the st part plus
            // the signed wave part.
            tau_1 += factor_tau_st * Math.Abs(tau_st_1) + tau_wt_LC_1;
            tau_2 += factor_tau_st * Math.Abs(tau_st_2) + tau_wt_LC_2;


            // Shear efficiency is also a percentage.
            tau_1 *= pcStiffenerSpan.GetShearEfficiency() / 100;
            tau_2 *= pcStiffenerSpan.GetShearEfficiency() / 100;

            return true;
        }
        /// <summary>
        /// Task Specify Stress Combination
        /// </summary> 
        public static bool Specify_Stress_Combination76d79b4a_d212_4015_b59a_d6845b3ec64b(ref double max_sigma_hg, ref double tau_1, ref double tau_2, ref int stressCombination, ref double sigma_x, ref double sigma_y, ref double tau, ref RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP, ref RuleInterfaces.MELVENIX_RV5.IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Case 1 keeps the full normal stress and 70% of the mean shear; case 2 does the
            // reverse. Example: max_sigma_hg = -100, tau_1 = 20 and tau_2 = 30 give sigma_x =
            // -100, tau = 17.5 for case 1, and sigma_x = -70, tau = 25 for case 2. Any case other
            // than 1 takes the second branch.
            if (stressCombination == 1)
            {
                sigma_x = max_sigma_hg;
                sigma_y = 0;
                tau = 0.7 * (tau_1 + tau_2) / 2;
            }
            else
            {
                sigma_x = 0.7 * max_sigma_hg;
                sigma_y = 0;
                tau = (tau_1 + tau_2) / 2;
            }
            // No plane or curved plate object is built here; both are cleared.
            IBPP = null;
            IBCP = null;
            return true;
        }
        /// <summary>
        /// Task Calculate partial safety factor S
        /// </summary> 
        public static bool Calculate_Partial_safety_factorfe746edf_b27b_476c_8dd2_74f06d9b56ea(ref double S, ref bool exposedToLocalLoads, ref bool specialBulkCarrierStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Both flags are false here, so S is the rule value without local loads or the
            // bulk-carrier flag. Initialize_interface_object recomputes S later with the
            // bulk-carrier flag.
            S = 1;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;

            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
            return true;
        }
        /// <summary>
        /// Task Call plate buckling task CCalneFen_BucklingPlateForSITaskModel
        /// </summary> 
        public static bool Call_CCalneFen_BucklingPlateForSITaskModel_190001bd483019_78bd_49f4_9f63_182c2787dcc3(ref double E, ref double nu, ref double sigma_x, ref double sigma_y, ref double tau, ref double S, ref double psi_x, ref double psi_y, ref bool isTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double t_p, ref double C_x, ref double b, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
// The plate task runs on the EPP with the stresses just specified and returns C_x and b, which
// RunLinkCompiled copies into C_x1 and b_1. prEPP and t_p are passed by ref and copied back as
// well.
CCalneFen_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);

            return true;
        }
        /// <summary>
        /// Task Specify Stress Combination (for transverse frames)
        /// </summary> 
        public static bool Specify_Stress_Combinationcb1532ec_720b_4a7a_9ad5_b283646542cf(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double I_omega, ref double M_tau_st, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref double factor_tau_st, ref double Q_v_tot, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref double max_sigma_hg, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, ref double t_eff_current, ref int stressCombination, ref double sigma_x, ref double sigma_y, ref double tau, ref double tau_st, ref double tau_wt_LC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The start end negates the sectorial moment in both branches; the end point negates it
            // in the dynamic branch, where the sign of tau_wt_LC matters.
            tau_1 = 0; tau_st = 0; tau_wt_LC = 0;
            // tau_1 is rebuilt here from whatever q_v_1 the caller holds. After the
            // vertical-branch stress step that is the unnegated flow; otherwise it is the negated
            // flow from the first stress step. The sectorial moments come from the stiffener span,
            // not the EPP.
            Rules.tau_hg_OK(Q_v_tot, q_v_1, t_eff_current, out tau_1);
            // Dynamic conditions add the wave warping shear; otherwise only the st part counts.
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st,
                    -pcStiffenerSpan.StaticSectorialMomentStart, I_omega,
                    t_eff_current, out tau_st);
                Rules.tau_wt_LC_OK(M_tau_wt_LC,
                    -pcStiffenerSpan.StaticSectorialMomentStart, I_omega,
                    t_eff_current, out tau_wt_LC);
            }
            else
            {
                Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st,
                    -pcStiffenerSpan.StaticSectorialMomentStart, I_omega,
                    t_eff_current, out tau_st);
                tau_wt_LC = 0;
            }
            

            tau_1 += factor_tau_st * Math.Abs(tau_st) + tau_wt_LC;
            tau_2 = 0;
            tau_st = 0; tau_wt_LC = 0;
            // The end point follows the same pattern with q_v_2 and the span's end sectorial
            // moment.
            Rules.tau_hg_OK(Q_v_tot, q_v_2, t_eff_current, out tau_2);
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st,
                    -pcStiffenerSpan.StaticSectorialMomentEnd, I_omega,
                    t_eff_current, out tau_st);
                Rules.tau_wt_LC_OK(M_tau_wt_LC,
                    -pcStiffenerSpan.StaticSectorialMomentEnd, I_omega,
                    t_eff_current, out tau_wt_LC);
            }
            else
            {
                Rules.tau_st_OK(Ship, XPositionInmm / 1000, M_tau_st,
                    pcStiffenerSpan.StaticSectorialMomentEnd, I_omega,
                    t_eff_current, out tau_st);
                tau_wt_LC = 0;
            }

            tau_2 += factor_tau_st * Math.Abs(tau_st) + tau_wt_LC;

            tau_1 *= pcStiffenerSpan.GetShearEfficiency() / 100;
            tau_2 *= pcStiffenerSpan.GetShearEfficiency() / 100;

            // tau_2 becomes the mean of both ends after efficiency, while tau_1 keeps its own end
            // value. Example: tau_1 = 20 and tau_2 = 30 at 100% efficiency give tau_2 = 25.
            tau_2 = (tau_1 + tau_2) / 2;

            // On transverse or wash bulkhead EPPs both the normal stress and the shear are zeroed.
            // max_sigma_hg is a ref, so the zero also stays in the caller's variable.
            if(prEPP1.IsTransverseBulkhead || prEPP1.IsTransverseWashBulkhead) 
            {
                max_sigma_hg = 0;
                tau_2 = 0;
            }

            // The hull girder stress acts as sigma_y here, and only non-negative values count.
            // Example: max_sigma_hg = 50 and stressComb2FactorSig = 0.7 give sigma_y = 50 for case
            // 1 and 35 for case 2, while -50 gives 0 in both. sigma_x is always 0, which replaces
            // the values handed to the plate task.
            if (stressCombination == 1)
            {
                sigma_x = 0;
                if (max_sigma_hg < 0) sigma_y = 0; else sigma_y = max_sigma_hg;
                // Case 1 scales the mean shear by stressComb1FactorTau; case 2 uses it unscaled.
                tau = stressComb1FactorTau * tau_2;
            }
            else
            {
                sigma_x = 0;
                if (max_sigma_hg < 0) sigma_y = 0; else sigma_y = stressComb2FactorSig * max_sigma_hg;
                tau = tau_2;
            }
            return true;
        }
        /// <summary>
        /// Task Calculate b_eff
        /// </summary> 
        public static bool Calculate_b_eff974395bc_33bd_4711_b925_aa9f2ddaf6ab(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_eff, ref double C_x1, ref double b_1, ref double sigma_x, ref double b_eff, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // C_x1 and b_1 are passed for both neighbouring plate fields, so both sides take the
            // same values. RunLinkCompiled skips the rest of the pass when the result is below
            // 0.001 in magnitude.
            Rules.b_eff_sc_OK(C_x1, C_x1, l_eff, pcStiffenerSpan.Spacing, b_1, b_1, sigma_x, out b_eff);
            return true;
        }
        /// <summary>
        /// Task Calculate stiffner sectional properties
        /// </summary> 
        public static bool Stiffener_sectional_properties96ab2e08_234b_461c_98d7_3fa4e5c2f535(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double h_w, ref double t_w_org, ref double t_p_current, ref double C_x1, ref double b_1, ref double sigma_x, ref double b_eff, ref double A_f, ref double A_w, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netSectProp, ref double angleWebToPl, ref double t_w_red, ref double b_eff_1, ref double w_na, ref double I, ref double A_s, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // b_eff_1 is computed without the effective length and is written to the span together
            // with the current plate thickness.
            Rules.b_eff_1_sc_OK(C_x1, C_x1, pcStiffenerSpan.Spacing, b_1, b_1, sigma_x, out b_eff_1);
            pcStiffenerSpan.PlateEffectiveWidth = b_eff_1;
            pcStiffenerSpan.PlateNetThickness = t_p_current;

            // Non-flat-bar profiles keep the original web thickness and get no lateral deformation
            // addition.
            t_w_red = t_w_org;
            pcStiffenerSpan.LateralDeformationAdditionWeb = 0;
            if (pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
            {
                // For flat bars the rule gives a reduced web thickness. When the span's net web
                // thickness differs from it by more than 1e-5, the span stores t_w_org - t_w_red
                // as a web addition. Example: t_w_org = 12 and t_w_red = 10.5 give 1.5.
                // Set_back_flatbar_properties clears it after all loops.
                Rules.t_w_reduced_sc_OK(t_w_org, h_w, pcStiffenerSpan.Spacing, b_eff_1, 3, out t_w_red);
                if (Math.Abs(pcStiffenerSpan.WebThicknessNet - t_w_red) > 0.00001)
                    pcStiffenerSpan.LateralDeformationAdditionWeb = t_w_org - t_w_red;
            }

            angleWebToPl = pcStiffenerSpan.WebSlopeAngleInDegrees;
            // Net section properties are taken with plate width b_eff (not b_eff_1), the current
            // plate thickness and the web slope angle.
            netSectProp = pcStiffenerSpan.GetNetPropertiesWithPlate(t_p_current, b_eff, (pcStiffenerSpan.WebSlopeAngleInDegrees), false);

            // The areas are scaled by 100 from the net properties. The flange area is what remains
            // after the web area is subtracted from the total.
            A_w = 100 * netSectProp.NetWebArea;
            A_f = 100 * (netSectProp.NetArea - netSectProp.NetWebArea);
            A_s = 100 * netSectProp.NetArea;

            // The span ends up holding t_p_current and b_eff when its inertia members are read for
            // I, and it keeps them after this method returns.
            pcStiffenerSpan.PlateNetThickness = t_p_current;
            pcStiffenerSpan.PlateEffectiveWidth = b_eff;

            Rules.NetElasticMomentOfInertiaOfStiffenerParams((pcStiffenerSpan.WebSlopeAngleInDegrees),
                pcStiffenerSpan.NetMomentOfInertiaNAParallelToPlateEffectiveWidth, 
                pcStiffenerSpan.NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate(), 
                out I);
            // The neutral axis comes from the same b_eff section properties as the areas.
            w_na = netSectProp.NetNeutralAxisPlateEffectiveWidth;

            return true;
        }
        /// <summary>
        /// Task Initialize interface object
        /// </summary> 
        public static bool Initialize_interface_objectb1e6dce8_59d7_4dd3_96bb_bb93c73731cd(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_stf, ref double l_eff, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double p_tot, ref double E, ref double nu, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffCategory, ref double b_f, ref double t_f, ref double h_w, ref double t_w_org, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref double psi, ref double t_p_current, ref double C_x1, ref double b_1, ref double sigma_x, ref double sigma_y, ref double tau, ref double b_eff, ref double A_f, ref double A_w, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netSectProp, ref double t_w_red, ref double b_eff_1, ref bool checkForSecialBulkCarrierStiffener, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currCompdata, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompdata, ref bool specialBulkCarrierStiffener, ref bool exposedToLocalLoads, ref double S, ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref System.Tuple<RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode, string> bucklingMode, ref double w_na, ref double I, ref double A_s, ref bool xisVerticallyStiffenedPlateWithin0p7Z1, ref GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector direction, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A new interface object is built for each buckling mode. The stiffener task fills in
            // its outputs, which Create_Results_Object reads.
            IBST = new RuleInterfaces.MELVENIX_RV5.IBucklingStiffener();

            /*properties*/
            IBST.stiffCategory = stiffCategory;
            IBST.profileType = pcStiffenerSpan.StiffenerType;
            IBST.bucklingMode = bucklingMode.Item1;
            IBST.endConstraint = endConstraint;

            IBST.l_stf = l_stf;
            IBST.l_eff = l_eff;

            /*effective smaller of the two: b_eff or b_eff_1 is used*/
            IBST.b_eff = b_eff;
            IBST.b_eff_1 = b_eff_1;

            IBST.h_w = h_w;
            IBST.b_f = b_f;
            IBST.t_f = t_f;
            IBST.A_w = A_w;
            IBST.A_f = A_f;

            /*reduces web thickness*/
            IBST.t_w_red = t_w_red;

            /*not reduced web thickness*/
            IBST.t_w = t_w_org;
            /*stiffener cross-section infuding plate*/
            IBST.A_s = A_s;

            /*pressure*/
            IBST.P = p_tot;

            // The section modulus depends on the mode: the top of the stiffener for stiffener
            // interaction, the bottom for plate interaction.
            if (IBST.bucklingMode == EnumStiffenerBucklingMode.StiffenerInteraction)
            {
                /*Top of stiffener plus effective plate width and bottome of plate NOT included*/
                IBST.Z = netSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            }
            else
            {
                /*Bottom of stiffener plus bottome of plate (NOT including effective plate width) */
                IBST.Z = netSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            }

            IBST.E = E;
            IBST.nu = nu;
            // The same b_1 is used on both sides, matching C_x2 = C_x1 below.
            IBST.spacPrev = b_1;
            IBST.spacNext = b_1;
            IBST.spacing = pcStiffenerSpan.Spacing;
            IBST.t_p = t_p_current;
            IBST.R_eH_stiff = pcStiffenerSpan.Yield;
            IBST.R_eH_plate = prEPP1.Yield;

            // The corrected stresses start equal to the raw ones.
            IBST.sigma_x = sigma_x;
            IBST.sigma_x_cor = sigma_x;

            IBST.psi = psi;

            IBST.sigma_y = sigma_y;
            IBST.sigma_y_cor = sigma_y;
            IBST.tau = tau;

            IBST.C_x1 = C_x1;
            IBST.C_x2 = C_x1;

            IBST.I = I;
            IBST.w_na = w_na;

            // The required scantlings start at zero.
            IBST.t_f_req = 0;
            IBST.h_w_req = 0;
            IBST.Z_req = 0;
            IBST.t_p_req = 0;

            // The defaults are reset here, so S from Calculate_Partial_safety_factor is replaced.
            // exposedToLocalLoads stays false through the whole method.
            S = 1;
            exposedToLocalLoads = false;
            specialBulkCarrierStiffener = false;

            // Compartment data is taken on both sides of the span; its Type drives the tank-like
            // cargo hold test below.
            currCompdata = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData(Ship, pcStiffenerSpan.GetCurrentCsisCompartment(), false);
            adjCompdata = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData(Ship, pcStiffenerSpan.GetAdjacentCsisCompartment(), false);

            checkForSecialBulkCarrierStiffener = false;
            // The bulk-carrier test applies to Bulk ships with the SBC flag, or to ships with Lll
            // of at least 150 and MaxCargoDensity of at least 1.0 under a Bulk, Ore or Combination
            // notation. Example: Lll = 160, density 1.2 and Ore enable it; Lll = 140 does not
            // unless the ship is Bulk with SBC.
            if (Ship.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.Bulk && Ship.ApplicableRules.IsSBC)
            {
                checkForSecialBulkCarrierStiffener = true;
            }
            else if (Ship.MainDimensions.Lll >= 150.0 && Ship.ApplicableRules.MaxCargoDensity >= 1.0)
            {
                if (Ship.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.Bulk
                    || Ship.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.Ore
                    || Ship.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.Combination)
                {
                    checkForSecialBulkCarrierStiffener = true;
                }
            }

            if (checkForSecialBulkCarrierStiffener)
            {
                // When either compartment is a tank-like cargo hold, the following qualify: side
                // spans in cargo holds of single-sided or SBC bulk ships; hopper tank top, inner
                // bottom, inner side, hatch coaming and longitudinal bulkhead spans; and sloped
                // topside tank bottom spans. Without such a hold, only hatch coamings qualify.
                if (currCompdata.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TankLikeCargoHold || adjCompdata.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TankLikeCargoHold)
                {
                    if ((prCrossSection.IsSingleSidedBulkCarrier && pcStiffenerSpan.IsSide)
                        ||
                        (Ship.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.Bulk && Ship.ApplicableRules.IsSBC && pcStiffenerSpan.IsSide))
                    {
                        if (pcStiffenerSpan.IsInCargoHold) specialBulkCarrierStiffener = true;
                    }
                    else if (pcStiffenerSpan.IsHopperTankTop || pcStiffenerSpan.IsInnerBottom || pcStiffenerSpan.IsInnerSide ||
                                          pcStiffenerSpan.IsHatchCoaming || pcStiffenerSpan.IsLongitudinalBulkhead)
                    {
                        specialBulkCarrierStiffener = true;

                    }
                    else if (pcStiffenerSpan.IsTopSideTankBottom)
                    {
                        // The span is cast with as to PrLocalScantling, and the panel direction at
                        // its LCP position is tested.
                        direction = prPanel.GetDirectionVector((prStiffenerSpan as GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling).LCP.Position);
                        // A span counts as sloped when the direction's y component is neither
                        // within 0.001 of 0 nor within 0.001 of 1. Example: y = 0.7 qualifies,
                        // while y = 0.0005 or 0.9995 does not.
                        if ((Math.Abs(direction.y) > 0.001) && (Math.Abs(direction.y - 1) > 0.001))
                        {
                            specialBulkCarrierStiffener = true;
                        }
                    }
                }
                else if (pcStiffenerSpan.IsHatchCoaming)
                {
                    specialBulkCarrierStiffener = true;
                }
            }

            Rules.IsVerticallyStiffenedPlateWithin0p7Z1_OK(prEPP1, out xisVerticallyStiffenedPlateWithin0p7Z1);
            IBST.isTransFramedEPPofSingleSideBC = false;
            // The flag is set only when neither short side has a stiffener type and
            // IsVerticallyStiffenedPlateWithin0p7Z1_OK returned true.
            if ((prEPP1.ShortSideStiffener1Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.NotDefined
                && prEPP1.ShortSideStiffener2Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.NotDefined)
                && xisVerticallyStiffenedPlateWithin0p7Z1)
            {
                IBST.isTransFramedEPPofSingleSideBC = true;
            }
            /*S*/
            Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
            // S now reflects the bulk-carrier flag found above. Both flags are copied to the
            // object as well so the result rows can report them.
            IBST.S = S;
            IBST.exposed_local_loads = exposedToLocalLoads;
            IBST.bulk_carrier_stiffener = specialBulkCarrierStiffener;
            return true;
        }
        /// <summary>
        /// Task Call task  CCalneFen_BucklingStiffenerInteractionTaskModel
        /// </summary> 
        public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900017b09cdd5_c90d_46df_99e7_acbeb883dd6c(ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
// Runs the stiffener interaction task on IBST in place. Fields such as eta_act, validState and
// global_elastic_buckling are read from it afterwards.
CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);

            return true;
        }
        /// <summary>
        /// Task Create results objekt
        /// </summary> 
        public static bool Create_Results_Object619a1729_471c_41b3_87b7_66691a68494f(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_stf, ref double l_eff, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref int StiffenerRowId, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string LoadType, ref double E, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffCategory, ref string stiffCategoryString, ref string endConstraintString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double b_f, ref double t_f, ref double h_w, ref double psi, ref double tau_1, ref int stressCombination, ref double C_x1, ref double b_1, ref double sigma_x, ref double sigma_y, ref double tau, ref double b_eff, ref double A_f, ref double A_w, ref double t_w_red, ref double b_eff_1, ref double S, ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref System.Tuple<RuleInterfaces.MELVENIX_RV5.EnumStiffenerBucklingMode, string> bucklingMode, ref double w_na, ref double I, ref double A_s, ref double eta_all, ref bool hasPermissibleLoadLimits, ref bool isCollisionBulkhead, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface, ref int ruleEdition, ref RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults resultsMSB, ref RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults resultsMSBI, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB, ref RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults resultsSBI, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The allowable utilisation is derived from the acceptance criteria for the load
            // scenario and collision bulkhead status, the rule edition, and whether permissible
            // loads exist for harbour or special operations.
            eta_all = 0;

            Rules.HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK(Ship.CsisShip, loadScenario, out hasPermissibleLoadLimits);
            isCollisionBulkhead = pcStiffenerSpan.IsCollisionBulkhead;
            Rules.AcceptanceCriteriaForBuckling_OK(loadScenario, isCollisionBulkhead, out AC);
            // The rule edition is read from the Service argument, which RunLinkCompiled fills from
            // TaskDiagramBase.GlobalService when none is given.
            ruleServiceInterface = Service;
            ruleEdition = ruleServiceInterface.CurrentRuleEdition;
            Rules.AllowableBucklingUtilizationFactor_OK(EnumStructuralComponent.StiffenedPlateStiffener, AC, 0, ruleEdition, hasPermissibleLoadLimits, out eta_all);

            // The counter is a ref shared with the caller, so each result gets the next id.
            // Starting from 0, the first result becomes row 1.
            StiffenerRowId = StiffenerRowId + 1;

            // Main frames get main-frame result rows. Other spans get ordinary stiffener rows,
            // which additionally hold the span id, end coordinates and gross plate thickness.
            if (pcStiffenerSpan.IsMainFrame)
            {
                resultsMSB = new RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults();
                resultsMSBI = new RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults();

                resultsMSB.RowID = StiffenerRowId;
                resultsMSBI.RowID = StiffenerRowId;

                resultsMSB.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
                resultsMSB.Name = pcStiffenerSpan.PcStiffener.Name;
                resultsMSBI.Name = pcStiffenerSpan.PcStiffener.Name;
                resultsMSB.XPos = XPositionInmm;
                resultsMSBI.XPos = XPositionInmm;

                resultsMSB.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
                resultsMSB.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
                resultsMSB.profileType = pcStiffenerSpan.ProfileTypeName;
                resultsMSB.Dimension = pcStiffenerSpan.ProfileDimensionString;

                resultsMSB.stiffCategory = stiffCategoryString;
                // A global elastic buckling failure replaces the mode label.
                if (IBST.global_elastic_buckling)
                {
                    resultsMSB.bucklingMode = "Global elastic buckling failure";
                }
                else
                {
                    resultsMSB.bucklingMode = bucklingMode.Item2;
                }
                resultsMSBI.endConstraint = endConstraintString;
                resultsMSB.loadScenario = loadScenarioString;
                // On offshore ships, the Transition scenario is reported under the label
                // Transit_SD.
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Transition)
                {
                    resultsMSB.loadScenario = "Transit_SD";
                }
                resultsMSB.loadCondition = loadingCondition.Name;
                resultsMSB.loadCase = loadCaseString;
                resultsMSB.SagHog = sagHogString;
                resultsMSB.designLoadSet = designLoadSet;
                resultsMSB.LoadType = LoadType;
                resultsMSB.Draught = loadingCondition.TlcMid;
                resultsMSB.stressCombinationCase = stressCombination;

                // Booleans are stored as 1 or 0.
                if (IBST.bulk_carrier_stiffener)
                {
                    resultsMSBI.bulk_carrier_stiffener = 1;
                }
                else
                {
                    resultsMSBI.bulk_carrier_stiffener = 0;
                }

                resultsMSBI.h_w = IBST.h_w;
                resultsMSBI.b_f = IBST.b_f;
                resultsMSBI.t_w = IBST.t_w;
                resultsMSBI.t_w_red = IBST.t_w_red;
                resultsMSBI.t_f = IBST.t_f;
                resultsMSBI.A_w = IBST.A_w;
                resultsMSBI.A_f = IBST.A_f;
                resultsMSBI.A_s = IBST.A_s;
                resultsMSB.l_stf = IBST.l_stf;
                resultsMSB.P = IBST.P;
                resultsMSBI.E = IBST.E;
                resultsMSBI.spacPrev = IBST.spacPrev;
                resultsMSBI.spacNext = IBST.spacNext;
                resultsMSB.spacing = IBST.spacing;
                resultsMSB.t_p = IBST.t_p;

                resultsMSB.R_eH_stiff = IBST.R_eH_stiff;
                resultsMSB.R_eH_plate = IBST.R_eH_plate;
                resultsMSBI.y_w = IBST.y_w;
                resultsMSBI.e_f = IBST.e_f;
                resultsMSBI.l_eff = IBST.l_eff;
                resultsMSB.b_eff = IBST.b_eff;
                resultsMSB.b_eff_1 = IBST.b_eff_1;
                resultsMSB.Z_act = IBST.Z;
                resultsMSBI.I_P = IBST.I_P;
                resultsMSBI.I_T = IBST.I_T;
                resultsMSB.I_w = IBST.I_w;
                resultsMSBI.I_used = IBST.I_used;
                resultsMSBI.C_x1 = IBST.C_x1;
                resultsMSBI.C_x2 = IBST.C_x2;
                // b_2 repeats b_1 because both neighbouring plate fields share the value.
                resultsMSBI.b_1 = b_1;
                resultsMSBI.b_2 = b_1;
                resultsMSBI.w_0 = IBST.w_0;

                resultsMSBI.w_na = IBST.w_na;
                resultsMSBI.w_1 = IBST.w_1;
                resultsMSBI.epsilon = IBST.epsilon;
                resultsMSB.sigma_warping = IBST.sigma_warping;
                resultsMSB.sigma_b = IBST.sigma_b;
                resultsMSB.I_minReq = IBST.I_minReq;
                resultsMSB.I_act = IBST.I;
                resultsMSB.sigma_x = IBST.sigma_x; ;
                resultsMSBI.R_eH = IBST.R_eH;
                resultsMSB.sigma_a = IBST.sigma_a;
                resultsMSBI.M_0 = IBST.M_0;
                resultsMSBI.M_1 = IBST.M_1;
                resultsMSBI.C_i = IBST.C_i;
                resultsMSBI.F_E = IBST.F_E;
                resultsMSBI.P_z = IBST.P_z;
                resultsMSBI.c_f = IBST.c_f;
                resultsMSBI.psi = IBST.psi;
                resultsMSB.sigma_y = IBST.sigma_y; ;
                resultsMSB.tau = IBST.tau; ;
                resultsMSBI.tau_1 = IBST.tau_1;
                resultsMSBI.sigma_xl = IBST.sigma_xl;
                resultsMSBI.sigma_ET = IBST.sigma_ET;
                resultsMSBI.S = IBST.S;
                resultsMSBI.gamma_c = IBST.gamma_c;
                resultsMSB.eta_act = IBST.eta_act;
                resultsMSBI.alpha = IBST.alpha;
                resultsMSBI.iterations = IBST.iterations;
                if (IBST.validState)
                {
                    resultsMSB.validState = 1;
                }
                else
                {
                    resultsMSB.validState = 0;
                }

                // The required scantlings are written as zero.
                resultsMSB.t_f_req = 0;
                resultsMSB.h_w_req = 0;
                resultsMSB.t_w_req = 0;
                resultsMSB.b_f_req = 0;
                resultsMSB.Z_req = 0;
                resultsMSB.t_p_req = 0;

                resultsMSB.eta_all = eta_all;
            }
            else
            {
                // Ordinary stiffener branch, mirroring the main-frame fields.
                resultsSB = new RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults();
                resultsSBI = new RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults();

                resultsSB.RowID = StiffenerRowId;
                resultsSBI.RowID = StiffenerRowId;
                resultsSB.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
                resultsSB.SpanId = pcStiffenerSpan.SpanId;
                resultsSB.Name = pcStiffenerSpan.PcStiffener.Name;
                resultsSBI.Name = pcStiffenerSpan.PcStiffener.Name;
                resultsSB.XPos = XPositionInmm;
                resultsSBI.XPos = XPositionInmm;

                resultsSB.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
                resultsSB.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
                resultsSB.StartY = pcStiffenerSpan.pcStartPoint.Y;
                resultsSB.StartZ = pcStiffenerSpan.pcStartPoint.Z;
                resultsSB.EndY = pcStiffenerSpan.pcEndPoint.Y;
                resultsSB.EndZ = pcStiffenerSpan.pcEndPoint.Z;
                resultsSB.profileType = pcStiffenerSpan.ProfileTypeName;
                resultsSB.Dimension = pcStiffenerSpan.ProfileDimensionString;

                resultsSB.stiffCategory = stiffCategoryString;
                resultsSB.loadType = LoadType;
                resultsSB.Draught = loadingCondition.TlcMid;
                if (IBST.global_elastic_buckling)
                {
                    resultsSB.bucklingMode = "Global elastic buckling failure";
                }
                else
                {
                    resultsSB.bucklingMode = bucklingMode.Item2;
                }
                // The end constraint is stored in the stiffener intermediate results (so it can be used in a report query), since it is used in the stiffener buckling task both for main frames and ordinary stiffeners
                resultsSBI.endConstraint = endConstraintString;
                resultsSB.loadScenario = loadScenarioString;
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Transition)
                {
                    resultsSB.loadScenario = "Transit_SD";
                }
                resultsSB.loadCondition = loadingCondition.Name;
                resultsSB.loadCase = loadCaseString;
                resultsSB.SagHog = sagHogString;
                resultsSB.designLoadSet = designLoadSet;
                resultsSB.stressCombinationCase = stressCombination;

                if (IBST.bulk_carrier_stiffener)
                {
                    resultsSBI.bulk_carrier_stiffener = 1;
                }
                else
                {
                    resultsSBI.bulk_carrier_stiffener = 0;
                }

                resultsSBI.h_w = IBST.h_w;
                resultsSBI.b_f = IBST.b_f;
                resultsSBI.t_w = IBST.t_w;
                resultsSBI.t_w_red = IBST.t_w_red;
                resultsSBI.t_f = IBST.t_f;
                resultsSBI.A_w = IBST.A_w;
                resultsSBI.A_f = IBST.A_f;
                resultsSBI.A_s = IBST.A_s;
                resultsSB.l_stf = IBST.l_stf;
                resultsSB.P = IBST.P;
                resultsSBI.E = IBST.E;
                resultsSBI.spacPrev = IBST.spacPrev;
                resultsSBI.spacNext = IBST.spacNext;
                resultsSB.spacing = IBST.spacing;
                resultsSB.t_p = IBST.t_p;
                // The gross thickness of the attached plate is stored only in ordinary-stiffener
                // rows.
                resultsSB.t_p_gr = prPlate.GrossThickness;

                resultsSB.R_eH_stiff = IBST.R_eH_stiff;
                resultsSB.R_eH_plate = IBST.R_eH_plate;
                resultsSBI.y_w = IBST.y_w;
                resultsSBI.e_f = IBST.e_f;
                resultsSBI.l_eff = IBST.l_eff;
                resultsSB.b_eff = IBST.b_eff;
                resultsSB.b_eff_1 = IBST.b_eff_1;
                resultsSB.Z_act = IBST.Z;
                resultsSBI.I_P = IBST.I_P;
                resultsSBI.I_T = IBST.I_T;
                resultsSB.I_w = IBST.I_w;
                resultsSBI.I_used = IBST.I_used;
                resultsSBI.C_x1 = IBST.C_x1;
                resultsSBI.C_x2 = IBST.C_x2;
                resultsSBI.b_1 = b_1;
                resultsSBI.b_2 = b_1;
                resultsSBI.w_0 = IBST.w_0;

                resultsSBI.w_na = IBST.w_na;
                resultsSBI.w_1 = IBST.w_1;
                resultsSBI.epsilon = IBST.epsilon;
                resultsSB.sigma_warping = IBST.sigma_warping;
                resultsSB.sigma_b = IBST.sigma_b;
                resultsSB.I_minReq = IBST.I_minReq;
                resultsSB.I_act = IBST.I;
                resultsSB.sigma_x = IBST.sigma_x; ;
                resultsSBI.R_eH = IBST.R_eH;
                resultsSB.sigma_a = IBST.sigma_a;
                resultsSBI.M_0 = IBST.M_0;
                resultsSBI.M_1 = IBST.M_1;
                resultsSBI.C_i = IBST.C_i;
                resultsSBI.F_E = IBST.F_E;
                resultsSBI.P_z = IBST.P_z;
                resultsSBI.c_f = IBST.c_f;
                resultsSBI.psi = IBST.psi;
                resultsSB.sigma_y = IBST.sigma_y; ;
                resultsSB.tau = IBST.tau; ;
                resultsSBI.tau_1 = IBST.tau_1;
                resultsSBI.sigma_xl = IBST.sigma_xl;
                resultsSBI.sigma_ET = IBST.sigma_ET;
                resultsSBI.S = IBST.S;
                resultsSBI.gamma_c = IBST.gamma_c;
                resultsSB.eta_act = IBST.eta_act;
                resultsSBI.alpha = IBST.alpha;
                resultsSBI.iterations = IBST.iterations;
                if (IBST.validState)
                {
                    resultsSB.validState = 1;
                }
                else
                {
                    resultsSB.validState = 0;
                }

                resultsSB.t_f_req = 0;
                resultsSB.h_w_req = 0;
                resultsSB.t_w_req = 0;
                resultsSB.b_f_req = 0;
                resultsSB.Z_req = 0;
                resultsSB.t_p_req = 0;

                resultsSB.eta_all = eta_all;
            }

            // eta_all is also set on the interface object because Add_Result_Object divides by it.
            IBST.eta_all = eta_all;
            return true;
        }
        /// <summary>
        /// Task Add result to results list
        /// </summary> 
        public static bool Add_Result_Object3e1851e8_23c6_4f2c_af8f_ddefaab0f997(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, ref double eta_all, ref RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults resultsMSB, ref RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults resultsMSBI, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB, ref RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults resultsSBI, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Both result rows are added, then the ratio eta_act / eta_all is compared with the
            // span's running maximum. A higher ratio replaces the stored maximum, interface object
            // and result row; for example, 0.9 / 1.0 beats a stored 0.85. With eta_all = 0 the
            // ratio is infinity, or NaN if eta_act is also 0, and NaN never compares greater.
            if (pcStiffenerSpan.IsMainFrame)
            {
                pcStiffenerSpan.AddMainFrameBucklingResult(resultsMSB);
                pcStiffenerSpan.AddMainFrameBucklingIntermediateResult(resultsMSBI);
                if (IBST.eta_act / IBST.eta_all > pcStiffenerSpan.MaxBucklingUtilisation)
                {
                    pcStiffenerSpan.MaxBucklingUtilisation = IBST.eta_act / IBST.eta_all;
                    pcStiffenerSpan.MaxBucklingUtilisationRuleInterfaceObject = IBST;
                    pcStiffenerSpan.MaxBucklingUtilisationBucklingResultsObject = resultsMSB;
                }
            }
            else
            {
                pcStiffenerSpan.AddBucklingResult(resultsSB);
                pcStiffenerSpan.AddBucklingIntermediateResult(resultsSBI);
                if (IBST.eta_act / IBST.eta_all > pcStiffenerSpan.MaxBucklingUtilisation)
                {
                    pcStiffenerSpan.MaxBucklingUtilisation = IBST.eta_act / IBST.eta_all;
                    pcStiffenerSpan.MaxBucklingUtilisationRuleInterfaceObject = IBST;
                    pcStiffenerSpan.MaxBucklingUtilisationBucklingResultsObject = resultsSB;
                }
            }
            return true;
        }
        /// <summary>
        /// Task Reset the lateral deformation addition of the web for flat bars
        /// </summary> 
        public static bool Set_back_flatbar_properties(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Clears the web addition written by Stiffener_sectional_properties so it does not
            // remain on the span after the check.
            if (pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar)
            {
                pcStiffenerSpan.LateralDeformationAdditionWeb = 0.0;
            }

            return true;
        }
        /// <summary>
        /// Task Task 'Final step'
        /// </summary> 
        public static bool Finalize_buckling_check00cb27a0_f134_4a8e_bcf3_649fd505f52f(ref bool isBucklingCheckDone, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Reached only when the load set filter in RunLinkCompiled passes; otherwise the flag
            // keeps the caller's value.
            isBucklingCheckDone = true;
            return true;
        }
        public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double l_stf, ref double l_eff, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref int StiffenerRowId, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double p_tot, ref bool isBucklingCheckDone, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref double factor_sig_st, ref double factor_tau_st, ref string LoadType, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the global service when none is passed, so every step and both
            // sub-tasks receive the same service.
            Service = Service ?? TaskDiagramBase.GlobalService;

            // Check that the design load set and the loading condition are relevant
            if (designLoadSet != "-"
                && designLoadSet != "BC-9" && designLoadSet != "BC-10"
                && loadingCondition.Condition != LoadingTypeEnum.CargoOperation_Ore_Wlm
                )
            {
                #region Declare variables
                // Nothing below runs for design load set "-", BC-9, BC-10 or the
                // CargoOperation_Ore_Wlm condition; in that case the method returns true without
                // setting isBucklingCheckDone. These locals are shared by all loop passes, so
                // values carry from one pass to the next unless a step overwrites them.
                ListCSRHPosNegSWSFEnum posNegSWSFArray = null;

                double E = 0;
                double nu = 0;
                double overlap = 0;
                PrStiffenerSpan prStiffenerSpan = null;

                EnumStiffenerCategory stiffCategory = (EnumStiffenerCategory)0;
                string stiffCategoryString = "";
                string endConstraintString = "";
                string loadScenarioString = "";
                string loadCaseString = "";
                string sagHogString = "";

                RLOAD_SCENARIO rlsdef = null;
                double M_wv_LC_buc = 0;
                CSRHSagHogEnum sagHogMwv = (CSRHSagHogEnum)0;
                double fm = 0;
                double fm_buc = 0;

                IPcPlate pcPlate = null;
                PrPlate prPlate = null;
                double b_f = 0;
                double t_f = 0;
                double h_w = 0;
                double t_w_org = 0;

                List<Tuple<EnumStiffenerBucklingMode, string>> bucklingModeArray = null;
                ListInt stressCombinationArray = null;

                double Q_sw = 0;
                double Q_v_tot = 0;
                PrEPP prEPP = null;
                ListDouble plateThicknessArray = null;
                ListDouble plateThicknessEffectiveArray = null;
                double sigma_hg_1 = 0;
                double sigma_hg_2 = 0;
                double sigma_st = 0;
                double sigma_wt_LC = 0;
                double C_ht = 0;
                double max_sigma_hg = 0;
                double min_sigma_hg = 0;
                double psi = 0;
                double tau_1 = 0;
                double tau_2 = 0;
                double q_v_1 = 0;
                double q_v_2 = 0;
                int thkIdx = 0;
                double t_eff_current = 0;
                double C_x1 = 0;
                double b_1 = 0;
                double S = 0;
                bool exposedToLocalLoads = false;
                bool specialBulkCarrierStiffener = false;
                double psi_x = 0;
                double psi_y = 0;
                bool isTrvStiffener = false;
                double t_dev = 0;
                int EPP1Index = 0;
                bool outOfLoop1 = false;
                PlateBucklingResults resultsEPP1 = null;

                double sigma_x = 0;
                double sigma_y = 0;
                double tau = 0;
                IBucklingPlanePlate IBPP = null;
                IBucklingCurvedPlate IBCP = null;
                double tau_st = 0;
                double tau_wt_LC = 0;
                double b_eff = 0;
                double b_eff_1 = 0;
                double A_f = 0;
                double A_w = 0;
                double t_w_red = 0;

                double A_s = 0;
                double w_na = 0;
                double I = 0;

                bool hasPermissibleLoadLimits = false;
                double eta_all = 0;
                bool isCollisionBulkhead = false;
                EnumAcceptanceCriteriaSet AC = (EnumAcceptanceCriteriaSet)0;
                IRuleService ruleServiceInterface = null;
                int ruleEdition = 0;
                #endregion


                #region Loop posNegSWSF
                // The setup steps run once per call and in this order, because later steps read E,
                // prStiffenerSpan, sagHogString, M_wv_LC_buc, prPlate and the stiffener dimensions
                // produced by earlier ones.
                Variablesc00d4615_19f0_496c_a6e6_b135f0264b14(ref pcStiffenerSpan, ref posNegSWSFArray, ref E, ref nu, ref overlap, ref prStiffenerSpan, Service);

                Set_properties5c19b5d5_8931_4b3f_b131_cf13d4a30447(ref sagHog, ref loadCase, ref loadScenario, ref endConstraint, ref stiffCategory, ref stiffCategoryString, ref endConstraintString, ref loadScenarioString, ref loadCaseString, ref sagHogString, Service);

                Adjust_vertical_wave_BM7699e799_2c5b_4442_bd82_4b7c6f674d02(ref M_wv_LC, ref XPositionInmm, ref loadingCondition, ref Ship, ref rlsdef, ref M_wv_LC_buc, ref sagHogMwv, ref fm, ref fm_buc, Service);

                Get_attached_plating(ref pcStiffenerSpan, ref pcPlate, ref prPlate, Service);

                Get_stiffener_dimensions6c1a5b45_6328_4359_8e40_6890bc835a6f(ref pcStiffenerSpan, ref b_f, ref t_f, ref h_w, ref t_w_org, Service);

                Set_buckling_modes06f7e3f4_3b84_4441_b498_f6c0a7211e3f(ref bucklingModeArray, Service);

                Initialize_Stress_Combination_array889ae306_c271_4b28_baaf_aefb60e5336d(ref stressCombinationArray, Service);

                // Outer loop over positive then negative still-water shear force; only Q_v_tot
                // changes between passes.
                for (int wsfDes = 0; wsfDes < posNegSWSFArray.Count; wsfDes++)
                {
                    CSRHPosNegSWSFEnum posNegSWSF = (CSRHPosNegSWSFEnum)0;
                    posNegSWSF = posNegSWSFArray[wsfDes];
                    Calculate_total_shear_force06008215_6fe2_4ddc_8728_016a54937af9(ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref posNegSWSF, ref Q_sw, ref Q_v_tot, Service);

                    // Only EPPs of the attached plate whose overlap exceeds 100 and whose long
                    // side is vertical are checked.
                    for (int i = 0; i < prPlate.EPPs.Count; i++)
                    {
                        prEPP = prPlate.EPPs[i];
                        Calculate_overlap_lenght_between_stiffener_and_EPP(ref overlap, ref prStiffenerSpan, ref prEPP, Service);
                        if (overlap > 100)
                        {
                            if (prEPP != null && prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Vertical)
                            {
                                // Thickness lists are set up per EPP, before its stresses.
                                Initialize_Plate_thickness_array(ref prEPP, ref plateThicknessArray, ref plateThicknessEffectiveArray, Service);

                                // The first stress step gives psi, max_sigma_hg and negated unit
                                // shear flows for this EPP, which the horizontal branch uses
                                // directly.
                                Calculate_Stressesd1092fd4_3495_4432_95d1_d718f3000ce6(ref pcStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wh_LC, ref loadingCondition, ref loadCase, ref Ship, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref M_wv_LC_buc, ref prEPP, ref sigma_hg_1, ref sigma_hg_2, ref sigma_st, ref sigma_wt_LC, ref C_ht, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, Service);

                                // Reset per EPP so the effective-thickness index restarts at 0.
                                Initialize_thickness_index9dfa73e4_8709_45a4_b171_5b4f7464aab0(ref thkIdx, Service);

                                // Results per EPP and shear pass are thicknesses times 2
                                // combinations times 2 modes. Example: one thickness gives 4 rows,
                                // 8 over both shear passes, fewer if a zero b_eff skips a
                                // combination.
                                for (int m = 0; m < plateThicknessArray.Count; m++)
                                {
                                    double t_p = 0;
                                    t_p = plateThicknessArray[m];
                                    Get_effective_thickness6a8157e5_a8eb_4762_92c6_c2ee2af28bde(ref plateThicknessEffectiveArray, ref thkIdx, ref t_eff_current, Service);
                                    for (int stressCombination = 0; stressCombination < stressCombinationArray.Count; stressCombination++)
                                    {
                                        int stressCombinationCase = 0;
                                        stressCombinationCase = stressCombinationArray[stressCombination];
                                        Initialize_Cx1_and_b1(Service);
                                        // Per-combination defaults; psi_x, psi_y and
                                        // isTrvStiffener are passed only to the plate task.
                                        S = 1;
                                        exposedToLocalLoads = false;
                                        specialBulkCarrierStiffener = false;
                                        psi_x = 1;
                                        psi_y = 1;
                                        isTrvStiffener = true;

                                        #region Calculate C_x1 and b_1
                                        // Horizontal EPPs take C_x1 and b_1 from stored plate
                                        // results. Other EPPs compute them through the plate task
                                        // below.
                                        if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Horizontal)
                                        {
                                            Initialize__EPP_Loopsd76990ee_66bc_4cd6_8418_4650ce66ccac(ref prEPP, ref C_x1, ref b_1, ref t_dev, ref EPP1Index, ref outOfLoop1, Service);
                                            // The scan stops at index 0 or at the first result
                                            // with another sag/hog label. With no stored results
                                            // the loop does not run.
                                            while (EPP1Index > 0 && !outOfLoop1)
                                            {
                                                resultsEPP1 = null;
                                                C_x1_and_b124435706_bbec_443a_ae73_c234b1936daf(ref sagHogString, ref prEPP, ref stressCombinationCase, ref C_x1, ref b_1, ref EPP1Index, ref outOfLoop1, ref resultsEPP1, Service);
                                            }
                                        }
                                        else // vertically stiffened EPP
                                        {
                                            // Fresh locals for this combination. prEPP2 is filled
                                            // with prEPP by the stress step and reused for the
                                            // plate task.
                                            sigma_x = 0;
                                            sigma_y = 0;
                                            tau = 0;
                                            IBPP = null;
                                            IBCP = null;
                                            double sigma_st_1 = 0;
                                            double sigma_st_2 = 0;
                                            double sigma_wt_LC_1 = 0;
                                            double sigma_wt_LC_2 = 0;
                                            double tau_st_1 = 0;
                                            double tau_st_2 = 0;
                                            double tau_wt_LC_1 = 0;
                                            double tau_wt_LC_2 = 0;
                                            PrEPP prEPP2 = null;

                                            // The second stress step overwrites psi, max_sigma_hg,
                                            // tau_1, tau_2 and the unit shear flows, with shear
                                            // taken at the current effective thickness.
                                            Calculate_Stressesaf3b1eb8_20a3_425b_bd56_6532a2f390f5(ref pcStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref Ship, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref factor_sig_st, ref factor_tau_st, ref M_wv_LC_buc, ref Q_v_tot, ref prEPP, ref sigma_hg_1, ref sigma_hg_2, ref C_ht, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref t_eff_current, ref sigma_st_2, ref sigma_st_1, ref prEPP2, ref sigma_wt_LC_1, ref sigma_wt_LC_2, ref tau_st_1, ref tau_st_2, ref tau_wt_LC_1, ref tau_wt_LC_2, Service);
                                            Specify_Stress_Combination76d79b4a_d212_4015_b59a_d6845b3ec64b(ref max_sigma_hg, ref tau_1, ref tau_2, ref stressCombinationCase, ref sigma_x, ref sigma_y, ref tau, ref IBPP, ref IBCP, Service);
                                            Calculate_Partial_safety_factorfe746edf_b27b_476c_8dd2_74f06d9b56ea(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);

                                            double t_p_current_2 = 0;
                                            double C_x = 0;
                                            double b = 0;
                                            t_p_current_2 = t_p;

                                            #region Call plate buckling task
                                            prEPP2 = prEPP;
                                            // The EPP and thickness are passed by ref, so whatever
                                            // the plate task leaves in them is copied back. C_x
                                            // and b become C_x1 and b_1.
                                            Call_CCalneFen_BucklingPlateForSITaskModel_190001bd483019_78bd_49f4_9f63_182c2787dcc3(ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref S, ref psi_x, ref psi_y, ref isTrvStiffener, ref prEPP2, ref t_p_current_2, ref C_x, ref b, Service);
                                            prEPP = prEPP2;
                                            t_p = t_p_current_2;
                                            C_x1 = C_x;
                                            b_1 = b;

                                        }
                                        #endregion
                                        // Runs in both branches and sets the final sigma_x,
                                        // sigma_y and tau used by the stiffener check.
                                        Specify_Stress_Combinationcb1532ec_720b_4a7a_9ad5_b283646542cf(ref pcStiffenerSpan, ref XPositionInmm, ref loadingCondition, ref loadCase, ref Ship, ref I_omega, ref M_tau_st, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_tau_st, ref Q_v_tot, ref prEPP, ref max_sigma_hg, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref t_eff_current, ref stressCombinationCase, ref sigma_x, ref sigma_y, ref tau, ref tau_st, ref tau_wt_LC, Service);

                                        #endregion Calculate C_x1 and b_1

                                        // A b_eff below 0.001 in magnitude skips sectional
                                        // properties, buckling and results for this combination.
                                        Calculate_b_eff974395bc_33bd_4711_b925_aa9f2ddaf6ab(ref pcStiffenerSpan, ref l_eff, ref C_x1, ref b_1, ref sigma_x, ref b_eff, Service);
                                        if (!(Math.Abs(b_eff) < 0.001))
                                        {
                                            SectionVariableProperties netSectProp = null;
                                            double angleWebToPl = 0;
                                            // t_p here is the value returned by the plate task in
                                            // the vertical branch.
                                            Stiffener_sectional_properties96ab2e08_234b_461c_98d7_3fa4e5c2f535(ref pcStiffenerSpan, ref h_w, ref t_w_org, ref t_p, ref C_x1, ref b_1, ref sigma_x, ref b_eff, ref A_f, ref A_w, ref netSectProp, ref angleWebToPl, ref t_w_red, ref b_eff_1, ref w_na, ref I, ref A_s, Service);

                                            for (int j = 0; j < bucklingModeArray.Count; j++)
                                            {
                                                Tuple<EnumStiffenerBucklingMode, string> bucklingMode = null;
                                                bucklingMode = bucklingModeArray[j];

                                                #region Calculate interface object
                                                IBucklingStiffener IBST = null;
                                                bool checkForSecialBulkCarrierStiffener = false;
                                                bool xisVerticallyStiffenedPlateWithin0p7Z1 = false;

                                                GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector direction = null;

                                                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currCompdata = null;
                                                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompdata = null;

                                                // Builds IBST for this mode from the values gathered
                                                // above.
                                                Initialize_interface_objectb1e6dce8_59d7_4dd3_96bb_bb93c73731cd(ref pcStiffenerSpan, ref l_stf, ref l_eff, ref endConstraint, ref prCrossSection, ref prPanel, ref Ship, ref p_tot, ref E, ref nu, ref prStiffenerSpan, ref stiffCategory, ref b_f, ref t_f, ref h_w, ref t_w_org, ref prEPP, ref psi, ref t_p, ref C_x1, ref b_1, ref sigma_x, ref sigma_y, ref tau, ref b_eff, ref A_f, ref A_w, ref netSectProp, ref t_w_red, ref b_eff_1, ref checkForSecialBulkCarrierStiffener, ref currCompdata, ref adjCompdata, ref specialBulkCarrierStiffener, ref exposedToLocalLoads, ref S, ref IBST, ref bucklingMode, ref w_na, ref I, ref A_s, ref xisVerticallyStiffenedPlateWithin0p7Z1, ref direction, Service);

                                                Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900017b09cdd5_c90d_46df_99e7_acbeb883dd6c(ref IBST, Service);
                                                #endregion

                                                #region Create results objekt
                                                // Only the pair matching the span type is created;
                                                // the other two stay null.
                                                RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults resultsMSB = null;
                                                RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults resultsMSBI = null;
                                                RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults resultsSB = null;
                                                RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults resultsSBI = null;
                                                Create_Results_Object619a1729_471c_41b3_87b7_66691a68494f(ref pcStiffenerSpan, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref designLoadSet, ref Ship, ref LoadType, ref E, ref stiffCategory, ref stiffCategoryString, ref endConstraintString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref prPlate, ref b_f, ref t_f, ref h_w, ref psi, ref tau_1, ref stressCombinationCase, ref C_x1, ref b_1, ref sigma_x, ref sigma_y, ref tau, ref b_eff, ref A_f, ref A_w, ref t_w_red, ref b_eff_1, ref S, ref IBST, ref bucklingMode, ref w_na, ref I, ref A_s, ref eta_all, ref hasPermissibleLoadLimits, ref isCollisionBulkhead, ref AC, ref ruleServiceInterface, ref ruleEdition, ref resultsMSB, ref resultsMSBI, ref resultsSB, ref resultsSBI, Service);
                                                #endregion

                                                #region Add result
                                                Add_Result_Object3e1851e8_23c6_4f2c_af8f_ddefaab0f997(ref pcStiffenerSpan, ref IBST, ref eta_all, ref resultsMSB, ref resultsMSBI, ref resultsSB, ref resultsSBI, Service);
                                                #endregion
                                            }

                                        }

                                    }
                                }

                            }
                        }
                    }
                }
                // Runs once, after all loops.
                Set_back_flatbar_properties(ref pcStiffenerSpan, Service);

                #endregion Loop posNegSWSF

                // Marks the check as done for this call.
                Finalize_buckling_check00cb27a0_f134_4a8e_bcf3_649fd505f52f(ref isBucklingCheckDone, Service);
            }
            return true;
        }
    }
}
