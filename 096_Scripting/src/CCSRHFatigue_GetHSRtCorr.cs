/*
 * Works out the corrosion addition of a plate or stiffener for hot spot calculations. Stainless
 * and aluminium members get zero on both sides and zero for the minimum. Other members get a
 * one-side value that is copied to side 2, plus a minimum value only when IsCsr_IACS is false.
 * Plates that are not a face plate of PSM also get a fresh side 2 value from the adjacent
 * compartment. The rule base then combines the three values into tCtotal.
 */
using Scripting;
using GALDALOR.Rules.Utility.Common;
using CsisCommon;
using Allegro.TaskExecution;
using Allegro.Core;
using CsisWriter.Service;
using Nauticus.Model.Linq;
using Nauticus.Utilities.Common;
using Nauticus.Utilities.UI;

// Using clause for rules
using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using Task = Allegro.TaskExecution.Task;

namespace Scripting{
public class CCSRHFatigue_GetHSRtCorr : GALDALOR.ShipRules.Common.TaskDiagramBase
{

public static AllRuleBases Rules
	{
       get { return AllRuleBases.Instance; }
    }



/// <summary>
/// Used for stainless and aluminium steel types; it zeroes both side additions and the minimum
/// before the total is formed.
/// </summary>
public static bool  tc___0_0(ref double tCside1, ref double tCside2, ref double tCmin, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
tCside1 = 0.0; tCside2 = 0.0; tCmin = 0.0;
return true;
}


public static bool  Get_t_Corr1side(ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref RuleInterfaces.CSRH.ICorrPlate corrosionPlate, ref RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool useS11corrosions, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// The ship's S11 setting is kept in useS11corrosions so that the adjacent-compartment lookup uses
// the same choice.
useS11corrosions = theShip.ApplicableRules.UseS11corrosions;
tCside1 = 0;
Rules.Get_tC1side(thisIsaPlate, corrosionPlate, corrosionStiffener, useS11corrosions, out tCside1);
// Side 2 defaults to the side 1 value and is replaced only in the adjacent-compartment step for
// plates.
tCside2 = tCside1;
return true;
}


public static bool  Get_minimum_tCmin(ref bool thisIsaPlate, ref RuleInterfaces.CSRH.ICorrPlate corrosionPlate, ref RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener, ref double tCmin, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Skipped when IsCsr_IACS is true, in which case tCmin keeps the value the caller passed in.
Rules.GetMemTypeAndtCmin(thisIsaPlate, corrosionPlate, corrosionStiffener, out tCmin);
return true;
}


public static bool  Switch_compartments(ref RuleInterfaces.CSRH.ICorrPlate corrosionPlate, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Changes the caller's corrosionPlate: CurrentCompType stays set to the adjacent compartment after
// this diagram returns.
corrosionPlate.CurrentCompType = corrosionPlate.AdjacentCompType;
return true;
}


public static bool  Get_tC_for_adjacent_compartment(ref double tCside2, ref bool thisIsaPlate, ref RuleInterfaces.CSRH.ICorrPlate corrosionPlate, ref RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener, ref bool useS11corrosions, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
tCside2 = 0;
// Applies the same rule as side 1, now evaluated with the switched compartment type.
Rules.Get_tC1side(thisIsaPlate, corrosionPlate, corrosionStiffener, useS11corrosions, out tCside2);
return true;
}


public static bool  GetHSRtCtotal(ref double tCside1, ref double tCside2, ref double tCmin, ref double tCtotal, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
// Runs for every steel type, so stainless and aluminium members get the total of three zeros.
Rules.GetHSRtCtotal(tCside1, tCside2, tCmin, out tCtotal);
return true;
}


public static bool RunLinkCompiled (ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref RuleInterfaces.CSRH.ICorrPlate corrosionPlate, ref RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener, ref double tCmin, ref double tCtotal, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService  Service = null)
{
    Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
    
    // Local variable declarations
	bool useS11corrosions = false;

// START --- IF ---

if ((steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.STAINLESS || steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.ALUMINIUM)) {

	tc___0_0(ref tCside1, ref tCside2, ref tCmin, Service);
} else {


	Get_t_Corr1side(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref theShip, ref useS11corrosions, Service);


if ((!theShip.ApplicableRules.IsCsr_IACS)) {

		Get_minimum_tCmin(ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCmin, Service);
	}

if ((thisIsaPlate && !corrosionPlate.isFacePlateOfPSM)) {

		Switch_compartments(ref corrosionPlate, Service);
		Get_tC_for_adjacent_compartment(ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref useS11corrosions, Service);
	}

}
// END --- IF ---




GetHSRtCtotal(ref tCside1, ref tCside2, ref tCmin, ref tCtotal, Service);
return true;
}

}


}
// end of generated code
