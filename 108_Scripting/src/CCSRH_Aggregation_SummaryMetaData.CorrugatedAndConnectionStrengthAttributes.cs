/*
 * Supplies the metadata that shapes summary tables for ship structure rule checks, all through ref
 * parameters, with every method returning true. Meta_for_corrugated builds the column definitions
 * for the corrugated panel results table. Three small methods hand back relative folder paths
 * where the shear flow, connection strength and welding metadata tables live.
 * Custom_attributes_connection_strength returns visibility overrides for the connection strength
 * table, filled only when the structure is a transverse bulkhead. The methods share no state, so
 * they can be called in any order.
 */
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.CreateMetaData;

namespace Scripting
{
    public partial class CCSRH_Aggregation_SummaryMetaData : GALDALOR.ShipRules.Common.TaskDiagramBase
    {

        /// <summary>
        /// Rebuilds the corrugated panel table definition from scratch and appends 27 column rows
        /// in a fixed order. On return, metaTable holds the full list and metaDataRow still points
        /// at the last row built ("Steel"), because both are ref parameters.
        /// </summary>
        public static bool Meta_for_corrugated(ref RowMetaData metaDataRow, ref List<RowMetaData> metaTable,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // The caller's list is replaced, not appended to, so calling this twice never doubles
            // the columns and anything the caller had in metaTable is dropped.
            metaTable = new List<RowMetaData>();
            // Each column gets its own new RowMetaData before its fields are set. Reusing one
            // object would add the same reference 27 times, and every list entry would then show
            // the last column's values.
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "PanelScriptID";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 0;
            // TargetColumn is -1 in every row this method builds.
            metaDataRow.TargetColumn = -1;
            // The Hide, Show, Visible and Last settings all appear in this table. Each row's
            // setting is chosen on its own, so changing one column's visibility touches only that
            // row.
            metaDataRow.ColumnVisible = EnumColumnVisible.Hide;
            metaDataRow.Description = "Panel ID";
            // A single space is the custom format for every row except isOK, which is the only row
            // with a real format string.
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "Panel";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Text;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Panel name";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The plate keeps the same pair of columns as the panel: a hidden ScriptID column
            // followed by a visible name column.
            metaDataRow.Name = "PlateScriptID";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Hide;
            metaDataRow.Description = "Plate ID";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "Plate";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Text;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Plate name";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // From here on several columns use Visible rather than Show. Copy the exact enum value
            // when adding a similar column, not just the look of the neighbouring rows.
            metaDataRow.Name = "EPP Id";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Text;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "EPP identification";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // ParameterType and ColumnType are set independently. Here the position is declared as
            // a string with the Distance column type, while the following coordinates are declared
            // as doubles with the Text column type.
            metaDataRow.Name = "XPos";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Distance;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "x position";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "Start Y";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.Text;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            // Coordinate descriptions state millimetres. Values filled into these columns are
            // expected in mm, with zero decimals shown.
            metaDataRow.Description = "y co-ordinate start point [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "Start Z";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.Text;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "z co-ordinate start point [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "End Y";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.Text;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "y co-ordinate end point [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "End Z";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.Text;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "z co-ordinate end point [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // Acceptance column placed with the Last visibility setting. Its custom format pairs
            // the texts "Yes" and "No!" with Green and Red, separated by a semicolon, so the value
            // written into this column should use exactly those texts, including the exclamation
            // mark.
            metaDataRow.Name = "isOK";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Acceptance;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Last;
            metaDataRow.Description = "Is requirement ok [Yes/No!]";
            metaDataRow.CustomFormat = "Yes=Green;No!=Red";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // From this row on, the numeric results are typed System.Double but carry the ScriptID
            // column type. Thicknesses are shown with one decimal, e.g. a value of 12.345 mm at
            // NumberOfDecimals = 1 appears as 12.3.
            metaDataRow.Name = "t_f act";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Actual gross flange thickness [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "t_w act";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Actual gross web thickness [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "t_f yield";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Yield requirement gross flange thickness [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "t_w yield";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Yield requirement gross web thickness [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // "t 1" and "t 2" hold the thicker and thinner plate thicknesses respectively. Keep
            // that order if the pair is edited, because the descriptions are the only place that
            // tells them apart.
            metaDataRow.Name = "t 1";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Yield gross thickness of thicker plate [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "t 2";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Yield gross thickness of thinner plate [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // Corrosion addition is also shown with one decimal, matching the thickness columns it
            // is compared against.
            metaDataRow.Name = "t c";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Corrosion addition plate [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // Pressure is in N/mm^2 with two decimals, e.g. 0.1234 is shown as 0.12.
            metaDataRow.Name = "P";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Pressure [N/mm^2]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The two breadth columns use Visible with two decimals. The descriptions name the
            // flange and web breadths (b f-cg and b w-cg) they stand for.
            metaDataRow.Name = "b p flange";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "Breadth for flange plating, b f-cg [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "b p web";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "Breadth for web plating, b w-cg [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The three CB coefficients are dimensionless and shown with two decimals. They are
            // kept in this order: C, then beta, then alpha.
            metaDataRow.Name = "C CB";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "Permissible bending stress coeff";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);

            metaDataRow = new RowMetaData();
            metaDataRow.Name = "beta CB";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "beta CB coeff";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);

            metaDataRow = new RowMetaData();
            metaDataRow.Name = "alpha CB";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "alpha CB coeff";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);

            metaDataRow = new RowMetaData();
            // The hull girder bending stress is in N/mm^2 with two decimals, set to Show unlike
            // the coefficient columns just above it.
            metaDataRow.Name = "sigma hg";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Hull girder bending stress [N/mm^2]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The yield stress is shown with zero decimals, so a value of 315.0 appears as 315.
            metaDataRow.Name = "R eH";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Minimum yield stress for plate [N/mm^2]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // Final column. It is the row metaDataRow still refers to when the method returns.
            metaDataRow.Name = "Steel";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.ScriptID;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Visible;
            metaDataRow.Description = "Grade of material";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            // No step here can report failure, so the result is always true.
            return true;
        } // Meta_for_corrugated

        /// <summary>
        /// Gives the caller the relative location of the shear flow metadata tables. Any previous
        /// value of metaPath is overwritten, and the result is always true.
        /// </summary>
        public static bool ShearFlowPath(ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Forward slashes separate the parts of the path. The string is returned as-is for the
            // caller to resolve.
            metaPath = "ShearFlow/MetaDataTables";
            return true;
        }

        /// <summary>
        /// Same pattern as ShearFlowPath, but pointing to the folder for the connection strength
        /// requirement metadata tables.
        /// </summary>
        public static bool Path_for_connection_strength_req(ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            metaPath = "ConnectionStrengthRequirements/MetaDataTables";
            return true;
        }

        /// <summary>
        /// Returns per-column overrides for the connection strength table. isTrvBhd is only read
        /// here, even though it is passed by ref.
        /// </summary>
        public static bool Custom_attributes_connection_strength(ref bool isTrvBhd, ref CustomMetaDataAttributesList customConnectionStrengthAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A new list is always created, so a non-transverse case gets an empty list rather
            // than null. Whatever list the caller passed in is replaced.
            customConnectionStrengthAttributes = new CustomMetaDataAttributesList();

            // If Transverse BHD, modify connection Strength Requirements
            if (isTrvBhd)
            {
                // Each override pairs a column name string with a visibility setting. The four
                // Show entries (ConnectionId, YPos, ZPos, IntersectingPanel) bring forward
                // location and neighbour information.
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("ConnectionId", new ColumnVisible(EnumColumnVisible.Show)));

                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Show)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Show)));

                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("IntersectingPanel", new ColumnVisible(EnumColumnVisible.Show)));

                // The three Hide entries remove the sag/hog, end connection and shear connection
                // columns. With the transverse flag true, the list ends up with seven entries in
                // total.
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("SagHog", new ColumnVisible(EnumColumnVisible.Hide)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("EndConnection", new ColumnVisible(EnumColumnVisible.Hide)));
                customConnectionStrengthAttributes.Add(new CustomMetaDataAttribute("ShearConnection", new ColumnVisible(EnumColumnVisible.Hide)));
            }

            // The result is true whether or not any overrides were added. Callers tell the two
            // cases apart by the list's count, not by the return value.
            return true;
        }

        /// <summary>
        /// Same pattern as the other path methods: it sets the relative folder for the welding
        /// requirement metadata tables and always returns true.
        /// </summary>
        public static bool Path_for_welding_requirements(ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            metaPath = "WeldingRequirements/MetaDataTables";
            return true;
        }
    }  // class CCSRH_Aggregation_SummaryMetaData
}
