/*
 * Supplies metadata settings for ship rule result tables: fixed output paths, plus lists of
 * per-column attributes that set whether a column shows in short or long lists and give display
 * names and descriptions. Each static method fills its ref parameters and returns true, and none
 * reads the Service argument. The attribute builders create fresh lists, so any list passed in is
 * replaced. The exception is Add_custom_position_HG_Strength_summary_attributes, which appends to
 * an existing list and must be given one already built, for example by
 * Custom_position_HG_Strenght_summary_attributes. Which attributes are added depends on flags in
 * the ship's ApplicableRules.
 */
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace Scripting
{
    public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
    {
        #region Rule base access
        /// <summary>
        /// Returns the shared AllRuleBases.Instance on every access, so this class keeps no rule
        /// base state of its own.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        #endregion


        /// <summary>
        /// Only prints a console message and reports success; nothing is declared or initialised
        /// here.
        /// </summary>
        public static bool DeclareAndInit(IRuleService Service = null)
        {
            System.Console.WriteLine("Writing Metadata");
            return true;
        }

        /// <summary>
        /// Each Path_for_ method ignores the incoming metaPath and overwrites it with a fixed
        /// relative table path.
        /// </summary>
        public static bool Path_for_CrossSect(ref string metaPath, IRuleService Service = null)
        {
            metaPath = @"GlobalData/MetaDataTables";
            return true;
        }

        public static bool Path_for_HG(ref string metaPath, IRuleService Service = null)
        {
            metaPath = @"HullGirderStrength/MetaDataTables";
            return true;
        }


        /// <summary>
        /// All three lists are recreated on every call, so for a ship without IsContainerWithS11A
        /// they come back empty rather than null. theShip must be non-null because its
        /// ApplicableRules is read.
        /// </summary>
        public static bool Custom_attributes_for_HighTensionSteel_(ref Ship theShip, ref CustomMetaDataAttributesList customHighTensileSteelAttributes, ref CustomMetaDataAttributesList customMinHullGirderSectionReqAttributes, ref CustomMetaDataAttributesList customHGSectModReqAttributes, IRuleService Service=null)
        {
            customHighTensileSteelAttributes = new CustomMetaDataAttributesList();
            customMinHullGirderSectionReqAttributes = new CustomMetaDataAttributesList();
            customHGSectModReqAttributes = new CustomMetaDataAttributesList();
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                customHighTensileSteelAttributes.Add(new CustomMetaDataAttribute("ZhtsOK", new ColumnVisible(EnumColumnVisible.LongListOnly)));

                customMinHullGirderSectionReqAttributes.Add(new CustomMetaDataAttribute("MomOfInertiaOK", new ColumnVisible(EnumColumnVisible.LongListOnly)));

                customHGSectModReqAttributes.Add(new CustomMetaDataAttribute("SectModOK", new ColumnVisible(EnumColumnVisible.LongListOnly)));
            }
            return true;
        }
        /// <summary>
        /// Unlike the method above, this adds ZhtsOK with no ship check, so the list always holds
        /// exactly that one attribute.
        /// </summary>
        public static bool Custom_attributes_for_HighTensionSteel_AutoDetect(ref CustomMetaDataAttributesList customHighTensileSteelAutoDetectAttributes, IRuleService Service = null)
        {
            customHighTensileSteelAutoDetectAttributes = new CustomMetaDataAttributesList();
            customHighTensileSteelAutoDetectAttributes.Add(new CustomMetaDataAttribute("ZhtsOK", new ColumnVisible(EnumColumnVisible.LongListOnly)));
            return true;
        }

        public static bool Path_for_Summary(ref string metaPath, IRuleService Service = null)
        {
            metaPath = @"Summary/MetaDataTables";
            return true;
        }

        /// <summary>
        /// The two flag checks are independent. The sigma_v columns need a non-tanker with a large
        /// deck opening, and the S11A block needs only IsContainerWithS11A. A non-tanker S11A
        /// container with a large deck opening therefore gets 3 + 19 = 22 attributes, while a
        /// tanker that is not an S11A container gets an empty list.
        /// </summary>
        public static bool Custom_position_HG_Strenght_summary_attributes(ref Ship theShip, ref CustomMetaDataAttributesList customPositionHGStrengthSummaryAttributes, IRuleService Service = null)
        {
            customPositionHGStrengthSummaryAttributes = new CustomMetaDataAttributesList();
            if (!theShip.ApplicableRules.IsTanker)
            {
                if (theShip.ApplicableRules.HasLargeDeckOpening)
                {
                    // Only the pass/fail flag is visible in both short and long lists; the value
                    // and its permissible limit below are set to ListOnly.
                    customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("sigma_vOK", new ColumnVisible(EnumColumnVisible.ShortAndLongList)));
                    customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("sigma_v", new ColumnVisible(EnumColumnVisible.ListOnly)));
                    customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("sigma_vPerm", new ColumnVisible(EnumColumnVisible.ListOnly)));
                }
            }

            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("ZhtsOK", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("ZhtsDk", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("ZhtsReqDk", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("ZhtsBtm", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("ZhtsReqBtm", new ColumnVisible(EnumColumnVisible.LongListOnly)));

                // This entry sets only a display name and gives the column no visibility setting,
                // unlike the Zhts entries above.
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("MinMomOfInertiaOK", new Name("IyR n50 OK")));

                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("MomOfInertiaDk", new Name("IyR n50 off")));
                // The same column key appears twice with different attribute kinds, one setting
                // Name and one setting Description, and both entries are kept in the list.
                // MomOfInertiaReq below follows the same pattern.
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("MomOfInertiaDk", new Description("Net50 moment of inertia [m4]")));

                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("MomOfInertiaBtm", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("MomOfInertiaReq", new Name("IyR n50 req")));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("MomOfInertiaReq", new Description("Required S11A net50 moment of inertia [m4]")));

                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("SectModMinOK", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("SectModReqOK", new ColumnVisible(EnumColumnVisible.LongListOnly)));

                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("SectModDk", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("SectModReqDk", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("MinSectModReqDk", new ColumnVisible(EnumColumnVisible.LongListOnly)));

                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("SectModBtm", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("MinSectModReqBtm", new ColumnVisible(EnumColumnVisible.LongListOnly)));
                customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("SectModReqBtm", new ColumnVisible(EnumColumnVisible.LongListOnly)));
            }
            return true;
        }

        /// <summary>
        /// Appends Frame to the caller's list without creating it, so a null list would throw
        /// NullReferenceException. Calling it twice adds Frame twice.
        /// </summary>
        public static bool Add_custom_position_HG_Strength_summary_attributes(ref CustomMetaDataAttributesList customPositionHGStrengthSummaryAttributes, IRuleService Service = null)
        {
            customPositionHGStrengthSummaryAttributes.Add(new CustomMetaDataAttribute("Frame", new ColumnVisible(EnumColumnVisible.ShortAndLongList)));
            return true;
       }
    }
}
