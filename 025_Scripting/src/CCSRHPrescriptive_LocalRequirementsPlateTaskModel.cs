/*
 * Works out the minimum required net thickness of one elementary plate panel (EPP) for one loading
 * condition and load case, records it in a yielding results object added to the panel, and copies
 * it onto the plate. RunLinkCompiled is the entry point. It resets its working values, skips
 * plates next to a bilge start or end that pass the no-yielding check, and, for any design load
 * set other than "-", takes one of three paths: corrugated bulkhead, general plating, or bilge
 * plating for SEA-1. The results object must be created by the initialise step before any
 * calculation or add step fills or stores it. Rule formulas come from the AllRuleBases singleton
 * through out parameters. The hatch coaming task model then runs and may change p_tot and Ship.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.CSRH;

namespace Scripting
{
	/// <summary>
	/// Holds only static step methods. Each takes its working values by ref and returns true, so
	/// RunLinkCompiled passes state between steps through its own locals rather than through
	/// fields.
	/// </summary>
	public class CCSRHPrescriptive_LocalRequirementsPlateTaskModel : TaskDiagramBase
	{
		#region Externals

		/// <summary>
		/// Every access reads AllRuleBases.Instance again. The rule methods called through it
		/// return their results in out parameters.
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		#endregion

		#region Variables

		/// <summary>
		/// Resets every working value to zero, false, null or its undefined enum value. AC is set
		/// to PRESCRIPTIVE rather than the enum default used in the declaration. loadCondName is
		/// read from loadingCondition.Name, so loadingCondition must be non-null here.
		/// </summary>
		static public bool Variablesfc6aa14f_d213_49f0_a75e_edf2b5977763(ref CSRHLoadingCondition loadingCondition, ref PlateYieldingResults resultsPY, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref EnumAcceptanceCriteriaSet AC, ref bool calculateBilgeRequirement, ref double R_bilge, ref double R0_bilge, ref double ds1_bilge, ref double ds2_bilge, ref double sb_bilge, ref bool isVerticallyCorrugatedBhd, ref bool isHorizontallyCorrugatedBulkhead, ref double b_f, ref double b_w, ref double b_fw, ref double b_p, ref double alpha_CB, ref double beta_CB, ref double C_CB_max, ref double C_CB, ref double chi, ref VesselAreaEnum vesselArea, ref ListVesselAreaEnum vesselAreas, ref bool isGreenSea, ref string loadCondName, IRuleService Service = null)
		{
			resultsPY = null;
			alpha_p = 0d;
			alpha = 0d;
			beta = 0d;
			C_a_max = 0d;
			C_a = 0d;
			t_min_net = 0d;
			AC = EnumAcceptanceCriteriaSet.PRESCRIPTIVE;
			calculateBilgeRequirement = false;
			R_bilge = 0d;
			R0_bilge = 0d;
			ds1_bilge = 0d;
			ds2_bilge = 0d;
			sb_bilge = 0d;
			isVerticallyCorrugatedBhd = false;
			isHorizontallyCorrugatedBulkhead = false;
			b_f = 0d;
			b_w = 0d;
			b_fw = 0d;
			b_p = 0d;
			alpha_CB = 0d;
			beta_CB = 0d;
			C_CB_max = 0d;
			C_CB = 0d;
			chi = 0d;
			vesselArea = VesselAreaEnum.UNDEFINED;
			vesselAreas = null;
			isGreenSea = false;
			loadCondName = loadingCondition.Name;
			return true;
		}

		static public bool Is_plate_superstructure_part_of_shell(ref IPcPlate pcPlate, ref bool superPartOfShell, IRuleService Service = null)
		{
			// Copies the plate's flag. It is later passed to the external pressure rule for bilge
			// plating.
			superPartOfShell = pcPlate.PlateIsSuperstructurePartOfShell;
			return true;
		}

		static public bool Calculate_skip_yielding_calculations(ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref bool skipYieldingCalculations, IRuleService Service = null)
		{
			// Starts false so that any EPP that is not a bilge, or a bilge plate that is next to
			// neither bilge end, is always calculated.
			skipYieldingCalculations = false;

			if (pcEPP.IsBilge)
			{
				// The start-adjacent check wins, so a plate flagged as adjacent to both ends is
				// judged only against Bilge_S1 and the DS1 seam.
				if (pcPlate.IsBilgeStartAdjacentPlate)
				{
					Rules.Bilge_Epp_No_Yielding_OK(pcPlate.PcPanel.Bilge_S1, pcPlate.Bilge_DS1PlateSeam, out skipYieldingCalculations);
				}
				else if (pcPlate.IsBilgeEndAdjacentPlate)
				{
					Rules.Bilge_Epp_No_Yielding_OK(pcPlate.PcPanel.Bilge_S2, pcPlate.Bilge_DS2PlateSeam, out skipYieldingCalculations);
				}
			}
			return true;
		}

		static public bool Initialize_Results_Objectada7a996_b82c_46bb_b45f_bb067d2f81b9(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref string p_displayString, ref double draught, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref double p_s_tot, ref double p_d_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref PlateYieldingResults resultsPY, ref double y_l, IRuleService Service = null)
		{
			// Change y-axis
			y_l = pcEPP.PcLCP.pcPosition.Y;
			// For a deck EPP at the side under a design load set whose name starts with "SEA", the
			// lateral position is replaced by the side shell breadth at the LCP height.
			if (pcEPP.Level1Position == MEnumLevel1.IS_DECKEPPSIDE && designLoadSet.StartsWith("SEA"))
			{
				// The LCP z is divided by 1000 for the side-shell lookup and the result is
				// multiplied by 1000. For example, z = 12500 becomes 12.5 for the lookup, and a
				// returned 16.2 is stored as 16200.
				y_l = pcPlate.PcPanel.PcStructurePart.GetYAtSideShell(pcEPP.PcLCP.pcPosition.Z / 1000) * 1000;
			}

			// Define results objects.
			resultsPY = new PlateYieldingResults();
			// Match results and pcPlate by ScriptID
			resultsPY.PlateScriptID = pcPlate.ScriptId;
			// The script ID and name set above, with the EPP id here, tie the results object to
			// its plate and panel.
			resultsPY.Name = pcPlate.Name;
			resultsPY.EPPId = pcEPP.Id;

			resultsPY.XPos = XPositionInmm;
			// The four coordinates are the EPP's local scantling start and end points, fetched
			// afresh each time.
			resultsPY.StartY = pcEPP.GetIPcLocalScantlings().pcStartPoint.Y;
			resultsPY.StartZ = pcEPP.GetIPcLocalScantlings().pcStartPoint.Z;
			resultsPY.EndY = pcEPP.GetIPcLocalScantlings().pcEndPoint.Y;
			resultsPY.EndZ = pcEPP.GetIPcLocalScantlings().pcEndPoint.Z;
			resultsPY.s = pcEPP.ShortSideLength;
			// Only the long side is divided by 1000. The short side s is stored unchanged.
			resultsPY.l_epp = pcEPP.LongSideLength / 1000;
			resultsPY.y_l = y_l;
			resultsPY.z_l = pcEPP.PcLCP.pcPosition.Z;
			// R and s_b stay zero unless the bilge path later overwrites them.
			resultsPY.R = 0;
			resultsPY.s_b = 0;
			// Net and gross thickness come from the plate behind the EPP, while t_c comes from the
			// EPP's own corrosion addition.
			resultsPY.t_act_net = pcEPP.PcPlate.NetThickness;
			resultsPY.t_act_gr = pcEPP.PcPlate.GrossThickness;
			resultsPY.t_c = pcEPP.CorrosionAddition;
			resultsPY.Steel = pcEPP.PcPlate.Steel;
			resultsPY.R_eH = pcEPP.Yield;
			resultsPY.Eff = pcEPP.PcPlate.BendingEfficiency;
			resultsPY.ShearEff = pcEPP.PcPlate.ShearEfficiency;
			resultsPY.loadScenario = loadScenario.ToString();
			resultsPY.loadCondition = loadingCondition.Name;
			resultsPY.loadCase = loadCase.ToString();
			resultsPY.SagHog = sagHog.ToString();
			resultsPY.DesignLoadSet = designLoadSet;
			resultsPY.LoadType = p_displayString;
			resultsPY.Draught = draught;
			resultsPY.a_x = a_x;
			resultsPY.a_y = a_y;
			resultsPY.a_z = a_z;
			resultsPY.x_0 = x_0;
			resultsPY.y_0 = y_0;
			resultsPY.z_0 = z_0;
			resultsPY.P_s = p_s_tot;
			resultsPY.P_d = p_d_tot;
			resultsPY.P = p_tot;
			resultsPY.P_s_in = p_s_in;
			resultsPY.P_d_in = p_d_in;
			resultsPY.P_s_ex = p_s_ex;
			resultsPY.P_d_ex = p_d_ex;
			resultsPY.Msw = M_sw;
			resultsPY.Mwv = M_wv_LC;
			resultsPY.Mwh = M_wh_LC;
			resultsPY.sigma_hg = sigma_hg;
			resultsPY.PressurePlotSide = pcEPP.PressurePlotSide;
			return true;
		}

		static public bool Corrugated_bulkhead(ref IPcRectPanel pcEPP, ref bool isVerticallyCorrugatedBhd, ref bool isHorizontallyCorrugatedBulkhead, ref double b_f, ref double b_w, ref double b_fw, IRuleService Service = null)
		{
			// Each check fills its width arguments by ref. b_f and b_w come from the vertical
			// check and b_fw from the horizontal one. Widths for a type that does not apply keep
			// their reset values.
			isVerticallyCorrugatedBhd = pcEPP.IsVerticallyCorrugatedBhd(ref b_f, ref b_w);
			isHorizontallyCorrugatedBulkhead = pcEPP.IsHorizontallyCorrugatedBhd(ref b_fw);
			return true;
		}

		static public bool Calculate_Plate_Requirement(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref PlateYieldingResults resultsPY, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref EnumAcceptanceCriteriaSet AC, ref bool isVerticallyCorrugatedBhd, ref double b_f, ref double b_w, ref double b_fw, ref double b_p, ref double alpha_CB, ref double beta_CB, ref double C_CB_max, ref double C_CB, ref double chi, IRuleService Service = null)
		{
			AC = EnumAcceptanceCriteriaSet.PRESCRIPTIVE;
			// A load case that the loading condition reports as dynamic switches to the
			// NON_PRESCRIPTIVE acceptance criteria.
			if (loadingCondition.IsDynamicCondition(loadCase) == true)
			{
				AC = EnumAcceptanceCriteriaSet.NON_PRESCRIPTIVE;
			}

			// 2.7.4.1, 2.7.4.2, 2.7.4.3
			alpha_CB = 0;
			beta_CB = 0;
			C_CB_max = 0;
			C_CB = 0;
			// The corrugation coefficients depend on the criteria set, on whether the EPP is a
			// transverse bulkhead, on whether it is vertically corrugated, on the hull girder
			// stress and on yield. They are returned in the _CB variables, not in the general
			// alpha, beta and C_a.
			Rules.C_CB_OK(AC, pcEPP.GetIPcLocalScantlings().IsTransverseBulkhead, isVerticallyCorrugatedBhd, sigma_hg, pcEPP.Yield, out beta_CB, out alpha_CB, out C_CB_max, out C_CB);

			// Calculate minimum required net thickness
			if (isVerticallyCorrugatedBhd == true)
			{
				// For a vertically corrugated bulkhead the wider of flange and web governs. For
				// example, b_f = 800 and b_w = 900 give b_p = 900. A horizontally corrugated
				// bulkhead uses b_fw instead.
				b_p = Math.Max(b_f, b_w);
			}
			else
			{
				b_p = b_fw;
			}

			// 2.7.4.1
			t_min_net = 0;
			Rules.t_net_min_lat_corrbhd_OK(b_p, p_tot, C_CB, pcEPP.Yield, out t_min_net);
			// The corrugated-bulkhead coefficients are stored in the general alpha, beta, C_a_max
			// and C_a result fields. alpha_p and chi do not apply here and are zeroed.
			resultsPY.alpha_p = 0;
			resultsPY.chi = 0;
			resultsPY.alpha = alpha_CB;
			resultsPY.beta = beta_CB;
			resultsPY.C_a_max = C_CB_max;
			resultsPY.C_a = C_CB;
			resultsPY.t_min_net = t_min_net;
			// Gross requirement is the net requirement plus the plate's corrosion addition.
			resultsPY.t_min_gr = t_min_net + pcPlate.CorrosionAddition;

			// This path sets the plate's minimum net thickness itself, so Add_Results_Object only
			// appends the result.
			pcPlate.MinNetThickness = t_min_net;
			return true;
		}

		static public bool Add_Results_Object(ref IPcRectPanel pcEPP, ref PlateYieldingResults resultsPY, IRuleService Service = null)
		{
			// Appends the already filled results object to the EPP's yielding results.
			pcEPP.AddYieldingResult(resultsPY);
			return true;
		}

		static public bool Calculate_Plate_Requirement11cb7bfe_6ccb_43ce_b64d_13b87a4e56a1(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref string p_displayString, ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref Ship Ship, ref PlateYieldingResults resultsPY, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref EnumAcceptanceCriteriaSet AC, ref double chi, ref VesselAreaEnum vesselArea, ref ListVesselAreaEnum vesselAreas, ref bool innerBottomOrHopperBC, ref bool isLongitudinalStrengthMember, IRuleService Service = null)
		{
			alpha_p = 0;
			// 2.7.2.1
			Rules.alpha_p_OK(pcEPP.LongSideLength, pcEPP.ShortSideLength, out alpha_p);
			resultsPY.alpha_p = alpha_p;

			// Set flags for inner bottom/hopper boundary condition if applicable
			innerBottomOrHopperBC = false;
			// The inner bottom or hopper boundary condition is considered only when bulk carrier
			// rules apply and the EPP is inner bottom or hopper tank top.
			if (Ship.ApplicableRules.Bulkcarrier > 0)
			{
				if (pcEPP.IsInnerBottom || pcEPP.IsHopperTankTop)
				{
					innerBottomOrHopperBC = true;

					// Change boundary condition for certain load scenarios
					if (Ship.ApplicableRules.IsCSRCombinationCarrier)
					{
						// On a combination carrier, oil cargo removes the boundary condition. That
						// means any load set containing "OT", or a load set containing "SLH" whose
						// display string mentions "Oil". For example, "SLH" with "Oil" gives
						// false, but "SLH" alone keeps true.
						if (designLoadSet.Contains("OT") || (designLoadSet.Contains("SLH") && p_displayString.Contains("Oil")))
						{
							innerBottomOrHopperBC = false;
						}
					}
				}
			}

			// 2.7.2.1
			chi = 0;
			// chi depends on the load scenario, on whether the EPP is a collision bulkhead, and on
			// the boundary condition flag just decided.
			Rules.chi_OK(loadScenario, pcEPP.IsCollisionBulkhead, innerBottomOrHopperBC, out chi);
			resultsPY.chi = chi;

			// Get plating parameters
			alpha = 0;
			beta = 0;
			C_a_max = 0;
			AC = EnumAcceptanceCriteriaSet.PRESCRIPTIVE;
			if (loadingCondition.IsDynamicCondition(loadCase) == true)
			{
				AC = EnumAcceptanceCriteriaSet.NON_PRESCRIPTIVE;
			}
			// The plate counts as a longitudinal strength member only if it has positive bending
			// efficiency and is neither a transverse bulkhead nor a transverse wash bulkhead.
			isLongitudinalStrengthMember = pcPlate.BendingEfficiency > 0 && (!pcEPP.GetIPcLocalScantlings().IsTransverseBulkhead && !pcEPP.GetIPcLocalScantlings().IsTransverseWashBulkhead);

			if (loadScenario == CSRHLoadScenarioEnum.SLOSHING)
			{
				// Here it is assumed that the EPP does not cover several vessel areas
				vesselAreas = new ListVesselAreaEnum();
				pcEPP.GetVesselAreas(vesselAreas);
				// Only the first vessel area returned for the EPP is used for the sloshing
				// criteria.
				vesselArea = vesselAreas[0];
				// The last argument is true when the EPP is not transversely stiffened. Both
				// criteria rules take it in the same position.
				Rules.PlatingAcceptanceCriteriaSloshing_OK(AC, vesselArea, isLongitudinalStrengthMember, !pcEPP.IsTransverselyStiffened, out alpha, out beta, out C_a_max);
			}
			else
			{
				Rules.PlatingAcceptanceCriteria_OK(AC, isLongitudinalStrengthMember, !pcEPP.IsTransverselyStiffened, out alpha, out beta, out C_a_max);
			}
			resultsPY.alpha = alpha;
			resultsPY.beta = beta;
			resultsPY.C_a_max = C_a_max;

			// 2.7.2.1, 2.7.2.2
			C_a = 0;
			// C_a is derived from beta, alpha, the hull girder stress and yield, with C_a_max
			// passed as its limit.
			Rules.C_a_OK(beta, alpha, sigma_hg, pcEPP.Yield, C_a_max, out C_a);
			resultsPY.C_a = C_a;

			// Calculate minimum required net thickness
			t_min_net = 0;
			// The net requirement combines alpha_p, the short side, the total pressure, chi, C_a
			// and yield. This method neither sets the plate's minimum thickness nor adds the
			// result; the add steps that follow in RunLinkCompiled do both.
			Rules.t_net_min_lat_OK(alpha_p, pcEPP.ShortSideLength, p_tot, chi, C_a, pcEPP.Yield, out t_min_net);
			resultsPY.t_min_net = t_min_net;
			resultsPY.t_min_gr = t_min_net + pcPlate.CorrosionAddition;
			return true;
		}

		static public bool Is_bilge_requirement_valid(ref IPcRectPanel pcEPP, ref bool calculateBilgeRequirement, ref double R0_bilge, ref double ds1_bilge, ref double ds2_bilge, ref double sb_bilge, IRuleService Service = null)
		{
			// Check if EPP is bilge strake and initialize bilge variables
			calculateBilgeRequirement = false;
			R0_bilge = 0;
			ds1_bilge = 0;
			ds2_bilge = 0;
			sb_bilge = 0;
			// Because of the short-circuit, the bilge geometry is queried only for bilge EPPs. It
			// fills R0, ds1, ds2 and sb only through that call, so all four stay zero otherwise.
			if (pcEPP.IsBilge && pcEPP.IsBilgePlatingWithoutLongStiffening(ref R0_bilge, ref ds1_bilge, ref ds2_bilge, ref sb_bilge))
			{
				calculateBilgeRequirement = true;
			}
			return true;
		}

		static public bool Get_lower_turn_of_bilge_coordinates(ref IPcRectPanel pcEPP, ref IPcStructurePart pcStructPart, ref bool isPortSide, ref double y, ref double z, IRuleService Service = null)
		{
			// Get the coordinates of the lower turn of bilge, either portside or starboard here
			isPortSide = pcEPP.PcLCP.pcPosition.Y > 0;
			// Fills y and z by ref with the lower turn of bilge point for that side. These
			// coordinates replace the EPP position in the pressure calculation.
			pcStructPart.GetLowerTurnOfBilgeCoords(isPortSide, ref y, ref z);
			return true;
		}

		static public bool Calculate_external_pressure(ref double XPositionInmm, ref IPcRectPanel pcEPP, ref Ship Ship, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool superPartOfShell, ref double y, ref double z, ref double P_ex, ref double p_s, ref double p_d, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, IRuleService Service = null)
		{
			// Calculate external pressures
			level1Pos = pcEPP.Level1Position;
			level2Pos = pcEPP.Level2Position;

			// The x position is converted from millimetres by dividing by 1000. The pressure is
			// evaluated at the lower turn of bilge rather than at the EPP's load point, with the
			// global main assessment type.
			Rules.pExternalPressure_OK(Ship, HSRCommon, XPositionInmm / 1000, y, z, level1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.Global_Main, false, superPartOfShell, out P_ex, out p_s, out p_d);
			return true;
		}

		static public bool Calculate_bilge_plate_requirement(ref IPcPlate pcPlate, ref PlateYieldingResults resultsPY, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref double R_bilge, ref double R0_bilge, ref double ds1_bilge, ref double ds2_bilge, ref double sb_bilge, ref double chi, ref double P_ex, IRuleService Service = null)
		{
			// Calculate effective bending radius and related output
			R_bilge = 0;
			// The effective bending radius is derived from R0 and the two seam distances found by
			// the bilge validity check.
			Rules.R_eff_bilge_OK(R0_bilge, ds1_bilge, ds2_bilge, out R_bilge);

			// Calculate required thickness
			t_min_net = 0;
			// Only the magnitude of the external pressure is used. For example, P_ex = -45 gives
			// 45.
			Rules.t_net_min_bilge_OK(Math.Abs(P_ex), sb_bilge, R_bilge, out t_min_net);

			// These fields were already filled by the general plating step on the same results
			// object, so the bilge values overwrite them.
			resultsPY.alpha = 0;
			resultsPY.beta = 0;
			resultsPY.C_a_max = 0;
			resultsPY.C_a = 0;
			resultsPY.chi = 0;
			resultsPY.alpha_p = 0;
			resultsPY.R = R_bilge;
			resultsPY.s_b = sb_bilge;
			resultsPY.t_min_net = t_min_net;
			resultsPY.t_min_gr = t_min_net + pcPlate.CorrosionAddition;
			return true;
		}

		static public bool Add_Results_Object1488a5d0_ce90_42ae_ac1b_fd1fcaaa031c(ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref PlateYieldingResults resultsPY, ref double t_min_net, IRuleService Service = null)
		{
			// Assign min_net_tickness and add result
			pcPlate.MinNetThickness = resultsPY.t_min_net;
			pcEPP.AddYieldingResult(resultsPY);
			return true;
		}

		static public bool Add_Results_Object0a5a0ca6_15b3_4d55_8798_c5df559ca3cb(ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref PlateYieldingResults resultsPY, ref double t_min_net, IRuleService Service = null)
		{
			// Assign min_net_tickness and add result
			pcPlate.MinNetThickness = resultsPY.t_min_net;
			// Before adding, the result is relabelled: the scenario gets ", super-side" appended,
			// and the design load set and load case are forced to "SEA-2" and "Static".
			resultsPY.loadScenario = resultsPY.loadScenario + ", super-side";
			resultsPY.DesignLoadSet = "SEA-2";
			resultsPY.loadCase = "Static";
			pcEPP.AddYieldingResult(resultsPY);
			return true;
		}

		static public bool Add_Results_Object7c012742_51a0_4cf2_b4c4_acaf5672c94d(ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref PlateYieldingResults resultsPY, ref double t_min_net, IRuleService Service = null)
		{
			// Assign min_net_tickness and add result
			pcPlate.MinNetThickness = resultsPY.t_min_net;
			pcEPP.AddYieldingResult(resultsPY);
			return true;
		}

		#endregion
		#region Task model calls

		static public bool Call_CCSRHPrescriptive_HatchCoamingPlateTaskModel_190001(ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref string p_displayString, ref IPcRectPanel pcEPP, ref bool isGreenSea, ref string loadCondName, ref double P_WB, ref Ship theShip, IRuleService Service = null)
		{
			// Forwards the arguments in the hatch coaming task model's own parameter order. That
			// model can write back to P_WB and theShip by ref.
			CCSRHPrescriptive_HatchCoamingPlateTaskModel.RunLinkCompiled(ref pcEPP, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref P_WB, ref p_displayString, ref loadCondName, ref theShip, Service);
			return true;
		}

		#endregion
		#region Debug call

		static public bool Debug_info8b50d064_0d69_4886_9fb4_aeeaf7af5f18(IRuleService Service = null)
		{
			// Does nothing and always returns true. It is the only step run when yielding
			// calculations are skipped.
			return true;
		}

		#endregion
		// Task model
		public static bool RunLinkCompiled(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref string p_displayString, ref double draught, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref Ship Ship, ref double p_s_tot, ref double p_d_tot, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref IPcStructurePart pcStructPart, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, IRuleService Service = null)
		{
			// Without a given service, the shared global service is used for every step below.
			Service = Service ?? TaskDiagramBase.GlobalService;

			//Declare variables
			PlateYieldingResults resultsPY = null;
			double alpha_p = 0;
			double alpha = 0;
			double beta = 0;
			double C_a_max = 0;
			double C_a = 0;
			double t_min_net = 0;
			EnumAcceptanceCriteriaSet AC = default(EnumAcceptanceCriteriaSet);
			bool calculateBilgeRequirement = false;
			double R_bilge = 0;
			double R0_bilge = 0;
			double ds1_bilge = 0;
			double ds2_bilge = 0;
			double sb_bilge = 0;
			bool isVerticallyCorrugatedBhd = false;
			bool isHorizontallyCorrugatedBulkhead = false;
			double b_f = 0;
			double b_w = 0;
			double b_fw = 0;
			double b_p = 0;
			double alpha_CB = 0;
			double beta_CB = 0;
			double C_CB_max = 0;
			double C_CB = 0;
			double chi = 0;
			VesselAreaEnum vesselArea = default(VesselAreaEnum);
			ListVesselAreaEnum vesselAreas = null;
			bool isGreenSea = false;
			bool superPartOfShell = false;
			bool skipYieldingCalculations = false;
			double y = 0;
			double z = 0;
			double P_ex = 0;
			double p_s = 0;
			double p_d = 0;
			bool innerBottomOrHopperBC = false;
			bool isLongitudinalStrengthMember = false;
			string loadCondName = "";

			// Variables initializations
			Variablesfc6aa14f_d213_49f0_a75e_edf2b5977763(ref loadingCondition, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref AC, ref calculateBilgeRequirement, ref R_bilge, ref R0_bilge, ref ds1_bilge, ref ds2_bilge, ref sb_bilge, ref isVerticallyCorrugatedBhd, ref isHorizontallyCorrugatedBulkhead, ref b_f, ref b_w, ref b_fw, ref b_p, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ref chi, ref vesselArea, ref vesselAreas, ref isGreenSea, ref loadCondName, Service);

			// Enclosed space which is part of superstructure?
			Is_plate_superstructure_part_of_shell(ref pcPlate, ref superPartOfShell, Service);

			// Should we skip yielding calculation (Bilge knuckle at side not included)?
			Calculate_skip_yielding_calculations(ref pcEPP, ref pcPlate, ref skipYieldingCalculations, Service);

			// Bilge-adjacent plates that pass the no-yielding check bypass every requirement and
			// the hatch coaming call.
			if (skipYieldingCalculations == false)
			{
				// Only for plate of loading conditions
				if (designLoadSet != "-")
				{
					// Watertight EPPs and sloshing always get a requirement. DL-1 and DL-2 get one
					// only under positive total pressure; for example, DL-1 with p_tot = 0 on a
					// non-watertight EPP outside sloshing is skipped.
					if (pcEPP.IsWatertight == true || loadScenario == CSRHLoadScenarioEnum.SLOSHING || (designLoadSet == "DL-1" & p_tot > 0) || (designLoadSet == "DL-2" & p_tot > 0))
					{
						// Scratch local that receives the y_l argument, so the computed lateral
						// position reaches the output only through resultsPY.y_l.
						double M_wv_LC_inc_LP = 0;
						Initialize_Results_Objectada7a996_b82c_46bb_b45f_bb067d2f81b9(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref p_s_tot, ref p_d_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref resultsPY, ref M_wv_LC_inc_LP, Service);

						// Corrugated bulkheads
						Corrugated_bulkhead(ref pcEPP, ref isVerticallyCorrugatedBhd, ref isHorizontallyCorrugatedBulkhead, ref b_f, ref b_w, ref b_fw, Service);

						// General plating
						if (pcEPP.IsRoundedSheerStrake == false)
						{
							// Reached only for EPPs that are not rounded sheer strakes; for those,
							// a results object is built but never added. Sloshing on a corrugated
							// bulkhead takes the general plating path.
							if ((isVerticallyCorrugatedBhd || isHorizontallyCorrugatedBulkhead) && loadScenario != CSRHLoadScenarioEnum.SLOSHING)
							{
								Calculate_Plate_Requirement(ref loadingCondition, ref loadCase, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref AC, ref isVerticallyCorrugatedBhd, ref b_f, ref b_w, ref b_fw, ref b_p, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ref chi, Service);

								Add_Results_Object(ref pcEPP, ref resultsPY, Service);
							}
							else
							{
								Calculate_Plate_Requirement11cb7bfe_6ccb_43ce_b64d_13b87a4e56a1(ref loadingCondition, ref loadCase, ref loadScenario, ref designLoadSet, ref p_displayString, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref AC, ref chi, ref vesselArea, ref vesselAreas, ref innerBottomOrHopperBC, ref isLongitudinalStrengthMember, Service);

								// Bilge plating
								Is_bilge_requirement_valid(ref pcEPP, ref calculateBilgeRequirement, ref R0_bilge, ref ds1_bilge, ref ds2_bilge, ref sb_bilge, Service);
								// When the bilge requirement applies but the load set is not
								// SEA-1, nothing is added for this call and the plate's minimum is
								// left as it was.
								if (calculateBilgeRequirement == true)
								{
									// Only required for SEA-1
									if (designLoadSet == "SEA-1")
									{
										// Get the coordinates of the lower turn of bilge
										bool isPortSide = false;
										// Reset before the lookup so that no coordinate from an
										// earlier step reaches the pressure calculation.
										y = 0;
										z = 0;
										Get_lower_turn_of_bilge_coordinates(ref pcEPP, ref pcStructPart, ref isPortSide, ref y, ref z, Service);

										// Calculate external pressure
										MEnumLevel1 Level1Pos = MEnumLevel1.NONE;
										MEnumLevel2 Level2Pos = MEnumLevel2.NONE;
										// P_ex, p_s and p_d are written to this method's locals,
										// and only P_ex is used afterwards.
										Calculate_external_pressure(ref XPositionInmm, ref pcEPP, ref Ship, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref superPartOfShell, ref y, ref z, ref P_ex, ref p_s, ref p_d, ref Level1Pos, ref Level2Pos, Service);

										// Calculate bilge plate requirement
										Calculate_bilge_plate_requirement(ref pcPlate, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref R_bilge, ref R0_bilge, ref ds1_bilge, ref ds2_bilge, ref sb_bilge, ref chi, ref P_ex, Service);

										// Match min_net_tickness
										Add_Results_Object1488a5d0_ce90_42ae_ac1b_fd1fcaaa031c(ref pcEPP, ref pcPlate, ref resultsPY, ref t_min_net, Service);
									}
								}
								else
								{
									// StrengthDeckPlateTask
									if (pcPlate.Level1Position == MEnumLevel1.IS_SUPERSTRUCTURESIDE)
									{
										// The choice uses the plate's Level1Position, not the
										// EPP's.
										Add_Results_Object0a5a0ca6_15b3_4d55_8798_c5df559ca3cb(ref loadCase, ref loadScenario, ref pcEPP, ref pcPlate, ref resultsPY, ref t_min_net, Service);
									}
									else
									{
										Add_Results_Object7c012742_51a0_4cf2_b4c4_acaf5672c94d(ref pcEPP, ref pcPlate, ref resultsPY, ref t_min_net, Service);
									}
								}

							} // End, general plating
						}
					}

					//------------------------------------
					// Call supporting rules
					//------------------------------------

					// Specific supporting rule for hatch coaming plate. Defined in: CSRHPrescriptive_HatchCoamingPlateTaskModel
					double adhoc_P_WB = p_tot;
					// Copies are passed by ref and written back afterwards, so changes the hatch
					// coaming model makes to pressure or ship reach this method's caller. This
					// call runs for every load set other than "-", even when no plate result was
					// added above.
					Ship adhoc_theShip = Ship;
					Call_CCSRHPrescriptive_HatchCoamingPlateTaskModel_190001(ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref pcEPP, ref isGreenSea, ref loadCondName, ref adhoc_P_WB, ref adhoc_theShip, Service);
					p_tot = adhoc_P_WB;
					Ship = adhoc_theShip;

					//------------------------------------
				} // End designLoadSet != "-"
			}
			else
			{
				Debug_info8b50d064_0d69_4886_9fb4_aeeaf7af5f18(Service);
			} // End, skip yielding calculations

			// Always returns true; results are delivered only through the EPP, the plate and the
			// ref arguments.
			return true;
		}
	}
}
