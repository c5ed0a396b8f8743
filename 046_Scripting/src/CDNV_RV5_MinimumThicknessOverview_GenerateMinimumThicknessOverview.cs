/*
 * Reads minimum-thickness input rows from a delimited text file, builds a ship model from the
 * first row, computes rule-based minimum net thicknesses for plate, stiffener, tripping-bracket
 * and PSM locations, appends one result row per case to the same list, and writes the whole list
 * to an output file. RunLinkCompiled is the entry point and holds all working state as locals,
 * passing them by ref to the static step methods in a fixed order. Row 0 is special: it carries
 * the ship data and the k1 to k4 factors every calculation reads, may be reused as the first plate
 * row, and finally receives L1 and L2. Every step method returns true.
 */
#region Using statements
using System;
using RuleInterfaces.MELVENIX_RV5;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks; 
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Components;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
#endregion

namespace Scripting
{
/// <summary>
/// Holds the static step methods that RunLinkCompiled calls in sequence; no instance state is used.
/// </summary>
public class CDNV_RV5_MinimumThicknessOverview_GenerateMinimumThicknessOverview : TaskDiagramBase
{
#region Variable Declarations

	/// <summary>
	/// Every rule call in this class goes through this property, which hands back the shared
	/// AllRuleBases.Instance.
	/// </summary>
	public static AllRuleBases Rules
	{
		get
		{
			return AllRuleBases.Instance;
		}
	}
#endregion

#region Declare objects and auxiliary variables
/// <summary>
/// Creates an empty result list and fills each location list through UtilityMethods.GetEnumList.
/// The order that call produces matters: the first plate location decides which plate row reuses
/// input row 0, and the loops in RunLinkCompiled walk the lists in that order.
/// </summary>
public static bool Declare_and_init(ref ListMinThickOverview MinThickArray, ref List<EnumPlateLocation> plateLocations, ref List<EnumStiffenerLocation> stiffenerLocations, 
	ref List<EnumPSMLocation> psmLocations, ref double zTol, 
	IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
    MinThickArray = new ListMinThickOverview();
	plateLocations = new List<EnumPlateLocation>();
	UtilityMethods.GetEnumList(ref plateLocations);
	stiffenerLocations = new List<EnumStiffenerLocation>();
	UtilityMethods.GetEnumList(ref stiffenerLocations);
	psmLocations = new List<EnumPSMLocation>();
	UtilityMethods.GetEnumList(ref psmLocations);
	// z tolerance in meters for connecting plate and psm
	zTol = 0.0001;
    return true;
    // End - Human Generated Code

}
#endregion
#region Remove in first test
/// <summary>
/// Only prints the number of rows read; the list is not changed.
/// </summary>
public static bool Debug_test_data(ref ListMinThickOverview MinThickArray, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
	System.Console.WriteLine("Number of input lines: " + MinThickArray.Count().ToString());
    return true;
    // End - Human Generated Code

}
#endregion
#region Create ship object
/// <summary>
/// Requires at least one input row, because every value is taken from MinThickArray[0];
/// RunLinkCompiled calls it only when the count is above zero. The ship is constructed from ShipId,
/// and RuleCategory and DryCargo are set before theShip.Init() is called, while the remaining
/// dimensions are assigned after it.
/// </summary>
public static bool Create_ship(ref ListMinThickOverview MinThickArray, ref List<EnumPlateLocation> plateLocations, ref Ship theShip, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
	System.Console.WriteLine("Input found!");
	// create ship object with csis method	
	theShip = new Ship();
	theShip.CsisShip = new CsisShip(MinThickArray[0].ShipId);

	theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mRuleCategory = MinThickArray[0].RuleCategory;
	theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mDryCargo = MinThickArray[0].DryCargo;
	theShip.Init();
	System.Console.WriteLine("theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mRuleCategory: " + theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mRuleCategory.ToString());

	// needed for k coefficient
	theShip.GeneralShipData.noDecksAbove07D	= MinThickArray[0].NumDeck07;
	theShip.MainDimensions.T = MinThickArray[0].T;
	// The service code is fixed to oceangoing whatever the input row contains.
	theShip.ApplicableRules.ServiceCode = RestrictedServiceTypes.Service_Oceangoing;
	// needed for the z coefficient
	theShip.MainDimensions.Dll = MinThickArray[0].Dll;
	theShip.MainDimensions.Lbp = MinThickArray[0].Lbp;
	theShip.MainDimensions.L = MinThickArray[0].L;
	theShip.MainDimensions.Lll = MinThickArray[0].Lll;
	// plateLocations is used here only for this console output.
	System.Console.WriteLine("Number of plate locations: " + plateLocations.Count.ToString());
    return true;
    // End - Human Generated Code

}
#endregion
#region Get L2
/// <summary>
/// L2 is reset to 0 and then set by the rule method from MainDimensions.L, so Create_ship must run
/// first; the value is stored into row 0 only at the end by calculated_ship_data.
/// </summary>
public static bool Calculate_L2(ref Ship theShip, ref double L2, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
	L2 = 0.0;
	Rules.L_2_minThk_OK(theShip.MainDimensions.L, out L2);
    return true;
    // End - Human Generated Code

}
#endregion
#region Calculate plate min thickness and add to new row
#region L2 outside cargo area
#region Determine min_thickness_bottom_NetThickness
/// <summary>
/// When the location equals the first entry of plateLocations, the input row 0 is reused as the
/// result row and keeps its input fields; every other location appends a new row. RunLinkCompiled
/// skips NotDefined, so if the first entry is NotDefined, row 0 never becomes a plate row. The
/// method computes a and b once, then four thicknesses with k1 to k4 from row 0, each rounded to
/// half a millimetre. t_min is only scratch space that each call overwrites.
/// </summary>
public static bool Calculate_plate_min_thickness_row(ref ListMinThickOverview MinThickArray, ref MinThickOverview minThickRow, ref EnumPlateLocation plateLocation, 
	ref List<EnumPlateLocation> plateLocations, ref Ship theShip, 
	ref double a, ref double b, ref double t_min, ref double zTol, IRuleService Service = null)
{
    // Start - Human Generated Code


	if (	plateLocation == plateLocations[0])
	{
		// use existing row in MinThickArray
		minThickRow = MinThickArray[0];
	}
	else
	{
		// add new row to MinThickArray
		minThickRow = new MinThickOverview();
		MinThickArray.Add(minThickRow);
	}
	minThickRow.PlateLocation = (int)plateLocation;
	minThickRow.PlateLocation_Offset = 0;
		// The final argument, 0 here, is the one that the extra bottom rows below replace with
		// MainDimensions.T plus a fixed height plus zTol.
		Rules.coeff_t_min_net_plating_OK(theShip, plateLocation, true, false, false, 0, 0, out a, out b);
	minThickRow.a = a;
	minThickRow.b = b;
	// Only the k factor changes between the four calls; a, b, L and the remaining constant
	// arguments stay the same, so the four columns differ only through k1, k2, k3 and k4.
	Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k1, default(MEnumLevel1), 
		100, 100, true, out t_min);
	// Rounding writes back into t_min before the value is copied into the row, so the row always
	// holds the rounded figure.
	Rules.RoundThicknessToHalfMM(t_min, out t_min);
	minThickRow.t_net_min1 = t_min;
	Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k2, default(MEnumLevel1), 
		100, 100, true, out t_min);
	Rules.RoundThicknessToHalfMM(t_min, out t_min);
	minThickRow.t_net_min2 = t_min;
	Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k3, default(MEnumLevel1), 
		100, 100, true, out t_min);
	Rules.RoundThicknessToHalfMM(t_min, out t_min);
	minThickRow.t_net_min3 = t_min;
	Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k4, default(MEnumLevel1), 
		100, 100, true, out t_min);
	Rules.RoundThicknessToHalfMM(t_min, out t_min);
	minThickRow.t_net_min4 = t_min;
	#region Calculate Side stringer values if bottom location
	// Only BOT_Midship_OutsideCargoArea gets three extra rows, with PlateLocation_Offset 1, 2 and
	// 3 and the same plate location. They repeat the four-k calculation with the final coefficient
	// argument set to T + 4.6, T + 6.9 and T + 9.2, each plus zTol.
	if (plateLocation == EnumPlateLocation.BOT_Midship_OutsideCargoArea)
	{
		// add new row to MinThickArray
		minThickRow = new MinThickOverview();
		MinThickArray.Add(minThickRow);
		minThickRow.PlateLocation = (int)plateLocation;
		minThickRow.PlateLocation_Offset = 1;
		// Example: with T = 10 and zTol = 0.0001, this argument is 14.6001; the next two rows use
		// 16.9001 and 19.2001.
		Rules.coeff_t_min_net_plating_OK(theShip, plateLocation, true, false, false, 0, (theShip.MainDimensions.T + 4.6 + zTol), out a, out b);
		minThickRow.a = a;
		minThickRow.b = b;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k1, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min1 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k2, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min2 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k3, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min3 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k4, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min4 = t_min;

		// a and b printed here are the values from this row's coefficient call, since
		// t_min_net_plating_OK does not change them.
		System.Console.WriteLine("a; b: " + a.ToString() + "; " + b.ToString());
		System.Console.WriteLine("t_net_min: " + minThickRow.t_net_min1.ToString() 
			+ "; " + minThickRow.t_net_min2.ToString()
			+ "; " + minThickRow.t_net_min3.ToString() 
			+ "; " + minThickRow.t_net_min4.ToString());
				
		// add new row to MinThickArray
		minThickRow = new MinThickOverview();
		MinThickArray.Add(minThickRow);
		minThickRow.PlateLocation = (int)plateLocation;
		minThickRow.PlateLocation_Offset = 2;
		Rules.coeff_t_min_net_plating_OK(theShip, plateLocation, true, false, false, 0, (theShip.MainDimensions.T + 6.9 + zTol), out a, out b);
		minThickRow.a = a;
		minThickRow.b = b;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k1, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min1 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k2, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min2 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k3, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min3 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k4, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min4 = t_min;

		System.Console.WriteLine("a; b: " + a.ToString() + "; " + b.ToString());
		System.Console.WriteLine("t_net_min: " + minThickRow.t_net_min1.ToString() 
			+ "; " + minThickRow.t_net_min2.ToString()
			+ "; " + minThickRow.t_net_min3.ToString() 
			+ "; " + minThickRow.t_net_min4.ToString());

		// add new row to MinThickArray
		minThickRow = new MinThickOverview();
		MinThickArray.Add(minThickRow);
		minThickRow.PlateLocation = (int)plateLocation;
		minThickRow.PlateLocation_Offset = 3;
		Rules.coeff_t_min_net_plating_OK(theShip, plateLocation, true, false, false, 0, (theShip.MainDimensions.T + 9.2 + zTol), out a, out b);
		minThickRow.a = a;
		minThickRow.b = b;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k1, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min1 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k2, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min2 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k3, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min3 = t_min;
		Rules.t_min_net_plating_OK(a, b, theShip.MainDimensions.L, MinThickArray[0].k4, default(MEnumLevel1), 
			100, 100, true, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRow.t_net_min4 = t_min;

		System.Console.WriteLine("a; b: " + a.ToString() + "; " + b.ToString());
		System.Console.WriteLine("t_net_min: " + minThickRow.t_net_min1.ToString() 
			+ "; " + minThickRow.t_net_min2.ToString()
			+ "; " + minThickRow.t_net_min3.ToString() 
			+ "; " + minThickRow.t_net_min4.ToString());
	}
	#endregion
    return true;
    // End - Human Generated Code

}
#endregion
#endregion
#endregion
#region Calculate L1
/// <summary>
/// Must run before the stiffener and tripping-bracket steps, which both take L1 as input; like L2,
/// it is saved into row 0 only at the end.
/// </summary>
public static bool Calculate_L1(ref Ship theShip, ref double L1, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
	L1 = 0.0;
	Rules.L_1_minThk_OK(theShip.MainDimensions.L, out L1);
    return true;
    // End - Human Generated Code

}
#endregion
#region Calculate stiffener thicknesses and add to new rows
#region Calculate stiffener min thickness
/// <summary>
/// trippingBracket is forced to false on every call, so the stiffener rows always use the
/// non-bracket variant of the rule. The result is rounded to half a millimetre in place.
/// </summary>
public static bool Calculate_stiffener_min_thickness(ref EnumStiffenerLocation stiffenerLocation, 
	ref double t_min_w_f, ref bool trippingBracket, ref double L1, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
	t_min_w_f = 0.0;
	trippingBracket = false;
	Rules.StiffenerMinimumNetThicknessRule_OK(stiffenerLocation, L1, trippingBracket, out t_min_w_f);
	Rules.RoundThicknessToHalfMM(t_min_w_f, out t_min_w_f);
    return true;
    // End - Human Generated Code

}
#endregion
#region Add new row for stiffener results
/// <summary>
/// Appends one row per stiffener location. Only StiffenerLocation, TrippingBracket and t_net_min1
/// are assigned; a, b and the other thickness columns are not set here.
/// </summary>
public static bool Add_new_stiffener_row(ref ListMinThickOverview MinThickArray, ref MinThickOverview minThickRow, 
	ref EnumStiffenerLocation stiffenerLocation, 
	ref double t_min_w_f, ref bool trippingBracket, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]

	minThickRow = new MinThickOverview();
	MinThickArray.Add(minThickRow);
	minThickRow.StiffenerLocation = (int)stiffenerLocation;
	minThickRow.TrippingBracket = trippingBracket;
	minThickRow.t_net_min1	= t_min_w_f;
    return true;
    // End - Human Generated Code

}
#endregion
#region Calculate tripping brackets min thickness
/// <summary>
/// Sets trippingBracket to true and reuses the rule with the stiffenerLocation it is given.
/// RunLinkCompiled passes the value left from the last stiffener loop iteration, which is the last
/// entry of stiffenerLocations, or NotDefined if that list is empty.
/// </summary>
public static bool Calculate_tripping_bracket_min_thickness(ref EnumStiffenerLocation stiffenerLocation, 
	ref double t_min_w_f, ref bool trippingBracket, ref double L1, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
	trippingBracket = true;
	Rules.StiffenerMinimumNetThicknessRule_OK(stiffenerLocation, L1, trippingBracket, out t_min_w_f);
	Rules.RoundThicknessToHalfMM(t_min_w_f, out t_min_w_f);
    return true;
    // End - Human Generated Code

}
#endregion
#region Add new row for tripping brackets results
/// <summary>
/// This single row is marked by TrippingBracket true with PlateLocation and StiffenerLocation both
/// 0. It does not record which stiffener location was used for the calculation.
/// </summary>
public static bool Add_new_tripping_bracket_row(ref ListMinThickOverview MinThickArray, ref MinThickOverview minThickRow, 
	ref double t_min_w_f, ref bool trippingBracket, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]

	minThickRow = new MinThickOverview();
	MinThickArray.Add(minThickRow);
	minThickRow.PlateLocation = 0;
	minThickRow.StiffenerLocation = 0;
	minThickRow.TrippingBracket = trippingBracket;
	minThickRow.t_net_min1	= t_min_w_f;
    return true;
    // End - Human Generated Code

}
#endregion
#endregion
#region Calculate PSM thicknesses and add to new rows
#region Add new rows for PSM results
/// <summary>
/// Creates the PSM result rows before any values are computed, and Calculate_PSM_min_thickness then
/// fills them through the same references. One row with offset 0 is always added.
/// ST_Outside_Cargo_Area adds two more with offsets 1 and 2. For other locations minThickRowAdd1
/// and minThickRowAdd2 keep whatever they referenced before, or null. This is harmless only because
/// the calculation touches them under the same condition.
/// </summary>
public static bool Add_new_PSM_row(ref ListMinThickOverview MinThickArray, ref MinThickOverview minThickRow, ref MinThickOverview minThickRowAdd1, 
	ref MinThickOverview minThickRowAdd2, ref EnumPSMLocation psmLocation,IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
	minThickRow	= new MinThickOverview();
	MinThickArray.Add(minThickRow);
	minThickRow.PlateLocation	= 0;
	minThickRow.PlateLocation_Offset	= 0;
	minThickRow.StiffenerLocation	= 0;
	minThickRow.PsmLocation	= (int)psmLocation;

	if (psmLocation == EnumPSMLocation.ST_Outside_Cargo_Area)
	{
		// outside the cargo area two more rows are needed
		minThickRowAdd1	= new MinThickOverview();
		MinThickArray.Add(minThickRowAdd1);
		minThickRowAdd1.PlateLocation	= 0;
		minThickRowAdd1.PlateLocation_Offset	= 1;
		minThickRowAdd1.StiffenerLocation	= 0;
		minThickRowAdd1.PsmLocation	= (int)psmLocation;
		minThickRowAdd2	= new MinThickOverview();
		MinThickArray.Add(minThickRowAdd2);
		minThickRowAdd2.PlateLocation	= 0;
		minThickRowAdd2.PlateLocation_Offset	= 2;
		minThickRowAdd2.StiffenerLocation	= 0;
		minThickRowAdd2.PsmLocation	= (int)psmLocation;
	}

    return true;
    // End - Human Generated Code

}
#endregion
#region Determine min_thickness_bottom_NetThickness
/// <summary>
/// Must follow Add_new_PSM_row for the same psmLocation, since it writes into the rows that call
/// created. The main row uses all flags false except isBelowLBHD, which is true only for
/// ST_Outside_Cargo_Area. For that location, the first extra row uses isCargoShip and
/// isOutsideCargoArea true, and the second uses all flags false. Each row gets four thicknesses
/// from k1 to k4, each rounded to half a millimetre.
/// </summary>
public static bool Calculate_PSM_min_thickness(ref ListMinThickOverview MinThickArray, ref MinThickOverview minThickRow, 
	ref MinThickOverview minThickRowAdd1, ref MinThickOverview minThickRowAdd2, ref EnumPSMLocation psmLocation, ref Ship theShip, 
	ref double a, ref double b, ref double t_min, ref bool isCargoShip, ref bool isBelowLBHD, ref bool isOutsideCargoArea, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]

	isCargoShip = false;
	isBelowLBHD = false;
	isOutsideCargoArea = false;
	if (psmLocation == EnumPSMLocation.ST_Outside_Cargo_Area) isBelowLBHD = true;
	Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k1, isCargoShip, isBelowLBHD, isOutsideCargoArea,
		out a, out b, out t_min);
	Rules.RoundThicknessToHalfMM(t_min, out t_min);
	// a and b are stored from the k1 call only; the k2 to k4 calls overwrite the a and b locals,
	// but those values are not written to the row.
	minThickRow.a = a;
	minThickRow.b = b;
	minThickRow.t_net_min1 = t_min;
	Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k2, isCargoShip, isBelowLBHD, isOutsideCargoArea,
		out a, out b, out t_min);
	Rules.RoundThicknessToHalfMM(t_min, out t_min);
	minThickRow.t_net_min2 = t_min;
	Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k3, isCargoShip, isBelowLBHD, isOutsideCargoArea,
		out a, out b, out t_min);
	Rules.RoundThicknessToHalfMM(t_min, out t_min);
	minThickRow.t_net_min3 = t_min;
	Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k4, isCargoShip, isBelowLBHD, isOutsideCargoArea,
		out a, out b, out t_min);
	Rules.RoundThicknessToHalfMM(t_min, out t_min);
	minThickRow.t_net_min4 = t_min;
	// calculate special values for outside the cargo area
	if (psmLocation == EnumPSMLocation.ST_Outside_Cargo_Area)
	{
		// The flags are reassigned before each extra row, because they are ref locals shared
		// across calls and would otherwise carry over the main row's settings.
		isCargoShip = true;
		isBelowLBHD = false;
		isOutsideCargoArea = true;
		Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k1, isCargoShip, isBelowLBHD, isOutsideCargoArea,
			out a, out b, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRowAdd1.a = a;
		minThickRowAdd1.b = b;
		minThickRowAdd1.t_net_min1 = t_min;
		Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k2, isCargoShip, isBelowLBHD, isOutsideCargoArea,
			out a, out b, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRowAdd1.t_net_min2 = t_min;
		Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k3, isCargoShip, isBelowLBHD, isOutsideCargoArea,
			out a, out b, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRowAdd1.t_net_min3 = t_min;
		Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k4, isCargoShip, isBelowLBHD, isOutsideCargoArea,
			out a, out b, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRowAdd1.t_net_min4 = t_min;
		isCargoShip = false;
		isBelowLBHD = false;
		isOutsideCargoArea = false;
		Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k1, isCargoShip, isBelowLBHD, isOutsideCargoArea,
			out a, out b, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRowAdd2.a = a;
		minThickRowAdd2.b = b;
		minThickRowAdd2.t_net_min1 = t_min;
		Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k2, isCargoShip, isBelowLBHD, isOutsideCargoArea,
			out a, out b, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRowAdd2.t_net_min2 = t_min;
		Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k3, isCargoShip, isBelowLBHD, isOutsideCargoArea,
			out a, out b, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRowAdd2.t_net_min3 = t_min;
		Rules.t_min_net_PSM_core_OK(theShip, psmLocation, MinThickArray[0].k4, isCargoShip, isBelowLBHD, isOutsideCargoArea,
			out a, out b, out t_min);
		Rules.RoundThicknessToHalfMM(t_min, out t_min);
		minThickRowAdd2.t_net_min4 = t_min;
	}
    return true;
    // End - Human Generated Code

}
#endregion
#endregion
#region Save calculated values to the results
/// <summary>
/// Stores L1 and L2 on row 0, the row that also holds the ship input and possibly the first plate
/// results, so they appear once in the output file.
/// </summary>
public static bool calculated_ship_data(ref ListMinThickOverview MinThickArray, ref double L2, ref double L1, IRuleService Service = null)
{
    // Start - Human Generated Code

    // Do not delete this section, tag [#KEEP_BLOCK_IN_REGENERATION]
	MinThickArray[0].L1	= L1;
	MinThickArray[0].L2	= L2;
    return true;
    // End - Human Generated Code

}
#endregion

	/// <summary>
	/// Not needed by the entry point, which works only through static methods.
	/// </summary>
	public CDNV_RV5_MinimumThicknessOverview_GenerateMinimumThicknessOverview()
	{

	}

	// Input and output data file (related).
	public static new bool RunLinkCompiled(ref string inDataFile, 
		ref string outDataFile, ref string sepChar, 
		IRuleService Service = null)
	{
		// Falls back to the global service when none is given, and the result is passed along to
		// each step.
		Service = Service ?? TaskDiagramBase.GlobalService;

		#region Entrypoint Variable Initializations
		// All shared state lives in these locals and moves between steps by ref. A value one step
		// leaves behind, such as stiffenerLocation or minThickRowAdd1, stays visible to later
		// steps.
		ListMinThickOverview MinThickArray = null;
		MinThickOverview minThickRow = null;
		MinThickOverview minThickRowAdd1 = null;
		MinThickOverview minThickRowAdd2 = null;
		EnumPlateLocation plateLocation = EnumPlateLocation.NotDefined;
		List<EnumPlateLocation> plateLocations = null;
		EnumStiffenerLocation stiffenerLocation = EnumStiffenerLocation.NotDefined;
		List<EnumStiffenerLocation> stiffenerLocations = null;
		EnumPSMLocation psmLocation = default(EnumPSMLocation);
		List<EnumPSMLocation> psmLocations = null;
		Ship theShip = null;
		double L2 = 0;
		double a = 0;
		double b = 0;
		double t_min = 0;
		double L1 = 0;
		bool trippingBracket = false;
		double t_min_w_f = 0;
		bool isCargoShip = false;
		bool isBelowLBHD = false;
		bool isOutsideCargoArea = false;
		double zTol = 0.0;
		#endregion

		#region Initializations
		// In order to minimize repetition of code in the case of multi - volume supported methods, tasks and blocks

		Declare_and_init(ref MinThickArray, ref plateLocations, ref stiffenerLocations, ref psmLocations, ref zTol, Service);

		#endregion

          #region MainFlow
		// The read task gets key names, not values: the file path, separator and list are placed
		// in the context under those keys, and the task looks them up there.
		var taskContext = new DualRuleTaskExecutionContext ();
		var log1 = new ReadRuleObjectsFromTextFile ();
		taskContext ["inDataFile"] = inDataFile;
		log1.ArrayInputTextFile = "inDataFile";
		taskContext ["sepChar"] = sepChar;
		log1.ItemsSeperatorChar = "sepChar";
		// Names the row type that each parsed input line is turned into.
		log1.ListRowInterfaceId = "MinThickOverview";
		taskContext ["MinThickArray"] = MinThickArray;
		log1.ItemsListArrayName = "MinThickArray";
		log1.Execute (taskContext);
		// The list is taken back from the context after Execute, because the reference the task
		// leaves under that key is the one that holds the parsed rows.
		MinThickArray = (ListMinThickOverview)taskContext ["MinThickArray"];

		Debug_test_data(ref MinThickArray, Service);

		// With no input rows, nothing is calculated and no output file is written, yet the method
		// still returns true.
		if (MinThickArray.Count() > 0)
		{

			// From here on the order is required: Create_ship before L2 and the plate rows, L1
			// before the stiffener and bracket rows, and the PSM rows before calculated_ship_data
			// and the write.
			Create_ship(ref MinThickArray, ref plateLocations, ref theShip, Service);
			// calculate L2 with csis method
			Calculate_L2(ref theShip, ref L2, Service);
			// Calculate plate locations and store in minThickRow
			for (int plateLocationCount = 0; plateLocationCount < plateLocations.Count; plateLocationCount++)
			{
				plateLocation = plateLocations[plateLocationCount];
				// NotDefined entries produce no plate row.
				if (plateLocation != EnumPlateLocation.NotDefined)
				{
					Calculate_plate_min_thickness_row(ref MinThickArray, ref minThickRow, ref plateLocation, ref plateLocations, ref theShip, 
						ref a, ref b, ref t_min, ref zTol, Service);
				}
			}
			// calculate L1 with csis method
			Calculate_L1(ref theShip, ref L1, Service);
			// Calculate stiffener locations and store in minThickRow
			for (int stiffenerLocationCount = 0; stiffenerLocationCount < stiffenerLocations.Count; stiffenerLocationCount++)
			{
				// Unlike the plate and PSM loops, this loop has no NotDefined check, so every
				// entry in stiffenerLocations produces a row.
				stiffenerLocation = stiffenerLocations[stiffenerLocationCount];
				Calculate_stiffener_min_thickness(ref stiffenerLocation, ref t_min_w_f, ref trippingBracket, ref L1, Service);
				Add_new_stiffener_row(ref MinThickArray, ref minThickRow, ref stiffenerLocation, ref t_min_w_f, ref trippingBracket, Service);
			}
			// Rows for tripping bracket
			Calculate_tripping_bracket_min_thickness(ref stiffenerLocation, ref t_min_w_f, ref trippingBracket, ref L1, Service);
			Add_new_tripping_bracket_row(ref MinThickArray, ref minThickRow, ref t_min_w_f, ref trippingBracket, Service);
			// psm locations
			for (int psmLocationCount = 0; psmLocationCount < psmLocations.Count; psmLocationCount++)
			{
				psmLocation = psmLocations[psmLocationCount];
				if (psmLocation != EnumPSMLocation.NotDefined)
				{
					// Creating the rows first is what gives Calculate_PSM_min_thickness the
					// targets it writes into.
					Add_new_PSM_row(ref MinThickArray, ref minThickRow, ref minThickRowAdd1, ref minThickRowAdd2, ref psmLocation, Service);
					Calculate_PSM_min_thickness(ref MinThickArray, ref minThickRow, ref minThickRowAdd1, ref minThickRowAdd2, ref psmLocation, ref theShip, 
						ref a, ref b, ref t_min, ref isCargoShip, ref isBelowLBHD, ref isOutsideCargoArea, Service);
				}
			}
			// calculated values
			calculated_ship_data(ref MinThickArray, ref L2, ref L1, Service);
			// write results to stream
			var log0 = new DualRuleTaskExecutionContext ();
			// Writing uses a new context holding the output path, separator and the full list,
			// including input row 0 and every appended row.
			var log2 = new WriteRuleObjectsToTextFile ();
			log0 ["outDataFile"] = outDataFile;
			log2.CalcOutputTextFile = "outDataFile";
			log0 ["sepChar"] = sepChar;
			log2.ItemsSeperatorChar = "sepChar";
			log0 ["MinThickArray"] = MinThickArray;
			log2.ItemsListArrayName = "MinThickArray";
			log2.Execute (log0);
		}
		// The return value is true on every path shown, so callers cannot tell from it whether any
		// rows were processed.
		return true;
		#endregion
	}

}
}
