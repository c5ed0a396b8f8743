/*
 * Holds one result row for a stiffener connection: identifiers for the panel, intersecting panel,
 * connection and stiffener, its X, Y and Z position, profile type and dimension, three sigma w
 * utilization ratios labelled AC-S, AC-SD and AC-I, and end-connection details. Each property
 * reads and writes its private field directly. Attributes from the metadata namespace attach a
 * display Name, Description, ColumnVisible, ColumnType, NumberOfDecimals and a ParameterType that
 * matches the declared type. Every attribute value is written as a string, including numeric
 * settings. GetMetaDataReference always returns RowMetaData, and IsMetaDataClass always reports
 * false.
 */
using System;

namespace RuleInterfaces.CSRH
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [System.Serializable]
    public class SigmaWUtilizationData
    {
        /// <summary>
        /// Here the Name attribute repeats the property name. In other properties the label differs
        /// from the property name, for example IntersectingPanel is labelled "Int. panel".
        /// </summary>
        [ColumnVisible("2")]
        [Name("PanelScriptID")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        private string _PanelScriptID;

        [Name("Panel")]
        [ColumnType("1")]
        [Description("Panel name")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        private string _Panel;

        [Name("Int. panel")]
        [ColumnType("1")]
        [Description("Intersecting panel name")]
        [ColumnVisible("2")]
        [ParameterType("System.String")]
        public string IntersectingPanel
        {
            get { return _IntersectingPanel; }
            set { _IntersectingPanel = value; }
        }

        private string _IntersectingPanel;

        /// <summary>
        /// Although its value is a string, ConnectionId also carries NumberOfDecimals 0, a
        /// CustomFormat of a single space and TargetColumn -1.
        /// </summary>
        [Name("Conn. id")]
        [ColumnType("0")]
        [Description("Connection id")]
        [NumberOfDecimals("0")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [ParameterType("System.String")]
        public string ConnectionId
        {
            get { return _ConnectionId; }
            set { _ConnectionId = value; }
        }

        private string _ConnectionId;

        [Name("StiffenerScriptID")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [ParameterType("System.String")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        private string _StiffenerScriptID;

        /// <summary>
        /// The property is called Name, but its Name attribute labels it "Stiffener". The property
        /// and the attribute are separate things that happen to share a word.
        /// </summary>
        [Name("Stiffener")]
        [ColumnType("1")]
        [Description("Stiffener number")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Name;

        /// <summary>
        /// All three coordinates are doubles marked for zero decimals, and their descriptions give
        /// millimetres. XPos alone has ColumnType 4, while YPos and ZPos have 1.
        /// </summary>
        [Name("X Pos")]
        [ColumnType("4")]
        [Description("x-position [mm]")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        private double _XPos;

        [Name("Y Pos")]
        [ColumnType("1")]
        [Description("Y coordinate [mm]")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        private double _YPos;

        [Name("Z Pos")]
        [ColumnType("1")]
        [Description("Z coodinate [mm]")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        private double _ZPos;

        [Name("Profile type")]
        [ColumnType("1")]
        [Description("Profile type")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        public string ProfileType
        {
            get { return _ProfileType; }
            set { _ProfileType = value; }
        }

        private string _ProfileType;

        [Name("Dimension")]
        [ColumnType("1")]
        [Description("Stiffener dimension")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        private string _Dimension;

        /// <summary>
        /// Like ConnectionId, Position is a string that still carries NumberOfDecimals 0 and
        /// TargetColumn -1.
        /// </summary>
        [Name("Position")]
        [ColumnType("0")]
        [Description("Position")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        private string _Position;

        /// <summary>
        /// The \n puts a line break inside the label. The value is the ratio given in the
        /// Description, sigma w over sigma w perm, so 0.85 means 85% of the permitted value and
        /// anything above 1.0 exceeds it. Two decimals are specified.
        /// </summary>
        [Name("Utilization\nsigma w AC-S")]
        [ColumnType("0")]
        [Description("sigma w / sigma w perm")]
        [NumberOfDecimals("2")]
        [ColumnVisible("0")]
        [ParameterType("System.Double")]
        public double UsSigmaW_AC_S
        {
            get { return _UsSigmaW_AC_S; }
            set { _UsSigmaW_AC_S = value; }
        }

        private double _UsSigmaW_AC_S;

        /// <summary>
        /// Differs from the AC-S and AC-I entries only in its label suffix and its ColumnVisible
        /// value, which is 3 instead of 0.
        /// </summary>
        [Name("Utilization\nsigma w AC-SD")]
        [ColumnType("0")]
        [Description("sigma w / sigma w perm")]
        [NumberOfDecimals("2")]
        [ColumnVisible("3")]
        [ParameterType("System.Double")]
        public double UsSigmaW_AC_SD
        {
            get { return _UsSigmaW_AC_SD; }
            set { _UsSigmaW_AC_SD = value; }
        }

        private double _UsSigmaW_AC_SD;

        [Name("Utilization\nsigma w AC-I")]
        [ColumnType("0")]
        [Description("sigma w / sigma w perm")]
        [NumberOfDecimals("2")]
        [ColumnVisible("0")]
        [ParameterType("System.Double")]
        public double UsSigmaW_AC_I
        {
            get { return _UsSigmaW_AC_I; }
            set { _UsSigmaW_AC_I = value; }
        }

        private double _UsSigmaW_AC_I;

        /// <summary>
        /// EndConnection is the only property in this class with no ColumnType attribute.
        /// </summary>
        [Name("End connection")]
        [Description("End connection")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        public string EndConnection
        {
            get { return _EndConnection; }
            set { _EndConnection = value; }
        }

        private string _EndConnection;

        /// <summary>
        /// The soft-heel flag is stored as a string rather than a bool, so any text a caller
        /// assigns is kept unchanged.
        /// </summary>
        [Name("Soft heel")]
        [ColumnType("0")]
        [Description("End connection is provided with soft heel")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        public string EndConSoftHeel
        {
            get { return _EndConSoftHeel; }
            set { _EndConSoftHeel = value; }
        }

        private string _EndConSoftHeel;

        /// <summary>
        /// With no setter, every instance reports RowMetaData. ConnectionStrengthLoadData differs
        /// here: its reference starts empty.
        /// </summary>
        string _metaDataReference = "RowMetaData";

        bool _isMetaDataClass = false;

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
}
