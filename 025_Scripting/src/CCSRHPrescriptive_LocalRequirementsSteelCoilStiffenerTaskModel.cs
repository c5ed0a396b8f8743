/*
 * Computes the steel-coil local requirement for one stiffener in one loading condition and load
 * case. The results are a minimum net web thickness and a minimum net section modulus, recorded in
 * a StiffenerYieldingResults object that is appended to the stiffener. RunLinkCompiled drives the
 * static steps in a fixed order and passes state between them through ref locals; later steps read
 * earlier outputs either directly or back from resultsSY. The steel-coil loads come from
 * CCSRHPrescriptive_SteelCoilLoads, which is given an ISteelCoilInput built here and whose
 * ISteelCoilOutput supplies the forces. Every step returns true, so the flow is steered only by
 * the design load set and the two applicability flags.
 */
using System.Xml.XPath;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Common.MessageHandler;
using RuleInterfaces.CSRH;


namespace Scripting
{
	/// <summary>
	/// Holds the steps of the steel-coil stiffener task as static methods with no instance state;
	/// RunLinkCompiled is the entry point that calls the others.
	/// </summary>
	public class CCSRHPrescriptive_LocalRequirementsSteelCoilStiffenerTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Shared rule library used by the steps to evaluate rule formulas; every access returns
		/// AllRuleBases.Instance.
		/// </summary>
		public static Scripting.AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}

		/// <summary>
		/// Copies the stiffener's position levels, slope and corrosion additions into the caller's
		/// locals. tc_stf takes the flange corrosion addition and tc_pl the plate addition; both
		/// feed the shear depth step, while the levels and slope go only to the coil load task.
		/// </summary>
		public static bool Variables30a13e67_bca8_4a56_adad_0b433aba0453(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double slope, ref double tc_stf, ref double tc_pl, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			level1Pos = ((PrLocalScantling)prStiffener).Level1Position;
			level2Pos = ((PrLocalScantling)prStiffener).Level2Position;
			slope = prStiffener.Stiffener.Slope;
			tc_stf = ((PrGeneralStiffener)prStiffener).CorrosionAdditionFlange;
			tc_pl = ((PrGeneralStiffener)prStiffener).CorrosionAdditionPlate;
			return true;
		}

		/// <summary>
		/// Sets the two flags that decide whether any requirement is computed. When the ship's
		/// rules are not for a bulk carrier, neither flag is set. An inner bottom stiffener gets
		/// only the inner bottom requirement. A hopper tank top or inner side stiffener gets the
		/// hopper and side requirement only if it lies no higher than the coil stack, and any other
		/// stiffener gets neither. The two flags are never both true, and innerBottomHeight and
		/// maxZOfIntrest are written only in the hopper and side branch.
		/// </summary>
		public static bool Check_valid_caseb0c12127_e176_4397_a223_33f18a0cd4cb(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref bool calculateInnerBottomRequirement, ref bool calculateHopperAndSideRequirement, ref double innerBottomHeight, ref double maxZOfIntrest, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (!theShip.ApplicableRules.IsBulkCarrier)
			{
				calculateInnerBottomRequirement = false;
				calculateHopperAndSideRequirement = false;
			}
			else if (((PrLocalScantling)prStiffener).IsInnerBottom)
			{
				calculateInnerBottomRequirement = true;
				calculateHopperAndSideRequirement = false;
			}
			else if (((PrLocalScantling)prStiffener).IsHopperTankTop || ((PrLocalScantling)prStiffener).IsInnerSide)
			{
				calculateInnerBottomRequirement = false;
				innerBottomHeight = ((PrLocalScantling)prStiffener).prPanel.prCrossSection.GetInnerBottomHeightCL();
				// dsc is scaled by 1000 before adding it to the inner bottom height. Example: a
				// height of 1500 and dsc 2.0 give 3500, so a stiffener at Z 3200 or exactly 3500
				// qualifies and one at Z 3600 does not.
				maxZOfIntrest = innerBottomHeight + (compLoad.dsc * 1000);
				if (maxZOfIntrest >= ((MPanelObject)prStiffener.Stiffener).Position.Z)
				{
					calculateHopperAndSideRequirement = true;
				}
				else
				{
					calculateHopperAndSideRequirement = false;
				}
			}
			else
			{
				calculateInnerBottomRequirement = false;
				calculateHopperAndSideRequirement = false;
			}
			return true;
		}

		/// <summary>
		/// Evaluates sigma_hg from M_sw, M_wv_LC, M_wh_LC, the inertias I_y and I_z and z_N at the
		/// stiffener's reference point. The reference Y and Z are divided by 1000 first, the same
		/// factor this file applies to web spacing and bending span.
		/// </summary>
		public static bool sigma_Hg(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double M_sw, ref double M_wv_LC, ref double I_y, ref double z_N, ref double M_wh_LC, ref double I_z, ref double sigma_hg, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prStiffener.ReferencePointY / 1000d, prStiffener.ReferencePointZ / 1000d, out sigma_hg);
			return true;
		}

		/// <summary>
		/// Creates the result record and copies into it identity, geometry, material, corrosion
		/// additions, the load context and the actual web thickness and section moduli, taken from
		/// the stiffener. The category is always Longitudinal.
		/// </summary>
		public static bool Initialize_Results_Object0c162974_e6d0_4817_897d_553999092132(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double draught, ref double l_bdg, ref double l_shr, ref double sigma_hg, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			resultsSY = new StiffenerYieldingResults();
			resultsSY.StiffenerScriptID = ((MPilotObject)prStiffener.Stiffener).ScriptId;
			resultsSY.Name = ((MPilotObject)prStiffener.Stiffener).Name;
			resultsSY.profileType = ((PrGeneralStiffener)prStiffener).ProfileTypeName;
			resultsSY.Dimension = ((PrGeneralStiffener)prStiffener).DimensionsString;
			resultsSY.stiffCategory = EnumStiffenerCategory.Longitudinal.ToString();
			resultsSY.XPos = XPositionInmm;
			resultsSY.YPos = ((MPanelObject)prStiffener.Stiffener).Position.Y;
			resultsSY.ZPos = ((MPanelObject)prStiffener.Stiffener).Position.Z;
			resultsSY.s = ((PrGeneralStiffener)prStiffener).Spacing;
			resultsSY.Steel = prStiffener.Steel;
			resultsSY.R_eH = ((PrGeneralStiffener)prStiffener).Yield;
			resultsSY.t_c_w = ((PrGeneralStiffener)prStiffener).CorrosionAdditionWeb;
			resultsSY.t_c_f = ((PrGeneralStiffener)prStiffener).CorrosionAdditionFlange;
			resultsSY.loadScenario = loadScenario.ToString();
			resultsSY.loadCondition = ((LoadingCondition)loadingCondition).Name;
			resultsSY.loadCase = loadCase.ToString();
			resultsSY.SagHog = sagHog.ToString();
			resultsSY.DesignLoadSet = designLoadSet;
			resultsSY.LoadType = ((CompartmentLoad)compLoad).LoadTypeString;
			resultsSY.Draught = draught;
			// Accelerations, load point coordinates, pressures and moments start at zero. In this
			// flow only P, P_d and P_s are overwritten later, by the Fsc step, so the rest stay
			// zero in the stored record.
			resultsSY.a_x = 0;
			resultsSY.a_y = 0;
			resultsSY.a_z = 0;
			resultsSY.x_0 = 0;
			resultsSY.y_0 = 0;
			resultsSY.z_0 = 0;
			resultsSY.P_s = 0;
			resultsSY.P_d = 0;
			resultsSY.P = 0;
			resultsSY.Msw = 0;
			resultsSY.Mwv = 0;
			resultsSY.Mwh = 0;
			resultsSY.sigma_hg = sigma_hg;
			resultsSY.l_shr = l_shr;
			resultsSY.l_bdg = l_bdg;
			// l_load is the web spacing divided by 1000, the same scaling the effective width step
			// gives the web spacing.
			resultsSY.l_load = prStiffener.WebSpacing / 1000;
			resultsSY.t_w_act_net = ((PrGeneralStiffener)prStiffener).WebThicknessNet;
			resultsSY.tw_act_gr = ((PrGeneralStiffener)prStiffener).WebThickness;
			resultsSY.Z_act_gr = ((PrGeneralStiffener)prStiffener).ActualGrossSectionModulusYielding;
			resultsSY.Z_act_net = ((PrGeneralStiffener)prStiffener).ActualNetSectionModulusYielding;
			return true;
		}

		/// <summary>
		/// Builds fresh coil input and output objects; the output is left for the coil load task to
		/// work on. Most input fields come from the compartment load, but the spacing is read from
		/// resultsSY, so the results initialisation must already have run.
		/// </summary>
		public static bool Init_var_for_taska5508f85_0794_4c3d_a4e9_f67543969a9c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData theCompartment, ref double l_bdg, ref bool calculateInnerBottomRequirement, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.ISteelCoilInput dataIn, ref RuleInterfaces.CSRH.ISteelCoilOutput dataOut, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			dataIn = new ISteelCoilInput();
			dataOut = new ISteelCoilOutput();
			dataIn.Bdun = compLoad.Bdun;
			dataIn.dsc = compLoad.dsc;
			dataIn.floorSpacing = theCompartment.FloorSpacing;
			// The bending span is the stiffener's effective bending span divided by 1000.
			dataIn.l_bdg = ((PrGeneralStiffener)prStiffener).EffectiveBendingSpan / 1000;
			dataIn.isBetweenFloors = compLoad.IsCoilsBetweenFloors;
			// IsInnerBottom mirrors the applicability flag, so it is false whenever this run is
			// for a hopper tank top or inner side stiffener.
			dataIn.IsInnerBottom = calculateInnerBottomRequirement;
			dataIn.l_lp_input = compLoad.DistanceBtwOutermostDunnages;
			dataIn.l_st = compLoad.lsc;
			dataIn.n1 = compLoad.n1;
			dataIn.n3 = compLoad.n3;
			dataIn.nKey = compLoad.nkey;
			dataIn.W = compLoad.Wsc;
			dataIn.stiffenerSpacing = resultsSY.s;
			dataIn.isPlate = false;
			// Epsilon carries the sign of the reference Y: zero or more gives 1 and a negative
			// value gives -1, so Y = 0 gives 1.
			if (prStiffener.ReferencePointY >= 0)
			{
				dataIn.Epsilon = 1;
			}
			else
			{
				dataIn.Epsilon = -1;
			}
			return true;
		}

		/// <summary>
		/// Runs the steel-coil load task on the given ship, compartment, load and rule load
		/// definitions; its output is later read for Fsc, Fsc_s, Fsc_d and K3.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_SteelCoilLoads_190001668585d7_6589_4672_9914_2fdbe4165b39(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData theCompartment, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double slope, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue theLoad, ref RuleInterfaces.CSRH.ISteelCoilInput input, ref RuleInterfaces.CSRH.ISteelCoilOutput output, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRHPrescriptive_SteelCoilLoads.RunLinkCompiled(ref theShip, ref theCompartment, ref theLoad, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref input, ref output, ref csDimensions, ref level1Pos, ref level2Pos, ref slope, Service);
			return true;
		}

		/// <summary>
		/// Picks the acceptance criteria set: the shell expansion set by default, or the
		/// exceptional set when the loading condition reports the load case as dynamic. C_t is
		/// derived from that set and stored. AC is also consumed by the C_s step, so this step must
		/// come before it.
		/// </summary>
		public static bool Get_C_t_and_AC(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, ref double C_t, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			AC = EnumAcceptanceCriteriaSet.SMT_CSR_BC_ShellExpansion;
			if (loadingCondition.IsDynamicCondition(loadCase))
			{
				AC = EnumAcceptanceCriteriaSet.SMT_CSR_BC_ShellExpansionExceptional;
			}
			C_t = 0;
			Rules.C_t_SteelCoil_OK(AC, out C_t);
			resultsSY.C_t = C_t;
			return true;
		}

		/// <summary>
		/// Computes the shear depth from the stiffener height, the attached plate's net thickness,
		/// the two corrosion additions and the web-to-plate angle. When there is no attached
		/// plating, t_p stays zero and the net thickness is not read.
		/// </summary>
		public static bool Get_d_shr(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double tc_stf, ref double tc_pl, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref double d_shr, ref double t_p, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			d_shr = 0;
			t_p = 0;
			if (((PrGeneralStiffener)prStiffener).AttacedPlating != null)
			{
				t_p = ((PrGeneralStiffener)prStiffener).AttacedPlating.NetThickness;
			}
			Rules.d_shr_OK(((PrGeneralStiffener)prStiffener).Height, t_p, tc_stf, tc_pl, prStiffener.AngleBetweenWebAndPlate, out d_shr);
			resultsSY.d_shr = d_shr;
			return true;
		}

		/// <summary>
		/// Looks up alpha_s, beta_s and C_s_max for the chosen set and stores them. It then
		/// evaluates C_s from values read back out of resultsSY, including the sigma_hg and R_eH
		/// written by the results initialisation.
		/// </summary>
		public static bool Get_C_s(ref double sigma_hg, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, ref double alpha_s, ref double beta_s, ref double C_s_max, ref double C_s, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Rules.StiffeningAcceptanceCriteria_OK(AC, true, out alpha_s, out beta_s, out C_s_max);
			resultsSY.beta_s = beta_s;
			resultsSY.alpha_s = alpha_s;
			resultsSY.C_s_max = C_s_max;
			C_s = 0;
			Rules.C_s_OK(false, resultsSY.alpha_s, resultsSY.beta_s, resultsSY.sigma_hg, resultsSY.R_eH, resultsSY.C_s_max, out C_s);
			resultsSY.C_s = C_s;
			return true;
		}

		/// <summary>
		/// Derives the shear yield stress tau_eH from the stiffener's yield stress and stores it
		/// for the web thickness formula.
		/// </summary>
		public static bool Get_Tau_eH(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref double tau_eH, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			tau_eH = 0;
			Rules.tau_eH_OK(((PrGeneralStiffener)prStiffener).Yield, out tau_eH);
			resultsSY.tau_eH = tau_eH;
			return true;
		}

		/// <summary>
		/// Sets the design force P for an inner bottom stiffener: design load set BC-9 uses Fsc_s
		/// and every other set uses Fsc. Fsc_d and Fsc_s are recorded whatever the set. The
		/// comparison is an exact, case-sensitive string match.
		/// </summary>
		public static bool Use_Fsc_ib(ref string designLoadSet, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.ISteelCoilOutput dataOut, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (designLoadSet == @"BC-9")
			{
				resultsSY.P = dataOut.Fsc_s;
			}
			else
			{
				resultsSY.P = dataOut.Fsc;
			}
			resultsSY.P_d = dataOut.Fsc_d;
			resultsSY.P_s = dataOut.Fsc_s;
			return true;
		}

		/// <summary>
		/// Makes the same selection as the inner bottom variant, here for hopper tank top and inner
		/// side stiffeners. RunLinkCompiled calls exactly one of the two.
		/// </summary>
		public static bool Use_Fsc_hs(ref string designLoadSet, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.ISteelCoilOutput dataOut, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (designLoadSet == @"BC-9")
			{
				resultsSY.P = dataOut.Fsc_s;
			}
			else
			{
				resultsSY.P = dataOut.Fsc;
			}
			resultsSY.P_d = dataOut.Fsc_d;
			resultsSY.P_s = dataOut.Fsc_s;
			return true;
		}

		/// <summary>
		/// Computes the minimum net web thickness from P, d_shr, C_t and tau_eH, and the minimum
		/// net section modulus from P, K3, C_s and the yield stress, and stores both. The gross
		/// minimum adds the web corrosion addition: a net minimum of 8.5 with an addition of 1.5
		/// gives 10.0.
		/// </summary>
		public static bool Calculate_Z_and_t_for_stiff_(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.ISteelCoilOutput dataOut, ref double C_t, ref double d_shr, ref double C_s, ref double tau_eH, ref double t_w_min_ye, ref double Zmin, ref double b_eff_ye, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			t_w_min_ye = 0;
			Rules.t_w_min_coil_OK(resultsSY.P, d_shr, C_t, tau_eH, out t_w_min_ye);
			resultsSY.t_w_min_net = t_w_min_ye;
			resultsSY.tw_min_gr = t_w_min_ye + ((PrGeneralStiffener)prStiffener).CorrosionAdditionWeb;
			Zmin = 0;
			Rules.Z_min_net_coil_OK(resultsSY.P, dataOut.K3, C_s, ((PrGeneralStiffener)prStiffener).Yield, out Zmin);
			resultsSY.Z_min_net = Zmin;
			b_eff_ye = 0;
			// As in the shear depth step, a missing attached plating gives a net thickness of zero.
			double t_p_net = ((PrGeneralStiffener)prStiffener).AttacedPlating != null ? ((PrGeneralStiffener)prStiffener).AttacedPlating.NetThickness : 0;
			// The effective width is written onto the stiffener itself rather than the result
			// record, so it changes the shared stiffener object for every later reader.
			Rules.b_eff_ye_OK(true, (prStiffener.WebSpacing / 1000), ((PrGeneralStiffener)prStiffener).Spacing, t_p_net, out b_eff_ye);
			((PrGeneralStiffener)prStiffener).PlateEffectiveWidth = b_eff_ye;
			return true;
		}

		/// <summary>
		/// Attaches the result record to the stiffener once the minimum values have been set on it.
		/// </summary>
		public static bool Add_Result_Object0a2baf07_e930_4c76_903b_c907adce2fa6(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			prStiffener.AddYieldingResult(resultsSY);
			return true;
		}

		/// <summary>
		/// Writes one extended output row to the ship's default H5 report, table SteelCoilStiff
		/// under /Yielding/ExtendedOutput. The row holds the key minimum and actual values, the
		/// whole coil input and output objects and the load context. It reads t_w_min_net and
		/// Z_min_net, so it must follow the minimum scantling step.
		/// </summary>
		public static bool Write_additional__info(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.ISteelCoilInput dataIn, ref RuleInterfaces.CSRH.ISteelCoilOutput dataOut, ref double C_t, ref double d_shr, ref double C_s, ref double tau_eH, ref GALDALOR.Nauticus.Hull.Model.H5Row h5Row, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			h5Row = new H5Row();
			h5Row.Add(XPositionInmm, @"XPos");
			h5Row.Add(((MPilotObject)prStiffener.Stiffener).GetLongScriptID(), @"StiffId");
			h5Row.Add(resultsSY.t_w_min_net, @"t_min");
			h5Row.Add(resultsSY.t_w_act_net, @"t_act");
			h5Row.Add(resultsSY.Z_min_net, @"Z_min");
			h5Row.Add(resultsSY.Z_act_net, @"Z_act");
			h5Row.Add(resultsSY.C_s, @"Cs");
			h5Row.Add(resultsSY.C_t, @"Ct");
			h5Row.Add(resultsSY.R_eH, @"ReH");
			h5Row.Add(resultsSY.tau_eH, @"tau_eH");
			h5Row.Add(resultsSY.d_shr, @"d_shr");
			h5Row.Add(dataOut);
			h5Row.Add(dataIn);
			h5Row.Add(((LoadingCondition)loadingCondition).Name, @"LoadCond");
			h5Row.Add(loadCase.ToString(), @"LoadCase");
			h5Row.Add(sagHog.ToString(), @"SagHog");
			h5Row.Write(theShip.DefaultH5ReportFile(), @"/Yielding/ExtendedOutput", @"SteelCoilStiff");
			return true;
		}

		/// <summary>
		/// Handles one stiffener, loading condition and load case. A null Service falls back to the
		/// global service, which is then passed to every step. Nothing is computed or recorded when
		/// the design load set is "-" or when neither applicability flag is set, and the method
		/// returns true in all cases.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData theCompartment, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double draught, ref double M_sw, ref double M_wv_LC, ref double I_y, ref double z_N, ref double M_wh_LC, ref double I_z, ref RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (Service == null) Service = TaskDiagramBase.GlobalService;
			
			MEnumLevel1 level1Pos = default(MEnumLevel1);
			MEnumLevel2 level2Pos = default(MEnumLevel2);
			double slope = 0;
			double tc_stf = 0;
			double tc_pl = 0;
			// Position and corrosion data are read before the design load set test; the shear
			// depth step and the load task use them later.
			Variables30a13e67_bca8_4a56_adad_0b433aba0453(ref prStiffener, ref level1Pos, ref level2Pos, ref slope, ref tc_stf, ref tc_pl, Service);
			if (designLoadSet != @"-")
			{
				bool calculateInnerBottomRequirement = false;
				bool calculateHopperAndSideRequirement = false;
				double innerBottomHeight = 0;
				double maxZOfIntrest = 0;
				Check_valid_caseb0c12127_e176_4397_a223_33f18a0cd4cb(ref theShip, ref prStiffener, ref compLoad, ref calculateInnerBottomRequirement, ref calculateHopperAndSideRequirement, ref innerBottomHeight, ref maxZOfIntrest, Service);
				if (calculateInnerBottomRequirement || calculateHopperAndSideRequirement)
				{
					double sigma_hg = 0;
					RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY = null;
					RuleInterfaces.CSRH.ISteelCoilInput dataIn = null;
					RuleInterfaces.CSRH.ISteelCoilOutput dataOut = null;
					RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC = default(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet);
					double C_t = 0;
					double d_shr = 0;
					double t_p = 0;
					double C_s = 0;
					double C_s_max = 0;
					double alpha_s = 0;
					double beta_s = 0;
					double tau_eH = 0;
					double t_w_min_ye = 0;
					double Zmin = 0;
					double b_eff_ye = 0;
					// sigma_hg must be ready before the record is built, because the record keeps
					// it and the C_s step reads it back from there.
					sigma_Hg(ref prStiffener, ref M_sw, ref M_wv_LC, ref I_y, ref z_N, ref M_wh_LC, ref I_z, ref sigma_hg, Service);
					Initialize_Results_Object0c162974_e6d0_4817_897d_553999092132(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref prStiffener, ref compLoad, ref sagHog, ref draught, ref l_bdg, ref l_shr, ref sigma_hg, ref resultsSY, Service);
					Init_var_for_taska5508f85_0794_4c3d_a4e9_f67543969a9c(ref prStiffener, ref compLoad, ref theCompartment, ref l_bdg, ref calculateInnerBottomRequirement, ref resultsSY, ref dataIn, ref dataOut, Service);
					
					// The compartment load and the coil objects pass through separate locals that
					// are copied back after the call. Any object the load task assigns to its ref
					// parameters therefore reaches dataIn, dataOut and compLoad, and compLoad also
					// reaches the caller.
					GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue _tmp_var_inline_compLoad;
					_tmp_var_inline_compLoad = compLoad;
					RuleInterfaces.CSRH.ISteelCoilInput _tmp_var_inline_dataIn;
					_tmp_var_inline_dataIn = dataIn;
					RuleInterfaces.CSRH.ISteelCoilOutput _tmp_var_inline_dataOut;
					_tmp_var_inline_dataOut = dataOut;

					Call_CCSRHPrescriptive_SteelCoilLoads_190001668585d7_6589_4672_9914_2fdbe4165b39(ref theShip, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref csDimensions, ref level1Pos, ref level2Pos, ref slope, ref _tmp_var_inline_compLoad, ref _tmp_var_inline_dataIn, ref _tmp_var_inline_dataOut, Service);

					compLoad = _tmp_var_inline_compLoad;
					dataIn = _tmp_var_inline_dataIn;
					dataOut = _tmp_var_inline_dataOut;

						
					
					// Order matters here: AC from this step feeds C_s, and C_t, d_shr, C_s and
					// tau_eH all feed the minimum scantling step.
					Get_C_t_and_AC(ref loadingCondition, ref loadCase, ref resultsSY, ref AC, ref C_t, Service);
					Get_d_shr(ref prStiffener, ref tc_stf, ref tc_pl, ref resultsSY, ref d_shr, ref t_p, Service);
					Get_C_s(ref sigma_hg, ref resultsSY, ref AC, ref alpha_s, ref beta_s, ref C_s_max, ref C_s, Service);
					Get_Tau_eH(ref prStiffener, ref resultsSY, ref tau_eH, Service);
					// At most one flag is true here, so the inner bottom flag alone chooses which
					// variant sets P.
					if (calculateInnerBottomRequirement)
					{
						Use_Fsc_ib(ref designLoadSet, ref resultsSY, ref dataOut, Service);
					}
					else
					{
						Use_Fsc_hs(ref designLoadSet, ref resultsSY, ref dataOut, Service);
					}
					Calculate_Z_and_t_for_stiff_(ref prStiffener, ref resultsSY, ref dataOut, ref C_t, ref d_shr, ref C_s, ref tau_eH, ref t_w_min_ye, ref Zmin, ref b_eff_ye, Service);
					Add_Result_Object0a2baf07_e930_4c76_903b_c907adce2fa6(ref prStiffener, ref resultsSY, Service);
					// Extended output is written only when it is enabled for the ship and the
					// cross section is run neither from the rule calculator nor from NEO.
					if (theShip.Calculations.IsExtendedOutput && (!((PrLocalScantling)prStiffener).prPanel.prCrossSection.IsRunningFromRuleCalculator && !((PrLocalScantling)prStiffener).prPanel.prCrossSection.IsRunningFromNEO))
					{
						H5Row h5Row = null;
						Write_additional__info(ref loadingCondition, ref XPositionInmm, ref loadCase, ref theShip, ref prStiffener, ref sagHog, ref resultsSY, ref dataIn, ref dataOut, ref C_t, ref d_shr, ref C_s, ref tau_eH, ref h5Row, Service);
					}
				}
			}
			return true;
		}
    }
}
