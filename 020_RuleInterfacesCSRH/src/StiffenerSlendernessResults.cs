/*
 * Holds one result row of a stiffener slenderness check. The row identifies the panel, stiffener
 * and span, gives position and end coordinates, and lists profile type and dimension and the
 * corrosion additions. It then sets actual gross and net web and flange sizes and moment of
 * inertia against their required values, and stores the inputs behind the slenderness
 * coefficients. Each value sits in a private field behind a get/set property that does no
 * checking, so the code that fills the row decides every value. The attributes on each property
 * give a display name, type string, column settings, decimal count, description with unit and
 * format string, all passed as strings. The two methods at the end return metadata settings that
 * nothing in the class changes.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Marking the class serializable lets field-based serializers store the private fields by
    /// name, so renaming a backing field changes the stored form even when the property name stays
    /// the same.
    /// </summary>
    [Serializable]
    public class StiffenerSlendernessResults
    {
        /// <summary>
        /// Each backing field ends with its semicolon on this line, so the attribute list that
        /// follows belongs to the property below, not to the field. The same layout repeats for
        /// every property in the class.
        /// </summary>
        private string _PanelScriptID;[Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            // Plain pass-through accessors with no null or format check: an unset string property
            // reads as null and an unset double reads as 0.
            get { return this._PanelScriptID; }
            set { this._PanelScriptID = value; }
        }
        /// <summary>
        /// Panel and PanelScriptID both identify the panel but carry different ColumnVisible
        /// values, 0 here and 2 above, so the two can be shown or hidden separately.
        /// </summary>
        private string _Panel;[Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        [CustomFormat(" ")]
        public string Panel
        {
            get { return this._Panel; }
            set { this._Panel = value; }
        }
        /// <summary>
        /// StiffenerScriptID uses ColumnType 0, unlike the other identifier strings around it,
        /// which use 1.
        /// </summary>
        private string _StiffenerScriptID;[Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener identification")]
        [CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return this._StiffenerScriptID; }
            set { this._StiffenerScriptID = value; }
        }
        /// <summary>
        /// The property identifier is Name but its Name attribute is "Stiffener". Code that reads
        /// the attribute sees "Stiffener", so renaming the property does not change that label.
        /// </summary>
        private string _Name;[Name("Stiffener")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        [CustomFormat(" ")]
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        /// <summary>
        /// Attribute order differs from property to property, with Name listed last here. Reading
        /// an attribute by its type does not depend on that order.
        /// </summary>
        private string _SpanId;[ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Stiffener span ScriptID")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
         [Name("Span id")]
        public string SpanId
        {
            get { return this._SpanId; }
            set { this._SpanId = value; }
        }
        /// <summary>
        /// The description gives millimetres, while l further down is in metres, so code that mixes
        /// position and length values has to convert. XPos is the only property with ColumnType 4.
        /// </summary>
        private double _XPos;[Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        public double XPos
        {
            get { return this._XPos; }
            set { this._XPos = value; }
        }
        /// <summary>
        /// YPos and ZPos give a single position of the stiffener. StartY, StartZ, EndY and EndZ
        /// below give its two end points, all in millimetres.
        /// </summary>
        private double _YPos;[Name("Y Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Y coorinate [mm]")]
        [CustomFormat(" ")]
        public double YPos
        {
            get { return this._YPos; }
            set { this._YPos = value; }
        }
        private double _ZPos;[Name("Z Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        [CustomFormat(" ")]
        public double ZPos
        {
            get { return this._ZPos; }
            set { this._ZPos = value; }
        }
        private double _StartY;[ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
         [Name("Start Y")]
        [Description("Start y-coordinate [mm]")]
        [ColumnVisible("2")]
        public double StartY
        {
            get { return this._StartY; }
            set { this._StartY = value; }
        }
        private double _StartZ;[ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
         [Name("Start Z")]
        [Description("Start z-coordinate [mm]")]
        [ColumnVisible("2")]
        public double StartZ
        {
            get { return this._StartZ; }
            set { this._StartZ = value; }
        }
        private double _EndY;[ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
         [Name("End Y")]
        [Description("End y-coordinate [mm]")]
        [ColumnVisible("2")]
        public double EndY
        {
            get { return this._EndY; }
            set { this._EndY = value; }
        }
        private double _EndZ;[ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
         [Name("End Z")]
        [Description("End z-coordinate [mm]")]
        [ColumnVisible("2")]
        public double EndZ
        {
            get { return this._EndZ; }
            set { this._EndZ = value; }
        }
        /// <summary>
        /// Type and Dimension are free strings. No member of this class checks them against a list
        /// of profiles.
        /// </summary>
        private string _Type;[Name("Profile type")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(" ")]
        public string Type
        {
            get { return this._Type; }
            set { this._Type = value; }
        }
        private string _Dimension;[Name("Dimension")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener dimension")]
        [CustomFormat(" ")]
        public string Dimension
        {
            get { return this._Dimension; }
            set { this._Dimension = value; }
        }
        /// <summary>
        /// The CustomFormat string maps the exact text "Yes" to Green and "No!" to Red. A value
        /// written as "No" without the exclamation mark, or in different case, matches neither
        /// entry. The class never sets isOK from the thickness values itself, so it stays null
        /// until the code filling the row assigns it.
        /// </summary>
        private string _isOK;[Name("t slend OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return this._isOK; }
            set { this._isOK = value; }
        }
        /// <summary>
        /// tc_w and tc_f are the corrosion additions for web and flange. They link the gross
        /// thicknesses to the net ones further down, but this class stores both sets and does not
        /// compute one from the other.
        /// </summary>
        private double _tc_w;[Name("tc w")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition web [mm]")]
        [CustomFormat(" ")]
        public double tc_w
        {
            get { return this._tc_w; }
            set { this._tc_w = value; }
        }
        private double _tc_f;[Name("tc f")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition flange [mm]")]
        [CustomFormat(" ")]
        public double tc_f
        {
            get { return this._tc_f; }
            set { this._tc_f = value; }
        }
        /// <summary>
        /// Actual gross web thickness. Its counterpart tw_min_gr follows and points back to it
        /// through TargetColumn.
        /// </summary>
        private double _tw_act_gr;[Name("tw act gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross web thickness [mm]")]
        [CustomFormat(" ")]
        public double tw_act_gr
        {
            get { return this._tw_act_gr; }
            set { this._tw_act_gr = value; }
        }
        /// <summary>
        /// The required values use ColumnType 3, as isOK does, and carry a TargetColumn number in
        /// place of -1. Here 17 equals the zero-based declaration position of tw_act_gr, counting
        /// PanelScriptID as 0. Inserting, removing or reordering properties above this point shifts
        /// those positions, so the numbers 17 through 29 would need to change with them.
        /// </summary>
        private double _tw_min_gr;[Name("tw slend gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required gross web thickness (slenderness) [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("17")]
        public double tw_min_gr
        {
            get { return this._tw_min_gr; }
            set { this._tw_min_gr = value; }
        }
        private double _tf_act_gr;[Name("tf act gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross flange thickness [mm]")]
        [CustomFormat(" ")]
        public double tf_act_gr
        {
            get { return this._tf_act_gr; }
            set { this._tf_act_gr = value; }
        }
        /// <summary>
        /// TargetColumn 19 equals the zero-based position of tf_act_gr, the property just above,
        /// following the same pairing as the web thickness.
        /// </summary>
        private double _tf_min_gr;[Name("tf slend gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required gross flange thickness (slenderness) [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("19")]
        public double tf_min_gr
        {
            get { return this._tf_min_gr; }
            set { this._tf_min_gr = value; }
        }
        private double _bf_act_gr;[Name("bf act gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross flange breadth [mm]")]
        [CustomFormat(" ")]
        [NumberOfDecimals("1")]
        public double bf_act_gr
        {
            get { return this._bf_act_gr; }
            set { this._bf_act_gr = value; }
        }
        /// <summary>
        /// TargetColumn 21 equals the zero-based position of bf_act_gr. Gross flange breadth uses
        /// one decimal, while the net breadth values below use none.
        /// </summary>
        private double _bf_min_gr;[ParameterType("System.Double")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [Description("Required gross flange breadth (slenderness) [mm]")]
        [CustomFormat(" ")]
        [NumberOfDecimals("1")]
        [TargetColumn("21")]
         [Name("bf slend gr")]
        public double bf_min_gr
        {
            get { return this._bf_min_gr; }
            set { this._bf_min_gr = value; }
        }
        /// <summary>
        /// The net values from here to bf_min use ColumnVisible 2, while the gross values above use
        /// 0.
        /// </summary>
        private double _tw_act;[ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
         [Name("tw act")]
        [Description("Actual net thickness web [mm]")]
        [ColumnVisible("2")]
        public double tw_act
        {
            get { return this._tw_act; }
            set { this._tw_act = value; }
        }
        /// <summary>
        /// TargetColumn 23 equals the zero-based position of tw_act, keeping the net minimum web
        /// thickness paired with its actual value.
        /// </summary>
        private double _tw_min;[ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [CustomFormat(" ")]
        [TargetColumn("23")]
        [ColumnVisible("2")]
         [Name("tw min")]
        [Description("Minimum net thickness web [mm]")]
        public double tw_min
        {
            get { return this._tw_min; }
            set { this._tw_min = value; }
        }
        private double _tf_act;[Name("tf act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual net thickness flange [mm]")]
        [CustomFormat(" ")]
        public double tf_act
        {
            get { return this._tf_act; }
            set { this._tf_act = value; }
        }
        /// <summary>
        /// TargetColumn 25 equals the zero-based position of tf_act.
        /// </summary>
        private double _tf_min;[ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [CustomFormat(" ")]
        [TargetColumn("25")]
        [ColumnVisible("2")]
         [Name("tf min")]
        [Description("Minimum net thickness flange [mm]")]
        public double tf_min
        {
            get { return this._tf_min; }
            set { this._tf_min = value; }
        }
        private double _bf_act;[ParameterType("System.Double")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual net flange breadth [mm]")]
        [CustomFormat(" ")]
        [NumberOfDecimals("0")]
        [Name("bf act")]
        public double bf_act
        {
            get { return this._bf_act; }
            set { this._bf_act = value; }
        }
        /// <summary>
        /// TargetColumn 27 equals the zero-based position of bf_act. Both net breadth values are
        /// shown with zero decimals.
        /// </summary>
        private double _bf_min;[ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [ColumnVisible("2")]
        [Description("Minimum net flange breadth [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("27")]
         [Name("bf min")]
        public double bf_min
        {
            get { return this._bf_min; }
            set { this._bf_min = value; }
        }
        /// <summary>
        /// The description gives cm4, not mm4, so comparing this value with section properties
        /// computed in millimetres needs a factor of 10^4.
        /// </summary>
        private double _Ist_act;[ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net moment of inertia including effective width of attached plating (slenderness) [cm4]")]
        [CustomFormat(" ")]
        [Name("I slend act net")]
        public double Ist_act
        {
            get { return this._Ist_act; }
            set { this._Ist_act = value; }
        }
        /// <summary>
        /// TargetColumn 29 equals the zero-based position of Ist_act and is the last pairing.
        /// Properties from hw onward keep -1, so adding a new required value after this point needs
        /// its own counterpart position.
        /// </summary>
        private double _Ist_min;[ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Required net moment of inertia including effective width of attached plating (slenderness) [cm4]")]
        [CustomFormat(" ")]
        [TargetColumn("29")]
        [Name("I slend req net")]
        public double Ist_min
        {
            get { return this._Ist_min; }
            set { this._Ist_min = value; }
        }
        /// <summary>
        /// The Name attribute "hw net" marks this as a net web depth, although the property
        /// identifier is just hw.
        /// </summary>
        private double _hw;[ParameterType("System.Double")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [NumberOfDecimals("1")]
        [Name("hw net")]
        [Description("Depth of stiffener web (net) [mm]")]
        public double hw
        {
            get { return this._hw; }
            set { this._hw = value; }
        }
        /// <summary>
        /// The yield stress of the stiffener, in N/mm^2. ReH_plate further down holds the plating's
        /// value separately, so the two materials can differ.
        /// </summary>
        private double _ReH_stiff;[Name("ReH stiff")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress for stiffener [N/mm^2]")]
        [CustomFormat(" ")]
        public double ReH_stiff
        {
            get { return this._ReH_stiff; }
            set { this._ReH_stiff = value; }
        }
        /// <summary>
        /// Cw and Cf are both described as a slenderness coefficient, and C below has the same
        /// description. Only the property names and display settings tell them apart: these two use
        /// zero decimals and C uses two.
        /// </summary>
        private double _Cw;[Name("Cw")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Slenderness coefficient")]
        [CustomFormat(" ")]
        public double Cw
        {
            get { return this._Cw; }
            set { this._Cw = value; }
        }
        private double _Cf;[Name("Cf")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Slenderness coefficient")]
        [CustomFormat(" ")]
        public double Cf
        {
            get { return this._Cf; }
            set { this._Cf = value; }
        }
        /// <summary>
        /// The flange outstand is stored as a gross value, unlike the net breadths bf_act and
        /// bf_min.
        /// </summary>
        private double _bf_out;[Name("bf out")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Flange outstand (gross) [mm]")]
        [CustomFormat(" ")]
        [NumberOfDecimals("1")]
        public double bf_out
        {
            get { return this._bf_out; }
            set { this._bf_out = value; }
        }
        private double _ReH_plate;[Name("ReH plate")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Minimum yield stress for plate [N/mm^2]")]
        [CustomFormat(" ")]
        public double ReH_plate
        {
            get { return this._ReH_plate; }
            set { this._ReH_plate = value; }
        }
        /// <summary>
        /// A net sectional area in cm2 that includes the effective attached plate. It is kept in
        /// square centimetres, like the cm4 inertia values.
        /// </summary>
        private double _Aeff;[Name("Aeff")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Net sectional area including effective attached plate [cm2]")]
        [CustomFormat(" ")]
        public double Aeff
        {
            get { return this._Aeff; }
            set { this._Aeff = value; }
        }
        /// <summary>
        /// C uses two decimals, while Cw and Cf use none. Values close to a whole number therefore
        /// show their fraction only here.
        /// </summary>
        private double _C;[Name("C")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Slenderness coefficient")]
        [CustomFormat(" ")]
        public double C
        {
            get { return this._C; }
            set { this._C = value; }
        }
        /// <summary>
        /// The description gives metres, so a span of 2450 mm is stored as 2.45, and three decimals
        /// keep millimetre resolution.
        /// </summary>
        private double _l;[Name("l")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Length of stiffener between effective supports [m]")]
        [CustomFormat(" ")]
        public double l
        {
            get { return this._l; }
            set { this._l = value; }
        }
    #region IMetaDataClass Members

    /// <summary>
    /// Initialised to false and never assigned anywhere else in the class, so IsMetaDataClass
    /// always returns false for every instance.
    /// </summary>
    private bool _isMetaDataClass = false;
    /// <summary>
    /// A fixed reference string. No member of the class changes it, so every instance reports
    /// "RowMetaData".
    /// </summary>
    private string _metaDataReference = "RowMetaData";
    
    /// <summary>
    /// Returns the flag set at construction. With the initialiser above and no setter, the result
    /// is always false.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return this._isMetaDataClass;
    }
    /// <summary>
    /// Returns the stored reference name unchanged. Nothing in this class reads it, so its meaning
    /// depends on the code that calls this method.
    /// </summary>
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
    #endregion
    }
}
