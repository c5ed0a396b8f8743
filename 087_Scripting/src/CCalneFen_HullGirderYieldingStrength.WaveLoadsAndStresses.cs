/*
 * Static steps of a hull girder yielding check, each taking and returning values through ref
 * parameters and returning true. Wave loads are computed and logged for dynamic load cases, then
 * combined with still-water values into total moment and shear force. A material factor k is
 * derived from the plate, and the EPP holding the current load calculation point is found. Normal
 * and shear hull girder stresses and their permissible values are then computed at that point, and
 * the worst utilisation per result slot is kept on the plate and its EPP. The steps share nothing
 * but these ref variables, so later steps rely on k, the moments, the sign factors and prEPP set
 * by earlier ones.
 */
using System;
using Scripting;
using GALDALOR.Rules;
using GALDALOR.Rules.Tasks;
using GALDALOR.Rules.Validation.Base;
using GALDALOR.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
namespace Scripting
{
	public partial class CCalneFen_HullGirderYieldingStrength : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// For dynamic load cases this gets the vertical and horizontal wave moments, the vertical
		/// wave shear and, if torsion applies, the torsional moment at the position in metres. Each
		/// value is appended to hullGirderLoads, tagged with the position in millimetres, scenario,
		/// condition, case and name. For static cases every load output keeps its incoming value
		/// and nothing is logged, but the sign-factor lists are still rebuilt.
		/// </summary>
		public static bool Calculate_Wave_Hull_Girder_Loads402ec3b2_21b3_40f5_a1de_a073e585027d(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double scalingFactorSagMwv, ref double scalingFactorHogMwv, ref double XPositionInm, ref bool torsionApplicable, ref double I_t, ref double I_omega, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.MELVENIX_RV5.ListHullGirderLoad hullGirderLoads, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_wt_LC_max, ref double M_wt_LC, ref double M_wh_LC, ref double M_wv_LC, ref double M_tau_wt_LC, ref double Q_wv_LC, ref Scripting.ListDouble factors_sig_st, ref Scripting.ListDouble factors_tau_st, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// en:Section Calculate vertical and horizontal wave and dynamic weight hull girder bending moments. 5-3 /1.3-1.7 / 5.3
			
			if (loadingCondition.IsDynamicCondition(loadCase))
			{
				// Only the vertical wave moment takes the sag and hog scaling factors.
				Rules.MwvLC_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.DesignVariation, scalingFactorSagMwv, scalingFactorHogMwv, out M_wv_LC);
				Rules.MwhLC_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.DesignVariation, out M_wh_LC);
				Rules.QwvLC_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.DesignVariation, out Q_wv_LC);
				if (torsionApplicable)
				{
					Rules.MwtLC_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.DesignVariation, out M_wt_LC);
				}
				else
				{
					// Without torsion the torsional moment is set to zero, so the M_wt_LC entry
					// below is still logged, with value 0.
					M_wt_LC = 0.0;
				}
				
				// en:Section Save hull girder loads to an output list
				Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "M_wv_LC", M_wv_LC, hullGirderLoads);
				Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "M_wh_LC", M_wh_LC, hullGirderLoads);
				Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "M_wt_LC", M_wt_LC, hullGirderLoads);
				Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Q_wv_LC", Q_wv_LC, hullGirderLoads);
				
				if (torsionApplicable)
				{
					// en:Section Task not executed for all load cases: Calculate vertical and torsional dynamic hull girder bending moments. 5-3 / 5.3
					if (!loadingCondition.GetUserSpecifiedDynamicBiMoment(XPositionInm, loadCase, ref M_sig_wt_LC, ref M_tau_wt_LC))
					{
						// Reached only when no user-specified bimoment exists for this position
						// and case. Otherwise the user values fill M_sig_wt_LC and M_tau_wt_LC,
						// and M_wt_LC_max keeps its incoming value when logged below.
						Rules.MwtLC_max_OK(Ship, HSRCommon, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.DesignVariation, out M_wt_LC_max);
						// The warping moment is derived from the maximum torsional moment and the
						// torsion and warping constants I_t and I_omega.
						Rules.M_sig_wt_LC_OK(Ship, RuleInterfaces.MELVENIX_RV5.AssessmentType.DesignVariation, I_t, I_omega, loadCase, XPositionInm, M_wt_LC_max, out M_sig_wt_LC);
						Rules.M_tau_wt_LC_OK(Ship, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.DesignVariation, out M_tau_wt_LC);
					}
					
					Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "M_wt_LC_max", M_wt_LC_max, hullGirderLoads);
					Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "M_sig_wt_LC", M_sig_wt_LC, hullGirderLoads);
					Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "M_tau_wt_LC", M_tau_wt_LC, hullGirderLoads);
				}
				
				
			}
			// Each entry is a sign that the stress steps apply to the absolute static warping
			// stress, through factor_sig_st and factor_tau_st. Without torsion the list is [1.0];
			// with torsion it is [1.0, -1.0], so the warping stress can be both added and
			// subtracted.
			factors_sig_st = new Scripting.ListDouble();
			factors_sig_st.Add(1.0);
			factors_tau_st = new Scripting.ListDouble();
			factors_tau_st.Add(1.0);
			if (torsionApplicable)
			{
				factors_sig_st.Add(-1.0);
				factors_tau_st.Add(-1.0);
			}
			
			return true;
		}
		/// <summary>
		/// The still-water moment matching the sag or hog state is added to the vertical wave
		/// moment. Any state other than Sag takes the hog value. Example: hog with M_sw_h = -2000
		/// and M_wv_LC = -1500 gives M_v_tot = -3500.
		/// </summary>
		public static bool Calculate_total_vertical_BMf17eb8eb_7c94_4b59_93dc_77510b02b5b4(ref double M_sw, ref double M_v_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_sw_s, ref double M_sw_h, ref double M_wv_LC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// en:Section Total vertical bending moment 5-1 /5.1.3.2 - 5.1.3.3
			M_sw = 0.0;
			if(sagHog == CSRHSagHogEnum.Sag)
			{
				M_sw = M_sw_s;
			}
			else
			{
				M_sw = M_sw_h;
			}
			M_v_tot = M_wv_LC + M_sw;
			
			
			return true;
		}
		/// <summary>
		/// Any setting other than Pos takes the negative still-water shear. Example: Pos with
		/// Q_sw_pos = 300 and Q_wv_LC = 450 gives Q_v_tot = 750.
		/// </summary>
		public static bool Calculate_total_vertical_SFfaf7a857_2500_4a8c_85b0_688b2e4b2ade(ref double Q_sw, ref double Q_v_tot, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// en:Section Total vertical shear force 5-1 /5.1.4.2 - 5.1.4.3.
			Q_sw = 0.0;
			if(posNegSWSF == CSRHPosNegSWSFEnum.Pos)
			{
				Q_sw = Q_sw_pos;
			}
			else
			{
				Q_sw = Q_sw_neg;
			}
			Q_v_tot = Q_wv_LC + Q_sw;
			
			
			return true;
		}
		/// <summary>
		/// The material type, tensile strength and name are read from the plate's material and
		/// passed, with the plate's yield, to the rule for k. The stress steps then use k for their
		/// permissible values.
		/// </summary>
		public static bool Calculate_material_factorb99422c5_da86_4ba6_84e5_58a4e344821d(ref double k, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref string materialName, ref double tensileRm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// en:Section Find plate material
			steelType = prPlate.Plate.Material.MaterialTypeId;
			tensileRm = prPlate.Plate.Material.TensileStrength;
			materialName = prPlate.Plate.Material.Name;
			Rules.MaterialFactor_k_OK(steelType, prPlate.Yield , tensileRm, materialName, out k);
			
			return true;
		}
		/// <summary>
		/// This runs two passes over the plate's EPPs: first for one whose LCP equals the current
		/// point (IsSameLCP), then for one the point lies on (IsLCPonEPP). The first match in list
		/// order wins. If nothing matches, or the list is empty, EPPIndex stays -1 and prEPP ends
		/// null.
		/// </summary>
		public static bool Search_EPP453ab8b1_f795_4210_a154_a89d01e8c6f6(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref int EPPIndex, ref int EPPIndex2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Search the prEPP on the plate (prPlate), which contains the current LCP (prLCP)
			
			EPPIndex = -1;
			EPPIndex2 = 0;
			
			// Search identical EPPs
			while(EPPIndex2 < prPlate.EPPs.Count)
			{
				prEPP = prPlate.EPPs[EPPIndex2];
				if(prEPP.IsSameLCP(prLCP.Position))
				{
					EPPIndex = EPPIndex2;
					break;
				}
				EPPIndex2 = EPPIndex2 + 1;
			}
			
			// Search other EPPs
			if(EPPIndex < 0)
			{
				// The second pass restarts the counter, since the first pass left it at the list
				// count.
				EPPIndex2 = 0;
				while(EPPIndex2 < prPlate.EPPs.Count)
				{
					prEPP = prPlate.EPPs[EPPIndex2];
					if(prEPP.IsLCPonEPP(prLCP.Position))
					{
						EPPIndex = EPPIndex2;
						break;
					}
					EPPIndex2 = EPPIndex2 + 1;
				}
			}
			
			// prEPP is cleared because each loop leaves it on the last entry examined, even when
			// nothing matched.
			prEPP = null;
			if(EPPIndex >= 0)
			{
				prEPP = prPlate.EPPs[EPPIndex];
			}
			
			return true;
		}
		/// <summary>
		/// Combines the still-water and dynamic normal stresses at the LCP, adding warping stresses
		/// under torsion, and scales the sum by the plate's bending efficiency in percent. The
		/// permissible stress is always computed, even for an ineffective plate.
		/// </summary>
		public static bool Calculate_sigma_hg5e634a21_cf4c_4030_99db_02fc5f210d86(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool torsionApplicable, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double I_omega, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref double k, ref double sigma_hg, ref double sigma_st, ref double sigma_wt_LC, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_wv_LC, ref double sigma_wh_LC, ref double sigma_hg_perm, ref double M_sig_st, ref double M_sig_wt_LC, ref double M_wh_LC, ref double M_wv_LC, ref double factor_sig_st, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref double C_ht, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// en:Section Calculate equivalent vertical hull girder stress. 4-4 / 2.2.2.8 /5.2.4.2
			sigma_hg_sw = 0.0;
			sigma_hg_dyn = 0.0;
			sigma_sw = 0.0;
			sigma_wv_LC = 0.0;
			sigma_wh_LC = 0.0;
			
			// With zero or negative efficiency the stress is zero and its components stay zero.
			// sigma_st, sigma_wt_LC and C_ht are left untouched.
			if(prPlate.BendingEfficiency <= 0.0)
			{
				sigma_hg = 0.0;
			}
			else
			{
				//Vertical and horizontal bending moment in the cross-section (taking the plate efficiency into account)
				Rules.C_ht_OK(Ship, loadCase, out C_ht);
				// LCP coordinates are converted from millimetres to metres. The combined sigma_hg
				// returned here is replaced at the summation below; only its components are used.
				Rules.sigma_hg_parameters_OK(Ship, M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prLCP.Position.Y/(double)1000, prLCP.Position.Z/(double)1000, true, out sigma_hg, out sigma_sw, out sigma_wv_LC, out sigma_wh_LC); //Sigma_hg_sw, sigmawv, sigma_wh are calculated by the Sigma_hg_OK equation
				
				if(torsionApplicable)
				{
					if (loadingCondition.IsDynamicCondition(loadCase))
					{
						// en:Section Sigma warping stress. 5-4 Table1
						Rules.sigma_st_OK(M_sig_st, prLCP.UnitWarping, I_omega, out sigma_st);
						Rules.sigma_wt_LC_OK(M_sig_wt_LC, prLCP.UnitWarping, I_omega, out sigma_wt_LC);
					}
					else
					{
						// Calculate hull girder warping stresses for static load cases
						Rules.sigma_st_OK(M_sig_st, prLCP.UnitWarping, I_omega, out sigma_st);
						sigma_wt_LC = 0.0;
					}
					
					// torsion is effective: add sigma_st, sigma_wt_LC and reduction factor for static load
					sigma_hg_sw = sigma_sw + factor_sig_st * Math.Abs(sigma_st);
					// Only the horizontal wave stress is weighted by C_ht.
					sigma_hg_dyn = sigma_wv_LC + C_ht * sigma_wh_LC + sigma_wt_LC;
				}
				else
				{
					// torsion not effective
					sigma_hg_sw = sigma_sw;
					sigma_hg_dyn = sigma_wv_LC + C_ht * sigma_wh_LC;
				}
				
				sigma_hg = sigma_hg_sw + sigma_hg_dyn;
				
				// Efficiencies of 100 or more leave the stress unscaled. Example: at 60, a stress
				// of 150 becomes 90.
				if(prPlate.BendingEfficiency < 100.0)
				{
					sigma_hg = sigma_hg * prPlate.BendingEfficiency / 100.0;
				}
			}
			// The permissible stress depends only on whether the case is dynamic and on k.
			Rules.sigma_hg_perm_OK(loadingCondition.IsDynamicCondition(loadCase), k, out sigma_hg_perm);
			return true;
		}
		/// <summary>
		/// Each result is stored in the dynamic or the static slot. Utilisation is compared with
		/// the maximum already stored in that slot, first on the plate and then on the EPP, and a
		/// slot is replaced only when the new value is strictly larger. An equal utilisation keeps
		/// the earlier record.
		/// </summary>
		public static bool Save_sigma_hg_results_if_worst_case615b1447_2a5e_4f32_9582_ba7f9048c930(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double I_omega, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double draught, ref double k, ref double sigma_hg, ref double sigma_st, ref double sigma_wt_LC, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_wv_LC, ref double sigma_wh_LC, ref double sigma_hg_perm, ref double utilizationCur, ref double utilizationMax, ref int idxSig_hg_SD, ref int idxSig_hg_S, ref int idxCurr, ref RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement sigmaHgRequirement, ref double M_sig_st, ref double M_sig_wt_LC, ref double M_wh_LC, ref double M_wv_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// en:Section Store worst case
			if (loadingCondition.IsDynamicCondition(loadCase))
			{
				idxCurr = idxSig_hg_SD;
			}
			else
			{
				idxCurr = idxSig_hg_S;
			}
			// Example: sigma_hg = -180 and sigma_hg_perm = 200 give 0.9. The sign of the stress is
			// dropped.
			utilizationCur = Math.Abs(sigma_hg / sigma_hg_perm);
			
			// Check plate
			utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);
			
			if(utilizationCur > utilizationMax)
			{
				//Save results to scantling message table
				sigmaHgRequirement = new RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement();
				sigmaHgRequirement.XPos = XPositionInmm;
				sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
				sigmaHgRequirement.Panel = prPlate.prPanel.Name;
				sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
				sigmaHgRequirement.Plate = prPlate.Name;
				// Without an EPP the record gets a single-space identifier.
				sigmaHgRequirement.EPPId = " ";
				if(prEPP != null)
				{
					sigmaHgRequirement.EPPId = prEPP.Id;
				}
				sigmaHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
				sigmaHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
				sigmaHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
				sigmaHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
				sigmaHgRequirement.LoadScenario = loadScenario.ToString();
				// For offshore rules the SD scenario is reported as Transit_SD.
				if(Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.SD)
				{
					sigmaHgRequirement.LoadScenario = "Transit_SD";
				}
				sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
				sigmaHgRequirement.LoadCase = loadCase.ToString();
				sigmaHgRequirement.SagHog = sagHog.ToString();
				sigmaHgRequirement.Draught = draught;
				sigmaHgRequirement.ReH = prPlate.Yield;
				sigmaHgRequirement.Msw = M_sw;
				sigmaHgRequirement.Mwv_LC = M_wv_LC;
				sigmaHgRequirement.Mwh_LC = M_wh_LC;
				sigmaHgRequirement.Msig_st = M_sig_st;
				sigmaHgRequirement.Msig_wt_LC = M_sig_wt_LC;
				sigmaHgRequirement.Omega_i_n50 = prLCP.UnitWarping;
				sigmaHgRequirement.MaterialFactor = k;
				sigmaHgRequirement.Sigma_hg = sigma_hg;
				sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
				sigmaHgRequirement.sigma_hg_sw = sigma_hg_sw;
				sigmaHgRequirement.sigma_sw = sigma_sw;
				sigmaHgRequirement.sigma_st = sigma_st;
				sigmaHgRequirement.sigma_hg_dyn = sigma_hg_dyn;
				sigmaHgRequirement.sigma_wv_LC = sigma_wv_LC;
				sigmaHgRequirement.sigma_wh_LC = sigma_wh_LC;
				sigmaHgRequirement.sigma_wt_LC = sigma_wt_LC;
				sigmaHgRequirement.Iy_net = I_y;
				sigmaHgRequirement.Iz_net = I_z;
				sigmaHgRequirement.z1 = z_N;
				sigmaHgRequirement.I_omega_net = I_omega;
				
				// The pass flag compares the stress magnitude with the permissible value, apart
				// from the utilisation comparison.
				if(Math.Abs(sigma_hg) <= sigma_hg_perm)
				{
					sigmaHgRequirement.RequirementOK = "Yes";
				}
				else
				{
					sigmaHgRequirement.RequirementOK = "No!";
				}
				
				// The record and the maximum are stored together, so the next comparison for this
				// slot uses this utilisation.
				prPlate.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
				prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
			}
			
			// Check EPP
			if(prEPP != null)
			{
				// The EPP keeps its own maximum per slot, so it can be updated even when the plate
				// record was not. It uses the same utilisation, but records the EPP's coordinates
				// and its minimum yield as ReH.
				utilizationMax = prEPP.GetHgStrengtResultMax(idxCurr);
				
				if(utilizationCur > utilizationMax)
				{
					//Save results to scantling message table
					sigmaHgRequirement = new RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement();
					sigmaHgRequirement.XPos = XPositionInmm;
					sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
					sigmaHgRequirement.Panel = prPlate.prPanel.Name;
					sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
					sigmaHgRequirement.Plate = prPlate.Name;
					sigmaHgRequirement.EPPId = prEPP.Id;
					sigmaHgRequirement.StartY = prEPP.StartPoint.Y;
					sigmaHgRequirement.StartZ = prEPP.StartPoint.Z;
					sigmaHgRequirement.EndY = prEPP.EndPoint.Y;
					sigmaHgRequirement.EndZ = prEPP.EndPoint.Z;
					sigmaHgRequirement.LoadScenario = loadScenario.ToString();
					if(Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.SD)
					{
						sigmaHgRequirement.LoadScenario = "Transit_SD";
					}
					sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
					sigmaHgRequirement.LoadCase = loadCase.ToString();
					sigmaHgRequirement.SagHog = sagHog.ToString();
					sigmaHgRequirement.Draught = draught;
					sigmaHgRequirement.ReH = prEPP.MinYield;
					sigmaHgRequirement.Msw = M_sw;
					sigmaHgRequirement.Mwv_LC = M_wv_LC;
					sigmaHgRequirement.Mwh_LC = M_wh_LC;
					sigmaHgRequirement.Msig_st = M_sig_st;
					sigmaHgRequirement.Msig_wt_LC = M_sig_wt_LC;
					sigmaHgRequirement.Omega_i_n50 = prLCP.UnitWarping;
					sigmaHgRequirement.MaterialFactor = k;
					sigmaHgRequirement.Sigma_hg = sigma_hg;
					sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
					sigmaHgRequirement.sigma_hg_sw = sigma_hg_sw;
					sigmaHgRequirement.sigma_sw = sigma_sw;
					sigmaHgRequirement.sigma_st = sigma_st;
					sigmaHgRequirement.sigma_hg_dyn = sigma_hg_dyn;
					sigmaHgRequirement.sigma_wv_LC = sigma_wv_LC;
					sigmaHgRequirement.sigma_wh_LC = sigma_wh_LC;
					sigmaHgRequirement.sigma_wt_LC = sigma_wt_LC;
					sigmaHgRequirement.Iy_net = I_y;
					sigmaHgRequirement.Iz_net = I_z;
					sigmaHgRequirement.z1 = z_N;
					sigmaHgRequirement.I_omega_net = I_omega;
					
					if(Math.Abs(sigma_hg) <= sigma_hg_perm)
					{
						sigmaHgRequirement.RequirementOK = "Yes";
					}
					else
					{
						sigmaHgRequirement.RequirementOK = "No!";
					}
					
					prEPP.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
					prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
				}
			}
			
			return true;
		}
		/// <summary>
		/// Computes still-water and wave shear stresses from the unit shear force and the effective
		/// net thickness. Under torsion it adds warping shear based on the static sectorial moment
		/// and NetThickness50. The sum is scaled by the plate's shear efficiency in percent, and
		/// the permissible shear stress comes from the case type and k.
		/// </summary>
		public static bool Calculate_tau_hg7e01efcf_fefb_40a8_b8a8_61842e2a729f(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref bool torsionApplicable, ref double Q_sw, ref double I_omega, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref double k, ref double tau_hg, ref double tau_st, ref double tau_wt_LC, ref double tau_sw, ref double tau_wv_LC, ref double tau_hg_sw, ref double tau_hg_dyn, ref double tau_hg_perm, ref double M_tau_st, ref double M_tau_wt_LC, ref double Q_wv_LC, ref double factor_tau_st, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// en:Section Calculate shear hull girder stress. 4-4 / 2.2.2.8 / 5.2.4.2
			tau_hg = 0.0;
			tau_sw = 0.0;
			tau_wv_LC = 0.0;
			tau_wt_LC = 0.0;
			tau_hg_sw = 0.0;
			tau_hg_dyn = 0.0;
			
			// NOTE: Unit shear force is calculated with an opposite sign convention vs CSR-H
			Rules.tau_hg_OK(Q_sw, -prLCP.UnitShearForceZ, prPlate.NetThicknessEffective, out tau_sw);
			Rules.tau_hg_OK(Q_wv_LC, -prLCP.UnitShearForceZ, prPlate.NetThicknessEffective, out tau_wv_LC);
			
			// en:Caluclate hull girder warping
			if(torsionApplicable)
			{
				if (loadingCondition.IsDynamicCondition(loadCase))
				{
					// en:Section Calculate shear stress
					Rules.tau_st_OK(Ship, XPositionInmm / 1000.0, M_tau_st, prLCP.StaticSectorialMoment, I_omega, prPlate.NetThickness50, out tau_st);
					Rules.tau_wt_LC_OK(M_tau_wt_LC, prLCP.StaticSectorialMoment, I_omega, prPlate.NetThickness50, out tau_wt_LC);
				}
				else
				{
					// Calculate hull girder warping stresses for static load cases
					Rules.tau_st_OK(Ship, XPositionInmm / 1000.0, M_tau_st, prLCP.StaticSectorialMoment, I_omega, prPlate.NetThickness50, out tau_st);
					// Static load cases keep the static warping shear, but have no wave warping
					// shear.
					tau_wt_LC = 0.0;
				}
				
				// torsion is effective
				tau_hg_sw = tau_sw + factor_tau_st * Math.Abs(tau_st);
				tau_hg_dyn = tau_wv_LC + tau_wt_LC;
			}
			else
			{
				// torsion not effective
				tau_hg_sw = tau_sw;
				tau_hg_dyn = tau_wv_LC;
			}
			
			// Unlike the bending step, the efficiency always scales the result, including zero and
			// values of 100 or more. Example: 50 halves the stress.
			tau_hg = (tau_hg_sw + tau_hg_dyn) * prPlate.ShearEfficiency / 100.0;
			
			Rules.tau_hg_perm_OK(loadingCondition.IsDynamicCondition(loadCase), k, out tau_hg_perm);
			
			return true;
		}
	}
}
