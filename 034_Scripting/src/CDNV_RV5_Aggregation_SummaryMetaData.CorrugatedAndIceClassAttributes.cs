/// CreateMetaData Tool, Version : 0.0.0.0
namespace Scripting {
    using System;
    using System.Collections.Generic;


    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Common.Model;
    using GALDALOR.ShipRules.Common.Model.MetaData;
    using GALDALOR.Common.MessageHandler;

    /// <summary>
    /// CDNV_RV5_Aggregation_SummaryMetaData class.
    /// Metadata for the summary  
    /// Application: Scripting For Panel or Plate
    /// </summary>
    public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase {


        /// <Summary>
        /// Meta_for_corrugated.
        /// </Summary>
        /// <param name="metaDataRow">Script variable.</param>
        /// <param name="metaTable">Script variable.</param>
        ///
        /// <Return>True if rule is fired and no errors are found.</Return>
        public static bool Meta_for_corrugated(ref RowMetaData metaDataRow, ref List<RowMetaData> metaTable, IRuleService Service = null) {
            // The caller's list reference is replaced by a fresh list rather than cleared or
            // appended to, so anything passed in is dropped from the caller's view. The new list
            // receives 27 rows, and the order of the Add calls below is the only column order the
            // code defines.
            metaTable = new List<RowMetaData>();
            // The ref row is reset to a new RowMetaData before each block, so no property set for
            // one column carries into the next. When the method returns, metaDataRow still holds
            // the settings of the last block, the Steel row.
            metaDataRow = new RowMetaData();
            // The first four rows follow one pattern: a hidden String column holding a script ID,
            // then a visible Link column holding the readable name, first for the panel and then
            // for the plate.
            metaDataRow.Name = "PanelScriptID";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Hide;
            metaDataRow.Description = "Panel ID";
            // Every row except isOK sets CustomFormat to a single space. Only the status row
            // further down carries a real value-to-colour mapping.
            metaDataRow.CustomFormat = " ";
            // Add runs after all properties of the block are set, so each row reaches the list
            // complete before the variable is pointed at the next new row.
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // Panel is the visible counterpart of the hidden PanelScriptID above. It has the same
            // ParameterType and zero decimals but the Link column type and Show visibility.
            metaDataRow.Name = "Panel";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Link;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Panel name";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The plate ID and name pair repeats the panel pattern exactly: hidden String ID, then
            // visible Link name, both typed System.String with zero decimals.
            metaDataRow.Name = "PlateScriptID";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Hide;
            metaDataRow.Description = "Plate ID";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "Plate";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Link;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Plate name";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // From EPP Id through End Z the location rows use Optional visibility instead of Show.
            // EPP Id itself is a Link column like the panel and plate names.
            metaDataRow.Name = "EPP Id";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Link;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "EPP identification";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // XPos is declared System.String with column type Text, unlike the four coordinate
            // rows after it. Those are System.Double but still use the Link column type.
            metaDataRow.Name = "XPos";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Text;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "x position";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // Start Y, Start Z, End Y and End Z form two coordinate pairs in millimetres. They
            // share zero decimals, Optional visibility and the Link type, and differ only in name
            // and description, so another point added later would copy one of these blocks.
            metaDataRow.Name = "Start Y";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.Link;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "y co-ordinate start point [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "Start Z";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.Link;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "z co-ordinate start point [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "End Y";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.Link;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "y co-ordinate end point [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "End Z";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.Link;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "z co-ordinate end point [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // isOK is the only row with the Status column type and StatusCombination visibility.
            // It sits between the location rows and the measured values.
            metaDataRow.Name = "isOK";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.Status;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.StatusCombination;
            metaDataRow.Description = "Is requirement ok [Yes/No!]";
            // The format lists value=colour pairs separated by a semicolon. Its keys Yes and No!
            // repeat the wording in the description above, exclamation mark included, so keep the
            // two strings in step when changing either.
            metaDataRow.CustomFormat = "Yes=Green;No!=Red";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The thickness group starts here: actual flange and web thicknesses, then their yield
            // requirements. Each is System.Double, shown, with NumberOfDecimals 1.
            metaDataRow.Name = "t_f act";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Actual gross flange thickness [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "t_w act";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Actual gross web thickness [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The yield rows follow the actual rows in the same flange-then-web order. The four
            // columns therefore read as flange actual, web actual, flange required, web required.
            metaDataRow.Name = "t_f yield";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Yield requirement gross flange thickness [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "t_w yield";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Yield requirement gross web thickness [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // t 1 and t 2 split the yield thickness between the thicker and the thinner plate. The
            // corrosion addition t c follows them, and all three keep the one-decimal setting of
            // the thicknesses above.
            metaDataRow.Name = "t 1";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Yield gross thickness of thicker plate [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "t 2";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Yield gross thickness of thinner plate [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "t c";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 1;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Corrosion addition plate [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // P switches to two decimals, and so do the breadth, coefficient and sigma hg rows
            // after it. R eH later drops back to zero decimals, so the setting is per row and not
            // inherited from the previous block.
            metaDataRow.Name = "P";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Pressure [N/mm^2]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // b p flange and b p web are Optional, as are C CB, beta CB, alpha CB and Steel. The
            // pressure, hull girder stress and yield stress rows stay Show.
            metaDataRow.Name = "b p flange";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "Breadth for flange plating, b f-cg [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The web breadth mirrors the flange breadth block in every property except name and
            // description, in millimetres with two decimals.
            metaDataRow.Name = "b p web";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "Breadth for web plating, b w-cg [mm]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // The three CB coefficients carry no unit in their descriptions and share the same
            // two-decimal, Optional, String-column settings.
            metaDataRow.Name = "C CB";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "Permissible bending stress coeff";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "beta CB";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "beta CB coeff";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            metaDataRow.Name = "alpha CB";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "alpha CB coeff";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // sigma hg is shown by default with two decimals. It is the only stress row before R
            // eH, and both use N/mm^2.
            metaDataRow.Name = "sigma hg";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 2;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Hull girder bending stress [N/mm^2]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // R eH is also a stress in N/mm^2 but has NumberOfDecimals 0, unlike the two-decimal
            // sigma hg directly above it.
            metaDataRow.Name = "R eH";
            metaDataRow.ParameterType = "System.Double";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Show;
            metaDataRow.Description = "Minimum yield stress for plate [N/mm^2]";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            metaDataRow = new RowMetaData();
            // Steel is the last row and the only System.String row after isOK. It carries the
            // material grade as text with Optional visibility.
            metaDataRow.Name = "Steel";
            metaDataRow.ParameterType = "System.String";
            metaDataRow.ColumnType = EnumColumnType.String;
            metaDataRow.NumberOfDecimals = 0;
            metaDataRow.TargetColumn = -1;
            metaDataRow.ColumnVisible = EnumColumnVisible.Optional;
            metaDataRow.Description = "Grade of material";
            metaDataRow.CustomFormat = " ";
            metaTable.Add(metaDataRow);
            // There is no branch that returns false. The method returns true once all 27 rows are
            // in the list, and only an exception while building them would end it earlier.
            return true;
        }


        /// <Summary>
        /// Path_for_Ice_Class_requirements.
        /// </Summary>
        /// <param name="metaPath">Script variable.</param>
        ///
        /// <Return>True if rule is fired and no errors are found.</Return>
        public static bool Path_for_Ice_Class_requirements(ref string metaPath, IRuleService Service = null) {
            // The ref string is overwritten with a fixed value made of two segments joined by a
            // forward slash. No input, including Service, changes what is stored.
            metaPath = "IceClassRequirements/MetaDataTables";
            // As with the other methods here, the result is true on every call, since there is no
            // condition to test.
            return true;
        }


        /// <Summary>
        /// Custom_attributes_for_stiffener_ice_result.
        /// </Summary>
        /// <param name="customIceClassStiffenerAttributes">Script variable.</param>
        /// <param name="customPolarClassStiffenerAttributes">Script variable.</param>
        /// <param name="customPolarClassBottomStiffenerAttributes">Script variable.</param>
        ///
        /// <Return>True if rule is fired and no errors are found.</Return>
        public static bool Custom_attributes_for_stiffener_ice_result(ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customIceClassStiffenerAttributes, ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPolarClassStiffenerAttributes, ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPolarClassBottomStiffenerAttributes, IRuleService Service = null) {
            // Each of the three ref lists is replaced by a new list before any entries are added.
            // The caller receives only the entries created below, whatever it passed in.
            customIceClassStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            // Each entry pairs a key string with one attribute object: either a Name carrying a
            // replacement label, or a ColumnVisible carrying a visibility value. Here
            // BendingMomentFactor gets the label m1 and ShearForceFactor the label f5.
            customIceClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("BendingMomentFactor", new GALDALOR.ShipRules.Common.Model.MetaData.Name("m1")));
            customIceClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearForceFactor", new GALDALOR.ShipRules.Common.Model.MetaData.Name("f5")));
            // f4 is the only ice-class entry that sets a visibility instead of a name, and it sets
            // Show. This list ends with three entries.
            customIceClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("f4", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            // The two polar-class lists hold the same twelve keys in the same order and differ
            // only in labels and visibility. Comparing them key by key is the quickest way to see
            // what an edit to one leaves unchanged in the other.
            customPolarClassStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            // PPF gets the label PPF s in this list and PPF t in the bottom list further down.
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("PPF", new GALDALOR.ShipRules.Common.Model.MetaData.Name("PPF s")));
            // ShearAreaFactor appears in two consecutive entries: one gives it a visibility of
            // Show, the other a Name. They are added as separate list entries rather than merged
            // into one.
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearAreaFactor", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            // The name attached to ShearAreaFactor here is a4, while the bottom list attaches a1
            // to the same key.
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearAreaFactor", new GALDALOR.ShipRules.Common.Model.MetaData.Name("a4")));
            // From b1 onward every entry in this list is a visibility switch. b1 and A4 are shown,
            // while LL, Y, A1, A1A, A1B, kz and j are hidden.
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("b1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("LL", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Y", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1A", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1B", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            // A4 is the second Show in this run of switches, after b1. The key differs only in
            // letter case from the a4 label given to ShearAreaFactor above.
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A4", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("kz", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            customPolarClassStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("j", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            // The bottom list reverses most of the stiffener list's switches. b1 and A4 become
            // Hide; Y, A1, A1A, A1B, kz and j become Show; LL stays hidden in both lists.
            customPolarClassBottomStiffenerAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("PPF", new GALDALOR.ShipRules.Common.Model.MetaData.Name("PPF t")));
            // As in the stiffener list, ShearAreaFactor receives a Show visibility entry
            // immediately before its Name entry, keeping the two lists parallel.
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearAreaFactor", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("ShearAreaFactor", new GALDALOR.ShipRules.Common.Model.MetaData.Name("a1")));
            // b1 is hidden here, whereas the stiffener list shows it. This is the first of the
            // visibility entries whose value differs between the two lists.
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("b1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("LL", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Y", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            // A1, A1A and A1B are shown here as a group, the reverse of the hidden group in the
            // stiffener list.
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1A", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A1B", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            // A4 is hidden here, the mirror of the Show it gets in the stiffener list. kz and j
            // then switch to Show.
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("A4", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hide)));
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("kz", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            customPolarClassBottomStiffenerAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("j", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Show)));
            // The method returns true unconditionally after filling all three lists. The ice-class
            // list holds three entries and each polar-class list twelve.
            return true;
        }
    }
}
