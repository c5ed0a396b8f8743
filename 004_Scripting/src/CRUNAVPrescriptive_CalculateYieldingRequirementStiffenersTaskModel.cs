/*
 * Checks one stiffener for yielding under one load combination and stores the outcome as a results
 * record on that stiffener. RunLinkCompiled is the entry point: it runs an initialization step and
 * then, when the load set and scenario qualify, calls the remaining static steps in a fixed order.
 * Every intermediate value passes by ref from one step to the next. The order is: hull girder
 * stresses, the results record, the m factor, the section moduli, material defaults, and then an
 * aluminium or steel minimum section modulus. The last steps write the verdict and attach the
 * record.
 */
using Allegro.TaskExecution;
using CInterfaces = GALDALOR.ShipRules.Common.Interfaces;
using GALDALOR.ShipRules.Common;
using GALDALOR;
using RInterfaces = RuleInterfaces;
using System.Collections.Specialized;
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using StringCollection = System.Collections.Specialized.StringCollection;
using GALDALOR.BRIX.Rules;




namespace Scripting
{
	/// <summary>
	/// The class keeps no instance state. Each step is static and shares data only through the ref
	/// locals that RunLinkCompiled passes along, so changing what one step outputs changes every
	/// later step that reads the same local.
	/// </summary>
	public class CRUNAVPrescriptive_CalculateYieldingRequirementStiffenersTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Hides the base Rules member with new. It always returns the AllRuleBases singleton, and
		/// every rule formula in this class is called through it.
		/// </summary>
		public static new AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		// ----------------------------------------------------------------
		// Variables' initialization code
		// ----------------------------------------------------------------
		public static bool Variables826ab609_6365_4049_ae3a_101d54ae864f(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double p_tot, ref bool IsWatertight, ref RInterfaces.RU_NAV.StiffenerYieldingResults resultsSY, ref RInterfaces.RU_NAV.ListEnumHullGirderStrengthPos hullGirderStrengthPosArray, ref double sigma_hg, ref double sigmaL, ref double sigmaL_PT2, ref double sigma_hgPT2, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_wv_LC, ref double sigma_wh_LC, ref double x, ref double L, ref double b_f, ref double b_w, ref double b_fw, ref double b_p, ref double tau_eH, ref double Z_min, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas, IRuleService Service = null)
		{
			// Sets the starting values used by the rest of the run. The stiffener is cast to
			// PrGeneralStiffener to read IsWatertight, and a stiffener of any other runtime type
			// makes this cast throw InvalidCastException.
			IsWatertight = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).IsWatertight;
			resultsSY = null;
			// Builds a fresh list holding two hull girder strength position values and replaces
			// whatever list the caller passed in.
			hullGirderStrengthPosArray = new RInterfaces.RU_NAV.ListEnumHullGirderStrengthPos(); ((System.Collections.Generic.List<RuleInterfaces.RU_NAV.EnumHullGirderStrengthPos>)hullGirderStrengthPosArray).Add((RInterfaces.RU_NAV.EnumHullGirderStrengthPos)1);  ((System.Collections.Generic.List<RuleInterfaces.RU_NAV.EnumHullGirderStrengthPos>)hullGirderStrengthPosArray).Add((RInterfaces.RU_NAV.EnumHullGirderStrengthPos)2); 

    sigma_hg = .0 ;
    sigmaL = .0 ;
    sigmaL_PT2 = .0 ;
    sigma_hg = .0 ;
    sigma_hgPT2 = .0 ;
    sigma_hg_sw = .0 ;
    sigma_hg_dyn = .0 ;
    sigma_sw = .0 ;
    sigma_wv_LC = .0 ;
    sigma_wh_LC = .0 ;
    sigma_hg = .0 ;
    x = .0 ;
    L = .0 ;
    b_f = .0 ;
    b_w = .0 ;
    b_fw = .0 ;
    b_p = .0 ;
    tau_eH = .0 ;
    Z_min = .0 ;
    	// Converts the longitudinal position from millimetres to metres, so 45000 mm gives 45.0 m.
    	// Calculate_sigma_hg later divides this by the ship length for the horizontal wave moment.
    	XPositionInm = XPositionInmm / 1000.0;
			vesselArea = (GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum)1;
			vesselAreas = null;
			// Makes the design pressure non-negative before any rule uses it, so -85 becomes 85.
			// Because p_tot is by ref, the caller's variable changes as well.
			p_tot = System.Math.Abs(p_tot);
			return true;
		}
		/// <summary>
		/// Works out the hull girder bending stress at the stiffener from the still-water, vertical
		/// wave and horizontal wave moments, then scales it by the attached plating's bending
		/// efficiency. The sigmaL result feeds the results record and the steel welded-stiffener
		/// rule; the other outputs are intermediate values kept by ref.
		/// </summary>
		public static bool Calculate_sigma_hga6174323_724f_41a8_928d_1ad88221ae09(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mwv_LC, ref double I_y, ref double z_N, ref RInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, ref double sigma_hg, ref double sigmaL, ref double sigmaL_PT2, ref double sigma_hgPT2, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_wv_LC, ref double sigma_wh_LC, ref double GammaM, ref double L, ref double XPositionInm, ref double xGammaS, ref double xGammaW, ref double xfQ, ref System.Int32 xN_years, ref System.Int32 xNumErr, ref double xSigmaSWmin, ref double xSigmaSWmax, ref double xSigmaWVhog, ref double xSigmaWVsag, ref double xSigmaWHmin, ref double xSigmaWHmax, ref double xMwh, ref double xSigmaL1min, ref double xSigmaL2max, ref double xSigmaL2min, IRuleService Service = null)
		{				sigma_hg_sw = .0 ;
				sigma_hg_dyn = .0 ;
				sigma_sw = .0 ;
				sigma_wv_LC = .0 ;
				sigma_wh_LC = .0 ;
		
				sigmaL = .0;
				sigma_hgPT2 = .0;
				// Reads the fatigue design life from the ship data as whole years. Both the
				// partial safety factor rule and the sigmaL rule take this count.
				xN_years = System.Convert.ToInt32(shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
				// Fills the partial safety factors, including GammaM. Rule messages from this call
				// and the later calls are collected in prCrossSection.Messages.
				Rules.OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(0, (RInterfaces.RU_NAV.EnumPartialSaftyFactors)20, xN_years, out xfQ, out xGammaS, out  xGammaW, out GammaM, out xNumErr, prCrossSection.Messages);
				// A bending efficiency of zero or below means the plating carries no hull girder
				// stress. All three reported stresses are then zero and no stress rule is called.
				if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).AttacedPlating.BendingEfficiency <= 0.0)
				{
						sigma_hg = .0;
						sigmaL = .0;
						sigma_hgPT2 = .0;
				}
				else
				{
						// Moments are scaled by 0.001, and the reference point height is scaled by
						// 0.001 before z_N is subtracted. This gives the lever arm from the
						// neutral axis which, with I_y, sets the still-water and vertical wave
						// stresses.
						Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaSW(0, 0.001 * Msw, 0.0, 0.001 * prStiffener.ReferencePointZ - z_N, I_y, out xSigmaSWmin, out xSigmaSWmax, out  xNumErr, prCrossSection.Messages);
						Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWV(0, 0.001 * Mwv_LC, 0.0, 0.001 * prStiffener.ReferencePointZ - z_N, I_y, out xSigmaWVhog, out xSigmaWVsag, out  xNumErr, prCrossSection.Messages);
						// Only the minimum still-water value and the hogging wave value are kept
						// for the combination below.
						sigma_sw = xSigmaSWmin;
						sigma_wv_LC = xSigmaWVhog;
						// sigma_wh_LC	 
						sigma_hg_sw = sigma_sw;
						// The horizontal wave moment depends on the relative position along the
						// ship, XPositionInm divided by L. For example, 45 m on a 90 m ship gives
						// 0.5.
						Rules.OBBEBEX_RUNAV_Pt3_Ch4_Sec3_4_1_1_MWH(0, shipHM.MainDimensions.L, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.T, shipHM.MainDimensions.CbHSLC, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), XPositionInm / shipHM.MainDimensions.L, out xMwh, out xNumErr, prCrossSection.Messages);
						// The transverse distance uses the absolute value of ReferencePointY, so
						// stiffeners at equal distance on either side of the centreline get the
						// same horizontal stress, computed with Iz.
						Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWH(0, xMwh, System.Math.Abs(0.001 * prStiffener.ReferencePointY), prCrossSection.Iz, out xSigmaWHmin, out xSigmaWHmax, out  xNumErr, prCrossSection.Messages);
						sigma_wh_LC = System.Math.Abs(xSigmaWHmax);
						// sigma_hg_dyn
						
						if (sagHogCreHol == (GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum)1)
						{
								sigma_hg_dyn = -1 * System.Math.Sqrt(sigma_wv_LC * sigma_wv_LC + sigma_wh_LC * sigma_wh_LC);
						}
						else
						{
								sigma_hg_dyn = System.Math.Sqrt(sigma_wv_LC * sigma_wv_LC + sigma_wh_LC * sigma_wh_LC);
						}
						
						// sigmaL (longitudinal bending stress)
						
						if (curDesignLoadSet.Name == "PT2")
						{
								Rules.MELVENIX_RUNAV_Pt3_Ch5_Sec3_2_SigmaL(0, sagHogCreHol, xN_years, z_N, 0.001 * prStiffener.ReferencePointZ, sigma_sw, sigma_sw, 0.0, 0.0, 0.0, false, true, out xfQ, out xGammaS, out xGammaW, out sigmaL_PT2, out xSigmaL1min, out xSigmaL2max, out xSigmaL2min, out xNumErr, prCrossSection.Messages);
								sigmaL = sigmaL_PT2;
						}
						else
						{
								// Every other load set passes the vertical and horizontal wave
								// stresses together with the still-water stress.
								Rules.MELVENIX_RUNAV_Pt3_Ch5_Sec3_2_SigmaL(0, sagHogCreHol, xN_years, z_N, 0.001 * prStiffener.ReferencePointZ, sigma_sw, sigma_sw, sigma_wv_LC, sigma_wv_LC, sigma_wh_LC, false, true, out xfQ, out xGammaS, out xGammaW, out sigmaL, out xSigmaL1min, out xSigmaL2max, out xSigmaL2min, out xNumErr, prCrossSection.Messages);
						}
						
						sigma_hg = sigmaL;
						
						// Treats the efficiency as a percentage when it is at most 100, so sigmaL
						// 120 with efficiency 75 gives 90. Above 100 both stresses stay unscaled.
						if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).AttacedPlating.BendingEfficiency <= 100.0)
						{
								sigma_hg = sigma_hg * ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).AttacedPlating.BendingEfficiency / 100.0;
								sigmaL = sigmaL * ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).AttacedPlating.BendingEfficiency / 100.0;
						}
				}
				return true;
			
		}
		/// <summary>
		/// Creates the results record for this stiffener and load combination, filling it with
		/// identity, position, load and hull girder data. It must run after Calculate_sigma_hg
		/// because it copies sigmaL after efficiency scaling.
		/// </summary>
		public static bool Initialize_Results_Object370e7e2d_6dda_4537_b6d9_310600e8f46c(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.String designLoadSet, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref System.String p_displayString, ref double l_shr, ref double l_bdg, ref double Z_act, ref double Msw, ref double Mwv_LC, ref RInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, ref RInterfaces.RU_NAV.StiffenerYieldingResults resultsSY, ref double sigma_hg, ref double sigmaL, ref double Z_min, ref System.Boolean Longitudinal, IRuleService Service = null)
		{				resultsSY = new RInterfaces.RU_NAV.StiffenerYieldingResults();
				resultsSY.PanelScriptID = prStiffener.prPanel.ScriptId;
				resultsSY.Panel = prStiffener.prPanel.Name;
				resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
				resultsSY.Name = prStiffener.Stiffener.Name;
				resultsSY.profileType = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).ProfileTypeName;
				resultsSY.Dimension = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).DimensionsString;
				// The stiffener category is fixed to one enumeration value, stored as its name.
				resultsSY.stiffCategory = ((RInterfaces.RU_NAV.EnumStiffenerCategory)1).ToString();
				resultsSY.XPos = XPositionInmm;
				resultsSY.YPos = ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)prStiffener.Stiffener).Position.Y;
				resultsSY.ZPos = ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)prStiffener.Stiffener).Position.Z;
				resultsSY.s = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).Spacing;
				resultsSY.loadScenario = loadScenario.ToString();
				resultsSY.loadingCondition = loadingCondition.Name;
				resultsSY.loadCase = loadCase.ToString();
				resultsSY.SagHogCreHol = sagHogCreHol.ToString();
				resultsSY.DesignLoadSet = designLoadSet;
				resultsSY.LoadType = p_displayString;
				resultsSY.Draught = shipHM.MainDimensions.T;
				// Accelerations come from the current design load set, not from the a_x, a_y and
				// a_z parameters. The x_0, y_0 and z_0 values come from the parameters.
				resultsSY.a_x = curDesignLoadSet.a_x;
				resultsSY.a_y = curDesignLoadSet.a_y;
				resultsSY.a_z = curDesignLoadSet.a_z;
				resultsSY.x_0 = x_0;
				resultsSY.y_0 = y_0;
				resultsSY.z_0 = z_0;
				resultsSY.P = p_tot;
				resultsSY.Msw = Msw;
				resultsSY.Mw = Mwv_LC;
				// The record's sigma_hg field receives sigmaL. On every path through
				// Calculate_sigma_hg this equals sigma_hg.
				resultsSY.sigma_hg = sigmaL;
				resultsSY.l = prStiffener.WebSpacing;
				resultsSY.l_shr = l_shr;
				resultsSY.l_bdg = l_bdg;
				resultsSY.Z_act = Z_act;
				// Z_min starts at zero here and is overwritten by Write_results_to_array once the
				// requirement is known.
				resultsSY.Z_min = 0.0;
			return true;
		}
		/// <summary>
		/// Produces the bending moment factor m used by the section modulus formulas. The stiffener
		/// is always treated as longitudinal, not vertical, and fixed at both ends. These flags are
		/// written back by ref, so Longitudinal is true for the later allowable stress call.
		/// </summary>
		public static bool Calculate_bending_moment_m_factor(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref System.Boolean IsWatertight, ref System.Boolean Vertical, ref System.Boolean Longitudinal, ref System.Boolean Fixed, ref System.Boolean FixedOneEndUpper, ref System.Boolean FixedOneEndLower, ref double m, IRuleService Service = null)
		{				Vertical = false;
				Longitudinal = true;
				FixedOneEndUpper = false;
				FixedOneEndLower = false;
				Fixed = true;
				
				// An overridden factor is used only when the override flag is set and the
				// cross-section is also running from the rule calculator. Otherwise the rule
				// derives m from the local scantling and the watertight flag.
				if (prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
				{
					m = prStiffener.FbdgOverridden;
				}
				else
				{
						Rules.mValueForStiffeners(shipHM, prLocalScantling, IsWatertight, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower, out m);
				}
			return true;
		}
		/// <summary>
		/// Computes the actual hull girder moduli Zb and Zd and looks up the required moduli at
		/// bottom and deck for this sag/hog condition, scenario and loading condition. ZAct and
		/// ZReq are only cleared here; the steel branch picks them from these values later.
		/// </summary>
		public static bool Calculate_requirement_for_section_modulus(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double ZAct, ref double ZReq, ref double ZReqBottom, ref double ZReqDeck, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.SectionModulusRequirementEntry sectModEntry, ref double Zb, ref double Zd, IRuleService Service = null)
		{				ZReq = .0 ;
				ZAct = .0 ;
				ZReqBottom = .0 ;
				ZReqDeck = .0 ;
				
				// Multiplies the absolute modulus by one million, so 0.52 becomes 520000. The sign
				// of the cross-section value is dropped.
				Zb = System.Math.Abs(prCrossSection.SectionModulusAtBottom) * System.Math.Pow(10.0, 6.0);
				
				sectModEntry = prCrossSection.FindSectionModulusRequirementEntry((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EnumCalcPosition)1, sagHogCreHol, loadScenario, loadingCondition);
				// If no matching requirement entry exists, the requirement falls back to the
				// actual modulus, so ZReq equals ZAct for that position.
				if (sectModEntry == null)
				{
						ZReqBottom = Zb;
				}
				else
				{
						ZReqBottom = sectModEntry.ZReq;
				}
				
				Zd = System.Math.Abs(prCrossSection.SectionModulusAtDeck) * System.Math.Pow(10.0, 6.0);
				// The same sectModEntry variable is reused for the deck lookup, so after this
				// method it holds the deck entry or null.
				sectModEntry = prCrossSection.FindSectionModulusRequirementEntry((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EnumCalcPosition)0, sagHogCreHol, loadScenario, loadingCondition);
				
				if (sectModEntry == null)
				{
						ZReqDeck = Zd;
				}
				else
				{
						ZReqDeck = sectModEntry.ZReq;
				}
			return true;
		}
		/// <summary>
		/// Sets material and flag defaults that both minimum section modulus branches read. yield
		/// is 235 times the welded material factor, so an f1 of 1.39 gives 326.65. The load case is
		/// fixed to sea pressure without slamming, on a stiffener rather than a plate.
		/// </summary>
		public static bool Variables230edcb4_ea05_49f1_b617_5272062814af(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double ZAct, ref double ZReq, ref System.Boolean SeaPressure, ref System.Boolean Slamming, ref System.Boolean isPlate, ref double f1, ref double yield, ref double YPositionInmm, ref double ZPositionInmm, ref double xMmax, ref double xFmax, ref double xfm, ref double xfL, ref double xKsp, IRuleService Service = null)
		{				f1 = prStiffener.MaterialLib.Factor_f1_welded;
				yield = 235.0 * f1;
				YPositionInmm = prStiffener.ReferencePointY;
				ZPositionInmm = prStiffener.ReferencePointZ;
				SeaPressure = true;
				Slamming = false;
				isPlate = false;
				// ZAct and ZReq stay zero unless the steel branch finds the stiffener at the
				// bottom or the strength deck.
				ZAct = .0 ;
    ZReq = .0 ;
    // xKsp defaults to 1.0, which is the value kept when the steel branch matches no profile case.
    xKsp = 1.0 ;
    xMmax = .0 ;
    xFmax = .0 ;
    xfm = .0 ;
    xfL = .0 ;
			return true;
		}
		/// <summary>
		/// Aluminium branch. It gets the allowable stress at the stiffener location from f1 and the
		/// welded flag, then the minimum section modulus from m, the bending span, the spacing, the
		/// pressure and that stress.
		/// </summary>
		public static bool Calculate_Minimum_Section_Modulus(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double p_tot, ref double l_bdg, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref System.Boolean isWelded, ref System.Boolean IsWatertight, ref RInterfaces.RU_NAV.StiffenerYieldingResults resultsSY, ref double Z_min, ref double m, ref System.Boolean SeaPressure, ref System.Boolean Slamming, ref System.Boolean isPlate, ref double sigma, ref double f1, IRuleService Service = null)
		{				Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prLocalScantling, f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);
				// Reads l_bdg and s from the results record, so the record must be initialised
				// first. Its l_bdg is a copy of the parameter.
				Rules.Z_Pt3_Ch2_Sc5_311_OK(m, resultsSY.l_bdg, resultsSY.s, p_tot, sigma, out Z_min);
			return true;
		}
		/// <summary>
		/// Steel branch. It takes the allowable stress from hull girder geometry and section
		/// moduli, computes end forces and moments for the loaded stiffener, and passes the
		/// governing moment with sigmaL to the welded-stiffener rule. That last call sets Z_min,
		/// sigma and f1, replacing the values from the allowable stress step.
		/// </summary>
		public static bool Calculate_Minimum_Section_Modulusb82c7eae_52bc_40e8_bf6c_9df10071137f(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double p_tot, ref double l_bdg, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref RInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, ref System.Boolean IsWatertight, ref RInterfaces.RU_NAV.StiffenerYieldingResults resultsSY, ref double sigmaL, ref double GammaM, ref double Z_min, ref double XPositionInm, ref System.Int32 xNumErr, ref System.Boolean Longitudinal, ref double m, ref double ZAct, ref double ZReq, ref double ZReqBottom, ref double ZReqDeck, ref double Zb, ref double Zd, ref System.Boolean SeaPressure, ref System.Boolean Slamming, ref System.Boolean isPlate, ref double sigma, ref double f1, ref double yield, ref double ZPositionInmm, ref double xMmax, ref double xFmax, ref double xfm, ref double xfL, ref double xKsp, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, ref System.Boolean xIsStiffener, ref System.Boolean xIsRestrainedAtA, ref System.Boolean xIsRestrainedAtB, ref double xnk, ref double xFA, ref double xFB, ref double xMA, ref double xMB, ref double xSigmaLim, IRuleService Service = null)
		{				bottomHeight = prCrossSection.GetMinBottomHeight();
				neutralaxisHeight = prCrossSection.Zn;
				maindeckHeight = prCrossSection.GetDeckHeightAtCL();
				// Bottom stiffeners are compared against the bottom moduli and strength deck
				// stiffeners against the deck moduli. Any other stiffener keeps ZAct and ZReq at
				// zero from the defaults step.
				if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).IsBottom)
				{
						ZReq = ZReqBottom;
						ZAct = Zb;
				} else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).IsStrengthDeck)
				{
						ZReq = ZReqDeck;
						ZAct = Zd;
				}
				
				// The allowable stress depends on the bottom, neutral axis and centreline deck
				// heights, the stiffener position, and the moduli chosen above.
				Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling, yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal, bottomHeight, neutralaxisHeight, maindeckHeight, ZAct, ZReq, XPositionInm, ZPositionInmm, out sigma);
				Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, p_tot, sigma, out Z_min);
				
				xIsStiffener = true;
				xIsRestrainedAtA = true;
				xIsRestrainedAtB = true;
				
				// Buckling stiffeners are treated as unrestrained at both ends when end forces and
				// moments are computed.
				if (prStiffener.IsBucklingStiffener)
				{
						xIsRestrainedAtA = false;
						xIsRestrainedAtB = false;
				}
				
				// nk factor includes variation of curvature over span (Ref. Rule B, Sec 5 E401)
				
				xnk = 1.0;
				// nk is the square of effective bending span over span, so 2400 over 3000 gives
				// 0.64. A span of zero or less keeps 1.0, which avoids dividing by zero.
				if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).Span > 0.0)
				{
						xnk = System.Math.Pow(((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).EffectiveBendingSpan / ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).Span, 2.0);
				}
				// Spacing and span are scaled by 0.001, and p_tot is passed for both ends, so the
				// pressure is the same at each end of the span.
				Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FAB_MAB(0, xIsStiffener, 0.001 * ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).Spacing, 0.001 * ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).Span, p_tot, p_tot, xnk, xIsRestrainedAtA, xIsRestrainedAtB, out xFA, out xFB, out xMA, out xMB, out xMmax, out xNumErr, prCrossSection.Messages);
				// xFmax is the larger signed end force, not the end force with the larger
				// magnitude.
				xFmax = System.Math.Max(xFA, xFB);
				// For stiffeners that are not buckling stiffeners, the governing moment is
				// whichever of xMmax, xMA and xMB has the largest magnitude, keeping its sign, so
				// 10, -14 and 12 give -14. Buckling stiffeners keep the moment returned by the
				// rule.
				if (!prStiffener.IsBucklingStiffener)
				{
						if (System.Math.Abs(xMA) > System.Math.Abs(xMmax))
						{
								xMmax = xMA;
						}
						if (System.Math.Abs(xMB) > System.Math.Abs(xMmax))
						{
								xMmax = xMB;
						}
				}

        // Profile factor: stiffener type value 2 gives 1.03 and value 3 gives 1.15. Any other type
        // with an unsymmetrical flange gives 1.05, and the rest keep 1.0.
        if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).StiffenerType== (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)2) 
        {xKsp = 1.03;}
        else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).StiffenerType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)3)
        {xKsp = 1.15;}
        else if (!prStiffener.isFlangeSymmetrical)
        {xKsp = 1.05;}
				
				// Uses GammaM from the current design load set, together with tensile strength,
				// yield and the profile factor, to produce Z_min, the stress limit, fm and fL.
				Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel(0, xMmax, curDesignLoadSet.GammaM, sigmaL, prStiffener.TensileStrength, ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).Yield, xKsp, out Z_min, out xSigmaLim, out xfm, out xfL, out xNumErr, prCrossSection.Messages);
				// f1 and sigma are replaced here, so Write_results_to_array records fm and the
				// stress limit for steel.
				f1 = xfm;
				sigma = xSigmaLim;
			return true;
		}
		/// <summary>
		/// Copies the final requirement values into the results record and sets the verdict. ZAct
		/// and ZReq are the hull girder moduli chosen in the steel branch, or zero for aluminium
		/// and for stiffeners at neither bottom nor deck.
		/// </summary>
		public static bool Write_results_to_array(ref double Z_act, ref RInterfaces.RU_NAV.StiffenerYieldingResults resultsSY, ref double fL, ref double Z_min, ref double m, ref double ZAct, ref double ZReq, ref double sigma, ref double f1, ref double xMmax, ref double xFmax, ref double xfm, ref double xfL, ref double xKsp, IRuleService Service = null)
		{				resultsSY.sigma_all = sigma;
				resultsSY.Z_min = Z_min;
				resultsSY.ZAct_midship = ZAct;
				resultsSY.ZReq_midship = ZReq;
				resultsSY.m = m;
				resultsSY.k_sp = xKsp;
				resultsSY.f1 = f1;
				resultsSY.fL = xfL;
				resultsSY.M = xMmax;
				resultsSY.F = xFmax;
				// Defaults to failure. The check passes when Z_act is at least Z_min, so 350
				// against 320 passes, and equal values also pass.
				resultsSY.Z_isOK = "No!";
				
				if (Z_act >= Z_min)
				{
						resultsSY.Z_isOK = "Yes";
				}
			return true;
		}
		/// <summary>
		/// Attaches the finished record to the stiffener. It runs last so the record already holds
		/// the verdict when added.
		/// </summary>
		public static bool Add_Results_Object95bbf836_7e94_4a5c_90d8_90fd53dd1362(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RInterfaces.RU_NAV.StiffenerYieldingResults resultsSY, IRuleService Service = null)
		{				prStiffener.AddYieldingResult(resultsSY);
			return true;
		}
		/// <summary>
		/// Entry point that runs the steps in order for one stiffener and load combination,
		/// returning true on every path. A record is added only when designLoadSet is not "-", the
		/// scenario is not value 8, and the stiffener is watertight or the load set is UDL-1 or
		/// INT-1.
		/// </summary>
		public static bool RunLinkCompiled(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.String designLoadSet, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref System.String p_displayString, ref double l_shr, ref double l_bdg, ref double Z_act, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mwv_LC, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref System.Boolean isAluminium, ref System.Boolean isWelded, ref RInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, IRuleService Service = null)
		{
				// execution code		
				if(Service == null)
					Service = GlobalService;
		    		// Locals shared by all the steps. The initialization step overwrites most of
		    		// them, so these starting values matter only where it does not.
		    		bool IsWatertight = false;
		RInterfaces.RU_NAV.StiffenerYieldingResults resultsSY = null;
		RInterfaces.RU_NAV.ListEnumHullGirderStrengthPos hullGirderStrengthPosArray = null;
		double sigma_hg = 0.0;
		double sigmaL = 0.0;
		double sigmaL_PT2 = 0.0;
		double sigma_hgPT2 = 0.0;
		double sigma_hg_sw = 0.0;
		double sigma_hg_dyn = 0.0;
		double sigma_sw = 0.0;
		double sigma_wv_LC = 0.0;
		double sigma_wh_LC = 0.0;
		double fL = 0.0;
		double GammaM = 0.0;
		double x = 0.0;
		double L = 0.0;
		double b_f = 0.0;
		double b_w = 0.0;
		double b_fw = 0.0;
		double b_p = 0.0;
		double tau_eH = 0.0;
		double Z_min = 0.0;
		double XPositionInm = 0.0;
		GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = (GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum)0;
		GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas = null;

		// Runs on every call, even when no record is produced, so p_tot is made absolute in the
		// caller's variable on all paths.
		Variables826ab609_6365_4049_ae3a_101d54ae864f(ref /*ref*/ XPositionInmm, ref /*ref*/ prStiffener, ref /*ref*/ p_tot, ref /*out*/ IsWatertight, ref /*out*/ resultsSY, ref /*out*/ hullGirderStrengthPosArray, ref /*out*/ sigma_hg, ref /*out*/ sigmaL, ref /*out*/ sigmaL_PT2, ref /*out*/ sigma_hgPT2, ref /*out*/ sigma_hg_sw, ref /*out*/ sigma_hg_dyn, ref /*out*/ sigma_sw, ref /*out*/ sigma_wv_LC, ref /*out*/ sigma_wh_LC, ref /*out*/ x, ref /*out*/ L, ref /*out*/ b_f, ref /*out*/ b_w, ref /*out*/ b_fw, ref /*out*/ b_p, ref /*out*/ tau_eH, ref /*out*/ Z_min, ref /*out*/ XPositionInm, ref /*out*/ vesselArea, ref /*out*/ vesselAreas, Service);
		if(designLoadSet != "-") 
		{
				// Scenario value 8 passes this test but fails the next one, so it never produces a
				// record.
				if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).IsWatertight || loadScenario == (GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum)8 || designLoadSet == "UDL-1" || designLoadSet == "INT-1") 
				{
						if (loadScenario != (GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum)8) 
						{
								int N_years = 0;
								int xi = 0;
								double xfQ = 0.0;
								double xGammaS = 0.0;
								double xGammaW = 0.0;
								double xSigmaSWmin = 0.0;
								double xSigmaSWmax = 0.0;
								double xSigmaWVhog = 0.0;
								double xSigmaWVsag = 0.0;
								double xSigmaWHmin = 0.0;
								double xSigmaWHmax = 0.0;
								double xMwh = 0.0;
								double xSigmaL1min = 0.0;
								double xSigmaL2max = 0.0;
								double xSigmaL2min = 0.0;
								bool Vertical = false;
								bool Longitudinal = false;
								bool Fixed = false;
								bool FixedOneEndUpper = false;
								bool FixedOneEndLower = false;
								double m = 0.0;
								double ZAct = 0.0;
								double ZReq = 0.0;
								double ZReqBottom = 0.0;
								double ZReqDeck = 0.0;
								GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.SectionModulusRequirementEntry sectModEntry = null;
								double Zb = 0.0;
								double Zd = 0.0;
								bool SeaPressure = false;
								bool Slamming = false;
								bool isPlate = false;
								double sigma = 0.0;
								double f1 = 0.0;
								double yield = 0.0;
								double YPositionInmm = 0.0;
								double ZPositionInmm = 0.0;
								double xMmax = 0.0;
								double xFmax = 0.0;
								double xfm = 0.0;
								double xfL = 0.0;
								double xKsp = 0.0;
								// Order matters here. Hull girder stress comes first, then the
								// record that copies sigmaL, then m, the moduli and the defaults
								// that both section modulus branches read.
								Calculate_sigma_hga6174323_724f_41a8_928d_1ad88221ae09(ref /*ref*/ shipHM, ref /*ref*/ prStiffener, ref /*ref*/ sagHogCreHol, ref /*ref*/ prCrossSection, ref /*ref*/ Msw, ref /*ref*/ Mwv_LC, ref /*ref*/ I_y, ref /*ref*/ z_N, ref /*ref*/ curDesignLoadSet, ref /*out*/ sigma_hg, ref /*out*/ sigmaL, ref /*out*/ sigmaL_PT2, ref /*out*/ sigma_hgPT2, ref /*out*/ sigma_hg_sw, ref /*out*/ sigma_hg_dyn, ref /*out*/ sigma_sw, ref /*out*/ sigma_wv_LC, ref /*out*/ sigma_wh_LC, ref /*out*/ GammaM, ref /*out*/ L, ref /*out*/ XPositionInm, ref /*out*/ xGammaS, ref /*out*/ xGammaW, ref /*out*/ xfQ, ref /*out*/ N_years, ref /*out*/ xi, ref /*out*/ xSigmaSWmin, ref /*out*/ xSigmaSWmax, ref /*out*/ xSigmaWVhog, ref /*out*/ xSigmaWVsag, ref /*out*/ xSigmaWHmin, ref /*out*/ xSigmaWHmax, ref /*out*/ xMwh, ref /*out*/ xSigmaL1min, ref /*out*/ xSigmaL2max, ref /*out*/ xSigmaL2min, Service);
								Initialize_Results_Object370e7e2d_6dda_4537_b6d9_310600e8f46c(ref /*ref*/ XPositionInmm, ref /*ref*/ shipHM, ref /*ref*/ prStiffener, ref /*ref*/ designLoadSet, ref /*ref*/ loadCase, ref /*ref*/ loadScenario, ref /*ref*/ sagHogCreHol, ref /*ref*/ loadingCondition, ref /*ref*/ p_tot, ref /*ref*/ a_y, ref /*ref*/ a_z, ref /*ref*/ x_0, ref /*ref*/ y_0, ref /*ref*/ z_0, ref /*ref*/ a_x, ref /*ref*/ p_displayString, ref /*ref*/ l_shr, ref /*ref*/ l_bdg, ref /*ref*/ Z_act, ref /*ref*/ Msw, ref /*ref*/ Mwv_LC, ref /*ref*/ curDesignLoadSet, ref /*out*/ resultsSY, ref /*out*/ sigma_hg, ref /*out*/ sigmaL, ref /*out*/ Z_min, ref /*out*/ Longitudinal, Service);
								Calculate_bending_moment_m_factor(ref /*ref*/ shipHM, ref /*ref*/ prStiffener, ref /*ref*/ prCrossSection, ref /*ref*/ prLocalScantling, ref /*out*/ IsWatertight, ref /*out*/ Vertical, ref /*out*/ Longitudinal, ref /*out*/ Fixed, ref /*out*/ FixedOneEndUpper, ref /*out*/ FixedOneEndLower, ref /*out*/ m, Service);
								Calculate_requirement_for_section_modulus(ref /*ref*/ loadScenario, ref /*ref*/ sagHogCreHol, ref /*ref*/ loadingCondition, ref /*ref*/ prCrossSection, ref /*out*/ ZAct, ref /*out*/ ZReq, ref /*out*/ ZReqBottom, ref /*out*/ ZReqDeck, ref /*out*/ sectModEntry, ref /*out*/ Zb, ref /*out*/ Zd, Service);
								Variables230edcb4_ea05_49f1_b617_5272062814af(ref /*ref*/ prStiffener, ref /*ref*/ ZAct, ref /*ref*/ ZReq, ref /*out*/ SeaPressure, ref /*out*/ Slamming, ref /*out*/ isPlate, ref /*out*/ f1, ref /*out*/ yield, ref /*out*/ YPositionInmm, ref /*out*/ ZPositionInmm, ref /*out*/ xMmax, ref /*out*/ xFmax, ref /*out*/ xfm, ref /*out*/ xfL, ref /*out*/ xKsp, Service);
								// The material flag picks which allowable stress and Z_min formula
								// applies. In the steel branch, xi receives the error count output
								// of its rule calls.
								if (isAluminium) 
								{
										Calculate_Minimum_Section_Modulus(ref /*ref*/ shipHM, ref /*ref*/ p_tot, ref /*ref*/ l_bdg, ref /*ref*/ prLocalScantling, ref /*ref*/ isWelded, ref /*ref*/ IsWatertight, ref /*ref*/ resultsSY, ref /*out*/ Z_min, ref /*out*/ m, ref /*out*/ SeaPressure, ref /*out*/ Slamming, ref /*out*/ isPlate, ref /*out*/ sigma, ref /*out*/ f1, Service);
								} 
								else 
								{
										double bottomHeight = 0.0;
										double neutralaxisHeight = 0.0;
										double maindeckHeight = 0.0;
										bool xIsStiffener = false;
										bool xIsRestrainedAtA = false;
										bool xIsRestrainedAtB = false;
										double xnk = 0.0;
										double xFA = 0.0;
										double xFB = 0.0;
										double xMA = 0.0;
										double xMB = 0.0;
										double xSigmaLim = 0.0;
										Calculate_Minimum_Section_Modulusb82c7eae_52bc_40e8_bf6c_9df10071137f(ref /*ref*/ shipHM, ref /*ref*/ prStiffener, ref /*ref*/ p_tot, ref /*ref*/ l_bdg, ref /*ref*/ prCrossSection, ref /*ref*/ prLocalScantling, ref /*ref*/ curDesignLoadSet, ref /*ref*/ IsWatertight, ref /*ref*/ resultsSY, ref /*ref*/ sigmaL, ref /*ref*/ GammaM, ref /*ref*/ Z_min, ref /*ref*/ XPositionInm, ref /*ref*/ xi, ref /*ref*/ Longitudinal, ref /*ref*/ m, ref /*ref*/ ZAct, ref /*ref*/ ZReq, ref /*ref*/ ZReqBottom, ref /*ref*/ ZReqDeck, ref /*ref*/ Zb, ref /*ref*/ Zd, ref /*ref*/ SeaPressure, ref /*ref*/ Slamming, ref /*ref*/ isPlate, ref /*out*/ sigma, ref /*out*/ f1, ref /*out*/ yield, ref /*ref*/ ZPositionInmm, ref /*out*/ xMmax, ref /*out*/ xFmax, ref /*out*/ xfm, ref /*out*/ xfL, ref /*out*/ xKsp, ref /*out*/ bottomHeight, ref /*out*/ neutralaxisHeight, ref /*out*/ maindeckHeight, ref /*out*/ xIsStiffener, ref /*out*/ xIsRestrainedAtA, ref /*out*/ xIsRestrainedAtB, ref /*out*/ xnk, ref /*out*/ xFA, ref /*out*/ xFB, ref /*out*/ xMA, ref /*out*/ xMB, ref /*out*/ xSigmaLim, Service);
								}
								// Writing happens after either branch, so the verdict uses
								// whichever Z_min that branch produced.
								Write_results_to_array(ref /*ref*/ Z_act, ref /*ref*/ resultsSY, ref /*ref*/ fL, ref /*ref*/ Z_min, ref /*ref*/ m, ref /*ref*/ ZAct, ref /*ref*/ ZReq, ref /*ref*/ sigma, ref /*ref*/ f1, ref /*ref*/ xMmax, ref /*ref*/ xFmax, ref /*ref*/ xfm, ref /*ref*/ xfL, ref /*ref*/ xKsp, Service);
								Add_Results_Object95bbf836_7e94_4a5c_90d8_90fd53dd1362(ref /*ref*/ prStiffener, ref /*ref*/ resultsSY, Service);
						}
				}
		}
		return true;
		}
	}
}
