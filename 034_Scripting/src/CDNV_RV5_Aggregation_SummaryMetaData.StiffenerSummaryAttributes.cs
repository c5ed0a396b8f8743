/*
 * Builds the column display settings for a stiffener summary table: each entry pairs a column name
 * with either a visibility setting (last, never, always) or a column type. The first method
 * discards whatever list it is given, starts a new one and appends entries in a fixed order,
 * driven by the ship's ice class notation and four caller flags: version origin, fatigue results
 * present, prescriptive results present and transverse bulkhead. The second method only appends
 * the coordinate settings for transverse members to a list the caller already holds. Both methods
 * always return true and hand their result back through the ref list. The same column name can be
 * added more than once, so the order of the appends is part of the outcome.
 */
using System;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;

// CTasks_MELVENIX_RV5_Aggregation_0 scriptNamespace = Scripting
namespace Scripting
{
	/// <summary>
	/// Ctasks control diagram primitive class.
	/// </summary>
	public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
	{
		/// <summary>
		/// Only customStiffenerSummaryAttributes is assigned here; the ship and the four flags are
		/// passed by ref but only read. The branches below are independent ifs, so several can add
		/// entries for the same column in one call.
		/// </summary>
		public static Boolean Custom_attributes_for_position_stiffener_summary(ref Ship theShip, ref Boolean isFromV20, ref Boolean anyFatigueResults, ref Boolean anyPrescriptiveResults, 
			ref Boolean isTrvBhd, ref CustomMetaDataAttributesList customStiffenerSummaryAttributes, IRuleService Service = null)
		{
			// A new empty list replaces the caller's, so any entries it held before the call are
			// dropped rather than merged.
			customStiffenerSummaryAttributes = new CustomMetaDataAttributesList(new CustomMetaDataAttribute[]{});

			// The null check runs first, and && short-circuits, so mIceCode is read only when an
			// ice code is present. Example: an ice code of 2 on a non-bulkhead member shows
			// Ice_isOK last, while a code of 0, a missing code or isTrvBhd true adds nothing here.
			if (!theShip.CsisShip.ShipData.CVesselClassNotationsAttr.IsmIceCodeNull() && theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mIceCode > 0 && !isTrvBhd)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Ice_isOK", new ColumnVisible(EnumColumnVisible.ColumnLast)));
			}

			// With no fatigue results all four fatigue columns are hidden; with results only Tlife
			// gets an entry, and TdesLife, HotSpot and Rel_Tlife keep whatever settings the list's
			// consumer applies when a column has no entry.
			if (!anyFatigueResults)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Tlife", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("TdesLife", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("HotSpot", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Tlife", new ColumnVisible(EnumColumnVisible.ColumnNever)));
			}
			else
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Tlife", new ColumnVisible(EnumColumnVisible.ColumnLast)));
			}
			// Runs whatever the fatigue flag was, so its entries follow the fatigue entries above.
			// If Ice_isOK was set to show last earlier, this adds a second entry hiding it, after
			// the first.
			if (!anyPrescriptiveResults)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Governing_Req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("SeaImpactIsOK", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Ice_isOK", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tc_w", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tc_f", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("ReH", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Z_act_gr", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Z_net", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Z_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Z_loc_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Z_loc_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_act_buc_net", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_buc_req_net", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_I_buc_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_gr", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_loc_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tw_loc_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_min_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tw_min_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_slend_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tw_slend_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tf", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tf_min_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tf_min_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tf_slend_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tf_slend_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("bf", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("bf_slend_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_bf_slend_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_act_slend", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_slend_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_I_slend_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_all", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				// These three are set to show last even though this branch is about prescriptive
				// results. When anyFatigueResults is also false, Tlife, TdesLife and HotSpot each
				// end up with a hidden entry followed by a show-last entry.
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Tlife", new ColumnVisible(EnumColumnVisible.ColumnLast)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("TdesLife", new ColumnVisible(EnumColumnVisible.ColumnLast)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("HotSpot", new ColumnVisible(EnumColumnVisible.ColumnLast)));
			}

			// Sets a column type, not visibility. Input not marked as V20 gets Rel_Eta typed as
			// numeric; the entry is still added when the branch below hides Rel_Eta.
			if (!isFromV20)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnType(EnumColumnType.Numeric)));
			}

			// Transverse bulkhead members hide the buckling, Eta, sea impact and sigma_hg columns.
			// Some of these may already be hidden by the prescriptive branch, in which case a
			// second hidden entry is added.
			if (isTrvBhd)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_act_buc_net", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_buc_req_net", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_I_buc_req", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_all", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("SeaImpactIsOK", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.ColumnNever)));

				// The single-point YPos and ZPos columns are hidden because the start and end
				// coordinates added just below replace them.
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.ColumnNever)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.ColumnNever)));

				// Start and end coordinates are always shown, whatever the result flags. This
				// block is the same as the second method's body, but that method appends to an
				// existing list instead of building a new one.
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.ColumnAlways)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.ColumnAlways)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.ColumnAlways)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.ColumnAlways)));
			}
			// Always true; the caller uses the list, not the return value.
			return true;
		}
		/// <summary>
		/// Adds the same six coordinate entries as the transverse bulkhead branch above, but to the
		/// caller's existing list without resetting it. The list must already exist: with null, the
		/// first Add throws a NullReferenceException. Calling it after the first method with
		/// isTrvBhd true adds each of the six columns a second time.
		/// </summary>
		public static Boolean Custom_attributes_for_position__trv_stiffener_summary(ref CustomMetaDataAttributesList customStiffenerSummaryAttributes, IRuleService Service = null)
		{
			customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.ColumnNever)));
			customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.ColumnNever)));

			customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.ColumnAlways)));
			customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.ColumnAlways)));
			customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.ColumnAlways)));
			customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.ColumnAlways)));
			// Always true, as in the first method.
			return true;
		}
	}
}
