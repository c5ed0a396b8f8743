using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Extensions;
using GALDALOR.ShipRules.Common.Helpers;
using GALDALOR.ShipRules.Common.CSIS;
using GALDALOR.ShipRules.Common.Model.Hulls;
using GALDALOR.ShipRules.Common.Model.Maestro;
using GALDALOR.ShipRules.Common.Model.WeldModel;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Services.RuleDataInput;
using GALDALOR.ShipRules.Common.Services.Geometry.Interpolators;
using GALDALOR.ShipRules.Common.Services.Geometry.ScriptFunctions;
using GALDALOR.ShipRules.Common.Model.HullAnalysis;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.Common.CSIS.Materials;
using Addin_CSRH.BusinessLogic.Components;
using Addin_CSRH.BusinessLogic.Properties;
using Addin_CSRH.BusinessLogic.EnumsAndClasses;
using Addin_CSRH.BusinessLogic.HullAggregation;
using Addin_CSRH.BusinessLogic;
using Addin_CSRH.Resources;


namespace Scripting
{
    public partial class CCSRH_Aggregation_SummaryMetaData : TaskDiagramBase
    {

        /// <summary>
        /// Builds the column-visibility list for the web thickness yielding results and uses
        /// isTrvBhd to choose the identifying columns. The method returns true on every path, so
        /// the return value says nothing about success. With isTrvBhd false the result holds 11
        /// entries: the nine fixed ones, SpanId and Z_min_net_orig. With it true the result holds
        /// 17: the nine fixed ones, seven position entries and Z_min_net_orig.
        /// </summary>
        public static bool Custom_attributes_for_yielding_tw(ref bool isTrvBhd, ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingWebAttributes, IRuleService Service = null)
        {
            // The ref parameter is reassigned to a new list that starts from an empty array, so
            // entries the caller added before this call are not kept. Any further entries must be
            // added after this call returns.
            customYieldingWebAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList(Array.Empty<GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute>());
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_isOK", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_act_gr", new ColumnVisible(EnumColumnVisible.Hidden)));
            // tw_min_gr is the only Highlighted entry in this list; the other eight fixed result
            // entries are Hidden.
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_min_gr", new ColumnVisible(EnumColumnVisible.Highlighted)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("f_shr", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("l_shr", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("d_shr", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("C_t", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tau_eH", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("R_eH", new ColumnVisible(EnumColumnVisible.Hidden)));
            // When false, a single SpanId entry is added at Info level. When true, SagHog, YPos
            // and ZPos are added at Info level instead, followed by the four start and end
            // coordinates at Visible level.
            if (!isTrvBhd)
            {
                // SpanId is Info only here; the other two lists in this class that carry SpanId
                // mark it Visible.
                customYieldingWebAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Info)));
            }
            else
            {
                // SagHog appears only in this branch. Custom_attributes_for_trv_stiff_sea_impact
                // uses the same YPos, ZPos and coordinate layout but leads with SpanId instead.
                customYieldingWebAttributes.Add(new CustomMetaDataAttribute("SagHog", new ColumnVisible(EnumColumnVisible.Info)));
                customYieldingWebAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Info)));
                customYieldingWebAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Info)));
                // Following fields are 
                // Visibility with info level is not supported by Compas/UIGrid
                // and therefore the EnumColumnVisible is still set to be visible for data in compas context
                customYieldingWebAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Visible)));
                customYieldingWebAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Visible)));
                customYieldingWebAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Visible)));
                customYieldingWebAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Visible)));
            }
            // Added after the branch, so Z_min_net_orig is the last entry whichever way isTrvBhd
            // is set.
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("Z_min_net_orig", new ColumnVisible(EnumColumnVisible.Info)));
            // Every method in this class part returns true unconditionally; the list or string
            // left in the ref parameter is the actual result.
            return true;
        }


        /// <summary>
        /// Unlike the other list builders here, this method does not create a list. It appends ten
        /// entries to the one it receives, so the caller must pass a list that already exists, for
        /// example one just built by Custom_attributes_for_yielding_tw. Nothing here checks for
        /// keys already present. After the non-transverse branch of that method, SpanId would be
        /// present at both Info and Visible level. After the transverse branch, YPos, ZPos and the
        /// four coordinates would be repeated. Which entry takes effect then depends on how the
        /// list handles repeated keys.
        /// </summary>
        public static bool Hide_stiff_group_for_transverse_stiffeners(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingWebAttributes, IRuleService Service = null)
        {

            // The two t_w_min _orig entries and stiffGroupingApplied are at Info level, like
            // Z_min_net_orig in the web list.
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("t_w_min_net_orig", new ColumnVisible(EnumColumnVisible.Info)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("t_w_min_gross_orig", new ColumnVisible(EnumColumnVisible.Info)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("stiffGroupingApplied", new ColumnVisible(EnumColumnVisible.Info)));
            // The Following fields are 
            // Visibility with info level is not supported by Compas/UIGrid
            // and therefore the EnumColumnVisible is still set to be Visible for data in compas context
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Visible)));
            // YPos and ZPos stay at Info level while SpanId and the four coordinates are Visible.
            // This is the same split used in Custom_attributes_for_trv_stiff_sea_impact.
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Info)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Info)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Visible)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Visible)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Visible)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Visible)));
            return true;
        }


        /// <summary>
        /// Builds a fresh list of eleven Z yielding entries and replaces whatever list the caller
        /// passed. Z_min_net is the only Highlighted entry and all the others are Hidden, so no
        /// entry in this list is at Info or Visible level.
        /// </summary>
        public static bool Custom_attributes_for_yielding_Z5d98141e_d526_4701_a931_b2268e81c8f1(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingZAttributes, IRuleService Service = null)
        {
            // As in the web list, the ref parameter gets a new empty list, so any entries the
            // caller already had are dropped.
            customYieldingZAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList(Array.Empty<GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute>());
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_isOK", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("t_c_f", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("RelZ", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act_gr", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act_net", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_min_net", new ColumnVisible(EnumColumnVisible.Highlighted)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("alpha_m", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("f_bdg", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("C_s", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("R_eH", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("l_bdg", new ColumnVisible(EnumColumnVisible.Hidden)));
            return true;
        }

        /// <summary>
        /// Builds a fresh list of ten Ash yielding entries and replaces the caller's list.
        /// A_sh_min_net is the single Highlighted entry.
        /// </summary>
        public static bool Custom_attributes_for_yielding_Ash(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingAshAttributes, IRuleService Service = null)
        {
            customYieldingAshAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList(Array.Empty<GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute>());
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("Ash_isOK", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("RelAsh", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("A_sh_act_gr", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("A_sh_act_net", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("A_sh_min_net", new ColumnVisible(EnumColumnVisible.Highlighted)));
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("alpha_s", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("C_t", new ColumnVisible(EnumColumnVisible.Hidden)));
            // R_eH is Visible in this list, whereas the tw, Z and second web lists here mark it
            // Hidden. Each method builds its own entries, so changing the level in one list does
            // not carry over to the others.
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("R_eH", new ColumnVisible(EnumColumnVisible.Visible)));
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("tau_eH", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingAshAttributes.Add(new CustomMetaDataAttribute("l_B", new ColumnVisible(EnumColumnVisible.Hidden)));
            return true;
        }

        /// <summary>
        /// A second web thickness list that, unlike Custom_attributes_for_yielding_tw, has no
        /// isTrvBhd switch and no position or Z_min_net_orig entries. It also replaces the caller's
        /// list, here with a fresh one of eleven entries.
        /// </summary>
        public static bool Custom_attributes_for_yielding_twd26254ae_bbcc_4da7_9e00_22c94fc430e1(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingWebAttributes, IRuleService Service = null)
        {
            customYieldingWebAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList(Array.Empty<GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute>());
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_isOK", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_act_gr", new ColumnVisible(EnumColumnVisible.Hidden)));
            // tw_loc_gr takes the Highlighted slot that tw_min_gr holds in
            // Custom_attributes_for_yielding_tw.
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_loc_gr", new ColumnVisible(EnumColumnVisible.Highlighted)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("f_shr", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("l_shr", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("d_shr", new ColumnVisible(EnumColumnVisible.Hidden)));
            // Chi and l_SF appear only in this web list, and l_SF is its only Info entry.
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("Chi", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("C_t", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("R_eH", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tau_eH", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingWebAttributes.Add(new CustomMetaDataAttribute("l_SF", new ColumnVisible(EnumColumnVisible.Info)));
            return true;
        }

        public static bool Custom_attributes_for_yielding_I(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingIAttributes, IRuleService Service = null)
        {
            customYieldingIAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList(Array.Empty<GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute>());
            customYieldingIAttributes.Add(new CustomMetaDataAttribute("I_isOK", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingIAttributes.Add(new CustomMetaDataAttribute("I_act_net", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingIAttributes.Add(new CustomMetaDataAttribute("I_min_net", new ColumnVisible(EnumColumnVisible.Highlighted)));
            customYieldingIAttributes.Add(new CustomMetaDataAttribute("t_c_w", new ColumnVisible(EnumColumnVisible.Info)));
            customYieldingIAttributes.Add(new CustomMetaDataAttribute("s", new ColumnVisible(EnumColumnVisible.Info)));
            return true;
        }

        /// <summary>
        /// Builds a fresh list of seven position entries and no result columns, replacing the
        /// caller's list. The entries and levels match those that
        /// Hide_stiff_group_for_transverse_stiffeners appends from SpanId onward, including the
        /// Visible level for the coordinates.
        /// </summary>
        public static bool Custom_attributes_for_trv_stiff_sea_impact(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSeaImpactAttributes, IRuleService Service = null)
        {
            customSeaImpactAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList(Array.Empty<GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute>());
            customSeaImpactAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Visible)));
            customSeaImpactAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Info)));
            customSeaImpactAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Info)));
            customSeaImpactAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Visible)));
            customSeaImpactAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Visible)));
            customSeaImpactAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Visible)));
            customSeaImpactAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Visible)));
            return true;
        }



        /// <summary>
        /// Supplies a fixed location string through the ref parameter; the incoming value is
        /// ignored and overwritten on every call.
        /// </summary>
        public static bool Path_for_MinThick(ref string metaPath, IRuleService Service = null)
        {
            // A relative path of two segments separated by a forward slash, with no leading or
            // trailing separator.
            metaPath = "MinThickness/MetaDataTables";
            return true;
        }

    }
}
