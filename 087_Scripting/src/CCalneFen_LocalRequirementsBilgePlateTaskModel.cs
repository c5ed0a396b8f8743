/*
 * For each elastic plate panel (EPP) of a cross-section under a dynamic load case, this computes a
 * minimum net thickness for bilge plating from external sea pressure and stores the result on the
 * EPP. RunLinkCompiled walks every plate and every EPP and calls the step methods in a fixed
 * order, passing state between them only through ref locals. The steps are: check whether yielding
 * can be skipped, resolve the compartments, pick the design load set and decide whether the bilge
 * requirement applies with its geometry. Only when it applies and is not skipped do the pressure,
 * result, thickness and accumulation steps run.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.RemoteHull.ScantlingAPI;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Interfaces;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.BasisCore;
using RI = RuleInterfaces;

using RuleInterfaces.MELVENIX_RV1MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Rules;

namespace Scripting
{
	/// <summary>
	/// Static step methods with no fields of their own; all intermediate values travel through ref
	/// parameters owned by RunLinkCompiled.
	/// </summary>
	public class CCalneFen_LocalRequirementsBilgePlateTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Shared rule singleton; every Rules.* call in the steps goes through this instance.
		/// </summary>
		public static Scripting.AllRuleBases Rules
		{
			get
			{
				return Scripting.AllRuleBases.Instance;
			}
		}
#region user code
/// <summary>
/// For a bilge EPP, a plate adjacent to the bilge start uses the panel's S1 and its DS1 seam, and a
/// plate adjacent to the end uses S2 and DS2. The rule's out value becomes the skip flag. The start
/// branch is tested first, so a plate flagged as both uses S1.
/// </summary>
public static bool Calculate_skip_yielding_calculationsd25fd3a3_90b5_400f_8474_0d82a7a17890(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref bool skipYieldingCalculations, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	// Reset first because the flag keeps this value for non-bilge EPPs and for EPPs on plates
	// adjacent to neither end.
	skipYieldingCalculations = false;
	if (((PrLocalScantling)prEPP).IsBilge) {
		if (prPlate.IsBilgeStartAdjacentPlate) {
			Rules.Bilge_Epp_No_Yielding_OK(((PrLocalScantling)prPlate).prPanel.Bilge_S1, prPlate.Bilge_DS1PlateSeam, out skipYieldingCalculations);
		} else if (prPlate.IsBilgeEndAdjacentPlate) {
			Rules.Bilge_Epp_No_Yielding_OK(((PrLocalScantling)prPlate).prPanel.Bilge_S2, prPlate.Bilge_DS2PlateSeam, out skipYieldingCalculations);
		}
	}
	return true;
}

public static bool Get_compartments(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	curCompData = null;
	adjCompData = null;
	curCompartment = ((PrLocalScantling)prEPP).GetCurrentCsisCompartment();
	curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
	adjCompartment = ((PrLocalScantling)prEPP).GetAdjacentCsisCompartment();
	adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);
	// On a symmetric section run from NEO, a centreline EPP with the same compartment on both
	// sides gets mirrored compartment data for its adjacent side instead of the same data twice.
	if (prCrossSection.IsRunningFromNEO) {
		if (prCrossSection.CrossSection.IsSymmetric && ((PrLocalScantling)prEPP).IsOnCentreLineStrucure && curCompartment == adjCompartment) {
			adjCompData = Ship.Compartments.GetCSRHMirroredCompartmentDataFromCsisComp(adjCompartment);
		}
	}
	return true;
}

/// <summary>
/// Defaults to "-". It becomes "SEA-2" only if either side is external and the condition is one of
/// the four listed types, and "SEA-1" if the load case is also dynamic. Because RunLinkCompiled
/// calls this only for dynamic cases, its result there is "SEA-1" or "-".
/// </summary>
public static bool Design_load_set(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	designLoadSet = "-";
	if (((CompartmentData)curCompData).IsExternal || ((CompartmentData)adjCompData).IsExternal) {
		if (((LoadingCondition)loadingCondition).Condition == LoadingTypeEnum.Arrival_Full_LHD || ((LoadingCondition)loadingCondition).Condition == LoadingTypeEnum.Arrival_HO_LHD || ((LoadingCondition)loadingCondition).Condition == LoadingTypeEnum.Ballast_Water_Exchange || ((LoadingCondition)loadingCondition).Condition == LoadingTypeEnum.Departure_Ballast_LHD) {
			designLoadSet = "SEA-2";
			if (loadingCondition.IsDynamicCondition(loadCase)) {
				designLoadSet = "SEA-1";
			}
		}
	}
	return true;
}

public static bool Calculate_bilge_requirement(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref string designLoadSet, ref double R0_bilge, ref double ds1_bilge, ref double ds2_bilge, ref double sb_bilge, ref bool calculateBilgeRequirement, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	calculateBilgeRequirement = false;
	// Applies only to bilge EPPs with a positive radius under SEA-1. Otherwise R0, ds1, ds2 and sb
	// keep the caller's zeros.
	if (((PrLocalScantling)prEPP).IsBilge && prEPP.MaxRadius > 0 && designLoadSet == "SEA-1") {
		calculateBilgeRequirement = true;
		// When the EPP reports bilge plating without longitudinal stiffening, that call fills R0,
		// ds1, ds2 and sb itself. Otherwise the fallback uses the maximum radius with no seam
		// offsets.
		if (!prEPP.IsBilgePlatingWithoutLongStiffening(ref R0_bilge, ref ds1_bilge, ref ds2_bilge, ref sb_bilge)) {
			R0_bilge = prEPP.MaxRadius;
			ds1_bilge = 0;
			ds2_bilge = 0;
			// Example: with MaxRadius 2000, long side 3200, short side 800 and a longitudinal
			// plate passing over floors, this gives R0 = 2000, ds1 = ds2 = 0 and sb = 3200. Any
			// other direction gives sb = 800.
			if (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalplatePassingOverFloor) {
				sb_bilge = prEPP.LongSideLength;
			} else {
				sb_bilge = prEPP.ShortSideLength;
			}
		}
	}
	return true;
}

public static bool Get_lower_turn_of_bilge_coordinates(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref bool isPortSide, ref double y, ref double z, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	// A load point with Y exactly 0 counts as not port side. The pressure is then evaluated at the
	// cross-section's lower turn-of-bilge point on that side, not at the EPP's own points.
	isPortSide = ((PrLocalScantling)prEPP).LCP.Position.Y > 0;
	prCrossSection.GetLowerTurnOfBilgeCoords(isPortSide, ref y, ref z);
	return true;
}

public static bool Calculate__External_Pressure(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double y, ref double z, ref double p_tot, ref double p_s, ref double p_d, ref double p_position, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	// The EPP's level positions are copied out so the pressure rule can classify the point.
	level1Pos = ((PrLocalScantling)prEPP).Level1Position;
	level2Pos = ((PrLocalScantling)prEPP).Level2Position;
	// The x position is converted by dividing by 1000, e.g. 45000 mm gives 45. The call uses the
	// Bilge assessment type and returns total, static and dynamic pressure.
	Rules.pExternalPressure_OK(Ship, HSRCommon, XPositionInmm/1000, y, z, level1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.Bilge, false, out p_tot, out p_s, out p_d, out p_position);
	return true;
}

/// <summary>
/// Builds a fresh result record for this EPP and load case, filling identification, geometry,
/// thickness, material, load labels and pressures. The bilge requirement step later adds its values
/// to this same object.
/// </summary>
public static bool Initialize_Results_Object9fbba116_914c_4e54_9c12_707781d5a4cb(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref string designLoadSet, ref double y, ref double z, ref double p_tot, ref double p_s, ref double p_d, ref PlateYieldingResults resultsPY, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	resultsPY = new PlateYieldingResults();
	resultsPY.PlateScriptID = prPlate.ScriptId;
	resultsPY.Name = prPlate.Name;
	resultsPY.EPPId = prEPP.Id;
	resultsPY.XPos = XPositionInmm;
	resultsPY.StartY = ((PrLocalScantling)prEPP).StartPoint.Y;
	resultsPY.StartZ = ((PrLocalScantling)prEPP).StartPoint.Z;
	resultsPY.EndY = ((PrLocalScantling)prEPP).EndPoint.Y;
	resultsPY.EndZ = ((PrLocalScantling)prEPP).EndPoint.Z;
	resultsPY.s = prEPP.ShortSideLength;
	// Only the long side is divided by 1000 (3200 becomes 3.2); s is stored as given.
	resultsPY.l_epp = prEPP.LongSideLength/1000;
	resultsPY.y_l = y;
	resultsPY.z_l = z;
	// Net thickness is gross minus corrosion addition, e.g. 15 − 2.5 = 12.5.
	resultsPY.t_act_net = (double)prEPP.prPlate.GrossThickness - prEPP.CorrosionAddition;
	resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
	resultsPY.t_c = prEPP.CorrosionAddition;
	resultsPY.Steel = prEPP.prPlate.Steel;
	resultsPY.R_eH = prEPP.Yield;
	resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
	resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
	resultsPY.loadScenario = loadScenario.ToString();
	// Under the OBBEBEX offshore rule set, a Transit scenario is labelled "Transit_SD" instead of
	// its enum name.
	if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Transit) {
		resultsPY.loadScenario = "Transit_SD";
	}
	resultsPY.loadCondition = ((LoadingCondition)loadingCondition).Name;
	resultsPY.loadCase = loadCase.ToString();
	resultsPY.SagHog = sagHog.ToString();
	resultsPY.DesignLoadSet = designLoadSet;
	// Fixed to "Sea" because the only pressure computed here is the external one.
	resultsPY.LoadType = "Sea";
	resultsPY.Draught = ((LoadingCondition)loadingCondition).TlcMid;
	resultsPY.P_s = p_s;
	resultsPY.P_d = p_d;
	resultsPY.P = p_tot;
	return true;
}

public static bool Claculate_Bilge_plate_requirement(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double R0_bilge, ref double ds1_bilge, ref double ds2_bilge, ref double sb_bilge, ref double p_tot, ref PlateYieldingResults resultsPY, ref double R_bilge, ref double t_min_net, ref double tmp_t_min_gr, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	// Effective radius is derived from R0 and the seam offsets. Net thickness then follows from
	// pressure, sb and that radius, and gross thickness from net thickness and corrosion addition,
	// honouring the EPP's override flag.
	Rules.R_eff_bilge_OK(R0_bilge, ds1_bilge, ds2_bilge, out R_bilge);
	// The sign of the pressure is dropped, so −35 and 35 give the same requirement.
	Rules.t_net_min_bilge_OK(Math.Abs(p_tot), sb_bilge, R_bilge, out t_min_net);
	resultsPY.t_min_net = t_min_net;
	Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
	resultsPY.t_min_gr = tmp_t_min_gr;
	resultsPY.s_b = sb_bilge;
	resultsPY.R = R_bilge;
	return true;
}

public static bool Add_Results_Object8b258776_5737_4f95_8fe1_5db09c104454(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref PlateYieldingResults resultsPY, ref double t_min_net, GALDALOR.ShipRules.Common.IRuleService Service = null) {
	// Every result is kept in the EPP's bilge list. The required yielding thickness is only ever
	// raised, so it ends as the maximum over all load cases processed, e.g. 11.0 then 12.3 gives
	// 12.3, and a later 10.0 leaves it at 12.3.
	prEPP.AddYieldingResultBilge(resultsPY);
	if (resultsPY.t_min_net > prEPP.RequiredThicknessYielding) {
		prEPP.RequiredThicknessYielding = resultsPY.t_min_net;
	}
	return true;
}
#endregion user code
		/// <summary>
		/// The tasks main link
		/// </summary>
/// <param name="prCrossSection">CrossSection NeoTypeDefault</param>
/// <param name="Ship">Ship with all plates, members, panels and cross sections</param>
/// <param name="loadingCondition">LoadingCondition with TLC, draughts, aft and fore trim etc</param>
/// <param name="XPositionInmm">x position of this cross section, global ship coord system</param>
/// <param name="loadCase">Static or dynamic</param>
/// <param name="loadScenario">GBM or Global condition</param>
/// <param name="sagHog">SAG or HOG</param>
/// <param name="HSRCommon">Points and curve</param>
/// <param name="rlsdef">Definitions of design loads</param>
/// <param name="HSRDesignLoads">The design loads and prameters for pressure calc. </param>
public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Falls back to the base class's GlobalService when the caller passes none.
			Service = Service ?? GlobalService;
			// Non-dynamic load cases produce no bilge results at all.
			if(loadingCondition.IsDynamicCondition(loadCase))
			{
				for( int i=0, endCount2=prCrossSection.prPlates.Count; i < endCount2; i++)
				{
					PrPlate prPlate = prCrossSection.prPlates[i];
					for( int j=0, endCount3=prPlate.EPPs.Count; j < endCount3; j++)
					{
						PrEPP prEPP = prPlate.EPPs[j];
						// Per-EPP locals are re-created on each iteration so no value from the
						// previous EPP leaks into the next.
						Boolean skipYieldingCalculations = false;
						Calculate_skip_yielding_calculationsd25fd3a3_90b5_400f_8474_0d82a7a17890(ref prPlate, ref prEPP, ref skipYieldingCalculations, Service);
						CCompartment curCompartment = null;
						CCompartment adjCompartment = null;
						CSRHCompartmentData curCompData = null;
						CSRHCompartmentData adjCompData = null;
						Get_compartments(ref prCrossSection, ref Ship, ref prEPP, ref curCompartment, ref adjCompartment, ref curCompData, ref adjCompData, Service);
						// Starts empty, but Design_load_set always overwrites it with "-" or a SEA
						// value.
						string designLoadSet = "";
						Design_load_set(ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref designLoadSet, Service);
						double R0_bilge = 0;
						double ds1_bilge = 0;
						double ds2_bilge = 0;
						double sb_bilge = 0;
						bool calculateBilgeRequirement = false;
						Calculate_bilge_requirement(ref prEPP, ref designLoadSet, ref R0_bilge, ref ds1_bilge, ref ds2_bilge, ref sb_bilge, ref calculateBilgeRequirement, Service);
						// Runs only when the requirement applies and the adjacency rule did not
						// allow skipping. The steps inside must keep this order because each
						// consumes the previous one's outputs: coordinates feed pressure, pressure
						// feeds the result record, and the record feeds the requirement and
						// accumulation.
						if(calculateBilgeRequirement && !skipYieldingCalculations)
						{
							Boolean isPortSide = false;
							double y = 0;
							double z = 0;
							Get_lower_turn_of_bilge_coordinates(ref prCrossSection, ref prEPP, ref isPortSide, ref y, ref z, Service);
							double p_tot = 0;
							double p_s = 0;
							double p_d = 0;
							double p_position = 0;
							MEnumLevel1 level1Pos = MEnumLevel1.Unknown;
							MEnumLevel2 level2Pos = MEnumLevel2.Unknown;
							Calculate__External_Pressure(ref Ship, ref XPositionInmm, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref prEPP, ref y, ref z, ref p_tot, ref p_s, ref p_d, ref p_position, ref level1Pos, ref level2Pos, Service);
							PlateYieldingResults resultsPY = null;
							Initialize_Results_Object9fbba116_914c_4e54_9c12_707781d5a4cb(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref prPlate, ref prEPP, ref designLoadSet, ref y, ref z, ref p_tot, ref p_s, ref p_d, ref resultsPY, Service);
							double tmp_t_min_gr = 0;
							double t_min_net = 0;
							double R_bilge = 0;
							Claculate_Bilge_plate_requirement(ref prEPP, ref R0_bilge, ref ds1_bilge, ref ds2_bilge, ref sb_bilge, ref p_tot, ref resultsPY, ref R_bilge, ref t_min_net, ref tmp_t_min_gr, Service);
							Add_Results_Object8b258776_5737_4f95_8fe1_5db09c104454(ref prEPP, ref resultsPY, ref t_min_net, Service);
						}
					}
				}
			}
			// Always reports success; the step methods' return values are not checked.
			return true;
		}
	}
}
