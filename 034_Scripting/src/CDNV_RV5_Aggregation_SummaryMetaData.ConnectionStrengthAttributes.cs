/*
 * Builds display metadata for result tables. Each public static method fills its ref outputs with
 * a column-attribute list or a path string, then returns true. The transverse stiffener method
 * builds two separate lists, named for ice class and polar class. Each entry pairs a column key
 * with a display name, a description or a visibility setting. The connection strength method adds
 * entries only when its flag is set, and the two path methods assign fixed relative folder paths.
 */
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace Scripting
{
    public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
    {
        /// <summary>
        /// Both ref arguments are replaced with new lists before anything is added, so any list the
        /// caller passed in is dropped rather than extended.
        /// </summary>
        public static bool Custom_attributes_for_transverse_stiffener_ice_result(ref CustomMetaDataAttributesList customIceClassTransverseStiffenerAttributes, ref CustomMetaDataAttributesList customPolarClassTransverseStiffenerAttributes, IRuleService Service = null)
        {
            customIceClassTransverseStiffenerAttributes = new CustomMetaDataAttributesList();

            // Name attributes relabel a column, so the key on the left stays the lookup key while
            // the given text becomes the label.
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("BendingMomentFactor", new Name("mt")));
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("ShearForceFactor", new Name("f3")));
            // Three visibility values appear here: Hide, Remove and Show. 'm0' gets Hide while the
            // span and endpoint keys below get Remove, so they are separate settings, not
            // synonyms.
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("m0", new ColumnVisible(EnumColumnVisible.Hide)));
            // The position block keeps YPos and ZPos shown and sets the span id and start and end
            // coordinates to Remove. The polar list repeats the same block at its end.
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Remove)));
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Show)));
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Show)));
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Remove)));
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Remove)));
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Remove)));
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Remove)));
            // The ice class list ends with 'b2'. It has no Description entries, unlike the polar
            // list below.
            customIceClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("b2", new ColumnVisible(EnumColumnVisible.Remove)));


            // The second list is built independently of the first. Keys shared by both, such as
            // the position block, must be edited in each list to stay alike.
            customPolarClassTransverseStiffenerAttributes = new CustomMetaDataAttributesList();
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("PPF", new Name("PPF t")));

            // 'ShearAreaFactor' is relabelled "a1", while the separate key "a1" on the next line
            // is set to Hide. The key and the label are different things, so both entries coexist.
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("ShearAreaFactor", new Name("a1")));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("a1", new ColumnVisible(EnumColumnVisible.Hide)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("b1", new ColumnVisible(EnumColumnVisible.Show)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("LL", new ColumnVisible(EnumColumnVisible.Hide)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("Y", new ColumnVisible(EnumColumnVisible.Hide)));
            // "A1", "A1A" and "A1B" are given as keys distinct from the lower-case "a1" above.
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("A1", new ColumnVisible(EnumColumnVisible.Hide)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("A1A", new ColumnVisible(EnumColumnVisible.Hide)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("A1B", new ColumnVisible(EnumColumnVisible.Hide)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("A4", new ColumnVisible(EnumColumnVisible.Show)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("kz", new ColumnVisible(EnumColumnVisible.Hide)));
            // Description texts carry their unit in brackets, here metres for both spacing and
            // span.
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("s", new Description("Spacing of local frame [m]")));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("a", new Description("Design local frame span [m]")));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("j", new ColumnVisible(EnumColumnVisible.Hide)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Remove)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Show)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Show)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Remove)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Remove)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Remove)));
            customPolarClassTransverseStiffenerAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Remove)));

            // There is no failure path; the result is true whenever the method returns.
            return true;
        }

        /// <summary>
        /// Overwrites metaPath with a fixed relative path, whatever value the caller held.
        /// </summary>
        public static bool Path_for_connection_strength_requirements(ref string metaPath, IRuleService Service = null)
        {
            metaPath = "ConnectionStrengthRequirements/MetaDataTables";
            return true;
        }

        /// <summary>
        /// isTrvBhd is passed by ref but only read. The method never changes it.
        /// </summary>
        public static bool Custom_attributes_conn_strength(ref bool isTrvBhd, ref CustomMetaDataAttributesList customConnectionStrengthAttributes, IRuleService Service = null)
        {
            customConnectionStrengthAttributes = new CustomMetaDataAttributesList();
            // When isTrvBhd is false, the output is an empty list rather than null, so callers can
            // iterate it without a null check.
            if (isTrvBhd)
            {
                // Hides the identifier, position and intersecting panel columns, and shows the
                // SagHog, EndConnection and ShearConnection columns.
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("ConnectionId",
                    new ColumnVisible(EnumColumnVisible.Hide)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("YPos",
                    new ColumnVisible(EnumColumnVisible.Hide)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("ZPos",
                    new ColumnVisible(EnumColumnVisible.Hide)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("IntersectingPanel",
                    new ColumnVisible(EnumColumnVisible.Hide)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("SagHog",
                    new ColumnVisible(EnumColumnVisible.Show)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("EndConnection",
                    new ColumnVisible(EnumColumnVisible.Show)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("ShearConnection",
                    new ColumnVisible(EnumColumnVisible.Show)));
            }

            return true;
        }

        /// <summary>
        /// Follows the same pattern as the connection strength path, pointing at the welding folder
        /// instead.
        /// </summary>
        public static bool Path_for_welding_requirements(ref string metaPath, IRuleService Service = null)
        {
            metaPath = "WeldingRequirements/MetaDataTables";
            return true;
        }
    }

}
