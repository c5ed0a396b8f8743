/*
 * Builds the column metadata for result summary tables, for a host that calls these static task
 * methods. Each method writes its result into a ref parameter and returns true. The path methods
 * give the table storage locations as fixed strings. The attribute methods each build a new
 * CustomMetaDataAttributesList that marks named columns as visible, hidden, warning or
 * information, based on the ship's ice code and the flags the caller passes in. The class keeps no
 * state of its own, so the methods can be called in any order.
 */
using Scripting;
using System;
using System.Xml.Serialization;
using GALDALOR.BRIX.Rules;

using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.MobiMesh.Util;
using GALDALOR.ShipRules.RuleServiceLibrary.Model.HullGirder;


using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common.Util;
using GALDALOR.ShipRules.RuleServiceLibrary.Model.Results;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.Common.Model.MetaData;







namespace Scripting
{
	public partial class CCSRH_Aggregation_SummaryMetaData : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		//
		// API to obtain Rules from within the Task azf.
		//
		#region Variables

		public static AllRuleBases Rules {
			// Each get returns the shared AllRuleBases.Instance; nothing is cached in this class.
			get { return AllRuleBases.Instance; }
		}
		#endregion

		/// <summary>
		/// Only writes a console message and reports success; no state is set up.
		/// </summary>
		public static bool DeclareAndInit( GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			Console.WriteLine("Writing Metadata");
			return true;
		}

		public static bool Path_for_CrossSect( ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			// Overwrites whatever the caller passed in, giving "GlobalData/MetaDataTables".
			metaPath = String.Format("{0}/{1}", "GlobalData", "MetaDataTables");
			return true;
		}

		public static bool Path_for_summary( ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null )
		{
			// Same pattern as the cross-section path, giving "Summary/MetaDataTables".
			metaPath = String.Format("{0}/{1}", "Summary", "MetaDataTables");
			return true;
		}

		
		// These entries define the attributes of the metadata columns used for explicit color-coding of individual cells
		// by passing in the entire list of custom attributes rather than looking up each attribute on demand (for performance)
		// these metadata entries specify the appearance of each column.


		public static bool Custom_attributes_for_scant_HGStrength_summary(ref CustomMetaDataAttributesList customHGStrengthSummaryAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A new list replaces the caller's reference, so calling this again starts empty
			// instead of adding to older entries.
			customHGStrengthSummaryAttributes = new CustomMetaDataAttributesList();

			// The Frame column is the only entry, marked visible.
			customHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("Frame", new ColumnVisible(EnumColumnVisible.VISIBLE)));

			return true;
		}

		public static bool Custom_attributes_for_position_plate_summary(ref Ship theShip, ref bool isFromV20,
			                                                                ref bool isTrvBhd, ref CustomMetaDataAttributesList customPlateSummaryAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{

			// A new list each call, so entries from an earlier call never carry over.
			customPlateSummaryAttributes = new CustomMetaDataAttributesList();

			// The null check runs first, and && short-circuits, so mIceCode is read only when it
			// is set. Ice columns need a code above zero and isTrvBhd false; a code of 0, or
			// isTrvBhd true, adds nothing here.
			if (!theShip.CsisShip.ShipData.CVesselClassNotationsAttr.IsmIceCodeNull() && theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mIceCode > 0 && !isTrvBhd)
			{
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_ice_gr", new ColumnVisible(EnumColumnVisible.VISIBLE)));
				// The ice thickness column is shown plainly, while its ratio column gets the
				// WARNING visibility.
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_ice", new ColumnVisible(EnumColumnVisible.WARNING)));
			}

			// Changes the column type, not its visibility, for Rel_Eta when isFromV20 is false.
			if (!isFromV20)
			{
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnType(EnumColumnType.INFORMATION)));
			}

			// When isTrvBhd is true these seven columns are hidden. Rel_Eta is one of them, so
			// with isFromV20 false the list holds two Rel_Eta entries: first the INFORMATION type,
			// then the HIDDEN visibility. Example: isTrvBhd true, isFromV20 false and an ice code
			// of 2 skip the ice block and give 8 entries.
			if (isTrvBhd)
			{
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_sea_imp_gr", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_sea_imp", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("t_buc", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_t_buc", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_all", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customPlateSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(EnumColumnVisible.HIDDEN)));
			}

			// Always reports success; the result is in the ref list.
			return true;

		}


		public static bool Custom_attributes_for_position_stiffener_summary(ref Ship theShip, ref bool isFromV20,
				ref bool anyFatigueResults, ref bool anyPrescriptiveResults, ref CustomMetaDataAttributesList customStiffenerSummaryAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{

			// A new list each call, as in the plate method; theShip and both flags are read but
			// not changed.
			customStiffenerSummaryAttributes = new CustomMetaDataAttributesList();

			// Without fatigue results the four fatigue columns are hidden. Example:
			// anyFatigueResults false, anyPrescriptiveResults true, ice code 0 and isFromV20 true
			// give exactly these four hidden entries.
			if (!anyFatigueResults)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Tlife", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("TdesLife", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("HotSpot", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Tlife", new ColumnVisible(EnumColumnVisible.HIDDEN)));
			}

			// Without prescriptive results 35 columns are hidden, grouped by requirement. Three
			// fatigue columns are then added back as visible at the end of this block.
			if (!anyPrescriptiveResults)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Governing_Req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("SeaImpactIsOK", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Ice_isOK", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tc_w", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tc_f", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("ReH", new ColumnVisible(EnumColumnVisible.HIDDEN)));

				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Z_net", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Z_loc_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Z_loc_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));

				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_act_buc", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_buc_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_I_buc_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));

				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_act_slend", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_slend_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_I_slend_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));

				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_gr", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_loc_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tw_loc_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_min_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tw_min_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_max_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tw_max_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_slend_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tw_slend_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));

				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tf_gr", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tf_min_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tf_min_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tf_slend_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tf_slend_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));

				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("bf_gr", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("bf_slend_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_bf_slend_req", new ColumnVisible(EnumColumnVisible.HIDDEN)));

				// The Eta columns are hidden here for the same reason, and Rel_Eta may get a
				// second entry from the isFromV20 check below.
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_all", new ColumnVisible(EnumColumnVisible.HIDDEN)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(EnumColumnVisible.HIDDEN)));

				// These visible entries come after any hidden entries added for the same names in
				// the fatigue block. With both flags false, Tlife, TdesLife and HotSpot each
				// appear twice, hidden first and visible second.
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Tlife", new ColumnVisible(EnumColumnVisible.VISIBLE)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("TdesLife", new ColumnVisible(EnumColumnVisible.VISIBLE)));
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("HotSpot", new ColumnVisible(EnumColumnVisible.VISIBLE)));
			}

			// Same ice test as the plate summary, but with no isTrvBhd condition. If
			// anyPrescriptiveResults was false, this visible Ice_isOK entry follows the hidden one
			// added above.
			if (!theShip.CsisShip.ShipData.CVesselClassNotationsAttr.IsmIceCodeNull() && theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mIceCode > 0)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Ice_isOK", new ColumnVisible(EnumColumnVisible.VISIBLE)));
			}

			// Same rule as the plate summary: Rel_Eta is typed INFORMATION whenever isFromV20 is
			// false, regardless of the earlier flags.
			if (!isFromV20)
			{
				customStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnType(EnumColumnType.INFORMATION)));
			}

			// Always true; callers get the result only through the ref list.
			return true;

		}
	}
}
