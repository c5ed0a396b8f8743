/*
 * Supplies column-visibility overrides and metadata table paths for several summary tables of a
 * ship rule check. Each static method writes its result into ref parameters and returns true. The
 * path methods set a fixed relative folder for the fatigue, plate fatigue, slenderness and
 * corrugated bulkhead yielding metadata tables. The attribute methods build fresh
 * CustomMetaDataAttributesList objects that mark named columns as hidden, read-only or visible.
 * The entries chosen depend only on the arguments, such as isTrvBhd, calculatePermissibleKfactors
 * and the ship's applicable rules, so the calls share no state and can run in any order.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
    {
        /// <summary>
        /// Fills the list for the trv stiffener minimum thickness table with six fixed entries,
        /// whatever the arguments. YPos and ZPos are hidden and not writeable, while the start and
        /// end Y and Z columns are shown read-only.
        /// </summary>
        public static bool Custome_attributes_for_trv_stiff_min_thickness(ref CustomMetaDataAttributesList customMinThickTrvStiffenerAttributes, IRuleService Service = null)
        {
            // Assigning a new list discards whatever the caller passed in, so entries never pile
            // up when the method is called more than once with the same variable.
            customMinThickTrvStiffenerAttributes=new CustomMetaDataAttributesList();
            customMinThickTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("YPos",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable)}));
            customMinThickTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("ZPos",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable)}));
            customMinThickTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("StartY",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.VisibleReadOnly)}));
            customMinThickTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("StartZ",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.VisibleReadOnly)}));
            customMinThickTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("EndY",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.VisibleReadOnly)}));
            customMinThickTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("EndZ",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.VisibleReadOnly)}));
    return true;
    }
    /// <summary>
    /// Overwrites metaPath with a constant relative path, so the incoming value plays no part and
    /// every call gives the same string.
    /// </summary>
    public static bool Path_for_Fatigue(ref string metaPath, IRuleService Service = null)
    {
        metaPath="Fatigue/MetaDataTables";
    return true;
    }
    /// <summary>
    /// Builds two independent lists, one for the normal fatigue table and one for the conversion
    /// fatigue table, each starting empty on every call. The ship's rule flags and
    /// calculatePermissibleKfactors decide which entries are added.
    /// </summary>
    public static bool Custom_attributes_for_fatigue(ref Ship theShip, ref bool calculatePermissibleKfactors, ref CustomMetaDataAttributesList customFatigueAttributes, ref CustomMetaDataAttributesList customFatigueAttributesConversion, IRuleService Service = null)
    {
        customFatigueAttributes=new CustomMetaDataAttributesList();
        customFatigueAttributesConversion=new CustomMetaDataAttributesList();
            // theShip must not be null, because ApplicableRules is read from it directly. The DFF
            // column is made visible only for a ship flagged IsOBBEBEX_Offshore that is not a
            // conversion, and it goes only into the main list, never into the conversion list.
            if(theShip.ApplicableRules.IsOBBEBEX_Offshore && !theShip.ApplicableRules.IsConversion)
            {
                customFatigueAttributes.Add(new CustomMetaDataAttribute("DFF",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
            }
            // Example: an offshore ship that is not a conversion, with
            // calculatePermissibleKfactors true, gets five main entries (DFF plus four K-factor
            // columns) and four conversion entries. With the flag false it gets one main entry and
            // an empty conversion list.
            if (calculatePermissibleKfactors)
            {
                customFatigueAttributes.Add(new CustomMetaDataAttribute("Ka_permissible_1",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
                customFatigueAttributes.Add(new CustomMetaDataAttribute("Kb_permissible_1",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
                customFatigueAttributes.Add(new CustomMetaDataAttribute("Ka_permissible_2",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
                customFatigueAttributes.Add(new CustomMetaDataAttribute("Kb_permissible_2",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
                // The conversion list repeats the same four names, visibility and order as the
                // main list, so both tables show the permissible K-factor columns together or
                // neither does.
                customFatigueAttributesConversion.Add(new CustomMetaDataAttribute("Ka_permissible_1",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
                customFatigueAttributesConversion.Add(new CustomMetaDataAttribute("Kb_permissible_1",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
                customFatigueAttributesConversion.Add(new CustomMetaDataAttribute("Ka_permissible_2",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
                customFatigueAttributesConversion.Add(new CustomMetaDataAttribute("Kb_permissible_2",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.Visible)}));
            }
            return true;
        }
    /// <summary>
    /// Gives the metadata folder for the plate fatigue tables as a constant, in the same way as
    /// Path_for_Fatigue.
    /// </summary>
    public static bool Path_for_Fatigue_Plate(ref string metaPath, IRuleService Service = null)
    {
        metaPath="FatiguePlate/MetaDataTables";
    return true;
    }
    /// <summary>
    /// Both outputs are reset to new empty lists, so no column of the plate fatigue or plate
    /// free-edge tables gets an override from this method.
    /// </summary>
    public static bool Custom_attributes_for_fatigue821ac5a6_3014_4bf2_b1d5_e599961bf980(ref CustomMetaDataAttributesList customFatiguePlateAttributes, ref CustomMetaDataAttributesList customFatiguePlateFreeEdgeAttributes, IRuleService Service = null)
    {
        customFatiguePlateAttributes=new CustomMetaDataAttributesList();
        customFatiguePlateFreeEdgeAttributes=new CustomMetaDataAttributesList();
            return true;
        }
    /// <summary>
    /// Constant folder for the slenderness requirement metadata tables. The stiffener, trv
    /// stiffener and main frame slenderness attribute methods below build the matching column
    /// lists.
    /// </summary>
    public static bool Path_for_Slenderness(ref string metaPath, IRuleService Service = null)
    {
        metaPath="SlendernessRequirements/MetaDataTables";
    return true;
    }
    public static bool Custom_attributes_for_stiffener_slenderness(ref bool isTrvBhd, ref CustomMetaDataAttributesList customSlendStiffenerAttributes, IRuleService Service = null)
    {
        customSlendStiffenerAttributes=new CustomMetaDataAttributesList();
            		// The two if blocks test isTrvBhd and its negation, so exactly one of them
            		// runs. False gives a single entry that hides SpanId, and true gives six
            		// entries.
            		if (!isTrvBhd)
            {
                customSlendStiffenerAttributes.Add(new CustomMetaDataAttribute("SpanId",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable)}));
            }
            // This block matches, entry for entry, the lists built by
            // Custome_attributes_for_trv_stiff_min_thickness and
            // Custom_attributes_for_trv_stiffener_slenderness. If the column set changes in one
            // place but not the others, the tables will stop matching.
            if (isTrvBhd)
            {
                customSlendStiffenerAttributes.Add(new CustomMetaDataAttribute("YPos", new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable)}));
                customSlendStiffenerAttributes.Add(new CustomMetaDataAttribute("ZPos", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable) }));
                customSlendStiffenerAttributes.Add(new CustomMetaDataAttribute("StartY", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.VisibleReadOnly) }));
                customSlendStiffenerAttributes.Add(new CustomMetaDataAttribute("StartZ", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.VisibleReadOnly) }));
                customSlendStiffenerAttributes.Add(new CustomMetaDataAttribute("EndY", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.VisibleReadOnly) }));
                customSlendStiffenerAttributes.Add(new CustomMetaDataAttribute("EndZ", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.VisibleReadOnly) }));
            }
    		return true;
        }
    /// <summary>
    /// Adds the same six fixed entries as the minimum thickness method, with no condition, into a
    /// separate list for the trv stiffener slenderness table.
    /// </summary>
    public static bool Custom_attributes_for_trv_stiffener_slenderness(ref CustomMetaDataAttributesList customSlendTrvStiffenerAttributes, IRuleService Service = null)
    {
        customSlendTrvStiffenerAttributes=new CustomMetaDataAttributesList();
            customSlendTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("YPos",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable)}));
            customSlendTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("ZPos",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable)}));
            customSlendTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("StartY",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.VisibleReadOnly)}));
            customSlendTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("StartZ",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.VisibleReadOnly)}));
            customSlendTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("EndY",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.VisibleReadOnly)}));
            customSlendTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("EndZ",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.VisibleReadOnly)}));
    return true;
    }
    /// <summary>
    /// Uses the same isTrvBhd split as the stiffener slenderness method, then always adds three
    /// more hidden slenderness columns.
    /// </summary>
    public static bool Custom_attributes_for_Main_frame_slenderness(ref bool isTrvBhd, ref CustomMetaDataAttributesList customSlendMainFrmStiffenerAttributes, IRuleService Service = null)
    {
        customSlendMainFrmStiffenerAttributes=new CustomMetaDataAttributesList();
            		if (!isTrvBhd)
            {
                customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("SpanId",new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable)}));
            }
            if (isTrvBhd)
            {
                customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("YPos", new MetaDataAttribute[]{new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable)}));
                customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("ZPos", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable) }));
                customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("StartY", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.VisibleReadOnly) }));
                customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("StartZ", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.VisibleReadOnly) }));
                customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("EndY", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.VisibleReadOnly) }));
                customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("EndZ", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.VisibleReadOnly) }));
            }
            // These three hidden entries are added whatever isTrvBhd is, after the branch entries.
            // False therefore yields four entries with SpanId first, and true yields nine with
            // YPos first.
            customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("I_act_slend", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable) }));
            customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("I_slend_req", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable) }));
            customSlendMainFrmStiffenerAttributes.Add(new CustomMetaDataAttribute("Rel_I_slend_req", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.NotVisibleNotWriteable) }));
    		return true;
        }
    /// <summary>
    /// Overwrites metaPath with the constant folder for the corrugated bulkhead yielding metadata
    /// tables, ignoring its incoming value.
    /// </summary>
    public static bool Path_for_corrugated(ref string metaPath, IRuleService Service = null)
    {
        metaPath="CorrugatedBulkheadYielding/MetaDataTables";
    return true;
    }
    }
}
