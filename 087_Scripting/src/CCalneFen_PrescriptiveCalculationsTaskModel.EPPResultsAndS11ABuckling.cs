/*
 * Static steps for a task diagram, each taking its data by ref and returning true, work on
 * corrugated bulkhead EPPs, plates and stiffeners. The thickness and section modulus results are
 * merged from up to three ResultsCBHD objects (low, mid, upp), and the section modulus result is
 * then attached to the PrEPP. Other task models' RunLinkCompiled methods do the rule checks. The
 * buckling steps run in a fixed order: get the worst-case interface object from a PrEPP, run the
 * minimum-thickness task model on it, then copy its t_p_req into the same PrEPP's worst-case
 * results object. Stiffener slenderness uses a similar chain: build ISS, check it, then adjust it.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.BasicTypes;
using GALDALOR.BRIX.RuleStore;
using GALDALOR.BRIX.RuleVector;
using GALDALOR.ShipRules.CsisModel.SymbolicStress;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using PrPlate = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate;
using PrCrossSection = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection;
using PrEPP = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP;
using PrStiffener = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener;
using PlateBucklingResults = RuleInterfaces.MELVENIX_RV5.PlateBucklingResults;
using MCrossSection = GALDALOR.Nauticus.Hull.CrossSection.MCrossSection;
using PrGeneralStiffener = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener;
using PanelCalcComponent = OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
	public partial class CCalneFen_PrescriptiveCalculationsTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Replaces whatever object the caller passed in resultsCSACorrBhdEPP with a new one and
		/// fills its identity and geometry fields from the plate, the EPP and xPosInmm. Thickness
		/// fields are filled only for a vertically corrugated bulkhead. In every other case the
		/// object carries just the identity fields, the " " placeholders, a zero sigma_hg, the
		/// yield and the steel.
		/// </summary>
		public static bool Update_thickness_results_object_EPP(ref PrPlate prPlate, ref double c, ref double a, ref bool isHorizontalCorrugatedBHD, ref bool isVerticallyCorrugatedBHD, ref PrEPP prEPP, ref double xPosInmm, ref bool isBuiltUpCorrugation, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDlow, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDmid, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDupp, ref RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates resultsCSACorrBhdEPP, IRuleService Service = null)
		{
			resultsCSACorrBhdEPP = new RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates();
			resultsCSACorrBhdEPP.PanelScriptID = " ";
			resultsCSACorrBhdEPP.Panel = " ";
			resultsCSACorrBhdEPP.PlateScriptID = prPlate.ScriptId;
			resultsCSACorrBhdEPP.Name = prPlate.Name;
			resultsCSACorrBhdEPP.EPPId = prEPP.Id;
			resultsCSACorrBhdEPP.XPos = xPosInmm;
			resultsCSACorrBhdEPP.StartY = prPlate.StartPoint.Y;
			resultsCSACorrBhdEPP.StartZ = prPlate.StartPoint.Z;
			resultsCSACorrBhdEPP.EndY = prPlate.EndPoint.Y;
			resultsCSACorrBhdEPP.EndZ = prPlate.EndPoint.Z;
			resultsCSACorrBhdEPP.isOK = " ";
			resultsCSACorrBhdEPP.sigma_hg = 0.0;
			resultsCSACorrBhdEPP.R_eH = prEPP.Yield;
			resultsCSACorrBhdEPP.Steel = prPlate.Steel;
			// For a vertical corrugation, a is stored as the flange breadth and c as the web
			// breadth. Flange and web both get the plate's gross thickness as their actual
			// thickness. The yield thicknesses start at zero and are raised by the regions below.
			if (isVerticallyCorrugatedBHD)
			{
				resultsCSACorrBhdEPP.t_1_gr = 0.0;
				resultsCSACorrBhdEPP.t_2_gr = 0.0;
				resultsCSACorrBhdEPP.b_p_flange = a;
				resultsCSACorrBhdEPP.b_p_web = c;
				resultsCSACorrBhdEPP.beta_CB = 0.0;
				resultsCSACorrBhdEPP.alpha_CB = 0.0;
				resultsCSACorrBhdEPP.sigma_hg = 0.0;
				resultsCSACorrBhdEPP.t_f_act_gr = prPlate.GrossThickness;
				resultsCSACorrBhdEPP.t_w_act_gr = prPlate.GrossThickness;
				resultsCSACorrBhdEPP.t_f_yield_gr = 0.0;
				resultsCSACorrBhdEPP.t_w_yield_gr = 0.0;
				// The low region is the baseline: it sets C_CB, t_c and P without any comparison.
				// If low is null, the mid and upp regions are compared against the zero start
				// values instead.
				if (resultsCBHDlow is not null)
				{
					resultsCSACorrBhdEPP.C_CB = resultsCBHDlow.C_CB;
					resultsCSACorrBhdEPP.t_c = resultsCBHDlow.t_c_PlatePoint;
					resultsCSACorrBhdEPP.P = resultsCBHDlow.DesignPressureForPlate;
					// A built-up corrugation has separate flange and web yield thicknesses.
					// Otherwise the single t_yield_gr is copied into both, so flange and web stay
					// equal.
					if (isBuiltUpCorrugation)
					{
						resultsCSACorrBhdEPP.t_f_yield_gr = resultsCBHDlow.t_f_yield_gr;
						resultsCSACorrBhdEPP.t_w_yield_gr = resultsCBHDlow.t_w_yield_gr;
					}
					else
					{
						resultsCSACorrBhdEPP.t_f_yield_gr = resultsCBHDlow.t_yield_gr;
						resultsCSACorrBhdEPP.t_w_yield_gr = resultsCBHDlow.t_yield_gr;
					}
				}
				// The mid region replaces the current yield thicknesses, C_CB and P only when its
				// web yield thickness is strictly larger, so the governing region wins. t_c is not
				// compared: it is overwritten by every present region, so it ends with the last
				// present one in the order low, mid, upp.
				if (resultsCBHDmid is not null)
				{
					resultsCSACorrBhdEPP.t_c = resultsCBHDmid.t_c_PlatePoint;
					if (isBuiltUpCorrugation)
					{
						// The comparison uses only the web value; the flange value follows
						// whichever region's web wins. On a tie the earlier region is kept.
						// Example: low web 12.0 and mid web 14.5 gives mid's flange, web, C_CB and
						// P.
						if (resultsCBHDmid.t_w_yield_gr > resultsCSACorrBhdEPP.t_w_yield_gr)
						{
							resultsCSACorrBhdEPP.t_f_yield_gr = resultsCBHDmid.t_f_yield_gr;
							resultsCSACorrBhdEPP.t_w_yield_gr = resultsCBHDmid.t_w_yield_gr;
							resultsCSACorrBhdEPP.C_CB = resultsCBHDmid.C_CB;
							resultsCSACorrBhdEPP.P = resultsCBHDmid.DesignPressureForPlate;
						}
					}
					else
					{
						// For a non-built-up corrugation the region's t_yield_gr is compared
						// against t_w_yield_gr, which holds the same value as the flange.
						if (resultsCBHDmid.t_yield_gr > resultsCSACorrBhdEPP.t_w_yield_gr)
						{
							resultsCSACorrBhdEPP.t_f_yield_gr = resultsCBHDmid.t_yield_gr;
							resultsCSACorrBhdEPP.t_w_yield_gr = resultsCBHDmid.t_yield_gr;
							resultsCSACorrBhdEPP.C_CB = resultsCBHDmid.C_CB;
							resultsCSACorrBhdEPP.P = resultsCBHDmid.DesignPressureForPlate;
						}
					}
				}
				// The upp region is compared against the winner so far. Example: webs of 12.0,
				// 14.5 and 13.0 for low, mid and upp leave mid's values in place, while t_c comes
				// from upp.
				if (resultsCBHDupp is not null)
				{
					resultsCSACorrBhdEPP.t_c = resultsCBHDupp.t_c_PlatePoint;
					if (isBuiltUpCorrugation)
					{
						if (resultsCBHDupp.t_w_yield_gr > resultsCSACorrBhdEPP.t_w_yield_gr)
						{
							resultsCSACorrBhdEPP.t_f_yield_gr = resultsCBHDupp.t_f_yield_gr;
							resultsCSACorrBhdEPP.t_w_yield_gr = resultsCBHDupp.t_w_yield_gr;
							resultsCSACorrBhdEPP.C_CB = resultsCBHDupp.C_CB;
							resultsCSACorrBhdEPP.P = resultsCBHDupp.DesignPressureForPlate;
						}
					}
					else
					{
						if (resultsCBHDupp.t_yield_gr > resultsCSACorrBhdEPP.t_w_yield_gr)
						{
							resultsCSACorrBhdEPP.t_f_yield_gr = resultsCBHDupp.t_yield_gr;
							resultsCSACorrBhdEPP.t_w_yield_gr = resultsCBHDupp.t_yield_gr;
							resultsCSACorrBhdEPP.C_CB = resultsCBHDupp.C_CB;
							resultsCSACorrBhdEPP.P = resultsCBHDupp.DesignPressureForPlate;
						}
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Builds a new section modulus result. Each present region fills its own low, mid or upp
		/// columns, and the actual net modulus is the largest of those present. The bending factors
		/// pair up inverted: fbdg_3 goes with low, fbdg_2 with mid and fbdg_1 with upp.
		/// </summary>
		public static bool Update_section_modulus_results_object_EPP(ref PrPlate prPlate, ref double fbdg_1, ref double fbdg_2, ref double sc, ref PrEPP prEPP, ref double fbdg_3, ref double zSMPosInmmUpp, ref double zSMPosInmmMid, ref double zSMPosInmmLow, ref double xPosInmm, ref double lbdg, ref string xPosition, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDlow, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDmid, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDupp, ref RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod resultsCSACorrBhdPlatesSectMod, IRuleService Service = null)
		{
			resultsCSACorrBhdPlatesSectMod = new RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod();
			resultsCSACorrBhdPlatesSectMod.PanelScriptID = " ";
			resultsCSACorrBhdPlatesSectMod.Panel = " ";
			resultsCSACorrBhdPlatesSectMod.PlateScriptID = prPlate.ScriptId;
			resultsCSACorrBhdPlatesSectMod.Name = prPlate.Name;
			resultsCSACorrBhdPlatesSectMod.EPPId = prEPP.Id;
			resultsCSACorrBhdPlatesSectMod.XPos = xPosInmm;
			resultsCSACorrBhdPlatesSectMod.StartY = prPlate.StartPoint.Y;
			resultsCSACorrBhdPlatesSectMod.StartZ = prPlate.StartPoint.Z;
			resultsCSACorrBhdPlatesSectMod.EndY = prPlate.EndPoint.Y;
			resultsCSACorrBhdPlatesSectMod.EndZ = prPlate.EndPoint.Z;
			resultsCSACorrBhdPlatesSectMod.isOK = " ";
			resultsCSACorrBhdPlatesSectMod.R_eH = prEPP.Yield;
			resultsCSACorrBhdPlatesSectMod.s_cg = sc;
			resultsCSACorrBhdPlatesSectMod.l_0 = lbdg;
			resultsCSACorrBhdPlatesSectMod.Position = xPosition;
			// Low copies its Z_act_net directly. If low is null, mid's value is compared against
			// whatever the freshly constructed object holds.
			if (resultsCBHDlow is not null)
			{
				resultsCSACorrBhdPlatesSectMod.Z_cg_act_net = resultsCBHDlow.Z_act_net;
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_low = resultsCBHDlow.Z_yield_net;
				resultsCSACorrBhdPlatesSectMod.M_cg_low = resultsCBHDlow.M;
				resultsCSACorrBhdPlatesSectMod.P_low = resultsCBHDlow.DesignPressureForSectionModulus;
				resultsCSACorrBhdPlatesSectMod.f_bdg_low = fbdg_3;
				resultsCSACorrBhdPlatesSectMod.z_Pos_SM_low = zSMPosInmmLow;
			}
			if (resultsCBHDmid is not null)
			{
				// Max keeps the largest actual net section modulus seen so far. Example: low 850
				// and mid 910 leave 910; a following upp of 880 leaves it unchanged.
				resultsCSACorrBhdPlatesSectMod.Z_cg_act_net = Math.Max(resultsCSACorrBhdPlatesSectMod.Z_cg_act_net, resultsCBHDmid.Z_act_net);
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_mid = resultsCBHDmid.Z_yield_net;
				resultsCSACorrBhdPlatesSectMod.M_cg_mid = resultsCBHDmid.M;
				resultsCSACorrBhdPlatesSectMod.P_mid = resultsCBHDmid.DesignPressureForSectionModulus;
				resultsCSACorrBhdPlatesSectMod.f_bdg_mid = fbdg_2;
				resultsCSACorrBhdPlatesSectMod.z_Pos_SM_mid = zSMPosInmmMid;
			}
			if (resultsCBHDupp is not null)
			{
				resultsCSACorrBhdPlatesSectMod.Z_cg_act_net = Math.Max(resultsCSACorrBhdPlatesSectMod.Z_cg_act_net, resultsCBHDupp.Z_act_net);
				resultsCSACorrBhdPlatesSectMod.Z_cg_yield_net_upp = resultsCBHDupp.Z_yield_net;
				resultsCSACorrBhdPlatesSectMod.M_cg_upp = resultsCBHDupp.M;
				resultsCSACorrBhdPlatesSectMod.P_upp = resultsCBHDupp.DesignPressureForSectionModulus;
				resultsCSACorrBhdPlatesSectMod.f_bdg_upp = fbdg_1;
				resultsCSACorrBhdPlatesSectMod.z_Pos_SM_upp = zSMPosInmmUpp;
			}
			return true;
		}
		/// <summary>
		/// Attaches the section modulus result to the EPP. It should run after
		/// Update_section_modulus_results_object_EPP has built the object; otherwise the caller's
		/// previous reference is added.
		/// </summary>
		public static bool Add_yield_results_EPP__only_section_modulus_(ref PrEPP prEPP, ref RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod resultsCSACorrBhdPlatesSectMod, IRuleService Service = null)
		{
			prEPP.AddCorrugatedBHDSMResult(resultsCSACorrBhdPlatesSectMod);
			return true;
		}
		/// <summary>
		/// Writes both required thicknesses onto the plate: the required thickness goes into
		/// MinNetThickness and the yielding value into RequiredThicknessYielding.
		/// </summary>
		public static bool Set_plate_required_thickness(ref PrPlate prPlate, ref double plateRequiredThickness, ref double plateRequiredThicknessYielding, IRuleService Service = null)
		{
			prPlate.MinNetThickness = plateRequiredThickness;
			prPlate.RequiredThicknessYielding = plateRequiredThicknessYielding;
			return true;
		}
		/// <summary>
		/// Only prints a heading to the console; no calculation happens here.
		/// </summary>
		public static bool Write_S11A_Buckling(IRuleService Service = null)
		{
			Console.WriteLine("S11A Buckling");
			return true;
		}
		/// <summary>
		/// Forwards to the plate buckling task model by ref, reordering the arguments to match its
		/// signature. Changes made by the callee to the ref values reach this method's caller.
		/// </summary>
		public static bool Call_CCalneFen_S11ABucklingPlateTaskModel_190001(ref Ship Ship, ref MCrossSection crossSection, ref double XPositionInmm, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref string HDF5Path, ref PrCrossSection prCrossSection, IRuleService Service = null)
		{
			CCalneFen_S11ABucklingPlateTaskModel.RunLinkCompiled(ref XPositionInmm, ref Ship, ref stressComb2FactorSig, ref stressComb1FactorTau, ref prCrossSection, ref crossSection, ref HDF5Path, Service);
			return true;
		}
		/// <summary>
		/// Forwards to the stiffener buckling task model, which takes prCrossSection in a different
		/// position from the plate variant.
		/// </summary>
		public static bool Call_CCalneFen_S11ABucklingStiffenerTaskModel_190001(ref Ship Ship, ref MCrossSection crossSection, ref double XPositionInmm, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref string HDF5Path, ref PrCrossSection prCrossSection, IRuleService Service = null)
		{
			CCalneFen_S11ABucklingStiffenerTaskModel.RunLinkCompiled(ref XPositionInmm, ref Ship, ref prCrossSection, ref stressComb2FactorSig, ref stressComb1FactorTau, ref crossSection, ref HDF5Path, Service);
			return true;
		}
		/// <summary>
		/// Hands the cross-section and plate over as the panel interfaces that the hatch coaming,
		/// minimum thickness, slenderness, grab and sea chest plate task models below take.
		/// </summary>
		public static bool Casting_to_PanelCalcComponent_classes5b21c69c_519f_4650_8ec2_e1ba66ea9b3b(ref PrCrossSection prCrossSection, ref PrPlate prPlate, ref PanelCalcComponent.IPcStructurePart structPart, ref PanelCalcComponent.IPcPlate panelPlate, IRuleService Service = null)
		{
			structPart = prCrossSection;
			panelPlate = prPlate;
			return true;
		}
		/// <summary>
		/// Each Call_ method forwards its ref arguments to the named task model's RunLinkCompiled
		/// and returns true without inspecting any result.
		/// </summary>
		public static bool Call_CCalneFen_HatchCoamingPlate_190001(ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref PanelCalcComponent.IPcPlate pcPlate, ref Ship theShip, IRuleService Service = null)
		{
			CCalneFen_HatchCoamingPlate.RunLinkCompiled(ref theShip, ref pcPlate, ref XPositionInmm, ref HSRCommon, Service);
			return true;
		}
		public static bool Call_CCalneFen_MinimumThicknessPlateTaskModel_190001(ref Ship Ship, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref PanelCalcComponent.IPcPlate pcPlate, ref PanelCalcComponent.IPcStructurePart structurePart, IRuleService Service = null)
		{
			CCalneFen_MinimumThicknessPlateTaskModel.RunLinkCompiled(ref Ship, ref pcPlate, ref XPositionInmm, ref HSRCommon, ref structurePart, Service);
			return true;
		}
		public static bool Call_CCalneFen_SlendernessRequirementsPlateTaskModel_190001(ref double XPositionInmm, ref double x_rule, ref PanelCalcComponent.IPcStructurePart structurePart, ref Ship thisShip, ref PanelCalcComponent.IPcPlate pcPlate, IRuleService Service = null)
		{
			CCalneFen_SlendernessRequirementsPlateTaskModel.RunLinkCompiled(ref pcPlate, ref thisShip, ref structurePart, ref XPositionInmm, ref x_rule, Service);
			return true;
		}
		public static bool Call_CCalneFen_GrabPlateTaskModel_190001(ref Ship Ship, ref double XPositionInmm, ref PanelCalcComponent.IPcPlate pcPlate, ref PanelCalcComponent.IPcStructurePart structurePart, IRuleService Service = null)
		{
			CCalneFen_GrabPlateTaskModel.RunLinkCompiled(ref Ship, ref pcPlate, ref XPositionInmm, ref structurePart, Service);
			return true;
		}
		public static bool Call_CCalneFen_BerthingImpactPlateTaskModel_190001(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref PrPlate prPlate, ref Ship theShip, IRuleService Service = null)
		{
			CCalneFen_BerthingImpactPlateTaskModel.RunLinkCompiled(ref theShip, ref prPlate, ref XPositionInmm, ref prCrossSection, Service);
			return true;
		}
		public static bool Call_CCalneFen_TugContactPlateTaskModel_190001(ref double XPositionInmm, ref PrPlate prPlate, ref Ship theShip, IRuleService Service = null)
		{
			CCalneFen_TugContactPlateTaskModel.RunLinkCompiled(ref theShip, ref prPlate, ref XPositionInmm, Service);
			return true;
		}
		public static bool Call_CCalneFen_SeaChestPlateTaskModel_190001(ref double XPositionInmm, ref PanelCalcComponent.IPcPlate pcPlate, ref Ship theShip, IRuleService Service = null)
		{
			CCalneFen_SeaChestPlateTaskModel.RunLinkCompiled(ref theShip, ref pcPlate, ref XPositionInmm, Service);
			return true;
		}
		/// <summary>
		/// Takes the EPP's highest-utilisation rule interface object so that the minimum-thickness
		/// check runs only on the worst case. The cast fails at run time if that object is not an
		/// IBucklingCurvedPlate; a null object passes through as null.
		/// </summary>
		public static bool Get_IBCP_for_worst_case(ref PrEPP prEPPbuc, ref RuleInterfaces.MELVENIX_RV5.IBucklingCurvedPlate IBCP, IRuleService Service = null)
		{
			IBCP = (RuleInterfaces.MELVENIX_RV5.IBucklingCurvedPlate)prEPPbuc.MaxBucklingUtilisationRuleInterfaceObject;
			return true;
		}
		public static bool Call_CCalneFen_MinThicknessBucklingCurvedPlateTaksModel_190001(ref RuleInterfaces.MELVENIX_RV5.IBucklingCurvedPlate IBCP, IRuleService Service = null)
		{
			CCalneFen_MinThicknessBucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
			return true;
		}
		/// <summary>
		/// Copies the required thickness found by the curved-plate task model into the EPP's
		/// worst-case results object. It must run after that task model, or it copies a stale
		/// value. Nothing is written when the EPP has no results object.
		/// </summary>
		public static bool Update_Results_Objectf17ad5ad_6c1e_4d4a_99a9_670c3badedc1(ref PrEPP prEPPbuc, ref RuleInterfaces.MELVENIX_RV5.IBucklingCurvedPlate IBCP, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB, IRuleService Service = null)
		{
			resultsPB = (RuleInterfaces.MELVENIX_RV5.PlateBucklingResults)prEPPbuc.MaxBucklingUtilisationResultsObject;
			if (resultsPB is not null)
			{
				resultsPB.t_p_req = IBCP.t_p_req;
			}
			return true;
		}
		/// <summary>
		/// Plane-plate counterpart of Get_IBCP_for_worst_case, reading the same worst-case property
		/// but casting to IBucklingPlanePlate.
		/// </summary>
		public static bool Get_IBPP_for_worst_case(ref PrEPP prEPPbuc, ref RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP, IRuleService Service = null)
		{
			IBPP = (RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate)prEPPbuc.MaxBucklingUtilisationRuleInterfaceObject;
			return true;
		}
		public static bool Call_CCalneFen_MinThicknessBucklingPlanePlateTaksModel_190001(ref RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP, IRuleService Service = null)
		{
			CCalneFen_MinThicknessBucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, Service);
			return true;
		}
		public static bool Update_Results_object(ref PrEPP prEPPbuc, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults resultsPB, ref RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP, IRuleService Service = null)
		{
			resultsPB = (RuleInterfaces.MELVENIX_RV5.PlateBucklingResults)prEPPbuc.MaxBucklingUtilisationResultsObject;
			if (resultsPB is not null)
			{
				// A positive t_p_req from the plane-plate task model is used as is. Otherwise the
				// required thickness is the actual thickness scaled by the utilisation ratio.
				// Example: t_p 12, eta_act 1.1 and eta_all 1.0 give 13.2.
				if (IBPP.t_p_req > 0)
				{
					resultsPB.t_p_req = IBPP.t_p_req;
				}
				else
				{
					resultsPB.t_p_req = resultsPB.t_p * resultsPB.eta_act / resultsPB.eta_all;
				}
			}
			return true;
		}
		public static bool Call_CCalneFen_MinimumThicknessStiffenerTaskModel_190001(ref Ship Ship, ref double XPositionInmm, ref PrStiffener prStiffener, IRuleService Service = null)
		{
			CCalneFen_MinimumThicknessStiffenerTaskModel.RunLinkCompiled(ref Ship, ref prStiffener, ref XPositionInmm, Service);
			return true;
		}
		/// <summary>
		/// Fills a new slenderness interface object from the stiffener. The member is always
		/// treated as longitudinal, and the rule revision and special flat-bar and flange flags are
		/// fixed. The span l is the stiffener's web spacing divided by 1000.
		/// </summary>
		public static bool Initialize_Interface_Object9bf45804_3fac_49b0_9e56_70c8dae413d6(ref PrStiffener prStiffener, ref double A_eff, ref PrPlate prPlate, ref double s_eff, ref double A_plate, ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, IRuleService Service = null)
		{
			ISS = new RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener();
			ISS.StiffenerType = prStiffener.StiffenerType;
			ISS.IsLongitudinal = true;
			ISS.IsOnWeb = prStiffener.IsPrimarySupportMember;
			ISS.NonContStraightFlangesWithEndBrackets = false;
			ISS.h_gross = prStiffener.Height;
			ISS.b_f_gross = prStiffener.FlangeBreadth;
			ISS.t_f_gross = prStiffener.FlangeThickness;
			ISS.t_w_gross = prStiffener.WebThickness;
			ISS.tc_w = prStiffener.CorrosionAdditionWeb;
			ISS.tc_f = prStiffener.CorrosionAdditionFlange;
			ISS.tc_p = prStiffener.CorrosionAdditionPlate;
			ISS.l = prStiffener.WebSpacing / 1000.0;
			ISS.R_eH_stiffener = prStiffener.Yield;
			ISS.R_eH_plate = 0.0;
			ISS.A_eff = 0.0;
			ISS.RuleRevision = 0;
			ISS.FBnoHullGirderBending = prStiffener.FBnoHullGirderBending;
			ISS.FBbottomGirderSpecialSlendernessReq = false;
			ISS.FBisStrengtheningHatchCoamingOrCover = prStiffener.FBisStrengtheningHatchCoamingOrCover;
			// A_eff starts as the stiffener's net area. If there is no attached plating, this ref
			// output keeps that value, while ISS.A_eff and ISS.R_eH_plate stay at zero.
			A_eff = prStiffener.NetArea;
			// The caller's prPlate is overwritten with the stiffener's attached plating, which may
			// be null.
			prPlate = prStiffener.AttacedPlating;
			if (prPlate is not null)
			{
				// With plating, the effective width comes from Rules.s_eff_OK, and the plate area
				// is net thickness times s_eff divided by 100. Example: thickness 10, s_eff 600
				// and net area 25 give a plate area of 60 and A_eff of 85. s_eff and A_plate are
				// written only on this path.
				Rules.s_eff_OK(prStiffener.Spacing, out s_eff);
				A_plate = prPlate.NetThickness * s_eff / 100;
				A_eff = A_eff + A_plate;
				ISS.A_eff = A_eff;
				ISS.R_eH_plate = prPlate.Yield;
			}
			return true;
		}
		/// <summary>
		/// Runs the slenderness check on the ISS built by the Initialize step, so that step must
		/// come first.
		/// </summary>
		public static bool Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_190001a669ecc6_7220_4f14_a3a6_60756a42acce(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, IRuleService Service = null)
		{
			CCalneFen_SlendernessRequirementsStiffenerTaskModel.RunLinkCompiled(ref ISS, Service);
			return true;
		}
		/// <summary>
		/// Passes the same ISS together with the stiffener to the flange outstand adjustment, so it
		/// follows the slenderness check in the chain.
		/// </summary>
		public static bool Call_CCalneFen_AdjustBfOutStiffenerTaskModel_190001(ref PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, IRuleService Service = null)
		{
			CCalneFen_AdjustBfOutStiffenerTaskModel.RunLinkCompiled(ref ISS, ref prStiffener, Service);
			return true;
		}
	}
}
