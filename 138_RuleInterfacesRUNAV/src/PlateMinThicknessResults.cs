/*
 * Carries one row of a plate minimum-thickness check: panel and plate identifiers, position
 * coordinates, the pass flag, and the thicknesses and factors behind it. The class computes
 * nothing; each property is a plain get/set over its private field, filled by whatever code runs
 * the check. Each property carries metadata attributes giving label, type, column type, decimal
 * count, target column, visibility, description and format, all passed as strings. IsMetaDataClass
 * and GetMetaDataReference report fixed values tying each row to a RowMetaData reference.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

// DEV_REMOVE_START
namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// Serializable makes the runtime serializers include every private field, the two fixed
    /// metadata fields included, so renaming a backing field changes the serialized form.
    /// </summary>
    [Serializable()]
    public class PlateMinThicknessResults
    {
        private String _PanelScriptID;

        /// <summary>
        /// String properties stay null and Double properties stay 0 until the producing code sets
        /// them; nothing here supplies other defaults.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public String PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        private String _Panel;

        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible(@"0")]
        [Description("Panel Name")]
        [CustomFormat(" ")]
        public String Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        private String _PlateScriptID;

        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ScriptID")]
        [CustomFormat(" ")]
        public String PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }

        private String _Name;

        /// <summary>
        /// The metadata label is Plate, not the property name Name, so code matching columns by
        /// label and code reflecting on property names see different keys.
        /// </summary>
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible(@"0")]
        [Description("Plate name")]
        [CustomFormat(" ")]
        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private Double _XPos;

        /// <summary>
        /// The label is X Pos with a space, unlike the property name XPos, and this is the only
        /// property here whose ColumnType is 4.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        [Name("X Pos")]
        public Double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        private Double _StartY;

        /// <summary>
        /// StartY, StartZ, EndY and EndZ share the same attributes apart from label and
        /// description, all with zero decimals.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Name("Start Y")]
        [Description("Start Y coordinate [mm]")]
        public Double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }

        private Double _StartZ;

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start Z coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("Start Z")]
        public Double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        private Double _EndY;

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Name("End Y")]
        [Description("End Y coordinate [mm]")]
        public Double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        private Double _EndZ;

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End Z coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("End Z")]
        public Double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }

        private String _Requirement;

        [Name("Requirement")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible(@"0")]
        [Description("Requirement type")]
        [CustomFormat(" ")]
        public String Requirement
        {
            get { return _Requirement; }
            set { _Requirement = value; }
        }

        private String _isOK;

        /// <summary>
        /// isOK is a string rather than a bool; its CustomFormat pairs exactly the text Yes with
        /// Green and No! with Red, trailing exclamation mark included.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible(@"0")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("t min OK")]
        public String isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        private Double _t_act_gr;

        /// <summary>
        /// t_act_gr, t_c, t_min_gr and t_min_net are stored independently; nothing here keeps them
        /// consistent with one another or recomputes isOK when one changes.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible(@"0")]
        [Description("Actual gross thickness of plate [mm]")]
        [Name("t_act_gr")]
        public Double t_act_gr
        {
            get { return _t_act_gr; }
            set { _t_act_gr = value; }
        }

        private Double _t_c;

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible(@"0")]
        [Description("Corrosion addition of plate [mm]")]
        [Name("t_c")]
        public Double t_c
        {
            get { return _t_c; }
            set { _t_c = value; }
        }

        private Double _t_min_gr;

        /// <summary>
        /// t_min_gr is the only property whose TargetColumn is not -1, naming 11 instead, and the
        /// only one with ColumnVisible 3.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [CustomFormat(" ")]
        [ColumnVisible(@"3")]
        [TargetColumn("11")]
        [Name("t_min_gr")]
        [Description("Minimum required gross thickness of plate [mm] (considering max. tolerance 0.5mm)")]
        public Double t_min_gr
        {
            get { return _t_min_gr; }
            set { _t_min_gr = value; }
        }

        private Double _t_min_net;

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [CustomFormat(" ")]
        [Name("t_min_net")]
        [ColumnVisible(@"0")]
        [TargetColumn("-1")]
        [Description("Minimum required net thickness of plate [mm]  (considering max. tolerance 0.5mm)")]
        public Double t_min_net
        {
            get { return _t_min_net; }
            set { _t_min_net = value; }
        }

        private Double _f1;

        /// <summary>
        /// f1 carries no CustomFormat attribute, unlike the other properties.
        /// </summary>
        [ParameterType("System:Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [Description("Material factor")]
        [Name("f1")]
        [ColumnVisible("2")]
        public Double f1
        {
            get { return _f1; }
            set { _f1 = value; }
        }

        private Double _s;

        /// <summary>
        /// s and sr are both plain stored values; any comparison between actual and basic spacing
        /// happens outside this class.
        /// </summary>
        [Name("s")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Stiffener spacing [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public Double s
        {
            get { return _s; }
            set { _s = value; }
        }

        private Double _sr;

        [ParameterType("System.Double")]
        [ColumnType("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("sr")]
        [Description("Basic stiffener spacing [mm]")]
        [NumberOfDecimals("0")]
        [ColumnVisible("2")]
        
        public Double sr
        {
            get { return _sr; }
            set { _sr = value; }
        }

        private Double _t0;

        [ParameterType("System.Double")]
        [ColumnType("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("t0")]
        [Description("Factor, t0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("2")]
        public Double t0
        {
            get { return _t0; }
            set { _t0 = value; }
        }

        private Double _k;

        [Name("k")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Factor, k")]
        [NumberOfDecimals("3")]
        [ColumnVisible("2")]
        public Double k
        {
            get { return _k; }
            set { _k = value; }
        }
        
        /// <summary>
        /// Initialized to false and never reassigned, so IsMetaDataClass returns false for every
        /// instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Fixed at RowMetaData with no setter, so every instance returns the same reference name
        /// from GetMetaDataReference.
        /// </summary>
        private String _metaDataReference = "RowMetaData";

        public String GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
// DEV_REMOVE_END
