/*
 * Computes hull-girder cross-section properties at one frame position for several combinations of
 * corrosion fraction and cut-out handling, then appends the results to HDF5 tables.
 * RunLinkCompiled drives every step in a fixed order through shared locals passed by ref. For each
 * case a Set_input step picks the efficiency type, cut-out flag and corrosion fraction, and a
 * CalculateNeutralAxisAndMomentOfInertia task runs with those values. A Calc_section_modulus step
 * then derives bottom, deck and side moduli from the hull-girder object, and a Save_data step
 * appends one CrossSectionProperties row. Per-material weight summaries are collected from the
 * first two cases, some cases run only when the ship's rules flag CSR IACS or the gross option,
 * and three HDF5 writes finish the run.
 */
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;
using System;
using System.Linq;

namespace Scripting
{
	#region Scripting Task Code
    /// <summary>
    /// Holds only static steps plus a lazily cached rule library. The methods must run in the order
    /// RunLinkCompiled uses, because later steps read values that earlier steps write through ref
    /// parameters.
    /// </summary>
    public class CCSRHPrescriptive_CrossSectionProperties
                                                                    : TaskDiagramBase
       {

#region New Instances 


/// <summary>
/// Cache for the rule library singleton; being static, it is shared by every call in the process.
/// </summary>
private static AllRuleBases _Rules;
public static AllRuleBases Rules
{
	get
	{
		// On the first read AllRuleBases.Instance is stored here; every later read returns the
		// cached reference without asking the singleton again.
		if (_Rules == null) 
		{
			_Rules = AllRuleBases.Instance;
		}
		return _Rules;
	}
}
#endregion


      /// <summary>
      /// Sets up the per-run state: converts the frame number to a position, creates the three
      /// empty result lists and builds the HDF5 group name. It must run before any Save_data or
      /// weight loop, because those steps call Add on the lists and RunLinkCompiled starts them as
      /// null.
      /// </summary>
      public static bool Initialize45cc3e7b_1587_450e_af70_1182143d150d( ref MCrossSection crossSection, ref Ship theShip, ref System.String XPosition, ref ListCrossSectionProperties PropertiesArray, ref System.Double XPositionInmm, ref System.String GlobalDataGroup, ref ListWeightSummaryLong WSLongMatArray, ref ListWeightSummaryTrv WSTrvMatArray, IRuleService Service = null) 
      {
		// XPosition is a frame number as text, not a coordinate; the converted value becomes the
		// XPos of every row and the replace key of all three HDF5 writes.
		XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition);
PropertiesArray = new ListCrossSectionProperties();
// Example: a cross section named Frame 120 gives the group GlobalData/Frame 120, and all three
// tables are written under it.
GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
WSLongMatArray = new ListWeightSummaryLong();
WSTrvMatArray = new ListWeightSummaryTrv();
// Every step returns true, and RunLinkCompiled ignores the returned value.
return true;
     }
     /// <summary>
     /// First load case: as built, cut-outs subtracted, no corrosion deduction. This is also the
     /// only step that fetches the hull-girder analysis object; every later step reads its
     /// properties through this same reference after each calculation task, without fetching it
     /// again.
     /// </summary>
     public static bool Set_input__as_buildt_and_subtract_cut_outs( ref MCrossSection crossSection, ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		// If GetAnalysisObject returns an object of another type, the cast throws
		// InvalidCastException; a null result leaves hgCrossSection null, so the first property
		// read in a later step throws.
		hgCrossSection = (HgCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.HULLGIRDER);
efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = true;
// The task receives this value through its CorrosionFractionPercent setting; later steps use 30,
// 50 and 100 on the same scale, so 0 here means no deduction.
corrFract = 0;
return true;
     }
     /// <summary>
     /// Derives three section moduli from whatever state the last calculation task left in
     /// hgCrossSection. The bottom and deck moduli come from the rule library using Iy; the side
     /// modulus is computed here from Iz and the larger horizontal distance from the centroid to
     /// the section's sides. All intermediate values (extents, deck corner, V_D, side distance) are
     /// written back to the caller's locals, so each run overwrites the values from the previous
     /// load case. Problems are reported only as warnings in ErrorList.
     /// </summary>
     public static bool Calc_section_modulus( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
// Fills minMax with the section's extents. minY, maxY and minZ are in the same units as the
// centroid, which is why minZ gets the same 1/1000 scaling as Centroid.Z below.
crossSection.FindMinMax(ref minMax);
// Looks up the deck corner from depth D and breadth B. On failure the warning text comes back in
// warningString, and the calculation still goes on with y_deckCorner and z_deckCorner as the call
// left them.
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
// The warning carries an empty detail text. The failure does not stop the run, so this row and all
// later rows are still saved.
ErrorList.AddWarning(warningString, "");
}
// The continuous-member coordinates and the centroid height are scaled by 1/1000 before the call,
// while B and the deck corner go in unscaled. The resulting V_D is the only input the deck modulus
// needs besides Iy.
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
// The bottom modulus depends on the height of the centroid above the lowest point of the section.
// Example: centroid Z 8500 and minZ 0 go in as 8.5 and 0.
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
// Picks the side farther from the centroid. Example: minY -16000, maxY 16000, centroid Y 0 gives
// 16000 > 16000 + TOLERANCE, which is false, so the maxY branch runs; any tie within tolerance
// goes to maxY. For a half section with minY 0, maxY 16000 and centroid Y 6000, 6000 > 10000 is
// false and the distance is 10000.
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
// Abs keeps the distance positive even when the centroid lies outside the extents.
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
// Example with centroid Y 500, minY -15000 and maxY 16000: 15500 > 15500 + TOLERANCE is false, so
// this branch gives 15500, the same value as the other side.
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
// A distance below tolerance means the centroid sits on the chosen side. The warning is added, but
// the modulus below is still computed and stored.
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
// Multiplying by 1000 and dividing by the distance equals dividing by the distance scaled by
// 1/1000. Example: Iz 500 and distAtSideY 20000 give 500 * 1000 / 20000 = 25, the same as 500 /
// 20. With distAtSideY exactly 0 the double division yields infinity, or NaN if Iz is also 0, and
// that value goes into the row.
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Builds one CrossSectionProperties row from the current hgCrossSection state and the three
     /// moduli, scales centroid and zone heights by 1/1000, and appends the row to PropertiesArray.
     /// Zone areas and zone limits are stored as formatted text, so a missing neutral-axis zone can
     /// be shown as a dash. Rows are appended in call order, so the list follows the load case
     /// order in RunLinkCompiled.
     /// </summary>
     public static bool Save_data( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		// After this step the ref parameter Properties points at the row just added; the next Save
		// step replaces it with a new object.
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
// Corrosion fraction, cut-out flag and efficiency type are read back from hgCrossSection, not from
// the Set_input locals, so the row records what the calculation object reports.
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
// The "#,##0" format rounds to a whole number and uses the current culture's group separator.
// Example: 12345.6 becomes 12,346 under an English culture.
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
// Ih and Iv take Iy and Iz unscaled, while Zcg and Ycg above are scaled by 1/1000.
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
// The moduli come from the Calc step that ran just before. Calling Save without it would store the
// previous load case's moduli, or zeros on the first call.
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
// Example: NeutralAxisZoneMinZ 5432.1 becomes 5.4321 and is formatted with three decimals as
// 5.432.
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
// Only this step and the second Save step copy the total area and the two weights; the other eight
// Save steps leave these fields as a new CrossSectionProperties holds them.
Properties.TotalArea = hgCrossSection.TotalArea;
Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
Properties.WeightTransverse = hgCrossSection.WeightTransverse;
// A NaN minimum height marks a section without a neutral-axis zone. The five text fields above,
// which would otherwise show the culture's NaN text, are then replaced by a dash. Only the minimum
// is checked, so a NaN maximum on its own would still be printed as NaN.
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
// This Add is the only change made to the shared list; the first HDF5 task at the end writes the
// list as it stands.
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Starts the first longitudinal weight loop. It resets the shared index, which the transverse
     /// loop and the second longitudinal loop also reuse, and captures the material count that both
     /// longitudinal passes run to.
     /// </summary>
     public static bool Init_WS_material_long_loop( ref int index, ref int matCountLong, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		index = 0;
// matCountLong is read after the as-built, cut-outs-subtracted calculation; RunLinkCompiled later
// compares it with the count after the second calculation.
matCountLong = hgCrossSection.WSMaterialsLongitudinal.Count;
return true;
     }
     /// <summary>
     /// One step of the first longitudinal loop: creates a summary row for the material at index,
     /// with id, name and plate area from the cut-outs-subtracted calculation, appends it and
     /// advances index. RunLinkCompiled's while loop ends only because of that increment, and it
     /// keeps index below matCountLong.
     /// </summary>
     public static bool Add_results_to_list( ref double XPositionInmm, ref int index, ref ListWeightSummaryLong WSLongMatArray, ref HgCrossSection hgCrossSection, ref WeightSummaryLong wsLongMat, IRuleService Service = null) 
      {
		wsLongMat = new WeightSummaryLong();
wsLongMat.XPos = XPositionInmm;
wsLongMat.MaterialId = hgCrossSection.WSMaterialsLongitudinal[index].Material.Id;
wsLongMat.MaterialName = hgCrossSection.WSMaterialsLongitudinal[index].Material.Name;
// This plate area is stored as the opening-deducted value because the first calculation subtracted
// cut-outs. The second longitudinal pass later adds the opening-ignored figure to the same row.
wsLongMat.PlateAreaOpDeducted = hgCrossSection.WSMaterialsLongitudinal[index].PlateArea;
WSLongMatArray.Add(wsLongMat);
index = index + 1;
return true;
     }
     /// <summary>
     /// Second load case: as built, no corrosion deduction, cut-outs kept in the section. It leaves
     /// hgCrossSection alone, because the object fetched in the first Set_input step is reused.
     /// </summary>
     public static bool Set_input__as_buildt_and_disregard_cut_outs( ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = false;
corrFract = 0;
return true;
     }
     /// <summary>
     /// Same computation as Calc_section_modulus, applied after the cut-outs-kept as-built task.
     /// Its moduli go only into the second properties row; the weight summaries read hgCrossSection
     /// directly and do not use them.
     /// </summary>
     public static bool Calc_section_modulus9eb3a64e_ff48_4ea3_bcfb_34509a067ea2( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
// Same division as in the first modulus step. Example: Iz 1200 and a side distance of 15000 give
// 1200 * 1000 / 15000 = 80.
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Appends the second row, for the cut-outs-kept as-built case. Like the first Save step it
     /// also copies the total area and the two weights, which the later Save steps do not.
     /// </summary>
     public static bool Save_dataff190ab3_d344_4ad6_81e6_27854c98167a( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
Properties.TotalArea = hgCrossSection.TotalArea;
Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
Properties.WeightTransverse = hgCrossSection.WeightTransverse;
// A section without a neutral-axis zone gets dashes in all five zone fields here too, while Area
// and the moduli stay numeric.
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Starts the transverse weight loop. index is set back to 0 because it still holds
     /// matCountLong from the first longitudinal loop. The transverse count is read after the
     /// cut-outs-kept calculation, so the transverse rows describe that state.
     /// </summary>
     public static bool Init_WS_material_trv_loop( ref int index, ref int matCountTrv, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		index = 0;
matCountTrv = hgCrossSection.WSMaterialsTransverse.Count;
return true;
     }
     /// <summary>
     /// One step of the transverse loop: appends a WeightSummaryTrv row with material id, name and
     /// weight at the same position, then advances index so the caller's loop ends at matCountTrv.
     /// With zero transverse materials the body never runs, and the transverse table gets no rows
     /// for this position.
     /// </summary>
     public static bool Add_results_to_list98fb8c3e_45c3_49a9_91ce_15e0f57716a2( ref double XPositionInmm, ref int index, ref ListWeightSummaryTrv WSTrvMatArray, ref HgCrossSection hgCrossSection, ref WeightSummaryTrv wsTrvMat, IRuleService Service = null) 
      {
		wsTrvMat = new WeightSummaryTrv();
wsTrvMat.XPos = XPositionInmm;
// Only id, name and weight are kept per transverse material. Unlike the longitudinal rows, these
// rows are never revisited.
wsTrvMat.MaterialId = hgCrossSection.WSMaterialsTransverse[index].Material.Id;
wsTrvMat.MaterialName = hgCrossSection.WSMaterialsTransverse[index].Material.Name;
wsTrvMat.Weight = hgCrossSection.WSMaterialsTransverse[index].Weight;
WSTrvMatArray.Add(wsTrvMat);
index = index + 1;
return true;
     }
     /// <summary>
     /// Restarts the shared index for the second longitudinal pass. No count is read here, because
     /// that pass must stop at the matCountLong from the first pass, which equals the number of
     /// rows the first pass created.
     /// </summary>
     public static bool Init_WS_material_long_loop43662880_19f0_4552_a473_30bd32af358d( ref int index, IRuleService Service = null) 
      {
		index = 0;
return true;
     }
     /// <summary>
     /// Fills the remaining fields of the row the first pass created at the same index, using the
     /// state after the cut-outs-kept calculation: opening-ignored plate area, plate weight per
     /// metre, stiffener area and stiffener weight per metre. Rows are matched only by position, so
     /// the pass relies on both calculations listing materials in the same order; the caller checks
     /// only the count.
     /// </summary>
     public static bool Add_results_to_listc6688772_188e_4380_85d0_0ce2b7c94008( ref int index, ref ListWeightSummaryLong WSLongMatArray, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		// The writes go into existing row objects through the list indexer, so WSLongMatArray must
		// already hold at least matCountLong rows from the first pass.
		WSLongMatArray[index].PlateAreaOpIgnored = hgCrossSection.WSMaterialsLongitudinal[index].PlateArea;
WSLongMatArray[index].PlateWeightPerM = hgCrossSection.WSMaterialsLongitudinal[index].PlateWeightPerMeter;
WSLongMatArray[index].StiffArea = hgCrossSection.WSMaterialsLongitudinal[index].StiffenerArea;
WSLongMatArray[index].StiffWeightPerM = hgCrossSection.WSMaterialsLongitudinal[index].StiffenerWeightPerMeter;
index = index + 1;
return true;
     }
     /// <summary>
     /// Only writes a console message saying the longitudinal material count changed between the
     /// two calculations. No rows are touched, so each longitudinal row keeps just the fields set
     /// in the first pass.
     /// </summary>
     public static bool Debug_info1e4abece_0af8_43c1_9cc6_c52aa2e5281c( IRuleService Service = null) 
      {
		System.Console.WriteLine("Inconsistent longitudinal weight summary data: Number of results differ!");
return true;
     }
     /// <summary>
     /// CSR IACS case with corrosion fraction 30 and cut-outs subtracted. The efficiency type stays
     /// ASBUILT, as in all ten Set_input steps; only the fraction and the cut-out flag change
     /// between load cases.
     /// </summary>
     public static bool Set_input__net30_and_subtract_cut_outs( ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = true;
corrFract = 30;
return true;
     }
     /// <summary>
     /// Moduli for the fraction-30, cut-outs-subtracted state. This step and the next Calc step run
     /// only when the rules flag CSR IACS.
     /// </summary>
     public static bool Calc_section_modulus5a995811_af48_4cf0_97e8_c4b2e86c47bf( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
// Every Calc step repeats this deck corner lookup with the same D and B, so a failing lookup adds
// one warning per load case, up to ten in one run.
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Third row, written only under CSR IACS. From here on, the Save steps copy the section and
     /// modulus values but not the total area or the two weights, which stay as a new
     /// CrossSectionProperties holds them.
     /// </summary>
     public static bool Save_data13a5a7e5_d796_49f0_a6c7_cbf4ed2aaa4a( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
// Each row checks its own calculation, so the dash fallback for this load case does not depend on
// the earlier rows.
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Corrosion fraction 30 with cut-outs kept. This pair of runs differs only in the cut-out
     /// flag, so the two rows can be compared directly.
     /// </summary>
     public static bool Set_input__net30_and_disregard_cut_outs( ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = false;
corrFract = 30;
return true;
     }
     /// <summary>
     /// Moduli for the fraction-30, cut-outs-kept state.
     /// </summary>
     public static bool Calc_section_modulus694202f6_e1b2_484b_8d32_2a4e49a6e357( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
// V_D is recomputed for each load case because one of its inputs, the centroid height, comes from
// the latest calculation.
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Fourth row under CSR IACS and the last one from the first conditional block.
     /// </summary>
     public static bool Save_dataaa0336bf_0274_406a_baaf_821da32c5fae( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Corrosion fraction 50 with cut-outs subtracted. Unlike the 30 and 100 cases, this pair runs
     /// for every ship, so a ship without the CSR IACS flag gets exactly four rows: the two
     /// as-built rows and these two.
     /// </summary>
     public static bool Set_input__net50_and_subtract_cut_outs( ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = true;
corrFract = 50;
return true;
     }
     /// <summary>
     /// Moduli for the fraction-50, cut-outs-subtracted state.
     /// </summary>
     public static bool Calc_section_modulus070b5d3d_b627_4004_aba6_5c5dee49ae93( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
// Example with centroid Y 8000 on a section spanning 0 to 16000: 8000 > 8000 + TOLERANCE is false,
// so the distance is 16000 - 8000 = 8000.
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
// Example: a side distance of 21000 with Iz 2100 gives 2100 * 1000 / 21000 = 100.
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Row for the fraction-50, cut-outs-subtracted case: third row without CSR IACS, fifth with
     /// it.
     /// </summary>
     public static bool Save_data2b17195d_42cc_4804_98de_1011f7196921( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Corrosion fraction 50 with cut-outs kept; like the previous step, it runs for every ship.
     /// </summary>
     public static bool Set_input__net50_and_disregard_cut_outs( ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = false;
corrFract = 50;
return true;
     }
     /// <summary>
     /// Moduli for the fraction-50, cut-outs-kept state.
     /// </summary>
     public static bool Calc_section_modulusd2350527_9131_4e74_a912_d6c1ee2b90dd( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Row for the fraction-50, cut-outs-kept case: the fourth and last row for a ship without CSR
     /// IACS, the sixth with it.
     /// </summary>
     public static bool Save_data6d0f5ced_1742_44c6_9999_dfdb16ac11a2( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Corrosion fraction 100 with cut-outs subtracted; this pair runs only under CSR IACS.
     /// </summary>
     public static bool Set_input__net100_and_subtract_cut_outs( ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = true;
corrFract = 100;
return true;
     }
     /// <summary>
     /// Moduli for the fraction-100, cut-outs-subtracted state.
     /// </summary>
     public static bool Calc_section_modulusefbb5d5c_10c9_48e3_8d62_4a7e4f3cedae( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Seventh row under CSR IACS.
     /// </summary>
     public static bool Save_data8ee721bf_ecd3_4c79_8dbb_b300358a3950( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Corrosion fraction 100 with cut-outs kept.
     /// </summary>
     public static bool Set_input__net100_and_disregard_cut_outs( ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = false;
corrFract = 100;
return true;
     }
     /// <summary>
     /// Moduli for the fraction-100, cut-outs-kept state.
     /// </summary>
     public static bool Calc_section_modulusc395f48c_4c35_443e_976d_0bf49ed1b301( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Eighth row under CSR IACS; it is the last row when the gross flag is not set.
     /// </summary>
     public static bool Save_data33067350_badd_437d_b441_292bd57b988d( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Takes the fraction from the ship's HG_Gross_Percentage setting instead of a fixed value,
     /// with cut-outs subtracted. It runs only when both CSR IACS and the gross flag are set. The
     /// setting goes to the task unchecked, so a value of 0 gives the same fraction as the as-built
     /// rows.
     /// </summary>
     public static bool Set_input__special_tc_and_subtract_cut_outs( ref Ship theShip, ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = true;
corrFract = theShip.ApplicableRules.HG_Gross_Percentage;
return true;
     }
     /// <summary>
     /// Moduli for the ship-defined fraction with cut-outs subtracted.
     /// </summary>
     public static bool Calc_section_modulusf59aa6df_b12a_458a_861e_9c7fd8f74f72( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
// Example with centroid Y -200, minY -16000 and maxY 16000: 15800 > 16200 + TOLERANCE is false, so
// the distance is 16200.
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Ninth row, present only when both rule flags are set.
     /// </summary>
     public static bool Save_data2ea08bac_0024_42b4_bbea_6d38142e9b77( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// The fraction comes from HG_Gross_Percentage, the same source as in the previous Set_input
     /// step; only the cut-out flag differs.
     /// </summary>
     public static bool Set_input__special_tnet100_and_disregard_cut_outs( ref Ship theShip, ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null) 
      {
		efficiencyType = MEnumEfficiencyType.ASBUILT;
subtractCutOuts = false;
corrFract = theShip.ApplicableRules.HG_Gross_Percentage;
return true;
     }
     /// <summary>
     /// Moduli for the ship-defined fraction with cut-outs kept.
     /// </summary>
     public static bool Calc_section_modulus9674096a_079f_46c9_883c_658df45ae164( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, ref double V_D, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null) 
      {
		Z_B_n50 = 0.0;
Z_D_n50 = 0.0;
Z_atSide = 0.0;
crossSection.FindMinMax(ref minMax);
ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection,theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
if (!ok) 
{
ErrorList.AddWarning(warningString, "");
}
Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
if (hgCrossSection.Centroid.Y - minMax.minY > minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE) 
{
distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
}
else 
{
distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
}
if (distAtSideY < MConst.TOLERANCE) 
{
ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
}
Z_atSide = hgCrossSection.Iz * 1000 / distAtSideY;
return true;
     }
     /// <summary>
     /// Tenth and last properties row, present only when both rule flags are set.
     /// </summary>
     public static bool Save_dataec881c95_c03c_4b07_b5f4_f4893de28894( ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref double Z_atSide, ref HgCrossSection hgCrossSection, IRuleService Service = null) 
      {
		Properties = new CrossSectionProperties();
Properties.XPos = XPositionInmm;
Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
Properties.Area = hgCrossSection.Area;
Properties.DeckZoneArea = hgCrossSection.DeckZoneArea.ToString("#,##0");
Properties.NeutralAxisZoneArea = hgCrossSection.NeutralAxisZoneArea.ToString("#,##0");
Properties.BottomZoneArea = hgCrossSection.BottomZoneArea.ToString("#,##0");
Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
Properties.Ih = hgCrossSection.Iy;
Properties.Iv = hgCrossSection.Iz;
Properties.Ihv = hgCrossSection.Iyz;
Properties.Zbott = Z_B_n50;
Properties.Zdeck = Z_D_n50;
Properties.Zside = Z_atSide;
Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
Properties.IoverS = hgCrossSection.I_S;
Properties.NeutralAxisZoneMinZ = (hgCrossSection.NeutralAxisZoneMinZ / 1000).ToString("#,##0.000");
Properties.NeutralAxisZoneMaxZ = (hgCrossSection.NeutralAxisZoneMaxZ / 1000).ToString("#,##0.000");
if (double.IsNaN(hgCrossSection.NeutralAxisZoneMinZ)) 
{
Properties.DeckZoneArea = "-";
Properties.NeutralAxisZoneArea = "-";
Properties.BottomZoneArea = "-";
Properties.NeutralAxisZoneMinZ = "-";
Properties.NeutralAxisZoneMaxZ = "-";
}
PropertiesArray.Add(Properties);
return true;
     }
     /// <summary>
     /// Runs the whole sequence for one cross section at one frame position. Every intermediate
     /// value lives in locals passed by ref, so each step sees what the previous one wrote. The
     /// Set_input, task, Calc and Save order must be kept, because each Calc step reads the
     /// hull-girder state left by the task just before it. Properties rows per position: 4 without
     /// CSR IACS, 8 with it, 10 when the gross flag is also set.
     /// </summary>
     public static bool RunLinkCompiled( ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.String XPosition, ref System.String HDF5Path, IRuleService Service = null)
      {
         // A null service falls back to the global one, which is then passed to every step.
         if (Service == null) Service = TaskDiagramBase.GlobalService;

ListCrossSectionProperties PropertiesArray = null;
CrossSectionProperties Properties = null;
double XPositionInmm = (double)0;
string GlobalDataGroup = "";
// GROSS is only a starting value; the first Set_input step sets it to ASBUILT before any task
// runs.
MEnumEfficiencyType efficiencyType = MEnumEfficiencyType.GROSS;
bool subtractCutOuts = false;
double corrFract = (double)0;
double Z_B_n50 = (double)0;
double Z_D_n50 = (double)0;
double Z_atSide = (double)0;
// index is shared by all three weight loops, and each Init step resets it before its loop.
int index = 0;
int matCountLong = 0;
int matCountTrv = 0;
ListWeightSummaryLong WSLongMatArray = null;
ListWeightSummaryTrv WSTrvMatArray = null;
HgCrossSection hgCrossSection = null;
double V_D = (double)0;
// minMax starts null and is passed by ref to FindMinMax in each Calc step.
MMinMax minMax = null;
double y_deckCorner = (double)0;
double z_deckCorner = (double)0;
bool ok = false;
string warningString = "";
double distAtSideY = (double)0;


		// Must come first, because it creates the result lists, the position and the group name
		// that every later step uses.
		CCSRHPrescriptive_CrossSectionProperties.Initialize45cc3e7b_1587_450e_af70_1182143d150d(ref crossSection, ref theShip, ref XPosition, ref PropertiesArray, ref XPositionInmm, ref GlobalDataGroup, ref WSLongMatArray, ref WSTrvMatArray, Service);
		// Besides setting the first load case, this call fetches hgCrossSection, which every later
		// step depends on.
		CCSRHPrescriptive_CrossSectionProperties.Set_input__as_buildt_and_subtract_cut_outs(ref crossSection, ref efficiencyType, ref subtractCutOuts, ref corrFract, ref hgCrossSection, Service);

// Each task gets a new context filled with the current locals under string keys, and each task
// property holds the name of the key it pairs with. A later change to a local, such as the next
// Set_input step, does not reach this task, and renaming a key means changing the matching
// property string too.
GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext5 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 // All ten load cases use the same task type; only the values placed in the context differ.
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task5 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext5["crossSection"] = (MCrossSection)crossSection;
 task5.CrossSection = "crossSection";
      taskExecutionContext5["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task5.EfficiencyType = "efficiencyType";
      taskExecutionContext5["subtractCutOuts"] = (bool)subtractCutOuts;
 task5.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext5["corrFract"] = (double)corrFract;
 task5.CorrosionFractionPercent = "corrFract";
      taskExecutionContext5["ErrorList"] = (RuleErrorList)ErrorList;
 task5.ErrorList = "ErrorList";
      taskExecutionContext5["theShip"] = (Ship)theShip;
 task5.Ship = "theShip";
 // After this call the Calc and Save steps read the results through hgCrossSection, not through
 // the context.
 task5.Execute(taskExecutionContext5);

		// Moduli for the as-built, cut-outs-subtracted state, then the first properties row.
		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulus(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_data(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
		// The first longitudinal pass must run now, before the next task, because it records plate
		// areas from this opening-deducted calculation.
		CCSRHPrescriptive_CrossSectionProperties.Init_WS_material_long_loop(ref index, ref matCountLong, ref hgCrossSection, Service);
		WeightSummaryLong wsLongMat;
		// The loop ends only because Add_results_to_list increments index; with no longitudinal
		// materials the body never runs.
		while (index < matCountLong) 
		{
			wsLongMat = null;
			CCSRHPrescriptive_CrossSectionProperties.Add_results_to_list(ref XPositionInmm, ref index, ref WSLongMatArray, ref hgCrossSection, ref wsLongMat, Service);

		}

		// The second load case reuses the same locals and the same hgCrossSection object.
		CCSRHPrescriptive_CrossSectionProperties.Set_input__as_buildt_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext7 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task7 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext7["crossSection"] = (MCrossSection)crossSection;
 task7.CrossSection = "crossSection";
      taskExecutionContext7["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task7.EfficiencyType = "efficiencyType";
      taskExecutionContext7["subtractCutOuts"] = (bool)subtractCutOuts;
 task7.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext7["corrFract"] = (double)corrFract;
 task7.CorrosionFractionPercent = "corrFract";
      taskExecutionContext7["ErrorList"] = (RuleErrorList)ErrorList;
 task7.ErrorList = "ErrorList";
      taskExecutionContext7["theShip"] = (Ship)theShip;
 task7.Ship = "theShip";
 task7.Execute(taskExecutionContext7);

		// Second row: moduli and properties for the cut-outs-kept state.
		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulus9eb3a64e_ff48_4ea3_bcfb_34509a067ea2(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_dataff190ab3_d344_4ad6_81e6_27854c98167a(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
		// The transverse pass reads this second calculation; nothing transverse is taken from the
		// first one.
		CCSRHPrescriptive_CrossSectionProperties.Init_WS_material_trv_loop(ref index, ref matCountTrv, ref hgCrossSection, Service);
		WeightSummaryTrv wsTrvMat;
		while (index < matCountTrv) 
		{
			wsTrvMat = null;
			CCSRHPrescriptive_CrossSectionProperties.Add_results_to_list98fb8c3e_45c3_49a9_91ce_15e0f57716a2(ref XPositionInmm, ref index, ref WSTrvMatArray, ref hgCrossSection, ref wsTrvMat, Service);

		}

		// Compares the count captured after the first calculation with the current count. The
		// second longitudinal pass runs only when they match, because it uses one index for both
		// WSLongMatArray and the material list. Example: 12 materials in both runs fill all 12
		// rows, while 12 then 11 skips the pass and only prints a console message.
		if (matCountLong == hgCrossSection.WSMaterialsLongitudinal.Count) 
		{
			CCSRHPrescriptive_CrossSectionProperties.Init_WS_material_long_loop43662880_19f0_4552_a473_30bd32af358d(ref index, Service);
			while (index < matCountLong) 
			{
				CCSRHPrescriptive_CrossSectionProperties.Add_results_to_listc6688772_188e_4380_85d0_0ce2b7c94008(ref index, ref WSLongMatArray, ref hgCrossSection, Service);

			}
		} 
		else 
		{
			CCSRHPrescriptive_CrossSectionProperties.Debug_info1e4abece_0af8_43c1_9cc6_c52aa2e5281c(Service);
		}

        // The fraction-30 pair runs only for ships whose rules flag CSR IACS.
        if (theShip.ApplicableRules.IsCsr_IACS)
        { 
		CCSRHPrescriptive_CrossSectionProperties.Set_input__net30_and_subtract_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext9 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task9 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext9["crossSection"] = (MCrossSection)crossSection;
 task9.CrossSection = "crossSection";
      taskExecutionContext9["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task9.EfficiencyType = "efficiencyType";
      taskExecutionContext9["subtractCutOuts"] = (bool)subtractCutOuts;
 task9.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext9["corrFract"] = (double)corrFract;
 task9.CorrosionFractionPercent = "corrFract";
      taskExecutionContext9["ErrorList"] = (RuleErrorList)ErrorList;
 task9.ErrorList = "ErrorList";
      taskExecutionContext9["theShip"] = (Ship)theShip;
 task9.Ship = "theShip";
 task9.Execute(taskExecutionContext9);

		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulus5a995811_af48_4cf0_97e8_c4b2e86c47bf(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_data13a5a7e5_d796_49f0_a6c7_cbf4ed2aaa4a(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
		CCSRHPrescriptive_CrossSectionProperties.Set_input__net30_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext10 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task10 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext10["crossSection"] = (MCrossSection)crossSection;
 task10.CrossSection = "crossSection";
      taskExecutionContext10["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task10.EfficiencyType = "efficiencyType";
      taskExecutionContext10["subtractCutOuts"] = (bool)subtractCutOuts;
 task10.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext10["corrFract"] = (double)corrFract;
 task10.CorrosionFractionPercent = "corrFract";
      taskExecutionContext10["ErrorList"] = (RuleErrorList)ErrorList;
 task10.ErrorList = "ErrorList";
      taskExecutionContext10["theShip"] = (Ship)theShip;
 task10.Ship = "theShip";
 task10.Execute(taskExecutionContext10);

		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulus694202f6_e1b2_484b_8d32_2a4e49a6e357(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_dataaa0336bf_0274_406a_baaf_821da32c5fae(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
        }
		// The fraction-50 pair sits outside any condition and always runs.
		CCSRHPrescriptive_CrossSectionProperties.Set_input__net50_and_subtract_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext11 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task11 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext11["crossSection"] = (MCrossSection)crossSection;
 task11.CrossSection = "crossSection";
      taskExecutionContext11["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task11.EfficiencyType = "efficiencyType";
      taskExecutionContext11["subtractCutOuts"] = (bool)subtractCutOuts;
 task11.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext11["corrFract"] = (double)corrFract;
 task11.CorrosionFractionPercent = "corrFract";
      taskExecutionContext11["ErrorList"] = (RuleErrorList)ErrorList;
 task11.ErrorList = "ErrorList";
      taskExecutionContext11["theShip"] = (Ship)theShip;
 task11.Ship = "theShip";
 task11.Execute(taskExecutionContext11);

		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulus070b5d3d_b627_4004_aba6_5c5dee49ae93(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_data2b17195d_42cc_4804_98de_1011f7196921(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
		CCSRHPrescriptive_CrossSectionProperties.Set_input__net50_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext12 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task12 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext12["crossSection"] = (MCrossSection)crossSection;
 task12.CrossSection = "crossSection";
      taskExecutionContext12["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task12.EfficiencyType = "efficiencyType";
      taskExecutionContext12["subtractCutOuts"] = (bool)subtractCutOuts;
 task12.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext12["corrFract"] = (double)corrFract;
 task12.CorrosionFractionPercent = "corrFract";
      taskExecutionContext12["ErrorList"] = (RuleErrorList)ErrorList;
 task12.ErrorList = "ErrorList";
      taskExecutionContext12["theShip"] = (Ship)theShip;
 task12.Ship = "theShip";
 task12.Execute(taskExecutionContext12);

		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulusd2350527_9131_4e74_a912_d6c1ee2b90dd(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_data6d0f5ced_1742_44c6_9999_dfdb16ac11a2(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
        // A second CSR IACS block holds the fraction-100 pair, so the rows stay in the order 30,
        // 50, 100.
        if (theShip.ApplicableRules.IsCsr_IACS)
        {
		CCSRHPrescriptive_CrossSectionProperties.Set_input__net100_and_subtract_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext13 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task13 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext13["crossSection"] = (MCrossSection)crossSection;
 task13.CrossSection = "crossSection";
      taskExecutionContext13["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task13.EfficiencyType = "efficiencyType";
      taskExecutionContext13["subtractCutOuts"] = (bool)subtractCutOuts;
 task13.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext13["corrFract"] = (double)corrFract;
 task13.CorrosionFractionPercent = "corrFract";
      taskExecutionContext13["ErrorList"] = (RuleErrorList)ErrorList;
 task13.ErrorList = "ErrorList";
      taskExecutionContext13["theShip"] = (Ship)theShip;
 task13.Ship = "theShip";
 task13.Execute(taskExecutionContext13);

		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulusefbb5d5c_10c9_48e3_8d62_4a7e4f3cedae(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_data8ee721bf_ecd3_4c79_8dbb_b300358a3950(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
		CCSRHPrescriptive_CrossSectionProperties.Set_input__net100_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext14 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task14 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext14["crossSection"] = (MCrossSection)crossSection;
 task14.CrossSection = "crossSection";
      taskExecutionContext14["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task14.EfficiencyType = "efficiencyType";
      taskExecutionContext14["subtractCutOuts"] = (bool)subtractCutOuts;
 task14.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext14["corrFract"] = (double)corrFract;
 task14.CorrosionFractionPercent = "corrFract";
      taskExecutionContext14["ErrorList"] = (RuleErrorList)ErrorList;
 task14.ErrorList = "ErrorList";
      taskExecutionContext14["theShip"] = (Ship)theShip;
 task14.Ship = "theShip";
 task14.Execute(taskExecutionContext14);

		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulusc395f48c_4c35_443e_976d_0bf49ed1b301(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_data33067350_badd_437d_b441_292bd57b988d(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
        }
        // Needs both flags; a ship with the gross flag but without CSR IACS gets no rows from this
        // pair.
        if (theShip.ApplicableRules.IsCsr_IACS && theShip.ApplicableRules.IsHGGross)
        { 
		CCSRHPrescriptive_CrossSectionProperties.Set_input__special_tc_and_subtract_cut_outs(ref theShip, ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext15 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task15 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext15["crossSection"] = (MCrossSection)crossSection;
 task15.CrossSection = "crossSection";
      taskExecutionContext15["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task15.EfficiencyType = "efficiencyType";
      taskExecutionContext15["subtractCutOuts"] = (bool)subtractCutOuts;
 task15.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext15["corrFract"] = (double)corrFract;
 task15.CorrosionFractionPercent = "corrFract";
      taskExecutionContext15["ErrorList"] = (RuleErrorList)ErrorList;
 task15.ErrorList = "ErrorList";
      taskExecutionContext15["theShip"] = (Ship)theShip;
 task15.Ship = "theShip";
 task15.Execute(taskExecutionContext15);

		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulusf59aa6df_b12a_458a_861e_9c7fd8f74f72(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_data2ea08bac_0024_42b4_bbea_6d38142e9b77(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
		CCSRHPrescriptive_CrossSectionProperties.Set_input__special_tnet100_and_disregard_cut_outs(ref theShip, ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);

GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext16 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task16 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
      taskExecutionContext16["crossSection"] = (MCrossSection)crossSection;
 task16.CrossSection = "crossSection";
      taskExecutionContext16["efficiencyType"] = (MEnumEfficiencyType)efficiencyType;
 task16.EfficiencyType = "efficiencyType";
      taskExecutionContext16["subtractCutOuts"] = (bool)subtractCutOuts;
 task16.SubtractCutOuts = "subtractCutOuts";
      taskExecutionContext16["corrFract"] = (double)corrFract;
 task16.CorrosionFractionPercent = "corrFract";
      taskExecutionContext16["ErrorList"] = (RuleErrorList)ErrorList;
 task16.ErrorList = "ErrorList";
      taskExecutionContext16["theShip"] = (Ship)theShip;
 task16.Ship = "theShip";
 task16.Execute(taskExecutionContext16);

		CCSRHPrescriptive_CrossSectionProperties.Calc_section_modulus9674096a_079f_46c9_883c_658df45ae164(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
		CCSRHPrescriptive_CrossSectionProperties.Save_dataec881c95_c03c_4b07_b5f4_f4893de28894(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref Z_atSide, ref hgCrossSection, Service);
        }
        // Three writes follow, all in Append mode to the same file and group. Each names its
        // context entries by string, and XPositionInmm is supplied under the name given as
        // ReplaceKeyVariableName, with key column 0.
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext0 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 WriteRuleObjectsToHDF5 task0 = new WriteRuleObjectsToHDF5();
      taskExecutionContext0["HDF5Path"] = (System.String)HDF5Path;
      taskExecutionContext0["GlobalDataGroup"] = (System.String)GlobalDataGroup;
 // HDF5Group holds the context key, not the group path; the path itself is the GlobalData/ string
 // built in Initialize.
 task0.HDF5Group = "GlobalDataGroup";
 task0.HDF5Table = "CrossSectionProperties";
      taskExecutionContext0["PropertiesArray"] = (ListCrossSectionProperties)PropertiesArray;
 task0.ItemArrayName = "PropertiesArray";
 task0.ItemType = "CrossSectionProperties";
      taskExecutionContext0["XPositionInmm"] = (System.Double)XPositionInmm;
 task0.ReplaceKeyColumnIndex = 0;
 task0.ReplaceKeyVariableName = "XPositionInmm";
 task0.ReplaceRemoveRows = false;
 task0.RowCount = -1;
 task0.RowIndexFirst = -1;
 task0.Mode = HDF5Mode.Append;
 ((AtomicTaskActivity)task0).Execute(null, taskExecutionContext0);
         // Longitudinal weight summary table. Its rows were created in the first pass and, when
         // the counts matched, completed in the second.
         GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext1 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 WriteRuleObjectsToHDF5 task1 = new WriteRuleObjectsToHDF5();
      taskExecutionContext1["HDF5Path"] = (System.String)HDF5Path;
      taskExecutionContext1["GlobalDataGroup"] = (System.String)GlobalDataGroup;
 task1.HDF5Group = "GlobalDataGroup";
 task1.HDF5Table = "WeightSummaryLong";
      taskExecutionContext1["WSLongMatArray"] = (ListWeightSummaryLong)WSLongMatArray;
 task1.ItemArrayName = "WSLongMatArray";
 task1.ItemType = "WeightSummaryLong";
      taskExecutionContext1["XPositionInmm"] = (System.Double)XPositionInmm;
 task1.ReplaceKeyColumnIndex = 0;
 task1.ReplaceKeyVariableName = "XPositionInmm";
 task1.ReplaceRemoveRows = false;
 task1.RowCount = -1;
 task1.RowIndexFirst = -1;
 task1.Mode = HDF5Mode.Append;
 ((AtomicTaskActivity)task1).Execute(null, taskExecutionContext1);
         // Transverse weight summary table, filled from the cut-outs-kept calculation.
         GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext taskExecutionContext2 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
 WriteRuleObjectsToHDF5 task2 = new WriteRuleObjectsToHDF5();
      taskExecutionContext2["HDF5Path"] = (System.String)HDF5Path;
      taskExecutionContext2["GlobalDataGroup"] = (System.String)GlobalDataGroup;
 task2.HDF5Group = "GlobalDataGroup";
 task2.HDF5Table = "WeightSummaryTrv";
      taskExecutionContext2["WSTrvMatArray"] = (ListWeightSummaryTrv)WSTrvMatArray;
 task2.ItemArrayName = "WSTrvMatArray";
 task2.ItemType = "WeightSummaryTrv";
      taskExecutionContext2["XPositionInmm"] = (System.Double)XPositionInmm;
 task2.ReplaceKeyColumnIndex = 0;
 task2.ReplaceKeyVariableName = "XPositionInmm";
 task2.ReplaceRemoveRows = false;
 task2.RowCount = -1;
 task2.RowIndexFirst = -1;
 task2.Mode = HDF5Mode.Append;
 ((AtomicTaskActivity)task2).Execute(null, taskExecutionContext2);

		// Returns true even when warnings were added to ErrorList; the caller must inspect that
		// list to see them.
		return true;
     }
    /// <summary>
    /// All members are static, so instances carry no state.
    /// </summary>
    public CCSRHPrescriptive_CrossSectionProperties()
    {
    }

    }
	#endregion
}
