/*
 * Builds the column settings for two summary tables, a plate summary and a scantling plate
 * summary, from the ship's ice code and three yes/no flags. The caller passes in references to
 * both lists, and the method replaces each with a new list. It then adds entries in a fixed order:
 * ice columns when the ship stores a positive ice code, an Rel_Eta column when isFromV20 is false,
 * a long block for both tables when anyPrescriptiveResults is false, and a further block when
 * isTrvBhd is true. Each entry pairs a column name with a visibility or column-type setting.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.Common.Hull;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Hull.SurfaceNormal;
using GALDALOR.ShipRules.Common.Model.Results;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Common.CsisConfig;
using GALDALOR.Common.Utilities;

namespace Scripting
{
	public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
	{
		/// <summary>
		/// Only the two list parameters are assigned here; the ship and the flags are only read.
		/// The method returns true on every path, so callers get its result through the two lists
		/// and not through the return value.
		/// </summary>
		public static bool Custom_attributes_for_position_plate_summary(ref Ship theShip, ref bool isFromV20, ref bool anyPrescriptiveResults, ref bool isTrvBhd, ref CustomMetaDataAttributesList customPlateSummaryAttributes, ref CustomMetaDataAttributesList customScantlingPlateSummaryAttributes, IRuleService Service = null)
		{
			// Both lists are created before any check, so anything the caller held in them is
			// dropped. When no condition below matches, the caller gets two empty lists, not null.
			customPlateSummaryAttributes = new CustomMetaDataAttributesList();
			customScantlingPlateSummaryAttributes = new CustomMetaDataAttributesList();

			// The null test runs first, so mIceCode is read only when a code is stored. A stored
			// code of 0 or less adds nothing. For example, code 0 skips this block and code 1 adds
			// the two ice columns.
			if (!theShip.CsisShip.ShipData.CVesselClassNotationsAttr.IsmIceCodeNull() && theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mIceCode > 0)
			{
				// t_ice_gr is marked Visible outright, while its ratio column Rel_t_ice is marked
				// to show only when results are present.
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_ice_gr", new ColumnVisible(EnumColumnVisible.Visible)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_ice", new ColumnVisible(EnumColumnVisible.VisibleWhenResultsArePresent)));
			}

			if (!isFromV20)
			{
				// This entry carries a ColumnType setting, unlike the ColumnVisible settings
				// elsewhere. Rel_Eta can be added again further down, so one call may yield
				// several entries for the same name. How repeated names are resolved is up to
				// whatever reads the list.
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnType(EnumColumnType.VisibleWhenPresent)));
			}

			// Every entry in this block uses VisibleInDeliveryReport. Several names also occur in
			// other blocks or more than once inside this one. With an ice code set, for example,
			// t_ice_gr appears here a second time with a different setting from the one added
			// above.
			if (!anyPrescriptiveResults)
			{
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("tc", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_net", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_grs", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_req", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_req", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_req", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_req_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_req", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("ReH", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("EPP_t_req", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_min", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_min_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_min", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_loc_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_loc", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_buc_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_buc", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_slend", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_slend_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_slend", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_grab", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_grab_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_grab", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_sea_imp_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_sea_imp", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_ice_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_all", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_grab", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));

				// The scantling table receives a shorter set of the same names, with the same
				// setting, and in a slightly different order. This is the only place it gets
				// entries, so with prescriptive results present it stays an empty list.
				customScantlingPlateSummaryAttributes.Add(new CustomMetaDataAttribute("tc", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customScantlingPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_net", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customScantlingPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_grs", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customScantlingPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_req", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customScantlingPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_req", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customScantlingPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_req_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customScantlingPlateSummaryAttributes.Add(new CustomMetaDataAttribute("EPP_t_req", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customScantlingPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
			}

			// This test does not depend on the earlier blocks. With anyPrescriptiveResults false
			// and isTrvBhd true, names such as t_buc_gr, Rel_t_buc, Eta_act and Rel_Eta each end
			// up in the plate list at least twice. Eff, ShearEff and sigma_hg are added only by
			// this block, and only the plate summary list is touched here.
			if (isTrvBhd)
			{
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_sea_imp_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_sea_imp", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_buc_gr", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_buc", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_all", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Eff", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("ShearEff", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.VisibleInDeliveryReport)));
			}

			return true;
		}
	}
}
