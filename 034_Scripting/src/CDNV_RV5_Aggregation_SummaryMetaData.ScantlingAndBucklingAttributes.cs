/*
 * Builds the lists of custom column attributes for several result summary, buckling and corrosion
 * tables, and sets the folder paths where the buckling and corrosion addition metadata tables
 * live. Each attribute method replaces its output list with a new one through a ref parameter,
 * adds entries that pair a column key with either a visibility setting or a column type, and
 * returns true. Input flags decide which columns are added: whether fatigue or prescriptive
 * results exist, whether the data comes from V20, whether a transverse bulkhead is involved, and
 * the ship's notations and rules. The stiffener corrosion method adds to a plate corrosion list it
 * does not create. That list must therefore already exist when the transverse bulkhead flag is
 * set, which calls for Custom_attributes_for_plate_corrosions, or some other creator of that list,
 * to run first.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Attributes;
using GALDALOR.ShipRules.Common.Model.Enums;
using GALDALOR.ShipRules.Common.LogMessage;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common.CreateMetaData;

namespace Scripting
{
    public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
    {
        /// <summary>
        /// Builds the stiffener scantling summary attributes from three independent checks. The ice
        /// check adds one entry, no fatigue results adds five, and no prescriptive results adds
        /// thirty-two, so the list holds between 0 and 38 entries. For example, a ship with ice
        /// code 2, fatigue results present and no prescriptive results gets 1 + 32 = 33 entries.
        /// With ice code 0 and both result flags true, the list is empty.
        /// </summary>
        public static bool Custom_attrbutes_for_scantling_stiffener_summary(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
                                                                    ref bool anyFatigueResults,
                                                                    ref bool anyPrescriptiveResults,
                                                                    ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customScantStiffenerSummaryAttributes,
                                                                    [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Assigning a new list discards whatever list the caller passed in, so entries made
            // earlier are not kept.
            customScantStiffenerSummaryAttributes = new CreateMetaData.CustomMetaDataAttributesList();

            // The null test comes first, and && short-circuits, so mIceCode is read only when a
            // value is present. A present code of 0 or below adds no ice column, just like a
            // missing code.
            if (!theShip.CsisShip.ShipData.CVesselClassNotationsAttr.IsmIceCodeNull() && theShip.CsisShip.ShipData.CVesselClassNotationsAttr.mIceCode > 0)
            {
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Ice_isOK", new ColumnVisible(MetaData.EnumColumnVisible.Default)));
            }

            // With no fatigue results, the five fatigue life and hot spot columns are given
            // SelectableExcel visibility.
            if (!anyFatigueResults)
            {
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Tlife", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("TdesLife", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("HotSpot", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_Tlife", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame_Tlife", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
            }
            
            // With no prescriptive results, every prescriptive column in this block gets
            // SelectableExcel visibility.
            if(!anyPrescriptiveResults)
            {
                // Governing case and the web and flange corrosion entries stand alone. The section
                // modulus entries that follow form a group of actual, net, required, Rel_ and
                // Frame_ keys.
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Governing_case", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("tc_w", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("tc_f", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Z_act_gr", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Z_net", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Z_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_Z_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame_Z_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));

                // From here the keys come in groups of four: an actual value, its required value,
                // a Rel_ key and a Frame_ key. Adding a new check means adding all four so the
                // group stays complete.
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("I_act_buc", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("I_buc_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_I_buc_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame_I_buc", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));

                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("tw", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("tw_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_tw_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame_tw_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("tf", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("tf_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_tf_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame_tf_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("bf", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("bf_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_bf_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame_bf_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("I_act_slend", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("I_slend_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_I_slend_req", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame_I_slend", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                
                // Eta is the last group of four, giving 8 + 6 × 4 = 32 prescriptive entries in
                // total.
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Eta_act", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Eta_all", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_Eta", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customScantStiffenerSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame_Eta", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
            }

            // The result is true on every path, so the return value never signals which columns
            // were added.
            return true;
        }

        /// <summary>
        /// Builds the main frame position summary attributes. Outside V20 data, Rel_Eta is given a
        /// Number column type, so the list has one entry. For V20 data, the list comes back empty.
        /// Unlike the stiffener summary, this sets a column type rather than a visibility.
        /// </summary>
        public static bool Custom_attributes_for_position_main_frame_summary(ref bool isFromV20,
                                                                        ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMainFrameSummaryAttributes,
                                                                        [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The list is recreated on each call, so an empty list, not the caller's old list, is
            // returned when isFromV20 is true.
            customMainFrameSummaryAttributes = new CreateMetaData.CustomMetaDataAttributesList();

            if (!isFromV20)
            {
                customMainFrameSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Rel_Eta", new ColumnType(MetaData.EnumColumnType.Number)));
            }

            return true;
        }

        /// <summary>
        /// Returns a fresh list with only the Frame column at default visibility, whatever the
        /// state of the model.
        /// </summary>
        public static bool Custom_attributes_for_CorrBhd_aggregated(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customAggrCorrBhdAttributes,
                                                                [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customAggrCorrBhdAttributes = new CreateMetaData.CustomMetaDataAttributesList();
            customAggrCorrBhdAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame", new ColumnVisible(MetaData.EnumColumnVisible.Default)));

            return true;
        }

        /// <summary>
        /// Same single Frame entry at default visibility as the corrugated bulkhead aggregation,
        /// here for the ULS summary.
        /// </summary>
        public static bool Custom_attributes_for_scantling_ULS_summary(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customAggrULSSummaryAttributes,
                                                                [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customAggrULSSummaryAttributes = new CreateMetaData.CustomMetaDataAttributesList();
            customAggrULSSummaryAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Frame", new ColumnVisible(MetaData.EnumColumnVisible.Default)));

            return true;
        }

        #region Buckling

        /// <summary>
        /// Overwrites the caller's string with the fixed relative folder of the buckling metadata
        /// tables and always returns true.
        /// </summary>
        public static bool Path_for_Buckling(ref string metaPath,
                                                            [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            metaPath = "Buckling/MetaDataTables";

            return true;
        }

        /// <summary>
        /// Plate buckling gets eta_rel as a Number column only when the data is not from V20.
        /// Otherwise the new list stays empty.
        /// </summary>
        public static  bool Custom_attributes_for_plate_buckling(ref bool isFromV20,
                                                                        ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPlateBucklingAttributes,
                                                                        [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customPlateBucklingAttributes = new CreateMetaData.CustomMetaDataAttributesList();

            if (!isFromV20)
            {
                customPlateBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("eta_rel", new ColumnType(MetaData.EnumColumnType.Number)));
            }

            return true;
        }

        /// <summary>
        /// Same rule as plate buckling: one numeric eta_rel entry outside V20, none for V20 data.
        /// </summary>
        public static bool Custom_attributes_for_stiffener_buckling(ref bool isFromV20,
                                                                            ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customStiffenerBucklingAttributes,
                                                                            [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customStiffenerBucklingAttributes = new CreateMetaData.CustomMetaDataAttributesList();

            if (!isFromV20)
            {
                customStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("eta_rel", new ColumnType(MetaData.EnumColumnType.Number)));
            }
            return true;
        }

        /// <summary>
        /// Transverse stiffener buckling combines the V20 rule with seven fixed span and coordinate
        /// columns. The list has 8 entries when isFromV20 is false and 7 when it is true.
        /// </summary>
        public static bool Custom_attributes_for_trv_stiffener_buckling(ref bool isFromV20,
                                                                            ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customTrvStiffenerBucklingAttributes,
                                                                            [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customTrvStiffenerBucklingAttributes = new CreateMetaData.CustomMetaDataAttributesList();

            // Only eta_rel depends on the flag. The entries below are added on every call.
            if (!isFromV20)
            {
                customTrvStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("eta_rel", new ColumnType(MetaData.EnumColumnType.Number)));
            }
            // SpanId and the start and end coordinates get SelectableUser visibility, while the
            // YPos and ZPos entries get SelectableExcel.
            customTrvStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("SpanId", new ColumnVisible(MetaData.EnumColumnVisible.SelectableUser)));
            customTrvStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("YPos", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
            customTrvStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ZPos", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
            customTrvStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("StartY", new ColumnVisible(MetaData.EnumColumnVisible.SelectableUser)));
            customTrvStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("StartZ", new ColumnVisible(MetaData.EnumColumnVisible.SelectableUser)));
            customTrvStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("EndY", new ColumnVisible(MetaData.EnumColumnVisible.SelectableUser)));
            customTrvStiffenerBucklingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("EndZ", new ColumnVisible(MetaData.EnumColumnVisible.SelectableUser)));
            return true;
        }
        #endregion

        #region Asset Corrosion

        /// <summary>
        /// Overwrites the caller's string with the fixed relative folder of the corrosion addition
        /// metadata tables and always returns true.
        /// </summary>
        public static bool Path_for_Corrosion(ref string metaPath,
                                                            [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            metaPath = "CorrosionAddition/MetaDataTables";

            return true;
        }

        /// <summary>
        /// Plate corrosion always gets EPPId. It also gets three S11A corrosion columns, either for
        /// a transverse bulkhead or for a ship where IsContainerWithS11A is false. Only a
        /// non-bulkhead case on a ship where IsContainerWithS11A is true omits them, giving 1 entry
        /// instead of 4.
        /// </summary>
        public static bool Custom_attributes_for_plate_corrosions(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
                                                                    ref bool isTrvBhd,
                                                                    ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPlateCorrosionAttributes,
                                                                    [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customPlateCorrosionAttributes = new CreateMetaData.CustomMetaDataAttributesList();

            customPlateCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("EPPId", new ColumnVisible(MetaData.EnumColumnVisible.SelectableUser)));
            // The bulkhead flag is tested first, so for a transverse bulkhead the ship's rules are
            // not consulted at all.
            if(isTrvBhd)
            {
                customPlateCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_t_c", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customPlateCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_t_c1", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customPlateCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_t_c2", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
            }
            else if(!theShip.ApplicableRules.IsContainerWithS11A)
            {
                // The same three columns as the bulkhead branch, with the same visibility.
                // Changing one branch without the other would make the two cases diverge.
                customPlateCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_t_c", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customPlateCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_t_c1", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customPlateCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_t_c2", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
            }
            
            return true;
        }

        /// <summary>
        /// Stiffener corrosion creates its own list and adds the web and flange S11A columns under
        /// the same bulkhead and container rules as plate corrosion. For a transverse bulkhead, it
        /// also appends SpanId to the plate corrosion list passed in.
        /// </summary>
        public static bool Custom_attributes_for_stiffener_corrosions(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
                                                                        ref bool isTrvBhd,
                                                                        ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPlateCorrosionAttributes,
                                                                        ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customStiffCorrosionAttributes,
                                                                        [Service(ServiceName = "Script Service")]GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only the stiffener list is recreated. The plate list is the caller's existing
            // object, so additions to it persist alongside what the plate corrosion method put
            // there.
            customStiffCorrosionAttributes = new CreateMetaData.CustomMetaDataAttributesList();

            if(isTrvBhd)
            {
                // Add is called on the passed plate list without creating it, so a null list here
                // throws a NullReferenceException. After Custom_attributes_for_plate_corrosions on
                // a bulkhead, the plate list grows from 4 to 5 entries.
                customPlateCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("SpanId", new ColumnVisible(MetaData.EnumColumnVisible.SelectableUser)));
                customStiffCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_tc_w", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customStiffCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_tc_f", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
            }
            else if(!theShip.ApplicableRules.IsContainerWithS11A)
            {
                customStiffCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_tc_w", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
                customStiffCorrosionAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("S11A_tc_f", new ColumnVisible(MetaData.EnumColumnVisible.SelectableExcel)));
            }

            // The result is true on every path, including the one where both S11A branches are
            // skipped and the stiffener list stays empty.
            return true;
        }
        #endregion
    }
}
