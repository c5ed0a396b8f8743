/*
 * Reads a delimited text file into an 18-row list of minimum-thickness records, fills the tmin
 * fields of every row from rule calls or fixed values, and writes the list back to a text file.
 * RunLinkCompiled drives the whole path: it creates an empty list, passes it to a read task
 * through a keyed context, checks the row count, runs the Calculate_ methods, then passes the list
 * to a write task. Most Calculate_ methods take L, and where used k1 to k4, from row 0, and take b
 * from the row they fill. The tmin methods share one t_min variable owned by RunLinkCompiled, so
 * only the list keeps the results for each row.
 */
using System;

using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using Rules = GALDALOR.BRIX.Rules;

namespace Scripting
{
/// <summary>
/// Holds only static methods, so no instance state carries between runs; the list passed by ref is
/// the only thing the steps share apart from t_min and t_0.
/// </summary>
public class CDNV_RV5_MinimumThicknessOverview_GenerateMinThickServ : TaskDiagramBase
{

	/// <summary>
	/// Inside this class the simple name Rules resolves to this property before the namespace alias
	/// above, so every Rules.X call below is made on the AllRuleBases.Instance object.
	/// </summary>
	public static AllRuleBases Rules
	{
		get { return AllRuleBases.Instance; }
	}

	/// <summary>
	/// Gives the caller a new, empty list, so the read task in RunLinkCompiled always receives a
	/// non-null list under its context key; the Service argument is not read here.
	/// </summary>
	public static bool Declare_and_init(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End

// Replaces whatever the ref argument held, so a list passed in by a caller is discarded, not
// appended to.
MinThickServArray = new RuleInterfaces.MELVENIX_RV5.ListMinThickServ();

return true; 
}
	/// <summary>
	/// Writes the row count to the console so that a run that skips all calculations because the
	/// count is not 18 can be told apart from one that ran them.
	/// </summary>
	public static bool Debug_test_data(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End


// Reads Count, so a null list left by the read task throws here, before the count check in
// RunLinkCompiled.
Console.WriteLine( "Number of input lines: " + MinThickServArray.Count.ToString() );
return true; 
}
	/// <summary>
	/// Derives L90 from the L of row 0 and returns it twice: through the ref argument and in the
	/// L90 field of row 0.
	/// </summary>
	public static bool Calculate_L90(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double l90, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// The rule call writes its out parameter straight into the caller's l90, so the same value reaches
// both the caller and the list.
Rules.L_90_OK (MinThickServArray[0].L, out l90); 
MinThickServArray[0].L90 = l90;

return true; 
}
	/// <summary>
	/// Same pattern as Calculate_L90: s_s is derived from the L of row 0 and stored in row 0 field
	/// ss as well as returned through the ref argument.
	/// </summary>
	public static bool Calculate_standard_frame_spacing(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double s_s, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
Rules.s_s_OK (MinThickServArray[0].L, out s_s); 
MinThickServArray[0].ss = s_s;

return true; 
}
	/// <summary>
	/// Fills tmin1 to tmin4 of rows 0 and 1 with one rule call per k factor, each result rounded
	/// before it is stored. Rows 0 and 1 differ only in the b they supply and in the flag, which is
	/// false for row 0 and true for row 1; L and the k factors always come from row 0.
	/// </summary>
	public static bool Calculate_tmin_Sec_2__2_3_2_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// Each group is call, round, store; rounding writes back into t_min, so the stored field holds the
// rounded figure, and t_min is then reused for the next k factor.
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[0].b, MinThickServArray[0].k1, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[0].tmin1 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[0].b, MinThickServArray[0].k2, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[0].tmin2 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[0].b, MinThickServArray[0].k3, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[0].tmin3 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[0].b, MinThickServArray[0].k4, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[0].tmin4 = t_min;
// From here the b of row 1 and the true flag are passed, while L and k1 still come from row 0,
// since row 1 carries no k values of its own that are read here.
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[1].b, MinThickServArray[0].k1, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[1].tmin1 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[1].b, MinThickServArray[0].k2, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[1].tmin2 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[1].b, MinThickServArray[0].k3, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[1].tmin3 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[1].b, MinThickServArray[0].k4, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[1].tmin4 = t_min;
return true; 
}
	/// <summary>
	/// Stores a fixed value in row 2 without a rule call, so this row's result does not depend on
	/// L, b or k; only tmin1 is set.
	/// </summary>
	public static bool Calculate_tmin_Sec_2__2_4_2_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// Also sets the caller's t_min, which the next method then overwrites.
t_min = 7.0; 
MinThickServArray[2].tmin1 = t_min;
return true; 
}
	/// <summary>
	/// Row 3 gets a single figure that depends only on the L of row 0: no b and no k factor are
	/// passed, so only tmin1 is filled.
	/// </summary>
	public static bool Calculate_tmin_Sec_2__3_1_1_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// Rounding happens before the store, as in every rule-based step, so tmin1 never holds the
// unrounded result.
Rules.t_net_min_OSVPlus_Side_OK (MinThickServArray[0].L, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[3].tmin1 = t_min;

return true; 
}
	/// <summary>
	/// Same four-factor pattern as Calculate_tmin_Sec_2__2_3_2_, applied to rows 4 and 5 using
	/// their own b values and the false and true flags respectively.
	/// </summary>
	public static bool Calculate_tmin_Sec_2__3_1_2_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// Row 4 uses the false flag with its own b; rows 0 and 1 are not touched, so this method and the
// earlier one write disjoint rows.
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[4].b, MinThickServArray[0].k1, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[4].tmin1 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[4].b, MinThickServArray[0].k2, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[4].tmin2 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[4].b, MinThickServArray[0].k3, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[4].tmin3 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[4].b, MinThickServArray[0].k4, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[4].tmin4 = t_min;
// Row 5 repeats the four calls with its own b and the true flag.
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[5].b, MinThickServArray[0].k1, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[5].tmin1 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[5].b, MinThickServArray[0].k2, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[5].tmin2 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[5].b, MinThickServArray[0].k3, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[5].tmin3 = t_min;
Rules.t_net_min_OSV_Side_OK (MinThickServArray[0].L, MinThickServArray[5].b, MinThickServArray[0].k4, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[5].tmin4 = t_min;
return true; 
}
	/// <summary>
	/// Like Calculate_tmin_Sec_2__2_4_2_, this puts a fixed value in tmin1, here for row 6.
	/// </summary>
	public static bool Calculate_tmin_Sec_2__3_2_1_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// Assigning t_min first and copying it keeps the caller's t_min equal to the stored value on
// return.
t_min = 7.0; 
MinThickServArray[6].tmin1 = t_min;

return true; 
}
	/// <summary>
	/// Fills rows 7, 8 and 9 with four rounded results each, one per k factor, all with
	/// MEnumLevel2.Exposed_Deck. The rows differ by the MEnumLevel1 value passed, Superstructure
	/// for row 7, Side for row 8 and Deckhouse for row 9, and by their own b. The rule also returns
	/// t_0 through the ref argument; each call overwrites it, so the caller is left with the value
	/// from the last call, row 9 with k4, and t_0 is not stored in the list.
	/// </summary>
	public static bool Calculate_tmin_Sec_2__3_4_3_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, ref double t_0, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// The k factor here is the second argument and b the third, the reverse of the
// t_net_min_OSV_Side_OK order above.
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k1, MinThickServArray[7].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Superstructure, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[7].tmin1 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k2, MinThickServArray[7].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Superstructure, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[7].tmin2 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k3, MinThickServArray[7].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Superstructure, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[7].tmin3 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k4, MinThickServArray[7].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Superstructure, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[7].tmin4 = t_min;
// Switching MEnumLevel1 to Side is the only change, apart from b, between the row 7 calls and the
// row 8 calls.
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k1, MinThickServArray[8].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[8].tmin1 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k2, MinThickServArray[8].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[8].tmin2 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k3, MinThickServArray[8].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[8].tmin3 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k4, MinThickServArray[8].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[8].tmin4 = t_min;
// Row 9 uses Deckhouse with the same L and k factors as rows 7 and 8.
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k1, MinThickServArray[9].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[9].tmin1 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k2, MinThickServArray[9].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[9].tmin2 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k3, MinThickServArray[9].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[9].tmin3 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k4, MinThickServArray[9].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[9].tmin4 = t_min;
return true; 
}
	/// <summary>
	/// Fills tmin1 only for rows 10 and 11, with no k factor; the pair differs by b and by the
	/// flag, false for row 10 and true for row 11.
	/// </summary>
	public static bool Calculate_tmin_Sec_4__2_1_2_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End

// With no k factor the result depends only on L, b and the flag, so tmin2 to tmin4 of these rows
// keep whatever the read task put there.
Rules.t_net_min_STBV_FenderArea_OK (MinThickServArray[0].L, MinThickServArray[10].b, false, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[10].tmin1 = t_min;
// Row 11 uses the true flag.
Rules.t_net_min_STBV_FenderArea_OK (MinThickServArray[0].L, MinThickServArray[11].b, true, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[11].tmin1 = t_min;
return true; 
}
	/// <summary>
	/// Row 12 gets one rounded result in tmin1 from L and its own b.
	/// </summary>
	public static bool Calculate_tmin_Sec_4__2_1_2__rescue(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// The same rule function is called again by Calculate_tmin_Sec_4__2_1_3_ for row 13; the two
// results differ only through b.
Rules.t_net_min_STBV_RescueZone_OK (MinThickServArray[0].L, MinThickServArray[12].b, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[12].tmin1 = t_min;
return true; 
}
	/// <summary>
	/// Applies the rule used for row 12 to row 13, taking b from row 13.
	/// </summary>
	public static bool Calculate_tmin_Sec_4__2_1_3_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// L still comes from row 0; row 13 supplies only b.
Rules.t_net_min_STBV_RescueZone_OK (MinThickServArray[0].L, MinThickServArray[13].b, out t_min); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[13].tmin1 = t_min;
return true; 
}
	/// <summary>
	/// Fixed value for tmin1 of row 14, set the same way as rows 2 and 6.
	/// </summary>
	public static bool Calculate_tmin_Sec_4__2_1_4_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// No rounding call follows, so this value is stored as assigned.
t_min = 7.0; 
MinThickServArray[14].tmin1 = t_min;
return true; 
}
	/// <summary>
	/// Repeats the Calculate_tmin_Sec_2__3_4_3_ pattern for rows 15, 16 and 17, with
	/// Superstructure, Side and Deckhouse in that order, the same L and k factors and each row's
	/// own b. Here too t_0 ends up holding the result of the last call only.
	/// </summary>
	public static bool Calculate_tmin_Sec_4__2_2_3_(ref RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray, ref double t_min, ref double t_0, IRuleService Service = null )
{

#region  Automatically Generated Scripting Code Begin
#endregion          // Automatically Generated Scripting Code End
// Row 15 uses Superstructure with k1 to k4 in turn.
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k1, MinThickServArray[15].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Superstructure, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[15].tmin1 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k2, MinThickServArray[15].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Superstructure, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[15].tmin2 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k3, MinThickServArray[15].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Superstructure, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[15].tmin3 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k4, MinThickServArray[15].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Superstructure, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[15].tmin4 = t_min;
// Row 16 uses Side.
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k1, MinThickServArray[16].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[16].tmin1 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k2, MinThickServArray[16].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[16].tmin2 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k3, MinThickServArray[16].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[16].tmin3 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k4, MinThickServArray[16].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[16].tmin4 = t_min;
// Row 17 uses Deckhouse; this is the highest index written, which is why the caller requires
// exactly 18 rows.
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k1, MinThickServArray[17].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[17].tmin1 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k2, MinThickServArray[17].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[17].tmin2 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k3, MinThickServArray[17].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[17].tmin3 = t_min;
Rules.t_net_min_SuperstructureDeckhouse_OSV_OK (MinThickServArray[0].L, MinThickServArray[0].k4, MinThickServArray[17].b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Deckhouse, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Exposed_Deck, out t_min, out t_0); 
Rules.RoundThicknessToHalfMM (t_min, out t_min); 
MinThickServArray[17].tmin4 = t_min;

return true; 
}
/// <summary>
/// Entry point: the in and out file paths and the separator are placed in a context for the read
/// and write tasks. The method returns true whether or not the row count allowed the calculations
/// and the write to run.
/// </summary>
public static bool RunLinkCompiled(ref string inDataFile, ref string outDataFile, ref string sepChar, IRuleService Service = null )
{

#region Ruleservice

// A caller that passes no service gets GlobalService, and that choice is then handed to every step
// below.
Service = Service ?? GlobalService;

#endregion

// t_min and t_0 live here so that all tmin methods share them through ref; their values after the
// run are not used by this method.
RuleInterfaces.MELVENIX_RV5.ListMinThickServ MinThickServArray = null;
double t_min = 0;
double t_0 = 0;
// Must run before the read block so the context entry for MinThickServArray holds a list object
// rather than null.
Declare_and_init(ref MinThickServArray,  Service ); 

{
// Each task receives the names of context keys, not values: ArrayInputTextFile is set to the
// string inDataFile, and the task looks up ctx with that name to find the path.
var ctx = new DualRuleTaskExecutionContext();
var task = new ReadRuleObjectsFromTextFile();
ctx["inDataFile"] = inDataFile;		
task.ArrayInputTextFile = "inDataFile";
ctx["sepChar"] = sepChar;		
task.ItemsSeperatorChar = "sepChar";
 // Selects the row interface the reader uses to build list entries; MinThickServ is the row type
 // of ListMinThickServ.
 task. ListRowInterfaceId = "MinThickServ";
// The empty list goes in under the key that ItemsListArrayName names, so the task can find and
// fill it.
ctx["MinThickServArray"] = MinThickServArray;		
task.ItemsListArrayName = "MinThickServArray";
task.Execute( ctx );
// Reads the list back from the context rather than trusting the local reference, so a list the
// task replaced under that key is the one used; a value of another type makes this cast throw.
MinThickServArray = (RuleInterfaces.MELVENIX_RV5.ListMinThickServ)ctx["MinThickServArray"];
}
// Runs before the count check so the console shows the row count even when the calculations are
// skipped.
Debug_test_data(ref MinThickServArray,  Service ); 

// Exactly 18 rows are needed because the Calculate_ methods index rows 0 to 17 directly: with 17
// rows, row 17 would be out of range, and with 19 the last row would get no results. Any other
// count skips both the calculations and the output file.
if(  MinThickServArray.Count  == 18 ) 
{
// l90 and s_s are locals of this block; their values also land in row 0, which is what the write
// task saves.
double l90 = 0;
Calculate_L90(ref MinThickServArray, ref l90,  Service ); 
double s_s = 0;
Calculate_standard_frame_spacing(ref MinThickServArray, ref s_s,  Service ); 
// The tmin steps write disjoint rows and read only L, b and k values from the input, so apart from
// the final t_min and t_0 their order does not change the list they produce.
Calculate_tmin_Sec_2__2_3_2_(ref MinThickServArray, ref t_min,  Service ); 
Calculate_tmin_Sec_2__2_4_2_(ref MinThickServArray, ref t_min,  Service ); 
Calculate_tmin_Sec_2__3_1_1_(ref MinThickServArray, ref t_min,  Service ); 
Calculate_tmin_Sec_2__3_1_2_(ref MinThickServArray, ref t_min,  Service ); 
Calculate_tmin_Sec_2__3_2_1_(ref MinThickServArray, ref t_min,  Service ); 
// Both this step and Calculate_tmin_Sec_4__2_2_3_ take t_0 by ref; the later one overwrites what
// this one left.
Calculate_tmin_Sec_2__3_4_3_(ref MinThickServArray, ref t_min, ref t_0,  Service ); 
Calculate_tmin_Sec_4__2_1_2_(ref MinThickServArray, ref t_min,  Service ); 
Calculate_tmin_Sec_4__2_1_2__rescue(ref MinThickServArray, ref t_min,  Service ); 
Calculate_tmin_Sec_4__2_1_3_(ref MinThickServArray, ref t_min,  Service ); 
Calculate_tmin_Sec_4__2_1_4_(ref MinThickServArray, ref t_min,  Service ); 
Calculate_tmin_Sec_4__2_2_3_(ref MinThickServArray, ref t_min, ref t_0,  Service ); 

{
// The write task gets a fresh context; only the out path, separator and filled list are placed in
// it, again under the key names its properties refer to.
var ctx = new DualRuleTaskExecutionContext();
var task = new WriteRuleObjectsToTextFile();
// CalcOutputTextFile holds the key name, not the path; the path is the value stored under that
// key.
ctx["outDataFile"] = outDataFile;		
task.CalcOutputTextFile = "outDataFile";
ctx["sepChar"] = sepChar;		
task.ItemsSeperatorChar = "sepChar";
ctx["MinThickServArray"] = MinThickServArray;		
task.ItemsListArrayName = "MinThickServArray";
task.Execute( ctx );
}

}

		// Reached on every path that does not throw, including the skipped case, so the return
		// value does not show whether an output file was written.
		return true;
	}

	#region Allegro generated code generation region
	#endregion
}
}
