/*
 * Holds one row of stiffener slenderness data as plain settable properties: identifiers, position,
 * section dimensions, the f1 material factor, spacing, span, paired actual and required web
 * thickness, flange thickness and flange breadth, and a text pass flag. Nothing in the class
 * computes or checks a value, so a caller fills the properties and other code reads them. Every
 * public property except htot and StiffenerType carries attributes from the ShipRules metadata
 * namespace that describe it as a table column. The two methods at the end report a fixed metadata
 * reference and a metadata-class flag.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.Nauticus.Hull.Model;
using System;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Marked Serializable so the runtime serializer writes every field, private ones included; all
    /// fields are strings, doubles, a bool or the StiffenerTypeEnum value.
    /// </summary>
    [Serializable]
    public class ISlendernessStiffener
    {
        //Meta Data References
        private string _metaDataReference = "RowMetaData";

        //Attributes
        private string _PanelScriptID;
        /// <summary>
        /// Each attribute field backs the public property of the same name. No property validates,
        /// converts or notifies, so a value is stored exactly as set, and until assigned it stays
        /// null for strings and 0 for doubles.
        /// </summary>
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Name;
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private string _Type;
        private string _Dimension;
        /// <summary>
        /// The pass flag is kept as text rather than bool, so it can hold the Yes and No! strings
        /// named in the CustomFormat attribute on isOK.
        /// </summary>
        private string _isOK;
        private double _f1;
        private double _s;
        private double _l;
        private double _tw_act;
        private double _tw_req;
        private double _tf_act;
        private double _tf_req;
        private double _bf_act;
        private double _bf_req;
        private double _hw_act;
        private double _bf_out;
        private double _htot;
        /// <summary>
        /// Until set, this holds the enum's zero value, as every enum field does by default.
        /// </summary>
        private StiffenerTypeEnum _StiffenerType;

        /// <summary>
        /// Every attribute argument is a string, including the decimal counts and column numbers,
        /// so the compiler does not check that these arguments parse as numbers.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [Name("PanelScriptID")]
        public string PanelScriptID
        {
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
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener identification")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// The label carried here is Stiffener, not the property name Name, and the Description
        /// calls it a number although the value is a string.
        /// </summary>
        [Name("Stiffener")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Coordinates are doubles in millimetres per their descriptions; XPos alone uses
        /// ColumnType 4, while YPos and ZPos use 1.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("x-position [mm]")]
        [ColumnVisible("1")]
        [Name("X Pos")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Y coordinate [mm]")]
        [Name("Y Pos")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        [Name("Z Pos")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        /// <summary>
        /// This free-text type is separate from the StiffenerType enum property, and the class does
        /// not keep the two in step, so setting one leaves the other unchanged.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Name("Stiffener type")]
        [Description("Stiffener type")]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [Name("Dimension")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener dimension")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// Shown under the label t slend OK. The CustomFormat pairs the exact text Yes with Green
        /// and No! with Red, so the value has to be one of those two strings, including the
        /// exclamation mark, for either pairing to match.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("t slend OK")] 
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("2")]
        [Name("f1")]
        [Description("Material factor")]
        public double f1
        {
            get { return _f1; }
            set { _f1 = value; }
        }

        [Name("s")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Spacing between stiffeners [mm]")]
        public double s
        {
            get { return _s; }
            set { _s = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener span [mm]")]
        [Name("l")]
        public double l
        {
            get { return _l; }
            set { _l = value; }
        }

        /// <summary>
        /// The act and req properties come in pairs for web thickness, flange thickness and flange
        /// breadth. The class stores both sides but never compares them, so isOK reflects only what
        /// the caller writes.
        /// </summary>
        [Name("tw_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual thickness web [mm]")]
        public double tw_act
        {
            get { return _tw_act; }
            set { _tw_act = value; }
        }

        /// <summary>
        /// Only the three required values set a TargetColumn other than -1, namely 13, 15 and 17,
        /// and their labels add slend, so tw_req appears as tw_slend_req.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required web thickness (slenderness) [mm]")]
        [Name("tw_slend_req")]
        [TargetColumn("13")]
        public double tw_req
        {
            get { return _tw_req; }
            set { _tw_req = value; }
        }

        [Name("tf_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual flange thickness [mm]")]
        [NumberOfDecimals("1")]
        public double tf_act
        {
            get { return _tf_act; }
            set { _tf_act = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required flange thickness (slenderness) [mm]")]
        [Name("tf_slend_req")]
        [TargetColumn("15")]
        public double tf_req
        {
            get { return _tf_req; }
            set { _tf_req = value; }
        }

        [Name("bf_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual flange breadth [mm]")]
        public double bf_act
        {
            get { return _bf_act; }
            set { _bf_act = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Required flange breadth (slenderness) [mm]")]
        [Name("bf_slend_req")]
        [TargetColumn("17")]
        public double bf_req
        {
            get { return _bf_req; }
            set { _bf_req = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Depth of stiffener web [mm]")]
        [ColumnVisible("0")]
        [Name("hw_act")]
        public double hw_act
        {
            get { return _hw_act; }
            set { _hw_act = value; }
        }

        /// <summary>
        /// The outstand is stored apart from bf_act, and nothing here derives one from the other; a
        /// caller has to set both.
        /// </summary>
        [Name("bf_out")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Flange outstand [mm]")]
        public double bf_out
        {
            get { return _bf_out; }
            set { _bf_out = value; }
        }

        /// <summary>
        /// htot and StiffenerType carry no metadata attributes, unlike every other public property.
        /// Nothing in the class relates htot to hw_act or tf_act.
        /// </summary>
        public double htot
        {
            get { return _htot; }
            set { _htot = value; }
        }

        public StiffenerTypeEnum StiffenerType
        {
            get { return _StiffenerType; }
            set { _StiffenerType = value; }
        }

        // IsMetaDataClass
        private bool _isMetaDataClass;
        /// <summary>
        /// _isMetaDataClass has no initializer and no member assigns it, so this returns false for
        /// every instance.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        // GetMetaDataReferences
        public string GetMetaDataReference()
        {
            // Returns the text RowMetaData set by the field initializer; no member changes it
            // afterwards.
            return _metaDataReference;
        }
    }
}
