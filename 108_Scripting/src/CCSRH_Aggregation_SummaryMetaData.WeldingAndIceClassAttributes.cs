/*
 * Builds the column metadata lists for the welding, weld size and ice or polar class stiffener
 * result tables, and supplies the result-dictionary path under which the ice class tables are
 * stored. Each method replaces the lists or string passed to it by reference and always returns
 * true, so a caller reads its results from the ref arguments, not from the return value. The
 * position of each Add call sets the column order, and the attached ColumnVisible or Name value
 * sets how that column is shown or labelled. None of the methods reads the Service parameter, and
 * none depends on another method having run first.
 */
namespace Scripting
{
    public partial class CCSRH_Aggregation_SummaryMetaData : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Description:
        /// Define and order the selectable columns available in the welding and weld size tables.
        ///
        /// </summary>
        public static bool Custom_attributes_welding(ref bool isTrvBhd,
            ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customWeldingAttributes,
            ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customWeldSizeAttributes,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize Custom Attributes
            customWeldingAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            // Both lists are replaced with fresh instances before anything is added, so a list
            // handed in by the caller is discarded rather than appended to; calling the method
            // twice gives the same result, not doubled entries.
            customWeldSizeAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();

            // isTrvBhd is only read here and never written, even though it is passed by reference.
            // When it is false, the welding list is returned empty and the weld size list holds
            // only its 41 shared columns; when true, the welding list gets 5 columns and the weld
            // size list gets 45.
            if (isTrvBhd)
            {
                // IntersectingPanel, ConnectionId, YPos and ZPos are registered with visibility
                // None in both lists, so each attribute is named in the metadata while its column
                // is set to the None state.
                customWeldingAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("IntersectingPanel", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customWeldingAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ConnectionId", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customWeldingAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("YPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customWeldingAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ZPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                // SagHog is the only column marked Visible in the welding list, and it is the last
                // column there; it also appears in the weld size list further down, independent of
                // isTrvBhd.
                customWeldingAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("SagHog", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                // These four weld size entries repeat the same keys and None visibility as the
                // welding entries above, and because they are added before the shared columns,
                // they come first in the weld size table whenever isTrvBhd is true.
                customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("IntersectingPanel", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ConnectionId", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("YPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ZPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
            }

            // Unrounded required values are flagged UsedByCalculation rather than Visible or None.
            // For the two leg-length values only the unrounded key is listed; no rounded l_leg_req
            // column follows them.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("l_leg_req_webStiff_notRounded", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.UsedByCalculation)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("l_leg_req_brkt_notRounded", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.UsedByCalculation)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("t_throat_req_webStiff_notRounded", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.UsedByCalculation)));
            // Each rounded throat value follows its unrounded partner and is set to None, giving
            // pairs for webStiff, brkt, direct and lug in that order: the _notRounded key is
            // UsedByCalculation and the plain key is None.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("t_throat_req_webStiff", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("t_throat_req_brkt_notRounded", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.UsedByCalculation)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("t_throat_req_brkt", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("t_throat_req_direct_notRounded", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.UsedByCalculation)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("t_throat_req_direct", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("t_throat_req_lug_notRounded", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.UsedByCalculation)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("t_throat_req_lug", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
            // From here to the end of the list, every column is marked Visible; moving a line
            // changes where that column appears in the weld size table.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("f_weld_web_stiff", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("f_weld_shear_conn", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            // The ReH_weld and fyd groups each follow the same webStiff, brkt, direct, lug order
            // as the throat pairs above, which keeps the four weld cases in matching column order
            // across the table.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ReH_weld_webStiff", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ReH_weld_brkt", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ReH_weld_direct", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ReH_weld_lug", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("fyd_webStiff", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("fyd_brkt", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("fyd_direct", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("fyd_lug", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            // LoadScenario, LoadCondition, LoadCase, SagHog, DesignLoadSet, Loadtype and Draught
            // form a block of load-identification columns placed after the material values and
            // before the stresses.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("LoadScenario", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("LoadCondition", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("LoadCase", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            // With isTrvBhd true, SagHog is added to the weld size list here in addition to the
            // welding list, so both tables show it; with isTrvBhd false, this is the only place it
            // is registered.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("SagHog", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("DesignLoadSet", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Loadtype", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Draught", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            // The stress columns come in computed/permissible pairs, sigma_wc beside sigma_perm
            // and tau_w beside tau_perm, so each pair sits next to each other in the table.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("sigma_wc", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("sigma_perm", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("tau_w", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("tau_perm", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            // Key names are case-sensitive strings, so W, A1 and Aw here, and F and L_weld below,
            // must match the result attribute names exactly; a misspelt key would give a metadata
            // entry that no result column uses.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("W", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Aw", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("AftFwd", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("WeldingType", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Lw", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("T_gap", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("F", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("S_ctr", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            // L_weld is the last entry, so it becomes the right-most configured column of the weld
            // size table; new columns added after this line will follow it.
            customWeldSizeAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("L_weld", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));

            // The method has no failing path: the return value is always true, whatever isTrvBhd
            // holds.
            return true;
        }


        /// <summary>
        /// Description:
        /// This function sets the path name in the result dictionary where the MetaData tables for the ICE classes are stored.
        ///
        /// </summary>
        public static bool Path_for_ice_class_requirements(ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The path is a fixed two-segment, slash-separated string; any value the caller passed
            // in is overwritten, and the same string is produced on every call.
            metaPath = "IceClassRequirements/MetaDataTables";
            // As with the other methods here, success is reported unconditionally; callers only
            // need the value written into metaPath.
            return true;
        }

        /// <summary>
        /// Description:
        /// Define and order the selectable column available in MetaData table for all stiffener types of the hull in ice class, polar class or polar class bottom.
        ///
        /// </summary>
        public static bool Custom_attributes_for_stiffener_ice_result(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customIceClassStiffenerAttributes,
            ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPolarClassStiffenerAttributes,
            ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPolarClassBottomStiffenerAttributes,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Each of the three output lists is replaced by a new instance before it is filled, so
            // earlier contents from the caller are dropped.
            customIceClassStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            {
                // Here the second argument is a Name rather than a ColumnVisible, so
                // BendingMomentFactor is relabelled m1 and ShearForceFactor is relabelled f5,
                // while their visibility is not set in this list.
                customIceClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("BendingMomentFactor", new GALDALOR.ShipRules.Common.Model.MetaData.Name("m1")));
                customIceClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearForceFactor", new GALDALOR.ShipRules.Common.Model.MetaData.Name("f5")));
                // f4 is the only ice class attribute given a visibility setting, and it is None;
                // the ice class list ends with these 3 entries.
                customIceClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("f4", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
            }

            // The polar class list and the polar class bottom list below hold the same 12 keys in
            // the same order, so both tables line up column by column; they differ only in the
            // labels and visibility settings chosen for each key.
            customPolarClassStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            {
                // PPF is labelled PPF s here and PPF t in the bottom list, so the same underlying
                // key is shown under a different heading in each table.
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("PPF", new GALDALOR.ShipRules.Common.Model.MetaData.Name("PPF s")));
                // ShearAreaFactor is added twice in a row, first with visibility None and then
                // with the display name a4; each entry carries one property, and both are kept in
                // the list in this order.
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearAreaFactor", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearAreaFactor", new GALDALOR.ShipRules.Common.Model.MetaData.Name("a4")));
                // b1 is None for the polar class table, while the bottom table sets b1 to Visible.
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("b1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                // LL is the only column after the shear area entries that is Visible in both polar
                // lists.
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("LL", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                // Y, A1, A1A and A1B are Visible here and None in the bottom list, which is the
                // reverse of A4 in the next block.
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Y", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1A", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1B", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                // A4 is None here but Visible in the bottom list; note that this key is upper-case
                // A4 while the display name given to ShearAreaFactor above is lower-case a4, and
                // the two are separate strings.
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A4", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                // kz and j close the polar class list as Visible columns; in the bottom list the
                // same two keys are set to None.
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("kz", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("j", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            }

            // The bottom list repeats the key sequence of the polar class list, so a column added
            // to one list without the other would shift the alignment between the two tables.
            customPolarClassBottomStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            {
                // Same PPF key as the polar class list, but labelled PPF t instead of PPF s.
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("PPF", new GALDALOR.ShipRules.Common.Model.MetaData.Name("PPF t")));
                // As in the polar class list, ShearAreaFactor gets two entries, visibility None
                // followed by a display name, here a1 instead of a4.
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearAreaFactor", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearAreaFactor", new GALDALOR.ShipRules.Common.Model.MetaData.Name("a1")));
                // b1 is Visible in this table, while the polar class table sets it to None.
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("b1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("LL", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                // Y, A1, A1A and A1B are all None for the bottom table, the opposite of their
                // Visible setting in the polar class list.
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Y", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1A", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1B", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                // A4 is the only column among the A-group that is Visible for the bottom table.
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A4", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                // kz and j are both None here, so after LL and A4 no further configured column of
                // the bottom table is set to Visible.
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("kz", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
                customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("j", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.None)));
            }
            // All three lists are always assigned before this point, so none of the ref arguments
            // is left holding the caller's original value, and the method always reports true.
            return true;
        }
    }
}
