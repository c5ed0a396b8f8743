/*
 * Holds one row of corrosion-addition results for a stiffener span. The row carries the panel and
 * stiffener identifiers, the span's x-position and start/end y/z coordinates in millimetres, the
 * profile data, web and flange corrosion additions in a plain and an S11A variant, and the name
 * and type of the compartment on each side. Every property is a plain getter and setter over a
 * private field, with no validation and no derived values. Each property carries metadata
 * attributes whose arguments are all strings, even the numeric-looking column, decimal and
 * visibility settings. The two methods at the end return a flag and a reference string rather than
 * row data.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.CSRH {
    /// <summary>
    /// Marked Serializable, so the private fields, including the flag and the metadata reference
    /// string, make up the serialized state of a row.
    /// </summary>
    [Serializable]
    public class CorrosionAdditionPcStiffenerEx {
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Name;
        private string _SpanId;
        /// <summary>
        /// The coordinates are doubles that default to 0, so an unset coordinate reads as 0 mm and
        /// cannot be told apart from a real zero.
        /// </summary>
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _profileType;
        private string _Dimension;
        /// <summary>
        /// The four corrosion-addition values are independent fields, and nothing here derives the
        /// S11A values from the plain ones or the reverse.
        /// </summary>
        private double _tc_w;
        private double _tc_f;
        private double _S11A_tc_w;
        private double _S11A_tc_f;
        private string _CompNameCurrent;
        private string _CompTypeCurrent;
        private string _CompNameAdjacent;
        private string _CompTypeAdjacent;
        /// <summary>
        /// Nothing in this class assigns this flag, so it keeps its default of false unless a
        /// serialized row restores another stored value.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Set once by its initializer, with no setter; nothing in the class changes it afterwards.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ScriptID")]
        public string PanelScriptID {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        public string Panel {
            get { return _Panel; }
            set { _Panel = value; }
        }

        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener ScriptID")]
        public string StiffenerScriptID {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// The C# property is called Name, but its Name attribute reads "Stiffener". The value is a
        /// string, even though the description calls it a number.
        /// </summary>
        [Name("Stiffener")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// This is the only property in this class with a CustomFormat attribute, and its argument
        /// is a single space.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("Span id")]
        [Description("Span of stiffener")]
        [ColumnVisible("1")]
        public string SpanId {
            get { return _SpanId; }
            set { _SpanId = value; }
        }

        /// <summary>
        /// Same millimetre unit as the y/z coordinates, but with ColumnType "4" where the
        /// coordinates use "1".
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        public double XPos {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start y-coordinate [mm]")]
        public double StartY {
            get { return _StartY; }
            set { _StartY = value; }
        }

        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start z-coordinate [mm]")]
        public double StartZ {
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End y-coordinate [mm]")]
        public double EndY {
            get { return _EndY; }
            set { _EndY = value; }
        }

        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End z-coordinate [mm]")]
        public double EndZ {
            get { return _EndZ; }
            set { _EndZ = value; }
        }

        /// <summary>
        /// The property name starts lower case, unlike its neighbours, so any code that looks it up
        /// by name must use this exact spelling.
        /// </summary>
        [Name("Profile type")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        public string profileType {
            get { return _profileType; }
            set { _profileType = value; }
        }

        [Name("Dimensions")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener dimensions")]
        public string Dimension {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// This is the only property here whose ColumnVisible value is "3"; the flange and S11A
        /// values use "0".
        /// </summary>
        [Description("Corrosion addition web [mm]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Name("tc_w")]
        [ColumnVisible("3")]
        public double tc_w {
            get { return _tc_w; }
            set { _tc_w = value; }
        }

        [Name("tc_f")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition flange [mm]")]
        public double tc_f {
            get { return _tc_f; }
            set { _tc_f = value; }
        }

        [Name("S11A_tc_w")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("S11A Corrosion addition web [mm]")]
        public double S11A_tc_w {
            get { return _S11A_tc_w; }
            set { _S11A_tc_w = value; }
        }

        [Description("S11A Corrosion addition flange [mm]")]
        [Name("S11A_tc_f")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double S11A_tc_f {
            get { return _S11A_tc_f; }
            set { _S11A_tc_f = value; }
        }

        /// <summary>
        /// The Name attribute value contains an embedded newline character, so it is a two-line
        /// string.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Name("CompName\ninside")]
        [Description("Name of compartment the stiffener is in")]
        public string CompNameCurrent {
            get { return _CompNameCurrent; }
            set { _CompNameCurrent = value; }
        }

        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Name("CompType\ninside")]
        [Description("Type of compartment the stiffener is in")]
        public string CompTypeCurrent {
            get { return _CompTypeCurrent; }
            set { _CompTypeCurrent = value; }
        }

        /// <summary>
        /// The member names say "Adjacent" while the attribute text says "opposite"; both refer to
        /// this single value.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [Name("CompName\nopposite")]
        [Description("Name of opposite compartment")]
        public string CompNameAdjacent {
            get { return _CompNameAdjacent; }
            set { _CompNameAdjacent = value; }
        }

        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [Description("Type of opposite compartment")]
        [Name("CompType\nopposite")]
        public string CompTypeAdjacent {
            get { return _CompTypeAdjacent; }
            set { _CompTypeAdjacent = value; }
        }

        /// <summary>
        /// Returns the stored flag, which is false for any row built in code, since no member of
        /// this class sets it.
        /// </summary>
        public bool IsMetaDataClass() {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns "RowMetaData" for every row built in code, because the field is only set by its
        /// initializer.
        /// </summary>
        public string GetMetaDataReference() {
            return _metaDataReference;
        }
    }
}
