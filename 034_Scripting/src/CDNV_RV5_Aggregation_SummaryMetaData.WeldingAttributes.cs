/*
 * Builds two lists of custom metadata column attributes for welding results, each entry pairing a
 * column name with a ColumnVisible setting of Never, User or Both. Both lists come back through
 * ref parameters. The isTrvBhd flag decides whether the welding list gets any entries and whether
 * the weld-size list begins with four extra hidden keys. Every other weld-size entry is added no
 * matter what the flag is. The method always returns true, and it never reads Service.
 */
using Allegro.TaskExecution;
using System.IO;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace Scripting {
    /// <summary>
    /// This is a modified version of the RV5 SummaryMetaData task diagram - it includes the aggregation functionality.
    /// </summary>
    public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase {
        /// <summary>
        /// Custom attributes for welding
        /// </summary>
        public static bool Custom_attributes_welding(ref bool isTrvBhd, ref CreateMetaData.CustomMetaDataAttributesList customWeldingAttributes, ref CreateMetaData.CustomMetaDataAttributesList customWeldSizeAttributes, IRuleService Service = null) {
            // Both ref parameters are pointed at new lists, so any list the caller passed in is
            // dropped rather than extended; calling the method twice gives the same contents, not
            // doubled entries.
            customWeldingAttributes = new CreateMetaData.CustomMetaDataAttributesList();
            customWeldSizeAttributes = new CreateMetaData.CustomMetaDataAttributesList();
            // invisible attributes for user but needed for aggregation and summary

            if (isTrvBhd) {
                // When isTrvBhd is false, customWeldingAttributes is returned empty. When it is
                // true, it gets exactly these five entries: four with Never and SagHog with User.
                customWeldingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("IntersectingPanel", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
                customWeldingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ConnectionId", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
                customWeldingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("YPos", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
                customWeldingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ZPos", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
                // SagHog here goes only into the welding list. The weld-size list gets its own
                // SagHog entry further down whatever the flag is, so neither list holds the key
                // twice.
                customWeldingAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("SagHog", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));

                // The same four Never keys used in the welding list are added to the weld-size
                // list, so under the flag both lists carry IntersectingPanel, ConnectionId, YPos
                // and ZPos.
                customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("IntersectingPanel", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
                customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ConnectionId", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
                customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("YPos", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
                customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ZPos", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
            }

            // Every entry from here to the end is appended unconditionally, 41 in all. The
            // weld-size list therefore ends with 45 entries when isTrvBhd is true (4 + 41) and 41
            // when it is false.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("tcPSM", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("tcWebStiff", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            // The two l_leg_req values are listed only in their notRounded form with Both; this
            // list has no rounded l_leg_req entry to pair them with.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("l_leg_req_webStiff_notRounded", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Both) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("l_leg_req_brkt_notRounded", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Both) }));
            // Each t_throat_req variant (webStiff, brkt, direct, lug) comes as a pair: the
            // notRounded value with Both, followed by the plain value with Never.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_throat_req_webStiff_notRounded", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Both) }));
            // The rounded t_throat_req_webStiff key is kept in the list, but its visibility is set
            // to Never rather than User or Both.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_throat_req_webStiff", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_throat_req_brkt_notRounded", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Both) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_throat_req_brkt", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_throat_req_direct_notRounded", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Both) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_throat_req_direct", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_throat_req_lug_notRounded", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Both) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_throat_req_lug", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.Never) }));
            // f_weld, fc and t_gap are single values with User visibility and no per-variant
            // split.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("f_weld", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("fc", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("t_gap", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            // ReH_weld has one entry per variant, using the same four suffixes as the t_throat_req
            // keys above, all with User visibility.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ReH_weld_webStiff", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ReH_weld_brkt", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ReH_weld_direct", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ReH_weld_lug", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            // fyd likewise has one User entry for each of the webStiff, brkt, direct and lug
            // suffixes, in the same order as ReH_weld.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("fyd_webStiff", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("fyd_brkt", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("fyd_direct", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("fyd_lug", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));

            // A second block of User-visible keys follows, covering load scenario, condition, case
            // and the related parameters; it is added whatever isTrvBhd is.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("LoadScenario", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("LoadCondition", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("LoadCase", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            // This SagHog entry is added to the weld-size list only; the flag-dependent SagHog
            // above belongs to the welding list.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("SagHog", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("DesignLoadSet", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Loadtype", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Draught", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            // W1 and W2 are added as two separate User columns.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("W1", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("W2", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("ls", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("dwc", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("TauPerm", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("SigmaWCPerm", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("AftFwd", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            // The keys F, Lw and L_weld differ only in case or spelling, so each is a separate
            // column key and a rename of one leaves the others unchanged.
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("F", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("Lw", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("L_weld", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            customWeldSizeAttributes.Add(new CreateMetaData.CustomMetaDataAttribute("WeldingType", new MetaDataAttribute[] { new ColumnVisible(EnumColumnVisible.User) }));
            // The result is always true. isTrvBhd is passed by ref but never changed, so callers
            // learn nothing from the return value or the flag and must read the two lists.
            return true;
        }
    }
}
