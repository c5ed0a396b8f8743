/*
 * Holds one row of intact hull girder ultimate bending results: x-position, pass status, relative
 * capacity, scenario and condition labels, partial safety factors, bending moments and a few
 * further values. Every property is a plain get/set over a private field with no checks and no
 * derived values, so the code that computes the results must fill each one. Any value left unset
 * stays 0 for numbers and null for strings. The MetaData attributes give each property its display
 * name, declared type, column settings, decimals, format text and description as string literals,
 * read by reflection wherever rows are shown. The two methods at the end expose a flag and a fixed
 * reference name alongside those per-property attributes.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// [Serializable] lets the runtime serializer copy every field, private ones included, so
    /// adding or renaming a field changes the serialized shape of this row.
    /// </summary>
    [System.Serializable]
    public class FinalResultsIntact
    {
        private double _XPos;
        /// <summary>
        /// Every attribute argument is a string, numeric settings such as column type and decimals
        /// included, so a mistyped value still compiles and only shows up where the attributes are
        /// read.
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("x-position [mm]")]

        public double XPos
        {
            get { return this._XPos; }
            set { this._XPos = value; }
        }

        private string _isOK;
        /// <summary>
        /// The pass status is held as text rather than as a bool. The format text names the
        /// HogOrSag property as a plain string, so renaming that property would leave this string
        /// unchanged.
        /// </summary>
        [Name("ULS OK")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Yes/No!")]
        [CustomFormat("Status;StatusGroupedBy(HogOrSag)")]

        public string isOK
        {
            get { return this._isOK; }
            set { this._isOK = value; }
        }

        private double _RequirementPercent;
        /// <summary>
        /// Only this column declares 1 decimal, against 0 for the moments and 3 for the gamma
        /// factors. The setter stores the double exactly as given, with no rounding.
        /// </summary>
        [Name("Rel ULS")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Relative vertical hull girder ultimate bending capacity [%]")]
        [CustomFormat(" ")]

        public double RequirementPercent
        {
            get { return this._RequirementPercent; }
            set { this._RequirementPercent = value; }
        }

        private string _DesignLoadScenario;
        [Name("Design Load Scenario")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Design load scenario")]
        [CustomFormat(" ")]
        public string DesignLoadScenario
        {
            get { return this._DesignLoadScenario; }
            set { this._DesignLoadScenario = value; }
        }

        private string _HogOrSag;
        [Name("Sag Hog")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Sagging or hogging SWBM")]
        [CustomFormat(" ")]

        public string HogOrSag
        {
            get { return this._HogOrSag; }
            set { this._HogOrSag = value; }
        }

        private string _Condition;
        [Name("Condition")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Condition")]
        [CustomFormat(" ")]

        public string Condition
        {
            get { return this._Condition; }
            set { this._Condition = value; }
        }

        /// <summary>
        /// The gamma properties from here on share one attribute set and differ only in name and
        /// description. Each one stores its factor exactly as set, with three decimals declared for
        /// display.
        /// </summary>
        private double _gamma_R;
        [Name("gamma R")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Partial safety factor for the vertical hull girder ultimate bending capacity")]
        [CustomFormat(" ")]

        public double gamma_R
        {
            get { return this._gamma_R; }
            set { this._gamma_R = value; }
        }

        private double _gamma_M;
        [Name("gamma M")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Partial safety factor for the vertical hull girder ultimate bending capacity, covering material, geometricand strength prediction uncertainties")]
        [CustomFormat(" ")]

        public double gamma_M
        {
            get { return this._gamma_M; }
            set { this._gamma_M = value; }
        }

        private double _gamma_DB;
        [Name("gamma DB")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Partial safety factor for the vertical hull girder ultimate bending capacity, covering the effect of double bottom bending")]
        [CustomFormat(" ")]

        public double gamma_DB
        {
            get { return this._gamma_DB; }
            set { this._gamma_DB = value; }
        }

        private double _gamma_S;
        [Name("gamma S")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Partial safety factor for the still water bending moment")]
        [CustomFormat(" ")]

        public double gamma_S
        {
            get { return this._gamma_S; }
            set { this._gamma_S = value; }
        }

        private double _gamma_W;
        [Name("gamma W")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Partial safety factor for the vertical wave bending moment")]
        public double gamma_W
        {
            get { return this._gamma_W; }
            set { this._gamma_W = value; }
        }

        private double _M_sw_U;
        /// <summary>
        /// The moments are declared in kNm and XPos in mm. Nothing here converts units, so callers
        /// must supply values already in those units.
        /// </summary>
        [Name("M sw U")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Permissible still water bending moment [kNm]")]
        [CustomFormat(" ")]

        public double M_sw_U
        {
            get { return this._M_sw_U; }
            set { this._M_sw_U = value; }
        }

        private double _M_wv;
        [Name("M wv")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Vertical wave bending moment [kNm]")]
        [CustomFormat(" ")]

        public double M_wv
        {
            get { return this._M_wv; }
            set { this._M_wv = value; }
        }

        private double _M;
        /// <summary>
        /// M is only stored, never computed from M_sw_U, M_wv or the gamma factors, so changing any
        /// of them leaves M as it was.
        /// </summary>
        [Name("M")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Vertical hull girder bending moment [kNm]")]
        [CustomFormat(" ")]

        public double M
        {
            get { return this._M; }
            set { this._M = value; }
        }

        private double _M_u;
        [Name("M u")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Vertical hull girder ultimate bending capacity [kNm]")]
        [CustomFormat(" ")]

        public double M_u
        {
            get { return this._M_u; }
            set { this._M_u = value; }
        }

        private int _GammaMPos;
        /// <summary>
        /// Unlike the result columns above, this one is an int with Name "op" and no Description,
        /// and it shares ColumnVisible "2" with a and Lref.
        /// </summary>
        [Name("op")]
        [ColumnType("0")]
        [ParameterType("System.int")]
        [ColumnVisible("2")]
        public int GammaMPos
        {
            get { return this._GammaMPos; }
            set { this._GammaMPos = value; }
        }

        private double _a;
        [Name("a")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("4")]
        [ColumnVisible("2")]
        public double a
        {
            get { return this._a; }
            set { this._a = value; }
        }

        private double _Lref;
        [Name("Lref")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("2")]
        public double Lref
        {
            get { return this._Lref; }
            set { this._Lref = value; }
        }

        /// <summary>
        /// Neither field has a setter in this class. _isMetaDataClass keeps its default or
        /// deserialized value, and _metaDataReference starts as "RowMetaData" from its initializer.
        /// </summary>
        private bool _isMetaDataClass;
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Returns the stored flag without computing anything. Since nothing in this class assigns
        /// the field, a newly created instance reports false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the same reference name for every instance, unless deserialization has restored
        /// a different value into the field.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
