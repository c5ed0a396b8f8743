/*
 * Builds column-visibility settings and folder paths for metadata tables, handing each result back
 * through a ref argument. Every method returns true. The four attribute methods each assign a new
 * CustomMetaDataAttributesList and fill it with column names, each paired with a Hidden or Visible
 * setting. The two stiffener methods choose their columns from the isTrvBhd flag, while the two
 * trv methods always produce the set the flag selects when true. The three path methods only
 * assign a fixed relative path string. No state is shared between methods, so they can be called
 * in any order and any number of times.
 */
using Allegro.Core;
using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Core;
using GALDALOR.ShipRules.Common.Core.MessageHandler;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.BRIXMeta;
using GALDALOR.ShipRules.Common.Model.BRIXParam;
using GALDALOR.ShipRules.Common.Model.BRIXResult;
using GALDALOR.ShipRules.Common.Model.FiniteElement.Mesh;
using GALDALOR.ShipRules.Common.Model.FiniteElement.Model;
using GALDALOR.ShipRules.Common.Model.FiniteElement.Model.Mesh;
using GALDALOR.ShipRules.Common.Model.Library;
using GALDALOR.ShipRules.Common.Model.Load;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model.Panel.DatumAlignment;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.StiffenerProperties;
using GALDALOR.ShipRules.Common.Model.Person;
using GALDALOR.ShipRules.Common.Model.Port;
using GALDALOR.ShipRules.Common.Model.Report;
using GALDALOR.ShipRules.Common.Model.Results;
using GALDALOR.ShipRules.Common.SimplePlateModel;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.TaskExecution.Logger;

namespace Scripting
{
    public partial class CCSRH_Aggregation_SummaryMetaData: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Fills the list for the minimum-thickness stiffener table, and the columns it gets depend
        /// on isTrvBhd. The flag is only read here, even though it is passed by ref, so the
        /// caller's value comes back unchanged.
        /// </summary>
        public static bool Custome_attributes_for_stiffener_min_thickness(ref bool isTrvBhd, ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMinThickStiffenerAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Assigning a new list to the ref parameter rebinds the caller's variable. Anything
            // the caller held in it before is replaced, not added to, so calling the method twice
            // never doubles the entries.
            customMinThickStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            // With isTrvBhd false, the list ends up with one entry: SpanId set to Hidden. No
            // coordinate columns are added in that case.
            if (!isTrvBhd)
            {
            // For example, a call with isTrvBhd = false returns a list with Count 1 that holds
            // only ("SpanId", Hidden).
            customMinThickStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("SpanId", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
            }

            // This test is the exact complement of the one above, so only one of the two blocks
            // runs on any call. The two outcomes are one entry and six entries.
            if (isTrvBhd)
            {
                // With the flag true, the position columns YPos and ZPos are hidden, and SpanId is
                // not added at all. Entries follow the order of the Add calls: two Hidden ones
                // first, then four Visible ones.
                customMinThickStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("YPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
                customMinThickStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ZPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
                // The start and end coordinates are set to Visible. Together with the hidden YPos
                // and ZPos, this makes the flagged list identical, name for name and in order, to
                // the one built by Custome_attributes_for_trv__stiffener_min_thickness.
                customMinThickStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("StartY", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customMinThickStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("StartZ", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customMinThickStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("EndY", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customMinThickStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("EndZ", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            }
            // The method returns true on both branches; there is no path that returns false.
            return true;
        }
        
        
        //------------------------------------------------------------------------------------------------------------------------------------------
        // For trv. stiffener tables
        //------------------------------------------------------------------------------------------------------------------------------------------
        
        public static bool Custome_attributes_for_trv__stiffener_min_thickness(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMinThickTrvStiffenerAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Always rebinds the caller's variable to a new list, with no flag to branch on. The
            // result always has six entries.
            customMinThickTrvStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            // YPos and ZPos are hidden, matching the flagged branch of the non-trv
            // minimum-thickness method.
            customMinThickTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("YPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
            customMinThickTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ZPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
            // StartY, StartZ, EndY and EndZ are added as Visible, in that order, after the two
            // hidden columns.
            customMinThickTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("StartY", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customMinThickTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("StartZ", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customMinThickTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("EndY", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customMinThickTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("EndZ", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));

            // Always returns true once the six entries are in place.
            return true;
        }


        //------------------------------------------------------------------------------------------------------------------------------------------
        //  For mainframe stiffener tables
        //------------------------------------------------------------------------------------------------------------------------------------------
        
        public static bool Custom_attributes_for_main_frame_minimum_thickness(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMainFrameMinimumThicknessAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Builds the main-frame minimum-thickness list, replacing whatever list the caller
            // passed in.
            customMainFrameMinimumThicknessAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            // All three columns added here (L1, ForemostHold and SingleSideBulkWeb) are Visible;
            // this method marks nothing as Hidden.
            customMainFrameMinimumThicknessAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("L1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customMainFrameMinimumThicknessAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ForemostHold", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customMainFrameMinimumThicknessAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("SingleSideBulkWeb", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            // The list always holds exactly these three entries when true is returned.
            return true;
        }

        //------------------------------------------------------------------------------------------------------------------------------------------
        // For fatigue meta path
        //------------------------------------------------------------------------------------------------------------------------------------------
        public static bool Path_for_Fatigue(ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Overwrites the caller's string with a fixed relative path whose segments are joined
            // by a forward slash. The incoming value of metaPath is never read.
            metaPath = "Fatigue/MetaDataTables";
            return true;
        }


        //------------------------------------------------------------------------------------------------------------------------------------------
        // For main frame slenderness tables
        //------------------------------------------------------------------------------------------------------------------------------------------
        public static bool Path_for_Slenderness(ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Same pattern as Path_for_Fatigue: the caller's string is replaced by a fixed
            // two-segment path, whatever it held before.
            metaPath = "SlendernessRequirements/MetaDataTables";
            return true;
        }
        
        /// <summary>
        /// The slenderness counterpart of Custome_attributes_for_stiffener_min_thickness, with the
        /// same flag logic and the same resulting lists. Only the method and parameter names
        /// differ.
        /// </summary>
        public static bool Custom_attributes_for_stiffener_slenderness(ref bool isTrvBhd, ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSlendStiffenerAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A new list is assigned through ref, so earlier contents of the caller's variable are
            // dropped.
            customSlendStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            // When isTrvBhd is false, SpanId is the only column added, and it is Hidden.
            if (!isTrvBhd)
            {
                customSlendStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("SpanId", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
            }
            
            // Complement of the test above; exactly one block runs on each call.
            if (isTrvBhd)
            {
                // When the flag is true, the two position columns are hidden first. After that
                // come four Visible start and end columns, giving six entries in total.
                customSlendStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("YPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
                customSlendStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ZPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
                customSlendStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("StartY", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customSlendStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("StartZ", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customSlendStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("EndY", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customSlendStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("EndZ", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            }
            // Returns true for either value of isTrvBhd.
            return true;
        }
        
        //------------------------------------------------------------------------------------------------------------------------------------------
        // For trv. stiffener tables
        //------------------------------------------------------------------------------------------------------------------------------------------
        
        public static bool Custom_attributes_for_trv_stiffener_slenderness(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSlendTrvStiffenerAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Rebinds the caller's variable to a new list that always ends up with six entries. It
            // matches Custom_attributes_for_trv_stiffener_slenderness's flagged sibling, the true
            // branch of Custom_attributes_for_stiffener_slenderness.
            customSlendTrvStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            // Hidden entries come first (YPos, ZPos), followed by the visible StartY, StartZ, EndY
            // and EndZ.
            customSlendTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("YPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
            customSlendTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ZPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
            customSlendTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("StartY", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customSlendTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("StartZ", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customSlendTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("EndY", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            customSlendTrvStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("EndZ", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            // Always returns true after the six Add calls.
            return true;
        }
        
        //------------------------------------------------------------------------------------------------------------------------------------------
        // For corrugated bulkhead yielding path
        //------------------------------------------------------------------------------------------------------------------------------------------
        public static bool Path_for_corrugated(ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Assigns a fixed relative path and discards the caller's previous string. Like the
            // other path methods, it returns true without checking anything.
            metaPath = "CorrugatedBulkheadYielding/MetaDataTables";
            return true;
        }
    }
}
