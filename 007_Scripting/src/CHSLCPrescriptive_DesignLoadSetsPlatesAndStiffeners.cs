/*
 * Builds the list of design load sets for one structural member that lies between a current and an
 * adjacent compartment. Each set carries a named pressure, draught, load type and plot side.
 * RunLinkCompiled drives the flow: it prepares position and draught values, classifies the member
 * through Structural_member, and then calls SEA_1, WB_1, TK_1 and FD_1 only when that
 * classification allows. The steps pass pressures, flags and the last created set from one call to
 * the next through shared ref locals. SEA_1, WB_1 and TK_1 act only in the Ballast load scenario
 * and FD_1 only in CheckingHC, and every pressure comes from the shared Rules instance.
 */
using System;
using System.Linq;
using Allegro.Core;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Common.MessageHandler;
    
namespace Scripting
{
    /// <summary>
    /// Every public static method takes its inputs and outputs by ref so the driver can thread one
    /// set of locals through the sequence, and each method returns true on every path.
    /// </summary>
    public class CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
		//RULE-2504-START
        public static bool Variables539e2f34_c46e_492d_92bb_3c856ada2f1a(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.HSLC.DesignLoadSet designLoadSet, ref double XPositionInm, ref double T, ref double Bwl, ref double Psea, ref double P_position, ref double Ptank, ref double yPos, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
		      // Cleared so that a set left in the caller's variable is not mistaken for one
		      // created in this pass; later steps replace it each time they add a set.
		      designLoadSet = null;
		// Converts the longitudinal position from millimetres to metres for the rule calls, e.g.
		// 45000 mm becomes 45.0 m; the Z position stays in millimetres throughout.
		XPositionInm = (XPositionInmm / 1000.0);
		T = shipHM.MainDimensions.T;
		// Breadth of the cross section taken at the draught T, so T must be assigned on the line
		// before.
		Bwl = prCrossSection.GetBreadthAt(T);
		// Pressures and the lateral offset start at zero so that a step which skips its own
		// calculation still leaves a defined value.
		Psea = 0.0;
		P_position = 0.0;
		Ptank = 0.0;
		yPos = 0.0;
			return true;
		}
		//RULE-2504-END

		//RULE-2508-START
		public static bool Structural_member(ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref bool RuleCalc, ref bool isExternalShell, ref bool isExternalShellRC, ref bool isExposedDeck, ref bool isSuperstructureSide, ref bool isSuperstructureFrontAftBhd, ref bool isDeckhouseSide, ref bool isWashBulkhead, ref bool isBoundaryOfBallastTank, ref bool isBoundaryOfOtherTankThanBallastTank, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
		      // Reset first because the ref flag may carry a value from the caller. It becomes
		      // true only when the cross section reports a rule-calculator run, and later steps
		      // then use the RC_ pressure variants.
		      RuleCalc = false;
						if (prCrossSection.IsRunningFromRuleCalculator)
						{
						  RuleCalc = true;
						}
						// All classification flags are cleared up front so each call reflects only
						// the current member; isExternalShellRC is left false here, and only FD_1
						// can set it.
						isExternalShell = false;
		isExternalShellRC = false;
		isExposedDeck = false;
		isSuperstructureSide = false;
		isSuperstructureFrontAftBhd = false;
		isDeckhouseSide = false;
		isWashBulkhead = false;
		// Wash bulkhead status depends only on level1Pos, and the driver uses it to skip WB-1,
		// TK-1 and FD-1.
		if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LevelWashBhd ||
						level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LevelCollisionBhdWash)
		  {
		isWashBulkhead = true;
		  }
		// Exposure is tested only when one of the two compartments is external and the member is
		// at Primary level; otherwise all five exposure flags stay false and no SEA-1 set is
		// produced.
		if (curCompData.IsExternal || adjCompData.IsExternal)
		  {
		if (level2Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Primary)
		    {
		// The else-if chain sets at most one exposure flag, tested in this order, so a member that
		// passes the exposed deck test is never also flagged as superstructure side or external
		// shell.
		if (Rules.IsExposedDeck_OK(level1Pos))
		      {
		isExposedDeck = true;
		      }
		    else if (Rules.IsSuperstructureSideRule(level1Pos, HSRDesignLoads))
		      {
		isSuperstructureSide = true;
		      }
		    else if (Rules.IsSuperstructureFrontAftBhd(level1Pos, HSRDesignLoads))
		      {
		isSuperstructureFrontAftBhd = true;
		      }
		    else if (Rules.IsDeckhouseSide(level1Pos, HSRDesignLoads))
		      {
		isDeckhouseSide = true;
		      }
		    else if (Rules.IsExternalShell_OK(level1Pos, level2Pos))
		      {
		isExternalShell = true;
		      }
		    }
		  }
		// Operator precedence groups the load test as (current load non-null and Internal) or
		// (adjacent load non-null and Internal). The member bounds a ballast tank when the current
		// compartment is Ballast, whatever its load, or when the adjacent one is Ballast and
		// either load is Internal.
		isBoundaryOfBallastTank = (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast) ||
		((adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast) &&
		((curCompLoad != null) && (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Internal) ||
		((adjCompLoad != null) && (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Internal))));
		// True when either compartment is a tank of a type other than Ballast; no load is required
		// here, though TK_1 later skips a side whose load is null.
		isBoundaryOfOtherTankThanBallastTank = ((curCompData.IsTank && curCompData.Type !=
		GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast) ||
		((adjCompData.IsTank) && (adjCompData.Type !=
		GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast)));
						return true;
		
		}
		//RULE-2508-END

		//RULE-2527-START
		public static bool SEA_1(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double ZPositionInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref double h0, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref int TierFront, ref double p_sea_deck, ref double AlphaTier, ref RuleInterfaces.HSLC.DesignLoadSet designLoadSet, ref double XPositionInm, ref double T, ref double Psea, ref double Psea_min, ref double P_position, ref bool RuleCalc, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
		      // SEA-1 is produced only in the Ballast scenario; in any other scenario the method
		      // adds nothing and leaves Psea and p_sea_deck unchanged.
		      if (loadScenario == GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.Ballast)
		{
		// Fills h0, Psea_min and Psea from the tier, the local scantling, AlphaTier and the
		// position, with X in metres and Z in millimetres.
		Rules.Psea_Pt3_Ch1_Sc3_351_OK(shipHM, TierFront, prLocalScantling,
		AlphaTier, XPositionInm, ZPositionInmm, out h0, out Psea_min, out Psea);
		// In a rule-calculator run the RC_ variant runs afterwards and overwrites all three
		// outputs, taking level1Pos in place of the local scantling.
		if (RuleCalc)
		  {
		Rules.RC_Psea_Pt3_Ch1_Sc3_351_OK(shipHM, TierFront, level1Pos, AlphaTier,
		    XPositionInm, ZPositionInmm, out h0, out Psea_min, out Psea);
		  }
		// Handed back to the caller through the ref parameter.
		p_sea_deck = Psea;
		// The set is added to the list before its fields are filled; the list holds the same
		// object, so the assignments below still show in it.
		designLoadSet = new RuleInterfaces.HSLC.DesignLoadSet();
		designLoadSets.Add(designLoadSet);
		designLoadSet.Name = "SEA-1";
		designLoadSet.Draught = shipHM.MainDimensions.T;
		// Total pressure is Psea alone, with Psea_min stored beside it as the minimum.
		designLoadSet.p_tot = Psea;
		designLoadSet.p_min = Psea_min;
		designLoadSet.p_position = P_position;
		// Reference point and accelerations are zeroed for this set.
		designLoadSet.x_0 = 0.0;
		designLoadSet.y_0 = 0.0;
		designLoadSet.z_0 = 0.0;
		designLoadSet.a_x = 0.0;
		designLoadSet.a_y = 0.0;
		designLoadSet.a_z = 0.0;
		designLoadSet.LoadType = "Sea";
		// Both external branches give -1, so the plot side is -1 whenever the current compartment
		// is external and +1 when only the adjacent one is.
		if (curCompData.IsExternal && adjCompData.IsExternal)
		  {
		designLoadSet.PressurePlotSide = -1;
		  }
		else if (curCompData.IsExternal)
		  {
		designLoadSet.PressurePlotSide = -1;
		  }
		else
		  {
		designLoadSet.PressurePlotSide = 1;
		  }
		}
						return true;
		
		}
		//RULE-2527-END

		//RULE-2535-START
		public static bool WB_1(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double ZPositionInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref bool isStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref double h0, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref int TierFront, ref double AlphaTier, ref RuleInterfaces.HSLC.DesignLoadSet designLoadSet, ref double XPositionInm, ref double T, ref double Psea, ref double Psea_min, ref double P_position, ref double Ptank, ref bool RuleCalc, ref bool isExternalShell, ref bool isExposedDeck, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
		      // WB-1 runs only in the Ballast scenario. Psea and Ptank are zeroed first, so a
		      // member that is neither external shell nor exposed deck gets no sea part, even when
		      // SEA_1 set Psea earlier for a superstructure or deckhouse member.
		      if (loadScenario == GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.Ballast)
		{
		Psea = 0.0;
		Ptank = 0.0;
		if ((isExternalShell) | (isExposedDeck))
		  {
		Rules.Psea_Pt3_Ch1_Sc3_351_OK(shipHM, TierFront, prLocalScantling,
		AlphaTier, XPositionInm, ZPositionInmm, out h0, out Psea_min, out Psea);
		if (RuleCalc)
		    {
		Rules.RC_Psea_Pt3_Ch1_Sc3_351_OK(shipHM, TierFront, level1Pos, AlphaTier,
		XPositionInm, ZPositionInmm, out h0, out Psea_min, out Psea);
		    }
		  }
		// The current side needs a Ballast compartment with a non-null Internal load; the null
		// check also guards the LoadTypeString reads below.
		if (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast && (curCompLoad) != null && 
							curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Internal)
		  {
		Rules.Ptank_Pt3_Ch1_Sec3_362_OK(shipHM, curCompLoad, curCompData,
		XPositionInm,
		ZPositionInmm, out Ptank);
		// Negative tank pressures are clamped to zero, e.g. -5 becomes 0 while 40 stays 40.
		Ptank = Math.Max(Ptank, 0.0);
		designLoadSet = new RuleInterfaces.HSLC.DesignLoadSet();
		designLoadSets.Add(designLoadSet);
		designLoadSet.x_0 = 0.0;
		designLoadSet.y_0 = 0.0;
		designLoadSet.z_0 = 0.0;
		designLoadSet.a_x = 0.0;
		designLoadSet.a_y = 0.0;
		designLoadSet.a_z = 0.0;
		designLoadSet.Name = "WB-1";
		designLoadSet.Draught = shipHM.MainDimensions.T;
		// The sign depends on member kind. With Psea 30 and Ptank 50 a stiffener gets p_tot -20
		// and load type "Sea-" plus the load name, while a plate gets +20 and the load name plus
		// "-Sea"; with Psea zero only the load name is used.
		if (isStiffener)
		    {
		designLoadSet.p_tank = Ptank;
		designLoadSet.p_sea = Psea;
		designLoadSet.p_tot = Psea - Ptank;
		if (Psea > 0)
		      {
		designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
		      }
		    else
		      {
		designLoadSet.LoadType = curCompLoad.LoadTypeString;
		      }
		    }
		      else
		    {
		designLoadSet.p_tank = Ptank;
		designLoadSet.p_sea = Psea;
		designLoadSet.p_tot = Ptank - Psea;
		if (Psea > 0)
		      {
		designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";
		      }
		    else
		      {
		designLoadSet.LoadType = curCompLoad.LoadTypeString;
		      }
		    }
		// P_position is passed through unchanged, since this method never assigns it.
		designLoadSet.p_position = P_position;
		// The current-side set plots on side -1 and the adjacent-side set below on +1.
		designLoadSet.PressurePlotSide = -1;
		  }
		// The adjacent side repeats the test on the adjacent compartment. Both branches can fire
		// for one member, giving two WB-1 sets, and designLoadSet then refers to the second.
		if ((adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast) &&
							(adjCompLoad) !=
		null && (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Internal))
		  {
		// Ptank is overwritten here, so the current-side value is not reused.
		Rules.Ptank_Pt3_Ch1_Sec3_362_OK(shipHM, adjCompLoad, adjCompData,
		XPositionInm,
		ZPositionInmm, out Ptank);
		Ptank = Math.Max(Ptank, 0.0);
		designLoadSet = new RuleInterfaces.HSLC.DesignLoadSet();
		designLoadSets.Add(designLoadSet);
		designLoadSet.Name = "WB-1";
		designLoadSet.Draught = shipHM.MainDimensions.T;
		designLoadSet.p_tank = Ptank;
		designLoadSet.p_sea = Psea;
		// The adjacent side always takes tank minus sea, e.g. Ptank 50 and Psea 30 give 20,
		// whatever isStiffener says.
		designLoadSet.p_tot = Ptank - Psea;
		if (Psea > 0)
		    {
		designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
		    }
		    else
		    {
		designLoadSet.LoadType = adjCompLoad.LoadTypeString;
		    }
		designLoadSet.p_position = P_position;
		designLoadSet.PressurePlotSide = 1;
		  }
		}
						return true;
		
		}
		//RULE-2535-END

		//RULE-2556-START
		public static bool TK_1(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double ZPositionInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref bool isStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref double h0, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref int TierFront, ref double AlphaTier, ref RuleInterfaces.HSLC.DesignLoadSet designLoadSet, ref double XPositionInm, ref double T, ref double Psea, ref double Psea_min, ref double P_position, ref double Ptank, ref bool RuleCalc, ref bool isExternalShell, ref bool isExposedDeck, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
		      // TK-1 mirrors WB-1 for tanks of a type other than Ballast and also runs only in the
		      // Ballast scenario. P_position is reset here and not changed after, so these sets
		      // always get p_position 0.0; Psea is recomputed only for external shell or exposed
		      // deck members.
		      if (loadScenario == GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.Ballast)
		{
		Psea = 0.0;
		P_position = 0.0;
		if ((isExternalShell) | (isExposedDeck))
		  {
		Rules.Psea_Pt3_Ch1_Sc3_351_OK(shipHM, TierFront, prLocalScantling,
		AlphaTier, XPositionInm, ZPositionInmm, out h0, out Psea_min, out Psea);
		if (RuleCalc)
		    {
		Rules.RC_Psea_Pt3_Ch1_Sc3_351_OK(shipHM, TierFront, level1Pos, AlphaTier,
		XPositionInm, ZPositionInmm, out h0, out Psea_min, out Psea);
		    }
		  }
		// The current side qualifies when its compartment is a tank of a type other than Ballast
		// and has a load; unlike WB-1, the load type is not checked.
		if ((curCompData.IsTank && curCompData.Type !=
		GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast) &&
		((curCompLoad) != null))
		  {
		Rules.Ptank_Pt3_Ch1_Sec3_362_OK(shipHM, curCompLoad, curCompData,
		XPositionInm,
		ZPositionInmm, out Ptank);
		Ptank = Math.Max(Ptank, 0.0);
		designLoadSet = new RuleInterfaces.HSLC.DesignLoadSet();
		designLoadSets.Add(designLoadSet);
		designLoadSet.Name = "TK-1";
		designLoadSet.Draught = shipHM.MainDimensions.T;
		// Same sign rule as WB-1: stiffeners take sea minus tank with the "Sea-" prefix, plates
		// take tank minus sea with the "-Sea" suffix.
		if (isStiffener)
		    {
		designLoadSet.p_tank = Ptank;
		designLoadSet.p_sea = Psea;
		designLoadSet.p_tot = Psea - Ptank;
		if (Psea > 0)
		      {
		designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
		      }
		    else
		      {
		designLoadSet.LoadType = curCompLoad.LoadTypeString;
		      }
		    }
		      else
		    {
		designLoadSet.p_tank = Ptank;
		designLoadSet.p_sea = Psea;
		designLoadSet.p_tot = Ptank - Psea;
		if (Psea > 0)
		      {
		designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";
		      }
		    else
		      {
		designLoadSet.LoadType = curCompLoad.LoadTypeString;
		      }
		    }
		designLoadSet.p_position = P_position;
		designLoadSet.PressurePlotSide = -1;
		  }
		// The adjacent side is handled on its own, so a member between two such tanks yields two
		// TK-1 sets, with plot sides -1 and +1.
		if ((adjCompData.IsTank && adjCompData.Type !=
		GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast) && ((
		adjCompLoad) != null))
		  {
		Rules.Ptank_Pt3_Ch1_Sec3_362_OK(shipHM, adjCompLoad, adjCompData,
		XPositionInm,
		ZPositionInmm, out Ptank);
		Ptank = Math.Max(Ptank, 0.0);
		designLoadSet = new RuleInterfaces.HSLC.DesignLoadSet();
		designLoadSets.Add(designLoadSet);
		designLoadSet.Name = "TK-1";
		designLoadSet.Draught = shipHM.MainDimensions.T;
		designLoadSet.p_tank = Ptank;
		designLoadSet.p_sea = Psea;
		designLoadSet.p_tot = Ptank - Psea;
		if (Psea > 0)
		    {
		designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
		    }
		    else
		    {
		designLoadSet.LoadType = adjCompLoad.LoadTypeString;
		    }
		designLoadSet.p_position = P_position;
		designLoadSet.PressurePlotSide = 1;
		  }
		}
						return true;
		
		}
		//RULE-2556-END

		//RULE-2577-START
		    public static bool FD_1(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double YPositionInmm, ref double ZPositionInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref bool isStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.HSLC.DesignLoadSet designLoadSet, ref double T, ref double Pbhd, ref bool isExternalShellRC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
		      // FD-1 is produced only in the CheckingHC scenario, so within one driver call its
		      // sets never appear alongside SEA-1, WB-1 or TK-1 sets.
		      if (loadScenario == GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.CheckingHC)
		{
		// In a rule-calculator run, a member at any of these six level1Pos values sets
		// isExternalShellRC, which suppresses both FD-1 sets below.
		if (prCrossSection.IsRunningFromRuleCalculator)
		    {
		if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LevelTransv ||
							level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LevelPort ||
							level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LevelStarb ||
							level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LevelBtmCentreLine ||
							level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LevelShellPortSt ||
							level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LevelShellPortStSevere)
		      {
		isExternalShellRC = true;
		      }
		    }
		// Each side that has a load gets its own set; a null load on one side skips only that
		// side.
		if ((curCompLoad != null) && !isExternalShellRC)
		  {
		// Pbhd comes from the current compartment and its load at the member's Y and Z positions,
		// both in millimetres.
		Rules.Pbhd_Pt3_Ch1_Sec3_353_OK(shipHM, prLocalScantling, curCompData, 
		curCompLoad, YPositionInmm,
		ZPositionInmm, true, out Pbhd);
		designLoadSet = new RuleInterfaces.HSLC.DesignLoadSet();
		designLoadSets.Add(designLoadSet);
		designLoadSet.Name = "FD-1";
		designLoadSet.Draught = shipHM.MainDimensions.T;
		// For a stiffener the current-side pressure is negated, e.g. Pbhd 25 gives p_tot -25,
		// while a plate keeps +25; the adjacent-side set below always keeps the positive value.
		if (isStiffener)
		    {
		designLoadSet.p_tot = -Pbhd;
		    }
		    else
		    {
		designLoadSet.p_tot = Pbhd;
		    }
		// p_position is fixed at zero here rather than taken from P_position.
		designLoadSet.p_position = 0.0;
		designLoadSet.x_0 = 0.0;
		designLoadSet.y_0 = 0.0;
		designLoadSet.z_0 = 0.0;
		designLoadSet.a_x = 0.0;
		designLoadSet.a_y = 0.0;
		designLoadSet.a_z = 0.0;
		designLoadSet.LoadType = curCompLoad.LoadTypeString;
		designLoadSet.PressurePlotSide = -1;
		  }
		if ((adjCompLoad != null) && !isExternalShellRC)
		  {
		// Pbhd is overwritten with the adjacent-side result.
		Rules.Pbhd_Pt3_Ch1_Sec3_353_OK(shipHM, prLocalScantling, adjCompData, 
		adjCompLoad, YPositionInmm,
		ZPositionInmm, true, out Pbhd);
		designLoadSet = new RuleInterfaces.HSLC.DesignLoadSet();
		designLoadSets.Add(designLoadSet);
		designLoadSet.Name = "FD-1";
		designLoadSet.Draught = shipHM.MainDimensions.T;
		designLoadSet.p_tot = Pbhd;
		designLoadSet.p_position = 0.0;
		designLoadSet.x_0 = 0.0;
		designLoadSet.y_0 = 0.0;
		designLoadSet.z_0 = 0.0;
		designLoadSet.a_x = 0.0;
		designLoadSet.a_y = 0.0;
		designLoadSet.a_z = 0.0;
		designLoadSet.LoadType = adjCompLoad.LoadTypeString;
		designLoadSet.PressurePlotSide = 1;
		  }
		}
						return true;
		
		}
		//RULE-2577-END

		    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double YPositionInmm, ref double ZPositionInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isWatertight, ref bool isStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref double bendingEfficiency, ref RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions, ref double XPositionInmm, ref double h0, ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref int TierFront, ref double p_sea_deck, ref double AlphaTier, GALDALOR.ShipRules.Common.IRuleService Service = null)
		  {
		    // Falls back to the shared GlobalService when no service is passed, and writes the
		    // choice back into Service so every step below receives the same instance.
		    GALDALOR.ShipRules.Common.IRuleService service = Service;
		    if (Service == null)
		      service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
		    Service = service;
		    
		          {
		            
		            
		    // Locals shared by reference across the steps; each starts at a default so a skipped
		    // step still leaves a known value for the next one.
		    RuleInterfaces.HSLC.DesignLoadSet designLoadSet = null;
		    double XPositionInm = 0;
		    double T = 0;
		    double Bwl = 0;
		    double Psea = 0;
		    double Pbhd = 0;
		    double Psea_min = 0;
		    double P_position = 0;
		    double Ptank = 0;
		    double yPos = 0;
		    bool RuleCalc = false;
		    bool isExternalShell = false;
		    bool isExternalShellRC = false;
		    bool isExposedDeck = false;
		    bool isSuperstructureSide = false;
		    bool isSuperstructureFrontAftBhd = false;
		    bool isDeckhouseSide = false;
		    bool isWashBulkhead = false;
		    bool isBoundaryOfBallastTank = false;
		    bool isBoundaryOfOtherTankThanBallastTank = false;
		    

		    // Must run first, because it produces XPositionInm and T for the pressure steps and
		    // clears designLoadSet.
		    Variables539e2f34_c46e_492d_92bb_3c856ada2f1a(ref shipHM, ref XPositionInmm, ref prCrossSection, ref designLoadSet, ref XPositionInm, ref T, ref Bwl, ref Psea, ref P_position, ref Ptank, ref yPos, Service);
		    
		    // Sets RuleCalc and the classification flags that decide which of the four load-set
		    // steps run.
		    Structural_member(ref curCompData, ref adjCompData, ref level1Pos, ref level2Pos, ref curCompLoad, ref adjCompLoad, ref HSRDesignLoads, ref prCrossSection, ref RuleCalc, ref isExternalShell, ref isExternalShellRC, ref isExposedDeck, ref isSuperstructureSide, ref isSuperstructureFrontAftBhd, ref isDeckhouseSide, ref isWashBulkhead, ref isBoundaryOfBallastTank, ref isBoundaryOfOtherTankThanBallastTank, Service);
		    
		    // SEA-1 runs for any of the five exposure flags, and Structural_member sets at most
		    // one of them.
		    if(isExternalShell | isExposedDeck | isSuperstructureSide | isSuperstructureFrontAftBhd | isDeckhouseSide)
		      SEA_1(ref shipHM, ref loadScenario, ref curCompData, ref adjCompData, ref ZPositionInmm, ref level1Pos, ref h0, ref designLoadSets, ref prLocalScantling, ref TierFront, ref p_sea_deck, ref AlphaTier, ref designLoadSet, ref XPositionInm, ref T, ref Psea, ref Psea_min, ref P_position, ref RuleCalc, Service);
		    
		    // WB-1 and TK-1 are skipped for wash bulkheads. They run after SEA-1 and share its
		    // Psea, Psea_min and h0 variables, but each resets and recomputes Psea itself.
		    if(isBoundaryOfBallastTank && !isWashBulkhead)
		      WB_1(ref shipHM, ref loadScenario, ref curCompData, ref adjCompData, ref ZPositionInmm, ref level1Pos, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref h0, ref designLoadSets, ref prLocalScantling, ref TierFront, ref AlphaTier, ref designLoadSet, ref XPositionInm, ref T, ref Psea, ref Psea_min, ref P_position, ref Ptank, ref RuleCalc, ref isExternalShell, ref isExposedDeck, Service);
		    
		    // WB-1 and TK-1 can both fire for one member, e.g. a plate between a ballast
		    // compartment and another tank, and each adds its own sets to the list.
		    if(isBoundaryOfOtherTankThanBallastTank && !isWashBulkhead)
		      TK_1(ref shipHM, ref loadScenario, ref curCompData, ref adjCompData, ref ZPositionInmm, ref level1Pos, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref h0, ref designLoadSets, ref prLocalScantling, ref TierFront, ref AlphaTier, ref designLoadSet, ref XPositionInm, ref T, ref Psea, ref Psea_min, ref P_position, ref Ptank, ref RuleCalc, ref isExternalShell, ref isExposedDeck, Service);
		    
		    // FD-1 is considered only for internal members: neither compartment is external and
		    // the member is not a wash bulkhead.
		    if(!curCompData.IsExternal && !adjCompData.IsExternal && !isWashBulkhead)
		      FD_1(ref shipHM, ref loadScenario, ref curCompData, ref adjCompData, ref YPositionInmm, ref ZPositionInmm, ref level1Pos, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref designLoadSets, ref prLocalScantling, ref prCrossSection, ref designLoadSet, ref T, ref Pbhd, ref isExternalShellRC, Service);
		    
		          }
		          // Always reports success; the produced sets reach the caller through the
		          // designLoadSets list.
		          return true;
		    
		    }

        /// <summary>
        /// Gives every step access to the shared rule formulas through the single AllRuleBases
        /// instance, fetched anew on each access.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

    }
}
