/*
 * Holds one result row of a stiffener minimum-thickness check: panel, stiffener and span
 * identifiers, position and end coordinates, profile text, actual, required and limit thicknesses
 * for web, flange and attached plate, corrosion additions, rule lengths and three integer flags.
 * Each value sits in a private backing field behind a get/set property that stores whatever it is
 * given, with no checks and no derived values, so every required thickness and the pass/fail
 * string must be filled in by the caller. The string-valued metadata attributes on each property
 * describe it for code that reads them by reflection. The companion list type gathers rows,
 * converts to and from untyped object lists and arrays by casting each element, and offers one add
 * path guarded by a per-list lock.
 */
namespace RuleInterfaces.CSRH
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Serializable lets the runtime's serializers write every instance field, including
    /// _metaDataReference and _isMetaDataClass, so renaming or retyping a backing field changes the
    /// serialized shape even when the property names stay the same.
    /// </summary>
    [Serializable]
    public class StiffenerMinThicknessResults
    {
        /// <summary>
        /// Backing field for PanelScriptID; like every string field here it is null until a setter
        /// runs, so a freshly constructed row has null for all of its text values.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// The same attribute stack repeats on every property; ParameterType restates the
        /// property's type as text, and nothing in this class ties that text to the real type, so
        /// changing a property's type means editing the string by hand.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            get
            {
                return this._PanelScriptID;
            }
            // The setter stores the value as given, with no trimming or check, so null and an
            // empty string are both accepted.
            set
            {
                this._PanelScriptID = value;
            }
        }

        /// <summary>
        /// Panel and PanelScriptID are independent fields; setting one never updates the other, so
        /// a caller that changes the panel must set both to keep the row consistent.
        /// </summary>
        private string _Panel;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Panel
        {
            get
            {
                return this._Panel;
            }
            set
            {
                this._Panel = value;
            }
        }

        /// <summary>
        /// Paired with Name the same way Panel is paired with PanelScriptID; neither property reads
        /// or updates the other.
        /// </summary>
        private string _StiffenerScriptID;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener ScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get
            {
                return this._StiffenerScriptID;
            }
            set
            {
                this._StiffenerScriptID = value;
            }
        }

        /// <summary>
        /// The property is called Name, but its Name attribute says Stiffener, so code that finds
        /// properties by attribute name sees it as Stiffener, while code using the property name
        /// sees Name; renaming either side affects a different set of readers.
        /// </summary>
        private string _Name;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        /// <summary>
        /// The attribute name Span id contains a space, unlike the property name SpanId, so the two
        /// spellings cannot be swapped for each other in lookups.
        /// </summary>
        private string _SpanId;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Span id")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener span ScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string SpanId
        {
            get
            {
                return this._SpanId;
            }
            set
            {
                this._SpanId = value;
            }
        }

        /// <summary>
        /// Doubles start at 0.0, so a row whose XPos was never set cannot be told apart from one at
        /// x = 0. The stored double keeps its fraction whatever NumberOfDecimals says; 12345.6 is
        /// held as 12345.6.
        /// </summary>
        private double _XPos;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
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
                return this._XPos;
            }
            set
            {
                this._XPos = value;
            }
        }

        /// <summary>
        /// YPos and ZPos hold a single point, separate from the StartY/StartZ and EndY/EndZ end
        /// coordinates; nothing checks that the point lies between the ends.
        /// </summary>
        private double _YPos;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y coorinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double YPos
        {
            get
            {
                return this._YPos;
            }
            set
            {
                this._YPos = value;
            }
        }

        private double _ZPos;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double ZPos
        {
            get
            {
                return this._ZPos;
            }
            set
            {
                this._ZPos = value;
            }
        }

        /// <summary>
        /// No ordering is enforced between start and end values; StartY may be larger than EndY,
        /// and whatever the caller sets is kept.
        /// </summary>
        private double _StartY;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Start y-coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double StartY
        {
            get
            {
                return this._StartY;
            }
            set
            {
                this._StartY = value;
            }
        }

        private double _StartZ;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Start z-coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double StartZ
        {
            get
            {
                return this._StartZ;
            }
            set
            {
                this._StartZ = value;
            }
        }

        /// <summary>
        /// The two ends are kept only in y and z; there is no start or end x field, so XPos alone
        /// places the row along x.
        /// </summary>
        private double _EndY;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("End y-coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double EndY
        {
            get
            {
                return this._EndY;
            }
            set
            {
                this._EndY = value;
            }
        }

        private double _EndZ;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("End z-coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double EndZ
        {
            get
            {
                return this._EndZ;
            }
            set
            {
                this._EndZ = value;
            }
        }

        /// <summary>
        /// The property name starts in lower case, unlike most properties here, while its attribute
        /// name is Profile Type; any text is accepted, with no fixed list of profile kinds.
        /// </summary>
        private string _profileType;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile Type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string profileType
        {
            get
            {
                return this._profileType;
            }
            set
            {
                this._profileType = value;
            }
        }

        /// <summary>
        /// Dimension is plain text; no thickness is parsed from it, and web and flange thicknesses
        /// come only through their own numeric properties.
        /// </summary>
        private string _Dimension;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Dimension
        {
            get
            {
                return this._Dimension;
            }
            set
            {
                this._Dimension = value;
            }
        }

        /// <summary>
        /// The Description text names Long and Trans, but the property is a string and stores any
        /// value, including null or other spellings and case, so comparisons against it depend on
        /// exactly what the caller wrote.
        /// </summary>
        private string _stiffCategory;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("stiffCategory")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Long, Trans")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string stiffCategory
        {
            get
            {
                return this._stiffCategory;
            }
            set
            {
                this._stiffCategory = value;
            }
        }

        /// <summary>
        /// isOK is a string rather than a bool; its CustomFormat text pairs Yes with Green and No!
        /// with Red, so values written here need those exact spellings, No! with its exclamation
        /// mark included, to match that text.
        /// </summary>
        private string _isOK;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t min OK")]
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
                return this._isOK;
            }
            set
            {
                this._isOK = value;
            }
        }

        /// <summary>
        /// No member computes the net web thickness from tw_act_gr and tc_w; gross, corrosion and
        /// net values are all set independently, so a caller that changes one must update the
        /// related ones itself.
        /// </summary>
        private double _tc_w;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc_w")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition web [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double tc_w
        {
            get
            {
                return this._tc_w;
            }
            set
            {
                this._tc_w = value;
            }
        }

        /// <summary>
        /// Flange counterpart of tc_w, stored as supplied and never used by any member of this
        /// class.
        /// </summary>
        private double _tc_f;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc_f")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition flange [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double tc_f
        {
            get
            {
                return this._tc_f;
            }
            set
            {
                this._tc_f = value;
            }
        }

        /// <summary>
        /// Read in mm per its Description, like the other thickness fields, while L1 and L2 are in
        /// m, so mixing the two groups in arithmetic needs a factor of 1000.
        /// </summary>
        private double _tw_act_gr;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw_act_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross web thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double tw_act_gr
        {
            get
            {
                return this._tw_act_gr;
            }
            set
            {
                this._tw_act_gr = value;
            }
        }

        /// <summary>
        /// Shares its TargetColumn value with tw_max_gr, whereas the actual gross thickness carries
        /// -1; changing one of the pair without the other breaks that match.
        /// </summary>
        private double _tw_min_gr;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw_min_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("18")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required minimum gross web thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double tw_min_gr
        {
            get
            {
                return this._tw_min_gr;
            }
            set
            {
                this._tw_min_gr = value;
            }
        }

        /// <summary>
        /// Its CustomFormat is Max rather than the single space used by most properties. No member
        /// compares tw_act_gr against this limit or against tw_min_gr; that result comes only
        /// through isOK.
        /// </summary>
        private double _tw_max_gr;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw_max_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("18")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Maximum allowable gross web thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Max")]
        public double tw_max_gr
        {
            get
            {
                return this._tw_max_gr;
            }
            set
            {
                this._tw_max_gr = value;
            }
        }

        /// <summary>
        /// Net actual web thickness as supplied by the caller; NumberOfDecimals is 1 here, as on
        /// all thickness and corrosion fields.
        /// </summary>
        private double _t_act_w_net;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_act_w_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net web thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_act_w_net
        {
            get
            {
                return this._t_act_w_net;
            }
            set
            {
                this._t_act_w_net = value;
            }
        }

        /// <summary>
        /// Shares its TargetColumn value with t_max_w_net, in the same way the gross minimum and
        /// maximum share theirs.
        /// </summary>
        private double _t_min_w_net;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_min_w_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("21")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Min. required net web thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_min_w_net
        {
            get
            {
                return this._t_min_w_net;
            }
            set
            {
                this._t_min_w_net = value;
            }
        }

        /// <summary>
        /// Stored as supplied; no member derives it from t_pl_act_net. Following its Description,
        /// an attached-plate net thickness of 10.5 mm corresponds to 21.0 here, a value the caller
        /// must compute. Its CustomFormat is Inv, unlike the neighbouring fields.
        /// </summary>
        private double _t_max_w_net;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_max_w_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("21")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("2 * net offered thickness of attached plating [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Inv")]
        public double t_max_w_net
        {
            get
            {
                return this._t_max_w_net;
            }
            set
            {
                this._t_max_w_net = value;
            }
        }

        /// <summary>
        /// The flange side has actual and minimum values but, unlike the web, no maximum field.
        /// </summary>
        private double _tf_act_gr;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tf_act_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross flange thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double tf_act_gr
        {
            get
            {
                return this._tf_act_gr;
            }
            set
            {
                this._tf_act_gr = value;
            }
        }

        /// <summary>
        /// Its TargetColumn value differs from those of the web pairs and is not shared with any
        /// other property.
        /// </summary>
        private double _tf_min_gr;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tf_min_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("24")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required minimum gross flange thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double tf_min_gr
        {
            get
            {
                return this._tf_min_gr;
            }
            set
            {
                this._tf_min_gr = value;
            }
        }

        /// <summary>
        /// Like the web net value, it is not computed from tf_act_gr and tc_f inside this class.
        /// </summary>
        private double _t_act_f_net;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_act_f_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net flange thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_act_f_net
        {
            get
            {
                return this._t_act_f_net;
            }
            set
            {
                this._t_act_f_net = value;
            }
        }

        /// <summary>
        /// Flange net minimum; its TargetColumn value, like the gross flange minimum's, belongs to
        /// this property alone.
        /// </summary>
        private double _t_min_f_net;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_min_f_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("26")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Min. required net flange thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_min_f_net
        {
            get
            {
                return this._t_min_f_net;
            }
            set
            {
                this._t_min_f_net = value;
            }
        }

        /// <summary>
        /// Net thickness of the attached plate; t_max_w_net's Description refers to this plating,
        /// but the two fields are never linked in code.
        /// </summary>
        private double _t_pl_act_net;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_pl_act_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net plate thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_pl_act_net
        {
            get
            {
                return this._t_pl_act_net;
            }
            set
            {
                this._t_pl_act_net = value;
            }
        }

        /// <summary>
        /// The property is t_pl_min_net but its Name attribute is t_pl_loc_net, so lookups by
        /// attribute name must use the attribute spelling.
        /// </summary>
        private double _t_pl_min_net;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_pl_loc_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("28")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net plate thickness (yielding) [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_pl_min_net
        {
            get
            {
                return this._t_pl_min_net;
            }
            set
            {
                this._t_pl_min_net = value;
            }
        }

        /// <summary>
        /// The Description gives a 300 limit, but the setter does not clamp; assigning 320 stores
        /// 320.
        /// </summary>
        private double _L2;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("L2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Rule length, max 300 [m]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double L2
        {
            get
            {
                return this._L2;
            }
            set
            {
                this._L2 = value;
            }
        }

        /// <summary>
        /// Likewise the 200 limit in the Description is not applied; L1 and L2 are set separately
        /// and nothing keeps one below the other.
        /// </summary>
        private double _L1;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("L1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Rule length, max 200 [m]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double L1
        {
            get
            {
                return this._L1;
            }
            set
            {
                this._L1 = value;
            }
        }

        /// <summary>
        /// An int flag documented as 0 or 1, but any int is stored; with a value of 2, a test for
        /// == 1 and a test for != 0 would give different answers.
        /// </summary>
        private int _ForemostHold;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Foremost Hold")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("0 = false, 1 = true")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public int ForemostHold
        {
            get
            {
                return this._ForemostHold;
            }
            set
            {
                this._ForemostHold = value;
            }
        }

        /// <summary>
        /// The attribute name Single Bulk Web differs from the property name SingleSideBulkWeb; the
        /// value is an unchecked int like ForemostHold.
        /// </summary>
        private int _SingleSideBulkWeb;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Single Bulk Web")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("0 = false, 1 = true")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public int SingleSideBulkWeb
        {
            get
            {
                return this._SingleSideBulkWeb;
            }
            set
            {
                this._SingleSideBulkWeb = value;
            }
        }

        /// <summary>
        /// Same unchecked 0/1 int convention as the other flags; the attribute name uses an
        /// underscore where the property name has none.
        /// </summary>
        private int _WaterTightBoundary;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("WaterTight_Boundary")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("0 = false, 1 = true")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public int WaterTightBoundary
        {
            get
            {
                return this._WaterTightBoundary;
            }
            set
            {
                this._WaterTightBoundary = value;
            }
        }

        /// <summary>
        /// Set only by this initializer and never reassigned in this class, so GetMetaDataReference
        /// returns RowMetaData for any row built through the constructor.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// No member of this class assigns it, so it keeps its default false unless the object is
        /// filled in by serialization.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// A method rather than a property, so it carries no metadata attributes and does not
        /// appear when code enumerates the row's properties.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Also a method, so the reference string stays outside any property-based column list
        /// while still reachable by callers.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Leaves every field at its default: strings null, doubles 0.0, ints 0, plus RowMetaData
        /// from the field initializer; callers fill the row through the setters afterwards.
        /// </summary>
        public StiffenerMinThicknessResults()
        {
        }
    }

    /// <summary>
    /// Derives directly from List&lt;T&gt;, so every List member is available alongside the helpers
    /// here; unlike the row class it is not marked Serializable.
    /// </summary>
    public class ListStiffenerMinThicknessResults : System.Collections.Generic.List<StiffenerMinThicknessResults>
    {
        /// <summary>
        /// Each list gets its own lock object, so AddLocked calls on two different lists never
        /// block each other.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Only AddLocked calls are serialized against each other; Add, AddObjectList,
        /// FromObjectList and any reads do not take _addLock. The cast throws InvalidCastException
        /// for an object of another type, while null passes the cast and is added as a null entry.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                this.Add((StiffenerMinThicknessResults)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list, casting each element in order; an empty input yields an empty list,
        /// and a null input fails when foreach reads it.
        /// </summary>
        public static ListStiffenerMinThicknessResults FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            ListStiffenerMinThicknessResults resultList = new ListStiffenerMinThicknessResults();
            foreach (object item in objectList)
            {
                // A wrong-typed element throws here and the partly built list is dropped, so the
                // caller gets nothing back.
                resultList.Add((StiffenerMinThicknessResults)item);
            }
            return resultList;
        }

        /// <summary>
        /// Appends to this list without taking _addLock. If an element fails its cast, the elements
        /// before it stay added and the ones after it are not.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<Object> objectList)
        {
            foreach (object item in objectList)
            {
                this.Add((StiffenerMinThicknessResults)item);
            }
        }

        /// <summary>
        /// Copies references, not rows, into a new array of exactly Count slots in list order; for
        /// a list holding rows A, B and C the result is [A, B, C], and editing a row through the
        /// array edits the same row in the list.
        /// </summary>
        public static Object[] ToObjectArray(System.Collections.Generic.List<StiffenerMinThicknessResults> typeList)
        {
            Object[] objectList = new Object[typeList.Count];
            // Count is read on every pass, so another thread changing the list during the copy is
            // not guarded against here, since no lock is taken.
            for (int index = 0; index < typeList.Count; index++)
            {
                StiffenerMinThicknessResults item = typeList[index];
                objectList[index] = item;
            }
            return objectList;
        }

        /// <summary>
        /// Passes this list to the static overload, so both share one copying path.
        /// </summary>
        public Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
