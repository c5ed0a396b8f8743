/*
 * Holds one row of results for an EPP plate check: which panel and plate it belongs to, its
 * geometry and material, the required thicknesses, the pass flag, and the load set, load case and
 * figures behind the yield and buckling parts. Each value lives in a private field behind a
 * get/set property that stores and returns it unchanged, with no validation, rounding or derived
 * values, so the caller fills every value it needs and there is no required order of calls. Each
 * property carries a fixed set of metadata attributes that .NET code can only read back through
 * reflection. Two methods at the end return a fixed metadata reference string and a flag.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Marked serializable, so binary serialization writes every instance field, including the
    /// private metadata reference and flag at the end, not only the public properties.
    /// </summary>
    [global::System.Serializable()]
    public class EPPYieldingResults
    {
        /// <summary>
        /// Backing fields start at the .NET defaults: null for each string and 0.0 for each double,
        /// so a value that was never set reads as 0.0 and can't be told apart from a computed zero.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Name;
        private string _EPPId;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        /// <summary>
        /// Kept as text rather than a bool, because the CustomFormat on its property pairs the
        /// exact strings "Yes" and "No!" with colours.
        /// </summary>
        private string _isOK;
        private double _t_act;
        private double _t_min;
        private string _t_min_type;
        private double _t_sl;
        private double _s;
        private double _l_epp;
        private double _R;
        private double _s_b;
        private string _Steel;
        private double _f1;
        private double _Eff;
        private double _ShearEff;
        private string _yieldDesignLoadSet;
        private string _yieldLoadCase;
        private double _yield_t;
        private string _buckDesignLoadSet;
        private string _buckLoadCase;
        private double _buck_t_net;
        private double _buck_eta;
        private double _buck_eta_allow;
        private double _y_l;
        private double _z_l;
        private string _LoadType;
        private double _sigma_all;
        private double _sigma_hg;
        private string _sigma_hg_DLS_EDW;

        /// <summary>
        /// Every property below carries the same eight attributes (Name, ParameterType, ColumnType,
        /// NumberOfDecimals, TargetColumn, ColumnVisible, Description, CustomFormat), all with
        /// string arguments even where the content is a number. The ParameterType text matches the
        /// property's CLR type in each case here, so if a property's type changes, its
        /// ParameterType string has to change with it.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            // Plain pass-through accessors: get returns the field and set stores the value as
            // given, null or empty included, with no change notification.
            get
            {
                return _PanelScriptID;
            }
            set
            {
                _PanelScriptID = value;
            }
        }

        /// <summary>
        /// The Name attribute matches the property name here, but it doesn't everywhere below
        /// (Name, t_act, t_min, t_sl, s, l_epp, f1 and others differ), so code that looks columns
        /// up by attribute name must use the attribute text.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel Name")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Panel
        {
            get
            {
                return _Panel;
            }
            set
            {
                _Panel = value;
            }
        }

        /// <summary>
        /// ColumnType is "0" here, while the panel ID and plate name next to it use "1".
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate scriptId")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PlateScriptID
        {
            get
            {
                return _PlateScriptID;
            }
            set
            {
                _PlateScriptID = value;
            }
        }

        /// <summary>
        /// The property is called Name, but its Name attribute is "Plate", and its Description
        /// reads plate identification. Renaming the property leaves the attribute text untouched.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate identification")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// Only this identifier property has ColumnVisible "1". The other identifiers above use "2"
        /// or "0".
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("EPPId")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("EPP for t_min_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string EPPId
        {
            get
            {
                return _EPPId;
            }
            set
            {
                _EPPId = value;
            }
        }

        /// <summary>
        /// A double whose NumberOfDecimals is "0" and whose ColumnType "4" is used by no other
        /// property. The setter does no rounding, so 12345.6 is stored as 12345.6 whatever the
        /// declared decimals are.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("XPos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double XPos
        {
            get
            {
                return _XPos;
            }
            set
            {
                _XPos = value;
            }
        }

        /// <summary>
        /// StartY, StartZ, EndY and EndZ hold the two end points in the y-z plane, each declared in
        /// mm with one decimal. No rule ties start to end, so the start may sit above, below or at
        /// the end point.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("StartY")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate start point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double StartY
        {
            get
            {
                return _StartY;
            }
            set
            {
                _StartY = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("StartZ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate start point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double StartZ
        {
            get
            {
                return _StartZ;
            }
            set
            {
                _StartZ = value;
            }
        }

        /// <summary>
        /// Shares its attribute values with StartY except for Name and Description, so the four
        /// coordinate columns are described the same way.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("EndY")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate end point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double EndY
        {
            get
            {
                return _EndY;
            }
            set
            {
                _EndY = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("EndZ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate end point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double EndZ
        {
            get
            {
                return _EndZ;
            }
            set
            {
                _EndZ = value;
            }
        }

        /// <summary>
        /// The CustomFormat string holds value=colour pairs split by ';': "Yes" goes with Green and
        /// "No!" with Red. Any other text, null included, matches neither pair, and the exclamation
        /// mark is part of the match text.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("isOK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get
            {
                return _isOK;
            }
            set
            {
                _isOK = value;
            }
        }

        /// <summary>
        /// Declared in mm with one decimal and attribute Name "t_act_gr". The getter returns
        /// whatever double was stored, so 12.345 stays 12.345 rather than 12.3.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_act_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross thickness of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_act
        {
            get
            {
                return _t_act;
            }
            set
            {
                _t_act = value;
            }
        }

        /// <summary>
        /// The attribute Name is "t_loc_gr", not the property name. Along with t_sl, this is one of
        /// two properties whose TargetColumn is "13" instead of "-1", and both also use ColumnType
        /// "3", like isOK.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_loc_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("13")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required min gross thickness of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_min
        {
            // Holds a gross thickness in mm, to set beside t_act: for example, t_act 14.0 and
            // t_min 12.5 leave 1.5 mm above this requirement.
            get
            {
                return _t_min;
            }
            set
            {
                _t_min = value;
            }
        }

        /// <summary>
        /// Free text paired with t_min. Nothing here restricts its values, and the attribute Name
        /// is spelled "tmin-type" with a hyphen.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tmin-type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("type of tmin")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string t_min_type
        {
            get
            {
                return _t_min_type;
            }
            set
            {
                _t_min_type = value;
            }
        }

        /// <summary>
        /// A second gross-thickness requirement in mm that sits beside t_min with the same column
        /// settings, TargetColumn "13" included. The two are stored separately, and nothing here
        /// combines them.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_sl_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("13")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required slenderness gross thickness of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_sl
        {
            get
            {
                return _t_sl;
            }
            set
            {
                _t_sl = value;
            }
        }

        /// <summary>
        /// The property is s, but the attribute Name is "b", and the Description gives the short
        /// side in millimetres.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("b")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Short side length of EPP [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double s
        {
            get
            {
                return _s;
            }
            set
            {
                _s = value;
            }
        }

        /// <summary>
        /// The attribute Name is "a", and the Description gives the long side in metres with three
        /// decimals, unlike s in mm. A ratio needs one side converted first: s = 800 mm and l_epp =
        /// 2.4 m give 2400 / 800 = 3.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("a")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Long side length of EPP [m]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double l_epp
        {
            get
            {
                return _l_epp;
            }
            set
            {
                _l_epp = value;
            }
        }

        /// <summary>
        /// Declared in mm with one decimal. An EPP with no bilge radius would keep the default 0.0
        /// unless the caller sets something else.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("R")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective bilge radius [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double R
        {
            get
            {
                return _R;
            }
            set
            {
                _R = value;
            }
        }

        /// <summary>
        /// Declared in mm, the same unit as s, so the two can be compared directly without
        /// conversion.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("s_b")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Distance between transverse stiffeners, webs or bilge brackets [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double s_b
        {
            get
            {
                return _s_b;
            }
            set
            {
                _s_b = value;
            }
        }

        /// <summary>
        /// Material grade as free text. It is stored separately from f1, so nothing here keeps the
        /// grade and the yield stress consistent.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Steel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Grade of material")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Steel
        {
            get
            {
                return _Steel;
            }
            set
            {
                _Steel = value;
            }
        }

        /// <summary>
        /// The property is f1, but its attribute Name is "ReH", and the Description gives the
        /// minimum yield stress in MPa with no decimals.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for plate [MPa]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double f1
        {
            get
            {
                return _f1;
            }
            set
            {
                _f1 = value;
            }
        }

        /// <summary>
        /// Declared as a percentage, so full effectiveness is stored as 100, not 1.0. The setter
        /// doesn't check the range, so values above 100 or below 0 are kept.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Eff")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending effectiveness [%]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double Eff
        {
            get
            {
                return _Eff;
            }
            set
            {
                _Eff = value;
            }
        }

        /// <summary>
        /// Same unit and settings as Eff: a percentage with no decimals, kept as given.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ShearEff")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Shear effectiveness [%]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double ShearEff
        {
            get
            {
                return _ShearEff;
            }
            set
            {
                _ShearEff = value;
            }
        }

        /// <summary>
        /// yieldDesignLoadSet, yieldLoadCase and yield_t describe the yield part. Their attribute
        /// Names "DesignLoadSet" and "loadCase" are repeated on the buckling pair below, so only
        /// the property names tell the yield and buckling columns apart.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("DesignLoadSet")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design load set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string yieldDesignLoadSet
        {
            get
            {
                return _yieldDesignLoadSet;
            }
            set
            {
                _yieldDesignLoadSet = value;
            }
        }

        /// <summary>
        /// Has the same attribute values as buckLoadCase, Name and Description included.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("loadCase")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Current load case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string yieldLoadCase
        {
            get
            {
                return _yieldLoadCase;
            }
            set
            {
                _yieldLoadCase = value;
            }
        }

        /// <summary>
        /// Declared with one decimal and attribute Name "tnet_yield". This is a net thickness,
        /// while t_act, t_min and t_sl are gross, so comparing them needs the same basis first.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tnet_yield")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Current tnet-yield")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double yield_t
        {
            get
            {
                return _yield_t;
            }
            set
            {
                _yield_t = value;
            }
        }

        /// <summary>
        /// Starts the buckling group: buckDesignLoadSet, buckLoadCase, buck_t_net, buck_eta and
        /// buck_eta_allow, with attribute Names ending in "_buckling" on the three numeric values.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("DesignLoadSet")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design load set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string buckDesignLoadSet
        {
            get
            {
                return _buckDesignLoadSet;
            }
            set
            {
                _buckDesignLoadSet = value;
            }
        }

        /// <summary>
        /// Has the same Name and Description as yieldLoadCase, so its attributes alone don't mark
        /// it as the buckling load case.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("loadCase")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Current load case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string buckLoadCase
        {
            get
            {
                return _buckLoadCase;
            }
            set
            {
                _buckLoadCase = value;
            }
        }

        /// <summary>
        /// The attribute Name is "tnet_buckling". Like yield_t, this is a net thickness stored with
        /// one decimal.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tnet_buckling")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Current tnet-yield")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double buck_t_net
        {
            get
            {
                return _buck_t_net;
            }
            set
            {
                _buck_t_net = value;
            }
        }

        /// <summary>
        /// buck_eta and buck_eta_allow are kept side by side. For example, 0.85 against an allowed
        /// 1.0 leaves a margin of 0.15, but nothing here computes that or sets isOK from it.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_buckling")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Current tnet-yield")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double buck_eta
        {
            get
            {
                return _buck_eta;
            }
            set
            {
                _buck_eta = value;
            }
        }

        /// <summary>
        /// The setter accepts any double, zero and negative values included, so any ratio formed
        /// from this value must guard against division by zero outside this class.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_allow_buckling")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Current tnet-yield")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double buck_eta_allow
        {
            get
            {
                return _buck_eta_allow;
            }
            set
            {
                _buck_eta_allow = value;
            }
        }

        /// <summary>
        /// y_l and z_l give a point in mm, with one decimal. It is stored independently of the
        /// start and end coordinates, so nothing here checks that it lies between them.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("y_l")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate of LCP [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double y_l
        {
            get
            {
                return _y_l;
            }
            set
            {
                _y_l = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("z_l")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate of LCP [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double z_l
        {
            get
            {
                return _z_l;
            }
            set
            {
                _z_l = value;
            }
        }

        /// <summary>
        /// Free text with ColumnVisible "1". It is the only string in the load group not marked
        /// "0", unlike the load set and load case names.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("LoadType")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string LoadType
        {
            get
            {
                return _LoadType;
            }
            set
            {
                _LoadType = value;
            }
        }

        /// <summary>
        /// Declared in N/mm^2 with three decimals, which is numerically the same as MPa, the unit
        /// used for f1 and sigma_hg, so no conversion is needed to compare them.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_all")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable stress for plating of independent tanks for liquefied gas [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_all
        {
            get
            {
                return _sigma_all;
            }
            set
            {
                _sigma_all = value;
            }
        }

        /// <summary>
        /// The only property whose CustomFormat is "ProfilePlot". Each other property uses a single
        /// space, except isOK with its colour pairs.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_hg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Hull girder stress [MPa]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
        public double sigma_hg
        {
            get
            {
                return _sigma_hg;
            }
            set
            {
                _sigma_hg = value;
            }
        }

        /// <summary>
        /// The attribute Name "DesignLoadSet/EDW" holds a slash, so code that splits names on '/'
        /// would see two parts here.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("DesignLoadSet/EDW")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design load set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string sigma_hg_DLS_EDW
        {
            get
            {
                return _sigma_hg_DLS_EDW;
            }
            set
            {
                _sigma_hg_DLS_EDW = value;
            }
        }
        /// <summary>
        /// Set by its field initializer when an object is constructed. Binary deserialization
        /// restores the field from the stream instead of running the initializer, so a stored value
        /// comes back as it was saved.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Has no initializer, and this class has no member that assigns it, so a newly constructed
        /// instance reports false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Returns the flag as stored and never recomputes it from the properties.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the reference string. No member of this class assigns it after construction, so
        /// it stays "RowMetaData" unless deserialization restores something else.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
