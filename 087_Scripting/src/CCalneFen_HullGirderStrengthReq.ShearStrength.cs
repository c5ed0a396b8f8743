using System;
using Queries = GALDALOR.ShipRules.Common.Queries;
using Commands = GALDALOR.ShipRules.Common.Commands;

using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis.Core;

using GALDALOR.Nauticus.Hull.HullModelling;
using GALDALOR.Nauticus.Hull.CrossSection;

using GALDALOR.ShipRules.Common.Model.Ruleconnect;
using GALDALOR.ShipRules.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.HullGirderCalc;
using GALDALOR.Nauticus.Hull.PanelCalc;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc;
using GALDALOR.Nauticus.Hull.Commands;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using System.Collections.Concurrent;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public partial class CCalneFen_HullGirderStrengthReq : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		#region Parameters

		#endregion

		#region Result objects
		#endregion
		/// <summary>
		/// Runs the effective net plate thickness step for ore carriers before the shear checks, so
		/// that the PrPlate net thickness read later in Q_R_for_plate is available. Always returns
		/// true.
		/// </summary>
		public static bool Call_CCalneFen_CalculateEffectiveNetPlateThicknessOreCarrier_1900012ab9440a_ddbc_4474_9974_4f09e3119ca0(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool createResultObjects, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCalneFen_CalculateEffectiveNetPlateThicknessOreCarrier.RunLinkCompiled( ref crossSection, ref XPositionInmm, ref Ship, ref loadScenario, ref createResultObjects, Service );
			return true;
		}
		/// <summary>
		/// Resets the running minimum before the plates are scanned. Q_R_isInitialized false means
		/// no plate has yet given a non-zero requirement; the next such plate is then taken as
		/// critical whatever its value.
		/// </summary>
		public static bool Initialize_Q_R(ref double Q_R, ref bool Q_R_isInitialized, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Q_R = 0.0;
			Q_R_isInitialized = false;
			return true;
		}
		/// <summary>
		/// Reads deltaQ only for ore carriers and production and storage units; for other ships
		/// deltaQ keeps its previous value. The per-plate working values are zeroed so nothing
		/// carries over from the plate before.
		/// </summary>
		public static bool Initialize_parameterse47f4ea2_2599_4afe_a9a5_08937821a9e9(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref double q_vi_gr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref double t_i_gr, ref double tau_i_perm, ref double deltaQ, ref double materialFactor_k_plate, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			
			//========
			// PrPlate
			if (theShip.ApplicableRules.IsOreCarrier || theShip.ApplicableRules.IsProductionAndStorageUnit)
			{
				prPlate = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate)mPlate.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrPlate);
				deltaQ = prPlate.DeltaQ;
			}
			//========
			// Double
			q_vi_gr = 0.0;
			//========
			// Double
			t_i_gr = 0.0;
			//========
			// Double
			tau_i_perm = 0.0;
			//========
			// Double
			materialFactor_k_plate = 0.0;
			return true;
		}
		/// <summary>
		/// The material factor k depends on steel type, yield stress and tensile strength; it
		/// becomes the divisor of the permissible shear stress for IACS ore carriers, so a zero k
		/// there gives an infinite or undefined stress.
		/// </summary>
		public static bool Material_factor_k6c38c6bc_bd37_4263_9418_e19728fa3794(ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref double materialFactor_k_plate, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			steelType = mPlate.Material.MaterialTypeId;
			Rules.MaterialFactor_k_OK(steelType, mPlate.Material.SigmaF, mPlate.Material.TensileStrength, mPlate.Material.Name, out materialFactor_k_plate);
			return true;
		}
		/// <summary>
		/// Permissible shear stress for the plate, derived from the material factor k.
		/// </summary>
		public static bool Permissible_shear_stress(ref double tau_i_perm, ref double materialFactor_k_plate, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Rules.tau_i_perm_OK(materialFactor_k_plate, out tau_i_perm);
			return true;
		}
		/// <summary>
		/// Uses the effective gross thickness from the PrPlate analysis object rather than the
		/// nominal plate thickness, which is stored separately as t_gr in the results.
		/// </summary>
		public static bool Get_gross_thickness_plate(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref double t_i_gr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			
			//========
			// PrPlate
			prPlate = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate)mPlate.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrPlate);
			//========
			// Double
			t_i_gr = prPlate.GrossThicknessEffective;
			return true;
		}
		/// <summary>
		/// Must run before the load cases of a condition are scanned; otherwise the largest value
		/// from the previous condition would carry over into this one.
		/// </summary>
		public static bool Set_q_vi_gr_max___0_0(ref double q_vi_gr_max, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Set q_vi_gr_max in order to find maximum vertical wave shear force for current condition
			//========
			// Double
			q_vi_gr_max = 0.0;
			return true;
		}
		/// <summary>
		/// The sign is reversed so that q_vi_gr follows the sign convention of the shear
		/// requirement. The value kept is the one with the largest magnitude, with its sign kept:
		/// with -0.4 then 0.3, the maximum stays -0.4. A tie keeps the earlier value.
		/// </summary>
		public static bool Calc_max_q_vi_gr(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP  prLCP, ref double q_vi_gr_temp, ref double q_vi_gr_max, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//The calculations are based on the GUI indicating that the maximum absolute value of basic wave shear force should be used (Q-wv_max)
			//Set undimensional vertical wave shear force for midship position (midship position is standard position when calculating prescriptive scantling)
			//========
			// Double
			q_vi_gr_temp = -prLCP.UnitShearForceZ;
			//now find maximum value between positive and negative value
			if (Math.Abs(q_vi_gr_temp) > Math.Abs(q_vi_gr_max))
			{
				q_vi_gr_max = q_vi_gr_temp;
			}
			return true;
		}
		/// <summary>
		/// Works out the shear capacity of one plate and tracks the plate with the lowest capacity
		/// as critical. Plates whose q_vi_gr is near zero give Q_R_plate 0 and never take part in
		/// the minimum.
		/// </summary>
		public static bool Q_R_for_plate(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel criticalPanel, ref double Q_R, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel, ref double q_vi_gr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref double t_i_gr, ref double tau_i_perm, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate criticalPlate, ref bool Q_R_isInitialized, ref double materialFactor_k_plate, ref double t_i_net, ref double Q_R_plate, ref double q_vi_gr_max, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			
			//Select the plate with the maximum effective shear force taking q_vi_gr = 0 in the prescriptive requirement into account
			//========
			// Double
			Q_R_plate = 0.0;
			
			//Use maximum value as q_vi_gr
			//========
			// Double
			q_vi_gr = q_vi_gr_max;
			
			//If q_vi_gr is zero, there are no requirements enforced
			if (Math.Abs(q_vi_gr) > 0.0000000001)
			{
				// For IACS ore carriers the permissible stress is rebuilt from the rule's
				// allowable stress divided by k and combined with the net thickness; all other
				// ships use the stress from tau_i_perm_OK with the gross thickness.
				if (theShip.ApplicableRules.IsMelvenix_IACS && theShip.ApplicableRules.IsOreCarrier)
				{
					tau_i_perm = theShip.ApplicableRules.NewAllowableShearStress / materialFactor_k_plate;
					t_i_net = prPlate.NetThicknessEffective;
					Rules.Q_R_OK(tau_i_perm, t_i_net, q_vi_gr, out Q_R_plate);
				}
				else
				{
					Rules.Q_R_OK(tau_i_perm, t_i_gr, q_vi_gr, out Q_R_plate);
				}
				
				// The first plate with a requirement sets the starting value, so that an initial
				// Q_R of 0 is not taken as the minimum.
				if (Q_R_isInitialized == false)
				{
					//========
					// Bool
					Q_R_isInitialized = true;
					
					//Initialise first non-zero minimum shear force with a value
					//========
					// Double
					Q_R = Q_R_plate;
					//========
					// Panel
					criticalPanel = mPanel;
					//========
					// Plate
					criticalPlate = mPlate;
				}
				else if (Q_R_plate < Q_R)
				{
					//Use shear stress for newly found plate with the minimum shear stress
					//========
					// Double
					Q_R = Q_R_plate;
					//========
					// Panel
					criticalPanel = mPanel;
					//========
					// Plate
					criticalPlate = mPlate;
				}
			}
			return true;
		}
		/// <summary>
		/// Records one per-plate result line. The label is overridden for offshore Transit so that
		/// it reads Transit_SD, in step with the requirement records.
		/// </summary>
		public static bool Write_results_to_array05529e22_3d3f_4c0b_903c_08cd26c7a5de(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel, ref double q_vi_gr, ref double t_i_gr, ref double tau_i_perm, ref RuleInterfaces.MELVENIX_RV5.ListShearStress shearStressArray, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double deltaQ, ref double materialFactor_k_plate, ref RuleInterfaces.MELVENIX_RV5.ShearStress shearStressVar, ref double Q_R_plate, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Create Results
			shearStressVar = new RuleInterfaces.MELVENIX_RV5.ShearStress();
			
			//Store results
			//========
			// Double
			shearStressVar.XPos = XPositionInmm;
			//========
			// Integer
			shearStressVar.Panel_ScriptID = mPanel.ScriptId;
			//========
			// String
			shearStressVar.Panel = mPanel.Name;
			//========
			// Integer
			shearStressVar.Plate_ScriptID = mPlate.ScriptId;
			//========
			// String
			shearStressVar.Plate = mPlate.Name;
			//========
			// Double
			shearStressVar.StartY = mPlate.StartPoint.Y;
			//========
			// Double
			shearStressVar.StartZ = mPlate.StartPoint.Z;
			//========
			// Double
			shearStressVar.EndY = mPlate.EndPoint.Y;
			//========
			// Double
			shearStressVar.EndZ = mPlate.EndPoint.Z;
			//========
			// String
			shearStressVar.LoadScenario = loadScenario.ToString();
			
			// Offshore units report Transit as Transit_SD; every other scenario uses its enum
			// name.
			if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Transit)
			{
				//========
				// String
				shearStressVar.LoadScenario = "Transit_SD";
			}
			//========
			// Double
			shearStressVar.tau_i_perm = tau_i_perm;
			//========
			// Double
			shearStressVar.MaterialFactor = materialFactor_k_plate;
			//========
			// Double
			shearStressVar.Q_R_plate = Q_R_plate;
			//========
			// Double
			shearStressVar.q_vi_gr = q_vi_gr;
			//========
			// Double
			shearStressVar.t_gr = mPlate.Thickness;
			//========
			// Double
			shearStressVar.t_i_gr = t_i_gr;
			//========
			// Double
			shearStressVar.deltaQ = deltaQ;
			//========
			// ShearStress
			shearStressArray.Add(shearStressVar);
			return true;
		}
		/// <summary>
		/// Selects the loading condition list for the scenario. IntactLoadingD is the only branch
		/// whose list is not trimmed, so all its conditions are checked.
		/// </summary>
		public static bool Get_Loading_Conditions30b7729c_aeff_4759_886d_3b4d28c46bd9(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition lcArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Select appropriate loading condition list to examine (34.2.1-1 Vertical shear force requirement
			//-The requirement is not to be applied to the non-critical conditions (i.e. ballast exchange and ballest exchange survival)
			//Normally, there is two items in each list (one for each hull girder bending moment requirement). We ut only one in order to
			//avoid duplicate values for shear force requirement. The normal sequence however insures that we will select MidVal
			if (loadScenario == CSRHLoadScenarioEnum.IntactSurvival ||
				loadScenario == CSRHLoadScenarioEnum.IntactSurvival_Temporary ||
				loadScenario == CSRHLoadScenarioEnum.IntactSurvival_SpuSpecial)
			{
				//========
				// ListDNVRV5LoadingCondition
				lcArray = theShip.Loads.CalneFen.LoadingConditionsSurvival;
				// Only the first survival condition is kept; the rest are dropped so the shear
				// check does not repeat for conditions that differ only by bending moment
				// requirement. RemoveRange acts on the list taken from the ship's loads, so the
				// extra entries are gone from the ship's list for every later reader as well.
				if (lcArray.Count > 1)
				{
					// RemoveRange(1, Count - 1) leaves exactly index 0; with Count 3 it removes
					// two items. An empty or single-item list is left as is because of the guard.
					lcArray.RemoveRange(1, lcArray.Count - 1);
				}
			}
			else if (loadScenario == CSRHLoadScenarioEnum.IntactSurvival_BWE)
			{
				//========
				// ListDNVRV5LoadingCondition
				lcArray = theShip.Loads.CalneFen.LoadingConditionsSurvival_BWExchange;
				// Same trimming as for the survival list; this also shortens the ship's ballast
				// water exchange list itself, not a copy.
				if (lcArray.Count > 1)
				{
					lcArray.RemoveRange(1, lcArray.Count - 1);
				}
			}
			else if (loadScenario == CSRHLoadScenarioEnum.IntactLoadingD)
			{
				//========
				// ListDNVRV5LoadingCondition
				lcArray = theShip.Loads.CalneFen.LoadingConditionsSpecialOperationsD;
			}
			else
			{
				//========
				// ListDNVRV5LoadingCondition
				lcArray = theShip.Loads.CalneFen.LoadingConditions;
				//7.3.3 For relevant loading conditions of operational modes that are subject to different loading conditions for combined and separate or partial
				//holds loading (e.g. heavy ore loading), the requirements in 7.4.1 are also to be applied for the loading conditions of partial loading. This is to
				//ensure that the still water shearing forces and bending moments in accordance with 7.4 are not exceeded when partially loaded
				if (lcArray.Count > 1)
				{
					// Normal conditions are trimmed to the first entry as well, which also changes
					// the ship's list for every later step that reads LoadingConditions.
					lcArray.RemoveRange(1, lcArray.Count - 1);
				}
			}
			return true;
		}
		/// <summary>
		/// The ship's current condition must be set before the still water shear forces are read,
		/// since the load lookups work on the ship's current loading condition.
		/// </summary>
		public static bool Set_current_Loading_Condition0cf839de_e371_416d_a3a1_63b24a8ad59a(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition lc, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			theShip.Loads.CurrentCondition = lc.Condition;
			theShip.Loads.CurrentLoadingCondition = lc;
			return true;
		}
		/// <summary>
		/// Reads the still water shear force at this position for positive and negative sign; the
		/// last argument switches between the two values of each sign, and the second pair feeds
		/// the permissible force check as Q_sw_p.
		/// </summary>
		public static bool Get_vertical_still_water_shear_force(ref double XPositionInm, ref double Q_sw_pos, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition lc, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double Q_sw_neg, ref double Q_sw_p_pos, ref double Q_sw_p_neg, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//=== 7.4 Strength requirements; Vertical shear stress (+)
			//========
			// Double
			Q_sw_pos = lc.GetStillWaterShearForceSA(loadScenario, true, XPositionInm, false);
			
			//=== 7.4 Strength requirements; Vertical shear stress (-)
			//========
			// Double
	
			Q_sw_neg = lc.GetStillWaterShearForceSA(loadScenario, false, XPositionInm, false);
			
			//=== 7.4 Strength requirements; Vertical shear stress (+)
			//========
			// Double
			Q_sw_p_pos = lc.GetStillWaterShearForceSA(loadScenario, true, XPositionInm, true);
			
			//=== 7.4 Strength requirements; Vertical shear stress (-)
			//========
			// Double
	
			Q_sw_p_neg = lc.GetStillWaterShearForceSA(loadScenario, false, XPositionInm, true);
			return true;
		}
		/// <summary>
		/// Sets up the rule load definition at probability level 0 for prescriptive section
		/// scantlings.
		/// </summary>
		public static bool Initialize_rule_interfaces7177c06d_6e84_4367_9bba_ea80f17b107e(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//========
			// Short
			rlsdef.probLevel = 0;
			//========
			// Short
			rlsdef.loadScenario = (short)loadScenario;
			// Draught, displacement and waterplane area are set only for IACS rule sets; otherwise
			// rlsdef keeps whatever values it already held.
			if (theShip.ApplicableRules.IsMelvenix_IACS)
			{
				//========
				// Double
				rlsdef.Tlc = theShip.MainDimensions.T;
				//========
				// Double
				rlsdef.displacement = theShip.MainDimensions.Displacement;
				//========
				// Double
				rlsdef.waterPlaneArea = theShip.FlareArea.AreaOfWaterplaneAtTSC_Aw;
			}
			//========
			// HSRDesignLoads
			HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
			//HSRDesignLoads intitialized to 0
			//========
			// HSRDesignLoads
			HSRDesignLoads.shedderArr = 0;
			//EOF HSRDesignLoads
			
			//========
			// HSRDesignLoads
			HSRDesignLoads.IsSectionScantlings = 1;
			return true;
		}
		/// <summary>
		/// Positive and negative wave shear forces are both worked out. The original scenario code
		/// is saved first and restored after, so that the swap for TransitSpecial or
		/// IntactSurvival_Temporary does not reach later steps.
		/// </summary>
		public static bool Get_vertical_wave_shear_force(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInm, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref int origLoadScenario, ref double Q_wv_neg, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double Q_wv_pos, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Rule must be executed for both positive and negative wave load (7.1.5)
			// 7.1.5 Vertical shear forces, Q_wv
			//For intact conditions, the shear forces due to vertical wave loads Q_wv, are given by:
			//  Q_wv_pos =   f_q * Q_VW_pos * Q_nw_0
			//  Q_wv_neg = - f_q * Q_VW_neg * Q_nw_0
			//########################################################################
			//Calculate positive and negative sagging wave shear force
			//########################################################################
			
			//Original load scenario (normal or BW exchange)
			//========
			// Integer
			origLoadScenario = rlsdef.loadScenario;
			
			//TransitSpecial includes wave loads from Transit
			if ((loadScenario == CSRHLoadScenarioEnum.TransitSpecial))
			{
				// The wave shear force for TransitSpecial is taken from Transit, so the scenario
				// code is swapped only for the two wave force calls below.
				rlsdef.loadScenario = 2; // = Transit
			}
			//IntactSurvival_Temporary includes wave loads from IntactSurvival
			else if ((loadScenario == CSRHLoadScenarioEnum.IntactSurvival_Temporary))
			{
				// The wave shear force for IntactSurvival_Temporary is taken from IntactSurvival,
				// again only for the two calls below.
				rlsdef.loadScenario = 13; // = IntactSurvival
			}
			
			//========
			// Double
			Rules.Qwvpos_OK(theShip, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, 0, out Q_wv_pos);
			//========
			// Double
			Rules.Qwvneg_OK(theShip, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, 0, out Q_wv_neg);
			
			//========
			// Integer
			rlsdef.loadScenario = (short)origLoadScenario;
			return true;
		}
		/// <summary>
		/// Checks still water plus wave shear force against the capacity Q_R of the critical plate,
		/// once for positive and once for negative shear.
		/// </summary>
		public static bool Acceptance_criteria__permissible_vertical_shear_force(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref double Q_R, ref double Q_sw_pos, ref double f_har_pos, ref double f_har_neg, ref double Q_wv_neg, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref bool statusOK_pos, ref double Q_wv_pos, ref double Q_sw_neg, ref double Q_sw_p_pos, ref double Qsw_perm_pos, ref bool statusOK_neg, ref double Q_sw_p_neg, ref double Qsw_perm_neg, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			
			//========
			// Boolean
			Rules.PermissibleVerticalShearForce(theShip, rlsdef, loadScenario, Q_sw_pos, Q_sw_p_pos, Q_R, Q_wv_pos, out f_har_pos, out statusOK_pos, out Qsw_perm_pos);
			
			//========
			// Boolean
			Rules.PermissibleVerticalShearForce(theShip, rlsdef, loadScenario, Q_sw_neg, Q_sw_p_neg, Q_R, Q_wv_neg, out f_har_neg, out statusOK_neg, out Qsw_perm_neg);
			return true;
		}
		/// <summary>
		/// Writes two records, Pos and Neg, for the critical plate. Each is added to the array
		/// before its fields are filled, so it is already in the array when the fields are set.
		/// This needs criticalPanel and criticalPlate to be set, which only happens when at least
		/// one plate had a non-zero q_vi_gr.
		/// </summary>
		public static bool Save_to_shearStressReq(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel criticalPanel, ref double Q_R, ref double Q_sw_pos, ref double f_har_pos, ref double f_har_neg, ref double Q_wv_neg, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate criticalPlate, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.MELVENIX_RV5.ListShearStressRequirement shearStressReqArray, ref bool statusOK_pos, ref double Q_wv_pos, ref double Q_sw_neg, ref double Qsw_perm_pos, ref bool statusOK_neg, ref RuleInterfaces.MELVENIX_RV5.ShearStressRequirement shearStressReq_Neg, ref RuleInterfaces.MELVENIX_RV5.ShearStressRequirement shearStressReq_Pos, ref double Qsw_perm_neg, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Get positive normal stress
			//Create Results
			//========
			// ShearStressRequirement
			shearStressReq_Pos = new RuleInterfaces.MELVENIX_RV5.ShearStressRequirement();
			//Add to result array
			//========
			// ShearStressRequirement
			shearStressReqArray.Add(shearStressReq_Pos);
			
			//Store results
			//========
			// Double
			shearStressReq_Pos.XPos = XPositionInmm;
			//========
			// Integer
			shearStressReq_Pos.Panel_ScriptID = criticalPanel.ScriptId;
			//========
			// String
			shearStressReq_Pos.Panel = criticalPanel.Name;
			//========
			// Integer
			shearStressReq_Pos.Plate_ScriptID = criticalPlate.ScriptId;
			//========
			// String
			shearStressReq_Pos.Plate = criticalPlate.Name;
			//========
			// Double
			shearStressReq_Pos.StartY = criticalPlate.StartPoint.Y;
			//========
			// Double
			shearStressReq_Pos.StartZ = criticalPlate.StartPoint.Z;
			//========
			// Double
			shearStressReq_Pos.EndY = criticalPlate.EndPoint.Y;
			//========
			// Double
			shearStressReq_Pos.EndZ = criticalPlate.EndPoint.Z;
			//========
			// String
			shearStressReq_Pos.LoadScenario = loadScenario.ToString();
			
			if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Transit)
			{
				//========
				// String
				shearStressReq_Pos.LoadScenario = "Transit_SD";
			}
			//========
			// String
			shearStressReq_Pos.PosNeg = "Pos";
			//========
			// Double
			shearStressReq_Pos.Q_R = Q_R;
			//========
			// Double
			shearStressReq_Pos.Q_sw = Q_sw_pos;
			//========
			// Double
			shearStressReq_Pos.Q_wv = Q_wv_pos;
			//========
			// Double
			shearStressReq_Pos.f_har = f_har_pos;
			//========
			// Double
			shearStressReq_Pos.Qsw_perm = Qsw_perm_pos;
			// Yes or No! is written for the positive shear result.
			if (statusOK_pos)
			{
				//========
				// String
				shearStressReq_Pos.PermVertShearForceOK = "Yes";
			}
			else
			{
				//========
				// String
				shearStressReq_Pos.PermVertShearForceOK = "No!";
			}
			
			//**********************************************************************
			//Get negative normal stress
			//Create Results
			//========
			// ShearStressRequirement
			shearStressReq_Neg = new RuleInterfaces.MELVENIX_RV5.ShearStressRequirement();
			//Add to result array
			//========
			// ShearStressRequirement
			shearStressReqArray.Add(shearStressReq_Neg);
			
			//Store results
			//========
			// Double
			shearStressReq_Neg.XPos = XPositionInmm;
			//========
			// Integer
			shearStressReq_Neg.Panel_ScriptID = criticalPanel.ScriptId;
			//========
			// String
			shearStressReq_Neg.Panel = criticalPanel.Name;
			//========
			// Integer
			shearStressReq_Neg.Plate_ScriptID = criticalPlate.ScriptId;
			//========
			// String
			shearStressReq_Neg.Plate = criticalPlate.Name;
			//========
			// Double
			shearStressReq_Neg.StartY = criticalPlate.StartPoint.Y;
			//========
			// Double
			shearStressReq_Neg.StartZ = criticalPlate.StartPoint.Z;
			//========
			// Double
			shearStressReq_Neg.EndY = criticalPlate.EndPoint.Y;
			//========
			// Double
			shearStressReq_Neg.EndZ = criticalPlate.EndPoint.Z;
			//========
			// String
			shearStressReq_Neg.LoadScenario = loadScenario.ToString();
			
			if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Transit)
			{
				//========
				// String
				shearStressReq_Neg.LoadScenario = "Transit_SD";
			}
			//========
			// String
			shearStressReq_Neg.PosNeg = "Neg";
			//========
			// Double
			shearStressReq_Neg.Q_R = Q_R;
			//========
			// Double
			shearStressReq_Neg.Q_sw = Q_sw_neg;
			//========
			// Double
			shearStressReq_Neg.Q_wv = Q_wv_neg;
			//========
			// Double
			shearStressReq_Neg.f_har = f_har_neg;
			//========
			// Double
			shearStressReq_Neg.Qsw_perm = Qsw_perm_neg;
			// Yes or No! is written for the negative shear result.
			if (statusOK_neg)
			{
				//========
				// String
				shearStressReq_Neg.PermVertShearForceOK = "Yes";
			}
			else
			{
				//========
				// String
				shearStressReq_Neg.PermVertShearForceOK = "No!";
			}
			return true;
		}
		/// <summary>
		/// Per-plate reset for the check plate by plate, with the same deltaQ rule as the first
		/// initialiser.
		/// </summary>
		public static bool Initialize_parameters0bace4be_51e9_4fd5_baf0_4cef6f3242cb(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double deltaQ, ref double materialFactor_k_plate, ref double tau_i_perm, ref double t_i_gr, ref double q_vi_gr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			
			//========
			// PrPlate
			//Exclude effect of cargo for inner bottom and hopper tank bottom plates:
			if (theShip.ApplicableRules.IsOreCarrier || theShip.ApplicableRules.IsProductionAndStorageUnit)
			{
				prPlate = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate)mPlate.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrPlate);
				deltaQ = prPlate.DeltaQ;
			}
			//========
			// Double
			//Calculate maximum value of q_vi_gr for CONDITION
			q_vi_gr = 0.0;
			//========
			// Double
			t_i_gr = 0.0;
			//========
			// Double
			tau_i_perm = 0.0;
			//========
			// Double
			materialFactor_k_plate = 0.0;
			return true;
		}
		public static bool Material_factor_k082601de_46e7_4657_8ea8_eb6e4bde5a72(ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double materialFactor_k_plate, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			steelType = mPlate.Material.MaterialTypeId;
			Rules.MaterialFactor_k_OK(steelType, mPlate.Material.SigmaF, mPlate.Material.TensileStrength, mPlate.Material.Name, out materialFactor_k_plate);
			return true;
		}
		public static bool Permissible_shear_stress0f73b0e4_3cb6_4adb_9d94_e84d103a244d(ref double materialFactor_k_plate, ref double tau_i_perm, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Rules.tau_i_perm_OK(materialFactor_k_plate, out tau_i_perm);
			return true;
		}
		public static bool Get_gross_thickness_plate8b764414_3dbd_4e06_bc09_d965aecfb4ad(ref double t_i_gr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			
			//========
			// PrPlate
			//Use analysis object PrPlate for effective thickness:
			prPlate = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate)mPlate.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrPlate);
			//========
			// Double
			t_i_gr = prPlate.GrossThicknessEffective;
			return true;
		}
		/// <summary>
		/// Must run once per condition, before that condition's load cases are scanned.
		/// </summary>
		public static bool Set_q_vi_gr_max___0_035cb4b78_f959_4ef4_9c07_3007871e2534(ref double q_vi_gr_max, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Initialise for each condition:
			//========
			// Double
			q_vi_gr_max = 0.0;
			return true;
		}
		public static bool Calc_max_q_vi_gre128a9df_f7ae_472e_98ed_96044ca378ae(ref double q_vi_gr_temp, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP  prLCP, ref double q_vi_gr_max, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Find maximum absolute value of Q_wv:
			
			//========
			// Double
			q_vi_gr_temp = -prLCP.UnitShearForceZ;
			
			//now find maximum value between positive and negative value
			if (Math.Abs(q_vi_gr_temp) > Math.Abs(q_vi_gr_max))
			{
				q_vi_gr_max = q_vi_gr_temp;
			}
			return true;
		}
		/// <summary>
		/// The same capacity formula as Q_R_for_plate, but without tracking a critical plate; the
		/// result is used for that plate's own acceptance check.
		/// </summary>
		public static bool Q_R_for_plate21d7cbcc_f5f9_4970_abf6_eb8d2468380c(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double t_i_net, ref double Q_R_plate, ref double q_vi_gr_max, ref double materialFactor_k_plate, ref double tau_i_perm, ref double t_i_gr, ref double q_vi_gr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//========
			// Double
			Q_R_plate = 0.0;
			
			//========
			// Double
			//Use maximum value as q_vi_gr
			q_vi_gr = q_vi_gr_max;
			
			// Below 1e-10 no requirement applies and Q_R_plate stays 0.
			if (Math.Abs(q_vi_gr) > 0.0000000001)
			{
				if (theShip.ApplicableRules.IsMelvenix_IACS && theShip.ApplicableRules.IsOreCarrier)
				{
					tau_i_perm = theShip.ApplicableRules.NewAllowableShearStress / materialFactor_k_plate;
					t_i_net = prPlate.NetThicknessEffective;
					Rules.Q_R_OK(tau_i_perm, t_i_net, q_vi_gr, out Q_R_plate);
				}
				else
				{
					Rules.Q_R_OK(tau_i_perm, t_i_gr, q_vi_gr, out Q_R_plate);
				}
			}
			return true;
		}
		/// <summary>
		/// Acceptance check that uses the capacity of this plate in place of the capacity of the
		/// critical plate.
		/// </summary>
		public static bool Acceptance_criteria_for_plate__permissible_vertical_shear_force(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref double Q_sw_pos, ref double f_har_pos, ref double f_har_neg, ref double Q_wv_neg, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref bool statusOK_pos, ref double Q_wv_pos, ref double Q_sw_neg, ref double Q_sw_p_pos, ref double Qsw_perm_pos, ref bool statusOK_neg, ref double Q_sw_p_neg, ref double Q_R_plate, ref double Qsw_perm_neg, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//========
			// Boolean
			Rules.PermissibleVerticalShearForce(theShip, rlsdef, loadScenario, Q_sw_pos, Q_sw_p_pos, Q_R_plate, Q_wv_pos, out f_har_pos, out statusOK_pos, out Qsw_perm_pos);
			
			//========
			// Boolean
			Rules.PermissibleVerticalShearForce(theShip, rlsdef, loadScenario, Q_sw_neg, Q_sw_p_neg, Q_R_plate, Q_wv_neg, out f_har_neg, out statusOK_neg, out Qsw_perm_neg);
			return true;
		}
	}
}
