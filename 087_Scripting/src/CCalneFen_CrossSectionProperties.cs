/*
 * Computes hull-girder cross-section properties at one longitudinal position under a series of
 * efficiency, cut-out and corrosion settings, and stores them as HDF5 tables. RunLinkCompiled
 * drives the whole run: it resolves the position and the analysis objects, collects torsional
 * points from the PrCrossSection, then for each setting runs a Set_input step, the neutral-axis
 * task, a Calc_section_modulus step and a Save_data step. The steps share state only through ref
 * locals owned by RunLinkCompiled, mainly hgCrossSection, the result lists and one loop index
 * reused by three material loops. Each Calc/Save pair reads hgCrossSection only after the task for
 * its own setting has run. The lists are built in memory and written together at the end, keyed on
 * the position.
 */
using Allegro;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using RuleInterfaces.MELVENIX_RV5;
using System.Collections.Generic;
namespace Scripting
{
	/// <summary>
	/// Static step methods run in a fixed order by RunLinkCompiled. Every public step returns true
	/// unconditionally, so its return value never signals failure; problems surface as ErrorList
	/// warnings, console text or exceptions. The IRuleService parameter is threaded through each
	/// step with a null default.
	/// </summary>
	public class CCalneFen_CrossSectionProperties : TaskDiagramBase
	{
		/// <summary>
		/// Shared entry point to the rule formulas used by the section-modulus steps
		/// (EquivalentDeckLine, SectionModulusAtBottom, SectionModulusAtDeck); each read returns
		/// AllRuleBases.Instance instead of a cached copy.
		/// </summary>
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}

		/// <summary>
		/// First step of a run. It turns the frame-number string into a numeric position, creates
		/// empty result lists and builds the HDF5 group path. The lists are created new on every
		/// run, so rows from an earlier call never leak into this one. The analysis objects are
		/// nulled here and resolved by the next two steps.
		/// </summary>
		public static bool Initialized91556a1_834a_4d12_a8a6_0cf470db05ff(ref MCrossSection crossSection, ref Ship theShip, ref System.String XPosition, ref ListCrossSectionProperties PropertiesArray, ref ListCrossSectionProperties PropertiesArrayS11A, ref System.Double XPositionInmm, ref System.String GlobalDataGroup, ref PrCrossSection prCrossSection, ref HgCrossSection hgCrossSection, ref ListTorsionalPropertiesPoint listTorsionalPropertiesPoint, ref ListWeightSummaryLong WSLongMatArray, ref ListWeightSummaryTrv WSTrvMatArray, IRuleService Service = null)
		{
			// XPosition is a frame-number string; the frame table converts it into the numeric
			// position that later keys every stored row and the HDF5 row replacement.
			XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition);
			PropertiesArray = new ListCrossSectionProperties();
			PropertiesArrayS11A = new ListCrossSectionProperties();
			// Group path is "GlobalData/" followed by the cross-section name, so each
			// cross-section writes to its own group; for example, a section named "Mid" would
			// write under "GlobalData/Mid".
			GlobalDataGroup = ("GlobalData/" + crossSection.GetCrossSectionName());
			// Nulled so that a missing analysis object shows up as null after the Get_ steps and
			// not as a stale reference.
			prCrossSection = null;
			hgCrossSection = null;
			// Three more lists, filled by the torsional loop and the longitudinal and transverse
			// material loops, and written at the end of RunLinkCompiled.
			listTorsionalPropertiesPoint = new ListTorsionalPropertiesPoint();
			WSLongMatArray = new ListWeightSummaryLong();
			WSTrvMatArray = new ListWeightSummaryTrv();
			return true;
		}

		/// <summary>
		/// Fetches the prescriptive-calculation view of the cross-section. RunLinkCompiled skips
		/// the torsional export when this comes back null.
		/// </summary>
		public static bool Get_PrCrossSection(ref MCrossSection crossSection, ref PrCrossSection prCrossSection, IRuleService Service = null)
		{
			// Explicit cast: a null result stays null, while an object of another type would throw
			// InvalidCastException.
			prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.prCrossSection);
			return true;
		}

		/// <summary>
		/// Fetches the hull-girder view of the cross-section. Every later calculation and Save_data
		/// step reads from this object.
		/// </summary>
		public static bool Get_HgCrossSection(ref MCrossSection crossSection, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			hgCrossSection = (HgCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.hgCrossSection);
			return true;
		}

		/// <summary>
		/// Adds one torsional row for a single load calculation point of one plate. It copies the
		/// point's y/z coordinates, its warping value and static sectorial moment, together with
		/// the plate's net thickness and the owning panel and plate names. Called once per point
		/// inside the nested plate/point loop of RunLinkCompiled.
		/// </summary>
		public static bool Add_results_to_list(ref System.Double XPositionInmm, ref ListTorsionalPropertiesPoint listTorsionalPropertiesPoint, ref PrPlate prPlate, ref PrLCP prLCP, ref TorsionalPropertiesPoint torsionalPropertiesPoint, IRuleService Service = null)
		{
			// A new object per call, so each list entry is its own instance; reusing a single
			// object would leave every row showing the last point.
			torsionalPropertiesPoint = new TorsionalPropertiesPoint();
			torsionalPropertiesPoint.XPos = XPositionInmm;
			torsionalPropertiesPoint.y = prLCP.Position.Y;
			torsionalPropertiesPoint.z = prLCP.Position.Z;
			// The panel name is only reachable through PrLocalScantling, so each plate passed in
			// must be one; any other type makes the cast throw.
			torsionalPropertiesPoint.Panel = ((PrLocalScantling)prPlate).prPanel.Name;
			torsionalPropertiesPoint.Plate = prPlate.Name;
			torsionalPropertiesPoint.t_i_n50 = prPlate.NetThickness50;
			torsionalPropertiesPoint.omega_i_n50 = prLCP.UnitWarping;
			torsionalPropertiesPoint.S_omegai_n50 = prLCP.StaticSectorialMoment;
			// The row goes into the shared list owned by RunLinkCompiled; the list is written to
			// HDF5 only after all plates have been visited.
			listTorsionalPropertiesPoint.Add(torsionalPropertiesPoint);
			return true;
		}

		/// <summary>
		/// First setting: as-built with cut-outs subtracted and corrosion fraction 0. It also
		/// fetches hgCrossSection again, which gives the same result as Get_HgCrossSection.
		/// </summary>
		public static bool Set_input__as_buildt_and_subtract_cut_outs(ref MCrossSection crossSection, ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			// Same lookup as Get_HgCrossSection; the calculations below read the object assigned
			// here.
			hgCrossSection = (HgCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.hgCrossSection);
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = true;
			corrFract = 0;
			return true;
		}

		/// <summary>
		/// Derives section moduli and reference distances from hgCrossSection and the section's
		/// extents. Bottom modulus uses the centroid height and the lowest z. The deck-corner
		/// modulus uses the corner height minus the centroid height. The top modulus uses the
		/// equivalent deck line V_D, passed directly as a distance. The side modulus uses Iz over
		/// the larger horizontal reach from the centroid. Geometry problems are reported as
		/// warnings and the calculation continues.
		/// </summary>
		public static bool Calc_section_modulus(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			// Outputs are zeroed first. All of them are reassigned further down, so this zeroing
			// affects only the values seen if an exception interrupts the method.
			Z_B_n50 = 0.0f;
			z_bottom = 0.0f;
			Z_DC_n50 = 0.0f;
			z_deck = 0.0f;
			Z_D_n50 = 0.0f;
			z_top = 0.0f;
			Z_atSide = 0.0f;
			y_side = 0.0f;
			// minMax receives the section's extreme y and z, on the same scale as
			// hgCrossSection.Centroid; the bottom and side calculations below depend on it.
			crossSection.FindMinMax(ref minMax);
			// Locates the deck corner from the ship's depth and breadth. A false result comes with
			// warningString describing the problem.
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			// A failed lookup is only a warning: y_deckCorner and z_deckCorner are still used by
			// the calculations that follow.
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			// Centroid.Z and the continuous-member coordinates are divided by 1000 so they match
			// the scale of the deck-corner values and the breadth; V_D is then used below as a
			// distance from the centroid.
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			// Bottom section modulus from the inertia Iy, using the centroid height and the lowest
			// z, both divided by 1000 to match.
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			// Deck-corner modulus: the distance is the corner height minus the centroid height.
			// For example, a corner at 20.0 with a centroid at 9000/1000 = 9.0 gives a distance of
			// 11.0.
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			// Top modulus takes V_D itself as the distance, so V_D is measured from the centroid;
			// z_top below adds the centroid back to turn it into a height.
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			// Picks the side farther from the centroid. For minY -16000, maxY 16000 and centroid Y
			// 500: 16500 is greater than 15500 + tolerance, so the first branch gives 16500. With
			// the centroid at 0 the two sides tie within tolerance and the else branch gives
			// 16000.
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
			{
				// Abs keeps the distance positive even when the model's y range does not straddle
				// the centroid.
				distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
			}
			else
			{
				// Also taken on a tie within tolerance, so a symmetric section always measures to
				// maxY.
				distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
			}
			// A reach below tolerance means the extents and the centroid do not agree; this only
			// adds a warning, and the division below still runs with this distance.
			if (distAtSideY < MConst.TOLERANCE)
			{
				ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
			}
			// Side modulus is Iz scaled by 1000 over the reach. For example, Iz = 200 with a reach
			// of 16000 gives 200000 / 16000 = 12.5.
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			// Stored reference points go back to the unscaled coordinates: z_bottom is the raw
			// lowest z.
			z_bottom = minMax.minZ;
			// The deck-corner height is multiplied by 1000 to return to the Centroid/minMax scale;
			// 20.0 becomes 20000.
			z_deck = (z_deckCorner * 1000);
			// Turns the centroid-relative V_D back into an absolute height. V_D = 10.2 with
			// Centroid.Z = 9000 gives 10200 + 9000 = 19200.
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Packs the current hgCrossSection state and the moduli from the preceding Calc step into
		/// one CrossSectionProperties row, then appends it to PropertiesArray. Settings are read
		/// back from hgCrossSection, not from the local corrFract or subtractCutOuts, so each row
		/// records what the cross-section object reports.
		/// </summary>
		public static bool Save_data(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			// A new instance per call: the Properties variable is reused across all settings, and
			// the list would otherwise hold the same object many times.
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			// Booleans and enums are stored as their ToString text, for example "True" or
			// "AS_BUILT", rather than as typed values.
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			// Centroid coordinates are divided by 1000 here, while the
			// z_bottom/z_deck/z_top/y_side fields below stay on the unscaled coordinate scale.
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			// Name mapping: Zdeck holds the deck-corner modulus Z_DC_n50, and Ztop holds Z_D_n50
			// from the equivalent deck line.
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			// Area, weight-per-metre and transverse-weight totals are copied only by the non-S11A
			// Save_data steps.
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			// Rows build up in call order; RunLinkCompiled writes the whole list once, after the
			// last setting.
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Starts the longitudinal material loop. It resets the shared index and snapshots the
		/// material count; that snapshot is later compared again to detect a count change between
		/// runs.
		/// </summary>
		public static bool Init_WS_material_long_loop(ref HgCrossSection hgCrossSection, ref System.Int32 index, ref System.Int32 matCountLong, IRuleService Service = null)
		{
			index = 0;
			// Read after the first (cut-outs subtracted) neutral-axis run, so the loop bound
			// reflects that state.
			matCountLong = hgCrossSection.WSMaterialsLongitudinal.Count;
			return true;
		}

		/// <summary>
		/// Appends one longitudinal weight-summary row for the material at index, then advances
		/// index. The loop condition in RunLinkCompiled relies on this increment to end; index must
		/// be below WSMaterialsLongitudinal.Count on entry.
		/// </summary>
		public static bool Add_results_to_listaaa5bd06_8f8b_4a56_88fd_017c27676c06(ref System.Double XPositionInmm, ref HgCrossSection hgCrossSection, ref System.Int32 index, ref ListWeightSummaryLong WSLongMatArray, ref WeightSummaryLong wsLongMat, IRuleService Service = null)
		{
			// New row per material so each list entry is a separate object.
			wsLongMat = new WeightSummaryLong();
			wsLongMat.XPos = XPositionInmm;
			wsLongMat.MaterialId = hgCrossSection.WSMaterialsLongitudinal[index].Material.Id;
			wsLongMat.MaterialName = hgCrossSection.WSMaterialsLongitudinal[index].Material.Name;
			// Taken in the cut-outs-subtracted state, which is why it fills PlateAreaOpDeducted;
			// the cut-outs-disregarded plate area is filled into the same rows later by index.
			wsLongMat.PlateAreaOpDeducted = hgCrossSection.WSMaterialsLongitudinal[index].PlateArea;
			WSLongMatArray.Add(wsLongMat);
			// Incrementing here, not in the caller, is what advances the while loop in
			// RunLinkCompiled.
			index = (index + 1);
			return true;
		}

		/// <summary>
		/// Second setting: as-built, cut-outs kept (not subtracted), corrosion fraction 0. Only the
		/// three ref values are set; hgCrossSection is not fetched again.
		/// </summary>
		public static bool Set_input__as_buildt_and_disregard_cut_outs(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = false;
			corrFract = 0;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, run for the as-built, cut-outs-disregarded
		/// setting. It zeroes only the four moduli first; z_bottom, z_deck, z_top and y_side are
		/// overwritten at the end anyway, so the results are the same.
		/// </summary>
		public static bool Calc_section_modulus0677af71_f2c1_4471_aa49_fd40649dafff(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data; adds the as-built, cut-outs-disregarded row to
		/// PropertiesArray.
		/// </summary>
		public static bool Save_data9d3372ba_1fc6_4f8e_b3ba_b02f111fe555(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Starts the transverse material loop by resetting the shared index to 0 and taking the
		/// transverse count. It runs after the second neutral-axis run, so the transverse rows come
		/// from the cut-outs-disregarded state.
		/// </summary>
		public static bool Init_WS_material_trv_loop(ref HgCrossSection hgCrossSection, ref System.Int32 index, ref System.Int32 matCountTrv, IRuleService Service = null)
		{
			index = 0;
			matCountTrv = hgCrossSection.WSMaterialsTransverse.Count;
			return true;
		}

		/// <summary>
		/// Appends one transverse weight-summary row with the material id, name and weight for the
		/// material at index, then increments index so the caller's while loop ends at matCountTrv.
		/// </summary>
		public static bool Add_results_to_list84b59a2a_3432_4b10_8ec6_5f2255d5da6b(ref System.Double XPositionInmm, ref HgCrossSection hgCrossSection, ref System.Int32 index, ref ListWeightSummaryTrv WSTrvMatArray, ref WeightSummaryTrv wsTrvMat, IRuleService Service = null)
		{
			wsTrvMat = new WeightSummaryTrv();
			wsTrvMat.XPos = XPositionInmm;
			wsTrvMat.MaterialId = hgCrossSection.WSMaterialsTransverse[index].Material.Id;
			wsTrvMat.MaterialName = hgCrossSection.WSMaterialsTransverse[index].Material.Name;
			wsTrvMat.Weight = hgCrossSection.WSMaterialsTransverse[index].Weight;
			WSTrvMatArray.Add(wsTrvMat);
			index = (index + 1);
			return true;
		}

		/// <summary>
		/// Resets only the shared index before the second pass over the longitudinal rows; the
		/// count is not taken again, so matCountLong keeps the first snapshot.
		/// </summary>
		public static bool Init_WS_material_long_loope908596a_cd5f_4487_8012_8d9da2ce2e14(ref System.Int32 index, IRuleService Service = null)
		{
			index = 0;
			return true;
		}

		/// <summary>
		/// Fills the remaining longitudinal fields into the row already created at the same index,
		/// then advances index. WSLongMatArray[index] must exist, so the list must hold at least
		/// matCountLong rows from the first loop. Materials are matched purely by position, so this
		/// relies on both runs listing them in the same order.
		/// </summary>
		public static bool Add_results_to_liste1ff6bd5_cecf_4a2b_9d81_1b4d06f7eccd(ref HgCrossSection hgCrossSection, ref System.Int32 index, ref ListWeightSummaryLong WSLongMatArray, IRuleService Service = null)
		{
			// This pass runs after the cut-outs-disregarded run, so this plate area goes into
			// PlateAreaOpIgnored, next to the deducted value stored earlier.
			WSLongMatArray[index].PlateAreaOpIgnored = hgCrossSection.WSMaterialsLongitudinal[index].PlateArea;
			WSLongMatArray[index].PlateWeightPerM = hgCrossSection.WSMaterialsLongitudinal[index].PlateWeightPerMeter;
			WSLongMatArray[index].StiffArea = hgCrossSection.WSMaterialsLongitudinal[index].StiffenerArea;
			WSLongMatArray[index].StiffWeightPerM = hgCrossSection.WSMaterialsLongitudinal[index].StiffenerWeightPerMeter;
			// Same increment rule as the first loop; without it the caller's while loop would
			// never end.
			index = (index + 1);
			return true;
		}

		/// <summary>
		/// Runs when the longitudinal material count changed between the two runs. It only writes a
		/// console line; the second pass is skipped, so the extra longitudinal fields stay unset.
		/// </summary>
		public static bool Debug_info0a53ed36_2baa_423e_8ea7_6971c7e1ee86(IRuleService Service = null)
		{
			System.Console.WriteLine("Inconsistent longitudinal weight summary data: Number of results differ!");
			return true;
		}

		/// <summary>
		/// Sets corrosion fraction 30 with cut-outs subtracted; the efficiency type stays AS_BUILT,
		/// as in every Set_input step in this class.
		/// </summary>
		public static bool Set_input__net30_and_subtract_cut_outs(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = true;
			corrFract = 30;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, applied after the 30% corrosion run with
		/// cut-outs subtracted.
		/// </summary>
		public static bool Calc_section_modulus9e61c711_d138_4d1d_b97f_cf759886f0a0(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data; the CorrosionFraction field shows the value reported by
		/// hgCrossSection for this run.
		/// </summary>
		public static bool Save_data66b99dfd_ff44_402b_a7d6_5d117b9213af(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Corrosion fraction 30 with cut-outs not subtracted, efficiency AS_BUILT.
		/// </summary>
		public static bool Set_input__net30_and_disregard_cut_outs(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = false;
			corrFract = 30;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, applied after the 30% corrosion run with
		/// cut-outs disregarded.
		/// </summary>
		public static bool Calc_section_modulus5788a6f9_85f9_4701_aa04_f48a7ef531e0(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data, for the 30% corrosion, cut-outs-disregarded row.
		/// </summary>
		public static bool Save_datac2196bfc_9d0a_429c_9164_dafaaa674eca(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Corrosion fraction 50 with cut-outs subtracted, efficiency AS_BUILT; this pair runs for
		/// every rule set.
		/// </summary>
		public static bool Set_input__net_50_and_subtract_cut_outs(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = true;
			corrFract = 50;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, applied after the 50% corrosion run with
		/// cut-outs subtracted.
		/// </summary>
		public static bool Calc_section_modulusdce30eae_466d_49b2_bcfd_76182f625d9d(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data, for the 50% corrosion, cut-outs-subtracted row.
		/// </summary>
		public static bool Save_dataf1d53ebb_ea0b_4a8a_baf9_8f94c4afe280(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Corrosion fraction 50 with cut-outs kept; it sets the same values as the S11A step
		/// Set_input__net_and_disregard_cut_outsbbd012ea_ca03_4947_ab0c_f9fedd3e2684.
		/// </summary>
		public static bool Set_input__net_and_disregard_cut_outs(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = false;
			corrFract = 50;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, applied after the 50% corrosion run with
		/// cut-outs disregarded.
		/// </summary>
		public static bool Calc_section_moduluse8d33ef6_1b94_44b4_b141_a5fc8922286e(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data, for the 50% corrosion, cut-outs-disregarded row.
		/// </summary>
		public static bool Save_data04bc5c33_0bef_412f_ad58_a64fe62a464c(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Corrosion fraction 100 with cut-outs subtracted, efficiency AS_BUILT.
		/// </summary>
		public static bool Set_input__net100_and_subtract_cut_outs(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = true;
			corrFract = 100;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, applied after the 100% corrosion run with
		/// cut-outs subtracted.
		/// </summary>
		public static bool Calc_section_modulus024ea039_423c_45cb_8786_31b0e51ec975(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data, for the 100% corrosion, cut-outs-subtracted row.
		/// </summary>
		public static bool Save_dataa16a5eb2_4849_44bb_8357_9c61a2b265ab(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Corrosion fraction 100 with cut-outs kept, efficiency AS_BUILT.
		/// </summary>
		public static bool Set_input__net100_and_disregard_cut_outs(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = false;
			corrFract = 100;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, applied after the 100% corrosion run with
		/// cut-outs disregarded.
		/// </summary>
		public static bool Calc_section_modulusa0e361cf_9c17_414c_8fc4_3683b0e1f9f7(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data, for the 100% corrosion, cut-outs-disregarded row.
		/// </summary>
		public static bool Save_data43447155_37b8_4d84_8f45_40d733c69658(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Ship-specific setting: cut-outs subtracted, with the corrosion fraction taken from the
		/// ship's HG_Gross_Percentage instead of a fixed number.
		/// </summary>
		public static bool Set_input__special_tc_and_subtract_cut_outs(ref Ship theShip, ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = true;
			// Passed on unchanged as the task's CorrosionFractionPercent; for example, a
			// percentage of 75 makes this run use 75, between the 50 and 100 cases above.
			corrFract = theShip.ApplicableRules.HG_Gross_Percentage;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, applied after the HG_Gross_Percentage run with
		/// cut-outs subtracted.
		/// </summary>
		public static bool Calc_section_moduluse910602b_420d_4b5c_b525_639e14e68345(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data, for the HG_Gross_Percentage, cut-outs-subtracted row.
		/// </summary>
		public static bool Save_datac63f2297_4d19_4e58_a896_60e3acb8253b(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Same percentage source as Set_input__special_tc_and_subtract_cut_outs, but with cut-outs
		/// not subtracted.
		/// </summary>
		public static bool Set_input__special_tnet100_and_disregard_cut_outs(ref Ship theShip, ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = false;
			corrFract = theShip.ApplicableRules.HG_Gross_Percentage;
			return true;
		}

		/// <summary>
		/// Same calculation as Calc_section_modulus, applied after the HG_Gross_Percentage run with
		/// cut-outs disregarded.
		/// </summary>
		public static bool Calc_section_modulus3cf497c2_74c7_4e96_be08_dedfecd530a4(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, V_D, out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (V_D * 1000 + hgCrossSection.Centroid.Z);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as Save_data, for the last row of PropertiesArray when both IACS and
		/// HG-gross flags are set.
		/// </summary>
		public static bool Save_data71b3737c_9727_4a3b_a59f_ed36c7aa74d5(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			Properties.TotalArea = hgCrossSection.TotalArea;
			Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
			Properties.WeightTransverse = hgCrossSection.WeightTransverse;
			PropertiesArray.Add(Properties);
			return true;
		}

		/// <summary>
		/// Turns on IsS11A on the shared hgCrossSection before the two S11A runs; Reset_S11A_flag
		/// turns it off after them, so the next user of the object sees false again.
		/// </summary>
		public static bool Set_S11A_flag23a31a09_6ac9_45a0_bc1b_e9629ab815e8(ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			hgCrossSection.IsS11A = true;
			return true;
		}

		/// <summary>
		/// Corrosion fraction 50 with cut-outs subtracted, used for the first S11A run; it sets the
		/// same values as Set_input__net_50_and_subtract_cut_outs.
		/// </summary>
		public static bool Set_input__net_and_subtract_cut_outs(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = true;
			corrFract = 50;
			return true;
		}

		/// <summary>
		/// S11A variant of the section-modulus step. It first finds the highest continuous
		/// strength-member points above deck on both sides and takes the higher z. The top modulus
		/// and z_top then use that height instead of the equivalent deck line. The bottom,
		/// deck-corner and side values follow Calc_section_modulus. The extra ref parameters hold
		/// the located points.
		/// </summary>
		public static bool Calc_section_modulus63749110_0b5b_4fab_bdad_f47701f66422(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, ref System.Double xYPmax, ref System.Double xZPmax, ref System.Double xYSmax, ref System.Double xZSmax, ref System.Double xZmax, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			// Fills two y/z pairs from the ship's depth and breadth; only the two z values are
			// used below.
			CrossSectionUtils.GetCrossSectionContinuousStrengthMemberHeighestYZAboveDeck(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref xYPmax, ref xZPmax, ref xYSmax, ref xZSmax);
			// The higher of the two heights decides the top reference; for example, 24.1 and 23.8
			// give 24.1.
			xZmax = System.Math.Max(xZPmax, xZSmax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			// Distance from the centroid to that height, on the same /1000 scale as the
			// deck-corner case: 24.1 − 9000/1000 = 15.1.
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (xZmax - hgCrossSection.Centroid.Z / 1000), out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			// The height is multiplied back by 1000 for storage, so 24.1 becomes 24100; unlike the
			// other variants, V_D does not enter z_top here.
			z_top = (xZmax * 1000);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Writes into PropertiesArrayS11A rather than PropertiesArray, so S11A rows end up in
		/// their own HDF5 table.
		/// </summary>
		public static bool Save_data67e9f8b0_8ccb_4daa_8fda_984df0d6a691(ref ListCrossSectionProperties PropertiesArrayS11A, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			// TotalArea, WeightPerMeter and WeightTransverse are not set on S11A rows, unlike in
			// the other Save_data steps.
			PropertiesArrayS11A.Add(Properties);
			return true;
		}

		/// <summary>
		/// Second S11A setting: corrosion fraction 50 with cut-outs kept, efficiency AS_BUILT.
		/// </summary>
		public static bool Set_input__net_and_disregard_cut_outsbbd012ea_ca03_4947_ab0c_f9fedd3e2684(ref MEnumEfficiencyType efficiencyType, ref System.Boolean subtractCutOuts, ref System.Double corrFract, IRuleService Service = null)
		{
			efficiencyType = MEnumEfficiencyType.AS_BUILT;
			subtractCutOuts = false;
			corrFract = 50;
			return true;
		}

		/// <summary>
		/// Same as the first S11A calculation, except that the highest-point lookup runs after the
		/// deck-corner lookup; neither call uses the other's outputs.
		/// </summary>
		public static bool Calc_section_modulusa71ab59c_b6e2_45b2_9689_6e095b36dd5e(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, ref System.Double V_D, ref MMinMax minMax, ref System.Double y_deckCorner, ref System.Double z_deckCorner, ref System.Boolean ok, ref System.String warningString, ref System.Double distAtSideY, ref System.Double xYPmax, ref System.Double xZPmax, ref System.Double xYSmax, ref System.Double xZSmax, ref System.Double xZmax, IRuleService Service = null)
		{
			Z_B_n50 = 0.0f;
			Z_DC_n50 = 0.0f;
			Z_D_n50 = 0.0f;
			Z_atSide = 0.0f;
			crossSection.FindMinMax(ref minMax);
			ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
			// Recomputes the highest points rather than reusing the values from the previous S11A
			// step, because this run follows a new neutral-axis run.
			CrossSectionUtils.GetCrossSectionContinuousStrengthMemberHeighestYZAboveDeck(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref xYPmax, ref xZPmax, ref xYSmax, ref xZSmax);
			xZmax = System.Math.Max(xZPmax, xZSmax);
			if (!ok)
			{
				ErrorList.AddWarning(warningString, "");
			}
			Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, hgCrossSection.Centroid.Z / 1000, out V_D);
			Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC_n50);
			Rules.SectionModulusAtDeck(hgCrossSection.Iy, (xZmax - hgCrossSection.Centroid.Z / 1000), out Z_D_n50);
			if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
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
			Z_atSide = ((hgCrossSection.Iz * 1000) / distAtSideY);
			z_bottom = minMax.minZ;
			z_deck = (z_deckCorner * 1000);
			z_top = (xZmax * 1000);
			y_side = distAtSideY;
			return true;
		}

		/// <summary>
		/// Same row layout as the first S11A Save_data step; adds the cut-outs-disregarded S11A
		/// row.
		/// </summary>
		public static bool Save_data198bd18d_a57e_407c_8718_4e842ac2d3dc(ref ListCrossSectionProperties PropertiesArrayS11A, ref CrossSectionProperties Properties, ref System.Double XPositionInmm, ref System.Double Z_B_n50, ref System.Double z_bottom, ref System.Double Z_DC_n50, ref System.Double z_deck, ref System.Double Z_D_n50, ref System.Double z_top, ref System.Double Z_atSide, ref System.Double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			Properties = new CrossSectionProperties();
			Properties.XPos = XPositionInmm;
			Properties.CorrosionFraction = hgCrossSection.CorrosionFraction;
			Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
			Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
			Properties.Area = hgCrossSection.Area;
			Properties.Zcg = (hgCrossSection.Centroid.Z / 1000);
			Properties.Ycg = (hgCrossSection.Centroid.Y / 1000);
			Properties.Ih = hgCrossSection.Iy;
			Properties.Iv = hgCrossSection.Iz;
			Properties.Ihv = hgCrossSection.Iyz;
			Properties.Zbott = Z_B_n50;
			Properties.Zdeck = Z_DC_n50;
			Properties.Ztop = Z_D_n50;
			Properties.Zside = Z_atSide;
			Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
			Properties.IoverS = hgCrossSection.I_S;
			Properties.z_bottom = z_bottom;
			Properties.z_deck = z_deck;
			Properties.z_top = z_top;
			Properties.y_side = y_side;
			// The S11A table ends up with two rows per position, subtracted then disregarded.
			PropertiesArrayS11A.Add(Properties);
			return true;
		}

		/// <summary>
		/// Clears IsS11A after the S11A rows are saved, restoring the flag state the earlier runs
		/// had.
		/// </summary>
		public static bool Reset_S11A_flaga005153c_894b_48e8_a8b6_711115dc9b00(ref HgCrossSection hgCrossSection, IRuleService Service = null)
		{
			hgCrossSection.IsS11A = false;
			return true;
		}

		/// <summary>
		/// Runs the neutral-axis and moment-of-inertia task for one setting. The task takes its
		/// inputs by context key name: each task property is set to the string key under which the
		/// value was just stored. A fresh context per call keeps settings from leaking between
		/// runs.
		/// </summary>
		private static void RunNeutralAxisTask(MCrossSection crossSection, Ship theShip, RuleErrorList ErrorList, MEnumEfficiencyType efficiencyType, System.Boolean subtractCutOuts, System.Double corrFract)
		{
			// New context each time so values from the previous setting cannot be read by mistake.
			BasicTaskExecutionContext context = new DualRuleTaskExecutionContext();
			CalculateNeutralAxisAndMomentOfInertia task = new CalculateNeutralAxisAndMomentOfInertia();
			context["crossSection"] = crossSection;
			// This string must match the context key above; a mismatch would make the task look up
			// a different or missing entry.
			task.CrossSection = "crossSection";
			context["efficiencyType"] = efficiencyType;
			task.EfficiencyType = "efficiencyType";
			context["subtractCutOuts"] = subtractCutOuts;
			task.SubtractCutOuts = "subtractCutOuts";
			context["corrFract"] = corrFract;
			// The corrosion percentage (0, 30, 50, 100 or HG_Gross_Percentage) reaches the task
			// here.
			task.CorrosionFractionPercent = "corrFract";
			context["ErrorList"] = ErrorList;
			task.ErrorList = "ErrorList";
			context["theShip"] = theShip;
			task.Ship = "theShip";
			// Execute is called through the base Task type with the prepared context.
			Allegro.TaskExecution.Task baseTask = task;
			baseTask.Execute(context);
		}

		/// <summary>
		/// Writes one list to an HDF5 table under GlobalDataGroup. As with the neutral-axis task,
		/// the writer refers to its values by context key names rather than receiving them
		/// directly.
		/// </summary>
		private static void WriteToHDF5(System.String HDF5Path, System.String GlobalDataGroup, System.Double XPositionInmm, System.String itemArrayName, System.Object items, System.String tableName, System.String itemType)
		{
			BasicTaskExecutionContext context = new DualRuleTaskExecutionContext();
			context["HDF5Path"] = HDF5Path;
			context["GlobalDataGroup"] = GlobalDataGroup;
			// The list is stored under the key given by itemArrayName, which the writer reads back
			// through ItemArrayName.
			context[itemArrayName] = items;
			context["XPositionInmm"] = XPositionInmm;
			// HDF5Group holds the literal key "GlobalDataGroup", not the path; the path comes from
			// the context entry of that name. ReplaceRows mode is keyed on the XPositionInmm value
			// at column 0, so rows are matched to this position.
			AtomicTaskActivity writer = new WriteRuleObjectsToHDF5() { HDF5Group = "GlobalDataGroup", HDF5Table = tableName, ItemArrayName = itemArrayName, ItemType = itemType, ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.ReplaceRows, };
			// The first argument is passed as null; all inputs come through the context.
			writer.Execute(null, context);
		}

		/// <summary>
		/// Entry point for one cross-section at one frame position. Order: initialise, resolve
		/// analysis objects, export torsional points, then the as-built pair with the material
		/// summaries, optional 30% pair, 50% pair, optional 100% pair, optional HG-gross pair,
		/// optional S11A pair, then the HDF5 writes. Row counts in PropertiesArray: 4 with no
		/// flags, 8 with IACS, 10 with IACS and HG-gross.
		/// </summary>
		public static bool RunLinkCompiled(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref System.String XPosition, ref System.String HDF5Path, IRuleService Service = null)
		{
			// When the caller passes no service, GlobalService is used and handed to every step.
			Service = Service ?? TaskDiagramBase.GlobalService;
			// These nulls are replaced by Initialized…; any step that used a list before that call
			// would hit a null reference.
			ListCrossSectionProperties PropertiesArray = null;
			ListCrossSectionProperties PropertiesArrayS11A = null;
			CrossSectionProperties Properties = null;
			System.Double XPositionInmm = 0.0d;
			System.String GlobalDataGroup = "";
			MEnumEfficiencyType efficiencyType = MEnumEfficiencyType.AS_BUILT;
			System.Boolean subtractCutOuts = false;
			System.Double corrFract = 0d;
			System.Double Z_B_n50 = 0d;
			System.Double z_bottom = 0d;
			System.Double Z_DC_n50 = 0d;
			System.Double z_deck = 0d;
			System.Double Z_D_n50 = 0d;
			System.Double z_top = 0d;
			System.Double Z_atSide = 0d;
			System.Double y_side = 0d;
			PrCrossSection prCrossSection = null;
			HgCrossSection hgCrossSection = null;
			ListTorsionalPropertiesPoint listTorsionalPropertiesPoint = null;
			System.Int32 index = 0;
			System.Int32 matCountLong = 0;
			System.Int32 matCountTrv = 0;
			ListWeightSummaryLong WSLongMatArray = null;
			ListWeightSummaryTrv WSTrvMatArray = null;
			System.Double V_D = 0d;
			MMinMax minMax = null;
			System.Double y_deckCorner = 0d;
			System.Double z_deckCorner = 0d;
			System.Boolean ok = false;
			System.String warningString = "";
			System.Double distAtSideY = 0d;

			// Must run first: it sets XPositionInmm and GlobalDataGroup, which every later row and
			// HDF5 write depends on.
			Initialized91556a1_834a_4d12_a8a6_0cf470db05ff(ref crossSection, ref theShip, ref XPosition, ref PropertiesArray, ref PropertiesArrayS11A, ref XPositionInmm, ref GlobalDataGroup, ref prCrossSection, ref hgCrossSection, ref listTorsionalPropertiesPoint, ref WSLongMatArray, ref WSTrvMatArray, Service);
			Get_PrCrossSection(ref crossSection, ref prCrossSection, Service);
			Get_HgCrossSection(ref crossSection, ref hgCrossSection, Service);

			// Torsional points are exported only when a prescriptive view exists; otherwise the
			// TorsionalPropertiesPoints table is not written for this position.
			if (prCrossSection != null)
			{
				PrPlate prPlate;
				PrLCP prLCP;
				TorsionalPropertiesPoint torsionalPropertiesPoint;
				// One row per load calculation point of each plate; a plate with no points adds
				// nothing, and 3 plates with 4 points each give 12 rows.
				System.Int32 plateCount = prCrossSection.prPlates.Count;
				for (System.Int32 plateIndex = 0; plateIndex < plateCount; plateIndex++)
				{
					prPlate = prCrossSection.prPlates[plateIndex];
					// Only the hull-girder-strength points of each plate are exported.
					List<PrLCP> lcps = prPlate.HullGirderStrengthLCPs;
					System.Int32 lcpCount = lcps.Count;
					for (System.Int32 lcpIndex = 0; lcpIndex < lcpCount; lcpIndex++)
					{
						prLCP = lcps[lcpIndex];
						// Cleared before each call; the step always assigns a new object anyway.
						torsionalPropertiesPoint = null;
						Add_results_to_list(ref XPositionInmm, ref listTorsionalPropertiesPoint, ref prPlate, ref prLCP, ref torsionalPropertiesPoint, Service);
					}
				}
				// Written right away rather than at the end, using the same ReplaceRows keying on
				// the position as the other tables.
				WriteToHDF5(HDF5Path, GlobalDataGroup, XPositionInmm, "listTorsionalPropertiesPoint", listTorsionalPropertiesPoint, "TorsionalPropertiesPoints", "RuleInterfaces.MELVENIX_RV5.TorsionalPropertiesPoint");
			}

			// First setting; this call also sets hgCrossSection, which every following step reads.
			Set_input__as_buildt_and_subtract_cut_outs(ref crossSection, ref efficiencyType, ref subtractCutOuts, ref corrFract, ref hgCrossSection, Service);
			// Task for this setting; the Calc/Save pair that follows must come after it.
			RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
			// Populates the moduli and reference distances that Save_data reads next through the
			// shared locals.
			Calc_section_modulus(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
			// Row 1 of PropertiesArray: as-built, cut-outs subtracted, corrosion fraction 0.
			Save_data(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

			// The longitudinal summary is taken in this first state, before the settings change.
			Init_WS_material_long_loop(ref hgCrossSection, ref index, ref matCountLong, Service);
			WeightSummaryLong wsLongMat;
			// Ends because each Add_results step increments index; with zero materials the body
			// never runs.
			while (index < matCountLong)
			{
				wsLongMat = null;
				Add_results_to_listaaa5bd06_8f8b_4a56_88fd_017c27676c06(ref XPositionInmm, ref hgCrossSection, ref index, ref WSLongMatArray, ref wsLongMat, Service);
			}

			// The second setting changes only the cut-out handling compared with the first.
			Set_input__as_buildt_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
			RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
			Calc_section_modulus0677af71_f2c1_4471_aa49_fd40649dafff(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
			Save_data9d3372ba_1fc6_4f8e_b3ba_b02f111fe555(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

			// The shared index is reset here, so the longitudinal loop above must be finished
			// before this point.
			Init_WS_material_trv_loop(ref hgCrossSection, ref index, ref matCountTrv, Service);
			WeightSummaryTrv wsTrvMat;
			// One transverse row per material, taken in the cut-outs-disregarded state.
			while (index < matCountTrv)
			{
				wsTrvMat = null;
				Add_results_to_list84b59a2a_3432_4b10_8ec6_5f2255d5da6b(ref XPositionInmm, ref hgCrossSection, ref index, ref WSTrvMatArray, ref wsTrvMat, Service);
			}

			// Compares the earlier longitudinal count with the count now reported, after the
			// second run. Only when they match are the cut-outs-disregarded values merged into the
			// existing rows by index.
			if (matCountLong == hgCrossSection.WSMaterialsLongitudinal.Count)
			{
				// Resets the index so the second longitudinal pass starts at the first existing
				// row.
				Init_WS_material_long_loope908596a_cd5f_4487_8012_8d9da2ce2e14(ref index, Service);
				while (index < matCountLong)
				{
					// Reads the material at index from hgCrossSection and writes into
					// WSLongMatArray at the same index.
					Add_results_to_liste1ff6bd5_cecf_4a2b_9d81_1b4d06f7eccd(ref hgCrossSection, ref index, ref WSLongMatArray, Service);
				}
			}
			else
			{
				// On a count mismatch the only trace is a console line; the rows keep just their
				// first-pass fields.
				Debug_info0a53ed36_2baa_423e_8ea7_6971c7e1ee86(Service);
			}

			// Cases at 30 % and 100 % corrosion run only under IsMelvenix_IACS. The 50 % cases below
			// always run, so the number of rows per position depends on the rule set.
			if (theShip.ApplicableRules.IsMelvenix_IACS)
			{
				// Same four-step pattern as the earlier settings: set inputs, run task, calculate,
				// save.
				Set_input__net30_and_subtract_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
				RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
				Calc_section_modulus9e61c711_d138_4d1d_b97f_cf759886f0a0(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
				Save_data66b99dfd_ff44_402b_a7d6_5d117b9213af(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

				Set_input__net30_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
				RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
				Calc_section_modulus5788a6f9_85f9_4701_aa04_f48a7ef531e0(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
				Save_datac2196bfc_9d0a_429c_9164_dafaaa674eca(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);
			}

			// Runs for every rule set, adding rows 3 and 4 without IACS, or rows 5 and 6 with it.
			Set_input__net_50_and_subtract_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
			RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
			Calc_section_modulusdce30eae_466d_49b2_bcfd_76182f625d9d(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
			Save_dataf1d53ebb_ea0b_4a8a_baf9_8f94c4afe280(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

			// Cut-outs-disregarded partner of the 50% row just saved.
			Set_input__net_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
			RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
			Calc_section_moduluse8d33ef6_1b94_44b4_b141_a5fc8922286e(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
			Save_data04bc5c33_0bef_412f_ad58_a64fe62a464c(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

			if (theShip.ApplicableRules.IsMelvenix_IACS)
			{
				Set_input__net100_and_subtract_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
				RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
				Calc_section_modulus024ea039_423c_45cb_8786_31b0e51ec975(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
				Save_dataa16a5eb2_4849_44bb_8357_9c61a2b265ab(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

				Set_input__net100_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
				RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
				Calc_section_modulusa0e361cf_9c17_414c_8fc4_3683b0e1f9f7(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
				Save_data43447155_37b8_4d84_8f45_40d733c69658(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);
			}

			// Needs both flags; for example, IACS true with HG-gross false leaves this pair out,
			// giving 8 rows.
			if (theShip.ApplicableRules.IsMelvenix_IACS && theShip.ApplicableRules.IsHGGross)
			{
				// Percentage comes from the ship, not a fixed value.
				Set_input__special_tc_and_subtract_cut_outs(ref theShip, ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
				RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
				Calc_section_moduluse910602b_420d_4b5c_b525_639e14e68345(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
				Save_datac63f2297_4d19_4e58_a896_60e3acb8253b(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

				Set_input__special_tnet100_and_disregard_cut_outs(ref theShip, ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
				RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
				Calc_section_modulus3cf497c2_74c7_4e96_be08_dedfecd530a4(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
				Save_data71b3737c_9727_4a3b_a59f_ed36c7aa74d5(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);
			}

			// S11A rows go to a separate list, and the flag on hgCrossSection is set only for
			// these two runs.
			if (theShip.ApplicableRules.IsContainerWithS11A)
			{
				System.Double xYPmax = 0d;
				System.Double xZPmax = 0d;
				System.Double xYSmax = 0d;
				System.Double xZSmax = 0d;
				System.Double xZmax = 0d;
				// Set before the two S11A tasks run and reset after both rows are saved.
				Set_S11A_flag23a31a09_6ac9_45a0_bc1b_e9629ab815e8(ref hgCrossSection, Service);

				Set_input__net_and_subtract_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
				RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
				// S11A calculation; its extra ref locals are declared inside this block and used
				// nowhere else.
				Calc_section_modulus63749110_0b5b_4fab_bdad_f47701f66422(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, ref xYPmax, ref xZPmax, ref xYSmax, ref xZSmax, ref xZmax, Service);
				// Targets PropertiesArrayS11A; PropertiesArray is not touched here.
				Save_data67e9f8b0_8ccb_4daa_8fda_984df0d6a691(ref PropertiesArrayS11A, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

				Set_input__net_and_disregard_cut_outsbbd012ea_ca03_4947_ab0c_f9fedd3e2684(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
				RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
				Calc_section_modulusa71ab59c_b6e2_45b2_9689_6e095b36dd5e(ref crossSection, ref theShip, ref ErrorList, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, ref V_D, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, ref xYPmax, ref xZPmax, ref xYSmax, ref xZSmax, ref xZmax, Service);
				Save_data198bd18d_a57e_407c_8718_4e842ac2d3dc(ref PropertiesArrayS11A, ref Properties, ref XPositionInmm, ref Z_B_n50, ref z_bottom, ref Z_DC_n50, ref z_deck, ref Z_D_n50, ref z_top, ref Z_atSide, ref y_side, ref hgCrossSection, Service);
				// Restores IsS11A to false before the final writes.
				Reset_S11A_flaga005153c_894b_48e8_a8b6_711115dc9b00(ref hgCrossSection, Service);
			}

			// All property rows for this position go out in one write.
			WriteToHDF5(HDF5Path, GlobalDataGroup, XPositionInmm, "PropertiesArray", PropertiesArray, "CrossSectionProperties", "RuleInterfaces.MELVENIX_RV5.CrossSectionProperties");
			// Same condition as the S11A block, so this table is written only when its list was
			// filled.
			if (theShip.ApplicableRules.IsContainerWithS11A)
			{
				WriteToHDF5(HDF5Path, GlobalDataGroup, XPositionInmm, "PropertiesArrayS11A", PropertiesArrayS11A, "CrossSectionPropertiesS11A", "RuleInterfaces.MELVENIX_RV5.CrossSectionProperties");
			}
			// Longitudinal rows include the merged cut-outs-disregarded fields only when the count
			// check passed.
			WriteToHDF5(HDF5Path, GlobalDataGroup, XPositionInmm, "WSLongMatArray", WSLongMatArray, "WeightSummaryLong", "RuleInterfaces.MELVENIX_RV5.WeightSummaryLong");
			WriteToHDF5(HDF5Path, GlobalDataGroup, XPositionInmm, "WSTrvMatArray", WSTrvMatArray, "WeightSummaryTrv", "RuleInterfaces.MELVENIX_RV5.WeightSummaryTrv");
			// Always returns true; problems are reported through ErrorList warnings, console
			// output or exceptions.
			return true;
		}
	}
}
