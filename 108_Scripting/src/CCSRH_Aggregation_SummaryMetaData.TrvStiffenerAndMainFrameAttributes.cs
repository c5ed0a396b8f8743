/*
 * Builds column-display metadata for ship-structure result summary tables and supplies the folder
 * paths for hull girder strength and buckling metadata tables. Each static method writes its
 * output through a ref parameter and returns true. Most of them first replace that parameter with
 * a fresh CustomMetaDataAttributesList, then fill it with CustomMetaDataAttribute entries. Each
 * entry pairs a column name with either a ColumnVisible setting or a ColumnType. The boolean flags
 * passed in, and the ship's ice class notation, decide which entries are added.
 * Hide_fatigue_aggregation_for_transverse_stiffeners appends to a list it does not create, so that
 * list must already exist when it is called, for example one built by
 * Custom_attributes_for_position_trv_stiffener_summary.
 */
using System;
using System.Runtime;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.HullResults;
using GALDALOR.Rules.Driver;
using GALDALOR.Rules.Driver.Core.TaskExecution;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model.Provider;
using GALDALOR.Nauticus.Hull.Model;
using TaskExecution;
using TaskExecutionResolver;
using Directives;


namespace Scripting
{
    public partial class CCSRH_Aggregation_SummaryMetaData : TaskDiagramBase
    {
        /// <summary>
        /// Builds the column settings for the transverse stiffener position summary. Four fatigue
        /// columns and the position columns are always added. Ice, Rel_Eta and bulkhead-specific
        /// entries are added depending on the ship data and the two flags.
        /// </summary>
        public static bool Custom_attributes_for_position_trv_stiffener_summary(ref Ship theShip, ref bool isFromV20, ref bool isTrvBhd,
            ref CustomMetaDataAttributesList customTrvStiffenerSummaryAttributes,
            IRuleService Service = null)
        {
            // Assigning a new list discards whatever list the caller passed in, so every call
            // starts from an empty set of entries.
            customTrvStiffenerSummaryAttributes = new CustomMetaDataAttributesList();

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Tlife", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            // Tlife, TdesLife, HotSpot and Rel_Tlife are restricted to HTML output regardless of
            // the flags.
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("TdesLife", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("HotSpot", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Tlife", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));

            // The null check runs first, so mIceCode is read only when an ice code exists.
            // Ice_isOK is hidden only for ships with a positive ice code and only when the table
            // is not for a transverse bulkhead. With mIceCode 0, or with isTrvBhd true, no
            // Ice_isOK entry is added.
            if (!theShip.CsisShip.ShipData.CVesselClassNotationsAttr.IsmIceCodeNull() && theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mIceCode > 0 && !isTrvBhd)
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Ice_isOK", new ColumnVisible(EnumColumnVisible.Hide)));

            // When the data is not from V20, Rel_Eta is marked as the index column through a
            // ColumnType entry rather than a visibility entry.
            if (!isFromV20)
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnType(EnumColumnType.Index)));

            // For transverse bulkheads, the buckling-inertia, Eta and sea-impact columns are
            // limited to HTML. With isFromV20 false and isTrvBhd true, Rel_Eta receives two
            // entries: an Index ColumnType from the block above and an HTML-only ColumnVisible
            // here.
            if (isTrvBhd)
            {
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_act_buc", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_buc_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_I_buc_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_all", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("SeaImpactIsOK", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            }

            // YPos and ZPos are HTML-only, while the start and end coordinates use a different
            // visibility level, Visible_for_appdata_file_and_standard_CDO.
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Visible_for_appdata_file_and_standard_CDO)));
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Visible_for_appdata_file_and_standard_CDO)));
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Visible_for_appdata_file_and_standard_CDO)));
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Visible_for_appdata_file_and_standard_CDO)));
            #endregion Custom_attributes_and_sorting

            // No path in this method returns false, so callers always receive true.
            return true;
        }

        /// <summary>
        /// Builds the column settings for aggregated scantling stiffener summaries. It restricts
        /// the fatigue and prescriptive column groups to HTML only when the matching kind of result
        /// is absent.
        /// </summary>
        public static bool Custom_attributes_aggregated_stiffeners(ref bool anyFatigueResults, ref bool anyPrescriptiveResults,
            ref CustomMetaDataAttributesList customScantStiffenerSummaryAttributes,
            IRuleService Service = null)
        {
            // The list is always replaced, so when both flags are true the caller gets an empty,
            // non-null list.
            customScantStiffenerSummaryAttributes = new CustomMetaDataAttributesList();

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            if (!anyFatigueResults)
            {
                // With no fatigue results, the five fatigue columns, including Frame_Tlife, are
                // limited to HTML.
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Tlife", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("TdesLife", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("HotSpot", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Tlife", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_Tlife", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            }

            // With no prescriptive results, 28 entries are added, four per check: actual or net,
            // required, Rel_ and Frame_ for Z, slenderness I, buckling I, tw, tf, bf and Eta. With
            // both flags false the list holds 5 + 28 = 33 entries.
            if (!anyPrescriptiveResults)
            {
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Z_net", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Z_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Z_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_Z_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_act_slend", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_slend_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_I_slend_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_I_slend", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_act_buc", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("I_buc_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_I_buc_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_I_buc", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_gr", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tw_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tw_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_tw_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tf_gr", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("tf_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_tf_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_tf_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("bf_gr", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("bf_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_bf_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_bf_req", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_act", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Eta_all", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
                customScantStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_Eta", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            }
            #endregion Custom_attributes_and_sorting

            // Always returns true, whatever the flags.
            return true;
        }

        /// <summary>
        /// Unlike the other builders, this method does not create a list, so the ref argument must
        /// already hold one. Each call adds one HTML-only Frame_Tlife entry, and a second call adds
        /// a duplicate.
        /// </summary>
        public static bool Hide_fatigue_aggregation_for_transverse_stiffeners(ref CustomMetaDataAttributesList customTrvStiffenerSummaryAttributes, IRuleService Service = null)
        {

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            customTrvStiffenerSummaryAttributes.Add(new CustomMetaDataAttribute("Frame_Tlife", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            #endregion Custom_attributes_and_sorting
            
            // Returns true after the single append.
            return true;
        }

        /// <summary>
        /// Builds the main frame summary settings. When isFromV20 is true the result is an empty
        /// list; otherwise its only entry makes Rel_Eta the index column.
        /// </summary>
        public static bool Custom_attributes_for_position_main_frame_summary(ref bool isFromV20,
            ref CustomMetaDataAttributesList customMainFrameSummaryAttributes,
            IRuleService Service = null)
        {
            // A fresh list is assigned even when nothing will be added, so callers never receive a
            // stale or null list.
            customMainFrameSummaryAttributes = new CustomMetaDataAttributesList();

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            if (!isFromV20)
                customMainFrameSummaryAttributes.Add(new CustomMetaDataAttribute("Rel_Eta", new ColumnType(EnumColumnType.Index)));
            #endregion Custom_attributes_and_sorting

            return true;
        }

        /// <summary>
        /// Produces a one-entry list that hides the Frame column in the aggregated corrugated
        /// bulkhead table.
        /// </summary>
        public static bool Custom_attributes_for_CorrBhd_aggregated(ref CustomMetaDataAttributesList customAggrCorrBhdAttributes, IRuleService Service = null)
        {
            // Any list passed in is replaced rather than extended.
            customAggrCorrBhdAttributes = new CustomMetaDataAttributesList();

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            customAggrCorrBhdAttributes.Add(new CustomMetaDataAttribute("Frame", new ColumnVisible(EnumColumnVisible.Hide)));
            #endregion Custom_attributes_and_sorting
            
            // Always returns true.
            return true;
        }

        /// <summary>
        /// Produces a one-entry list that hides the Frame column in the ULS scantling summary,
        /// matching the corrugated bulkhead builder.
        /// </summary>
        public static bool Custom_attributes_for_scantling_ULS_summary(ref CustomMetaDataAttributesList customAggrULSSummaryAttributes, IRuleService Service = null)
        {
            // The caller's list is replaced by a new one before the entry is added.
            customAggrULSSummaryAttributes = new CustomMetaDataAttributesList();

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            customAggrULSSummaryAttributes.Add(new CustomMetaDataAttribute("Frame", new ColumnVisible(EnumColumnVisible.Hide)));
            #endregion Custom_attributes_and_sorting
            
            // Always returns true.
            return true;
        }

        /// <summary>
        /// Sets the metadata table location for hull girder strength results as a relative path
        /// with forward slashes. Any value the caller passed in is overwritten.
        /// </summary>
        public static bool Path_for_hull_girder_strength(ref String metaPath, IRuleService Service = null)
        {

            // Path_and_or_file_name_for_meta_data
            #region Path_and_or_file_name_for_meta_data
            metaPath = @"HullGirderStrength/MetaDataTables";
            #endregion Path_and_or_file_name_for_meta_data
            
            // Always returns true once the path is set.
            return true;
        }

        /// <summary>
        /// Produces a one-entry list that limits the ZhtsOK column of the high tensile steel
        /// auto-detect table to HTML output.
        /// </summary>
        public static bool Custom_attributes_for_HighTensionSteel_AutoDetect(ref CustomMetaDataAttributesList customHighTensileSteelAutoDetectAttributes, IRuleService Service = null)
        {
            // The caller's list is replaced by a new one.
            customHighTensileSteelAutoDetectAttributes = new CustomMetaDataAttributesList();

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            customHighTensileSteelAutoDetectAttributes.Add(new CustomMetaDataAttribute("ZhtsOK", new ColumnVisible(EnumColumnVisible.Show_on_html_only)));
            #endregion Custom_attributes_and_sorting
            
            // Always returns true.
            return true;
        }

        /// <summary>
        /// Sets the buckling metadata table location in the same relative form as the hull girder
        /// strength path.
        /// </summary>
        public static bool Path_forBuckling(ref String metaPath, IRuleService Service = null)
        {

            // Path_and_or_file_name_for_meta_data
            #region Path_and_or_file_name_for_meta_data
            metaPath = @"Buckling/MetaDataTables";
            #endregion Path_and_or_file_name_for_meta_data
            
            // Always returns true once the path is set.
            return true;
        }

        /// <summary>
        /// Builds plate buckling settings. When the data is not from V20, eta_rel becomes the index
        /// column; otherwise the list stays empty. The column name here is eta_rel, spelled
        /// differently from the Rel_Eta used in the stiffener and frame summaries.
        /// </summary>
        public static bool Custom_attributes_for_plate_buckling(ref bool isFromV20, ref CustomMetaDataAttributesList customPlateBucklingAttributes, IRuleService Service = null)
        {
            // A new list is always assigned, so the V20 case yields an empty rather than null
            // list.
            customPlateBucklingAttributes = new CustomMetaDataAttributesList();

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            if (!isFromV20)
                customPlateBucklingAttributes.Add(new CustomMetaDataAttribute("eta_rel", new ColumnType(EnumColumnType.Index)));
            #endregion Custom_attributes_and_sorting
            
            // Always returns true.
            return true;
        }

        /// <summary>
        /// Builds stiffener buckling settings with the same rule as the plate buckling builder:
        /// eta_rel is the index column only when isFromV20 is false.
        /// </summary>
        public static bool Custom_attributes_for_stiffener_buckling(ref bool isFromV20, ref CustomMetaDataAttributesList customStiffenerBucklingAttributes, IRuleService Service = null)
        {
            // A new list is always assigned, so the V20 case yields an empty list.
            customStiffenerBucklingAttributes = new CustomMetaDataAttributesList();

            // Custom_attributes_and_sorting
            #region Custom_attributes_and_sorting
            if (!isFromV20)
                customStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_rel", new ColumnType(EnumColumnType.Index)));

            #endregion Custom_attributes_and_sorting
            
            // Always returns true.
            return true;
        }
    }
}
