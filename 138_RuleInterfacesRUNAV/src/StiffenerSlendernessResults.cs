/*
 * Holds the result of a stiffener slenderness check for one stiffener span. It stores
 * identification strings, positions, profile data, actual and required net and gross web and
 * flange sizes, moments of inertia, yield stresses and slenderness coefficients. The class
 * computes nothing: every property passes straight through to a private backing field, so an unset
 * double reads 0 and an unset string reads null. Each property carries attributes from the
 * imported metadata namespace. Their string arguments give its label, description, column type,
 * visibility, decimal count, target column and CLR type to whatever reads the row. Two private
 * fields without attributes are exposed only through the two methods at the end.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.RU_NAV {

    /// <summary>
    /// The attribute lets runtime formatters that honour it write every private field, including
    /// the fixed reference string and the flag at the bottom. Renaming a backing field therefore
    /// changes the serialized form, not just the code.
    /// </summary>
    [Serializable]
    public class StiffenerSlendernessResults {
        /// <summary>
        /// Fixed text returned by GetMetaDataReference; nothing in the class reassigns it after
        /// this initializer.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Panel script ID, stiffener script ID and span ID are three independent strings. Nothing
        /// here checks that they belong together or that any of them is non-null or non-empty.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// Script name of panel.
        /// </summary>
        [Name("PanelScriptID")]
        [Description("Panel ID")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string PanelScriptID {
            get {
                return _PanelScriptID;
            }
            // Like every setter in the class, this stores the value unchanged, with no trimming,
            // range check, rounding or change notification. A null, negative or NaN value is kept
            // exactly as supplied.
            set {
                _PanelScriptID = value;
            }
        }

        /// <summary>
        /// The display name is separate from PanelScriptID above, and the class keeps no link
        /// between the two.
        /// </summary>
        private string _Panel;
        /// <summary>
        /// Panel name.
        /// </summary>
        [Name("Panel")]
        [Description("Panel name")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string Panel {
            get {
                return _Panel;
            }
            set {
                _Panel = value;
            }
        }

        /// <summary>
        /// The Name attribute text and the C# identifier are separate literals. Renaming the
        /// property leaves the label as it was, and editing the label leaves the property name
        /// unchanged.
        /// </summary>
        private string _StiffenerScriptID;
        /// <summary>
        /// Script name of stiffener.
        /// </summary>
        [Name("StiffenerScriptID")]
        [Description("Stiffener identification")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string StiffenerScriptID {
            get {
                return _StiffenerScriptID;
            }
            set {
                _StiffenerScriptID = value;
            }
        }

        /// <summary>
        /// The property is called Name, but its Name attribute is Stiffener and its Description is
        /// Stiffener number. A lookup by attribute label must use Stiffener, while reflection by
        /// identifier must use Name.
        /// </summary>
        private string _Name;
        /// <summary>
        /// Stiffener name.
        /// </summary>
        [Name("Stiffener")]
        [Description("Stiffener number")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }

        /// <summary>
        /// The label Span id differs from the identifier SpanId in spacing and case. It is one of
        /// several properties whose attribute label and C# name diverge, along with XPos, Name,
        /// tw_min and ReH_stiff.
        /// </summary>
        private string _SpanId;
        /// <summary>
        /// Stiffener span id.
        /// </summary>
        [Name("Span id")]
        [Description("Stiffener span identification")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string SpanId {
            get {
                return _SpanId;
            }
            set {
                _SpanId = value;
            }
        }

        /// <summary>
        /// Positions are in millimetres according to the Description attributes and declare zero
        /// decimals. XPos is the only property in the class declaring ColumnType 4, while YPos and
        /// ZPos use 1.
        /// </summary>
        private double _XPos;
        /// <summary>
        /// x-coordinate of the stiffeners topFlange.
        /// </summary>
        [Name("X Pos")]
        [Description("x-position [mm]")]
        [ColumnType("4")]
        [ColumnVisible("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double XPos {
            get {
                return _XPos;
            }
            set {
                _XPos = value;
            }
        }

        private double _YPos;
        /// <summary>
        /// y-coordinate of the stiffeners topFlange.
        /// </summary>
        [Name("Y Pos")]
        [Description("y coordinate [mm]")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double YPos {
            get {
                return _YPos;
            }
            set {
                _YPos = value;
            }
        }

        /// <summary>
        /// The three position values are plain independent doubles. Nothing ties them to the start
        /// and end coordinates that follow, so a producer must fill both sets separately.
        /// </summary>
        private double _ZPos;
        /// <summary>
        /// z-coordinate of the stiffeners middle.
        /// </summary>
        [Name("Z Pos")]
        [Description("z coordinate [mm]")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double ZPos {
            get {
                return _ZPos;
            }
            set {
                _ZPos = value;
            }
        }

        /// <summary>
        /// The four start and end coordinates share identical attributes apart from Name and
        /// Description, including a CustomFormat made of a single space and ColumnVisible 2. A
        /// change meant for all four has to be repeated in each one.
        /// </summary>
        private double _StartY;
        /// <summary>
        /// y-coordinate of the stiffeners start.
        /// </summary>
        [Name("Start Y")]
        [Description("Start y-coordinate [mm]")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double StartY {
            get {
                return _StartY;
            }
            set {
                _StartY = value;
            }
        }

        private double _StartZ;
        /// <summary>
        /// z-coordinate of the stiffeners start.
        /// </summary>
        [Name("Start Z")]
        [Description("Start z-coordinate [mm]")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double StartZ {
            get {
                return _StartZ;
            }
            set {
                _StartZ = value;
            }
        }

        private double _EndY;
        /// <summary>
        /// y-coordinate of the stiffeners end.
        /// </summary>
        [Name("End Y")]
        [Description("End y-coordinate [mm]")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double EndY {
            get {
                return _EndY;
            }
            set {
                _EndY = value;
            }
        }

        private double _EndZ;
        /// <summary>
        /// z-coordinate of the stiffeners end.
        /// </summary>
        [Name("End Z")]
        [Description("End z-coordinate [mm]")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double EndZ {
            get {
                return _EndZ;
            }
            set {
                _EndZ = value;
            }
        }

        /// <summary>
        /// Profile type and Dimension are free text. The class does not parse them into section
        /// values, which are held separately in hw, the breadth fields and the thickness fields.
        /// </summary>
        private string _Type;
        /// <summary>
        /// Type of stiffener profile.
        /// </summary>
        [Name("Profile type")]
        [Description("Profile type")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string Type {
            get {
                return _Type;
            }
            set {
                _Type = value;
            }
        }

        private string _Dimension;
        /// <summary>
        /// Dimension of the stiffener profile.
        /// </summary>
        [Name("Dimension")]
        [Description("Stiffener dimension")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string Dimension {
            get {
                return _Dimension;
            }
            set {
                _Dimension = value;
            }
        }

        /// <summary>
        /// The pass or fail outcome is held as text, not as a bool. The CustomFormat pairs the
        /// exact strings Yes and No! with colours, so a value spelled otherwise, such as No without
        /// the mark or lower-case yes, matches neither entry. The class does not derive this value
        /// from the thickness and breadth fields, so the producer must set it to agree with them.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// Yes/No! if this span is OK with respect to required thickness of parts (slenderness assessment).
        /// </summary>
        [Name("t slend OK")]
        [Description("Yes/No!")]
        [ColumnType("3")]
        [ColumnVisible("3")]
        [NumberOfDecimals("0")]
        [CustomFormat("Yes=Green;No!=Red")]
        [TargetColumn("-1")]
        [ParameterType("System.String")]
        public string isOK {
            get {
                return _isOK;
            }
            set {
                _isOK = value;
            }
        }

        /// <summary>
        /// Corrosion additions declare one decimal, as the thicknesses do. The class never applies
        /// them: each net and gross pair below is stored as supplied, not computed from one
        /// another.
        /// </summary>
        private double _tc_w;
        /// <summary>
        /// Corrosion addition [mm] on web of stiffener.
        /// </summary>
        [Name("tc_w")]
        [Description("Corrosion addition web [mm]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double tc_w {
            get {
                return _tc_w;
            }
            set {
                _tc_w = value;
            }
        }

        private double _tc_f;
        /// <summary>
        /// Corrosion addition [mm] on flange of stiffener.
        /// </summary>
        [Name("tc_f")]
        [Description("Corrosion addition flange [mm]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double tc_f {
            get {
                return _tc_f;
            }
            set {
                _tc_f = value;
            }
        }

        /// <summary>
        /// Each web and flange quantity comes as an actual and a required value, each in net and
        /// gross form. Of these, only the required ones (tw_min, tw_min_gr, tf_min, tf_min_gr,
        /// bf_min, bf_min_gr and Ist_min) carry a TargetColumn other than -1.
        /// </summary>
        private double _tw_act;
        /// <summary>
        /// Actual net web thickness in mm.
        /// </summary>
        [Name("tw_act")]
        [Description("Actual net thickness web [mm]")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double tw_act {
            get {
                return _tw_act;
            }
            set {
                _tw_act = value;
            }
        }

        private double _tw_act_gr;
        /// <summary>
        /// Actual gross web thickness in mm.
        /// </summary>
        [Name("tw_act_gr")]
        [Description("Actual gross web thickness [mm]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double tw_act_gr {
            get {
                return _tw_act_gr;
            }
            set {
                _tw_act_gr = value;
            }
        }

        /// <summary>
        /// This property is labelled tw_slend and targets column 13. Target numbers are plain
        /// string literals, so adding or reordering columns elsewhere does not update them.
        /// </summary>
        private double _tw_min;
        /// <summary>
        /// Minimum required net web thickness in mm due to buckling.
        /// </summary>
        [Name("tw_slend")]
        [Description("Minimum net thickness web [mm]")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ParameterType("System.Double")]
        public double tw_min {
            get {
                return _tw_min;
            }
            set {
                _tw_min = value;
            }
        }

        /// <summary>
        /// ColumnType 3 is shared by the three gross required values, Ist_min and isOK. The net
        /// required values tw_min, tf_min and bf_min use ColumnType 0 instead.
        /// </summary>
        private double _tw_min_gr;
        /// <summary>
        /// Minimum required gross web thickness in mm due to buckling.
        /// </summary>
        [Name("tw_slend_gr")]
        [Description("Required gross web thickness (slenderness) [mm]")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("18")]
        [ParameterType("System.Double")]
        public double tw_min_gr {
            get {
                return _tw_min_gr;
            }
            set {
                _tw_min_gr = value;
            }
        }

        /// <summary>
        /// Actual net flange thickness has no TargetColumn, like all the actual values. Its gross
        /// twin, tf_act_gr, declares ColumnVisible 0 where this one declares 2.
        /// </summary>
        private double _tf_act;
        /// <summary>
        /// Actual net flange thickness in mm.
        /// </summary>
        [Name("tf_act")]
        [Description("Actual net thickness flange [mm]")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double tf_act {
            get {
                return _tf_act;
            }
            set {
                _tf_act = value;
            }
        }

        private double _tf_act_gr;
        /// <summary>
        /// Actual gross flange thickness in mm.
        /// </summary>
        [Name("tf_act_gr")]
        [Description("Actual gross flange thickness [mm]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double tf_act_gr {
            get {
                return _tf_act_gr;
            }
            set {
                _tf_act_gr = value;
            }
        }

        private double _tf_min;
        /// <summary>
        /// Minimum required net flange thickness in mm due to buckling.
        /// </summary>
        [Name("tf_slend")]
        [Description("Minimum net thickness flange [mm]")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [NumberOfDecimals("1")]
        [TargetColumn("17")]
        [ParameterType("System.Double")]
        public double tf_min {
            get {
                return _tf_min;
            }
            set {
                _tf_min = value;
            }
        }

        /// <summary>
        /// Each gross required value targets a column five above its net counterpart: web 13 to 18,
        /// flange thickness 17 to 22, and breadth 21 to 26. Changing one target without its partner
        /// breaks that spacing.
        /// </summary>
        private double _tf_min_gr;
        /// <summary>
        /// Minimum required gross flange thickness in mm due to buckling.
        /// </summary>
        [Name("tf_slend_gr")]
        [Description("Required gross flange thickness (slenderness) [mm]")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("22")]
        [ParameterType("System.Double")]
        public double tf_min_gr {
            get {
                return _tf_min_gr;
            }
            set {
                _tf_min_gr = value;
            }
        }

        /// <summary>
        /// Breadths declare zero decimals, unlike the one-decimal thicknesses. The Description
        /// gives no net or gross qualifier here, and bf_act_gr holds the separately supplied gross
        /// value.
        /// </summary>
        private double _bf_act;
        /// <summary>
        /// Actual net flange breadth in mm.
        /// </summary>
        [Name("bf_act")]
        [Description("Actual flange breadth [mm]")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double bf_act {
            get {
                return _bf_act;
            }
            set {
                _bf_act = value;
            }
        }

        private double _bf_act_gr;
        /// <summary>
        /// Actual gross flange breadth in mm.
        /// </summary>
        [Name("bf_act_gr")]
        [Description("Actual gross flange breadth [mm]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double bf_act_gr {
            get {
                return _bf_act_gr;
            }
            set {
                _bf_act_gr = value;
            }
        }

        private double _bf_min;
        /// <summary>
        /// Minimum required gross flange breadth in mm due to buckling.
        /// </summary>
        [Name("bf_min")]
        [Description("Required minimum gross flange breadth (slenderness) [mm]")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("21")]
        [ParameterType("System.Double")]
        public double bf_min {
            get {
                return _bf_min;
            }
            set {
                _bf_min = value;
            }
        }

        private double _bf_min_gr;
        /// <summary>
        /// Minimum required gross flange breadth in mm due to buckling.
        /// </summary>
        [Name("bf slend gr")]
        [Description("Required gross flange breadth (slenderness) [mm]")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("26")]
        [ParameterType("System.Double")]
        public double bf_min_gr {
            get {
                return _bf_min_gr;
            }
            set {
                _bf_min_gr = value;
            }
        }

        /// <summary>
        /// Moments of inertia are in cm4, Aeff is in cm2, l is in metres, and the thicknesses,
        /// breadths, positions and hw are in millimetres. Any comparison or arithmetic across these
        /// fields needs unit conversion by the caller.
        /// </summary>
        private double _Ist_act;
        /// <summary>
        /// Actual net moment of inertia for stiffener including the effect of the bounding plates in cm 4 .
        /// </summary>
        [Name("I slend act net")]
        [Description("Actual net moment of inertia including effective width of attached plating (slenderness) [cm4]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double Ist_act {
            get {
                return _Ist_act;
            }
            set {
                _Ist_act = value;
            }
        }

        /// <summary>
        /// Ist_min is the last property with a target column, 29. Its Description limits the
        /// requirement to stiffeners on the PSM web, as do the Descriptions of Aeff, C and l.
        /// </summary>
        private double _Ist_min;
        /// <summary>
        /// Minimum required net moment of inertia for stiffener including the effect of the bounding plates in cm 4 .
        /// </summary>
        [Name("I slend req net")]
        [Description("Required net moment of inertia including effective width of attached plating (slenderness requirement for stiffeners on PSM web) [cm4]")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [CustomFormat(" ")]
        [TargetColumn("29")]
        [ParameterType("System.Double")]
        public double Ist_min {
            get {
                return _Ist_min;
            }
            set {
                _Ist_min = value;
            }
        }

        /// <summary>
        /// This is the only property declaring two decimals. Its Description says net scantlings,
        /// and no gross web depth is stored.
        /// </summary>
        private double _hw;
        /// <summary>
        /// Web height in mm.
        /// </summary>
        [Name("hw")]
        [Description("Depth of stiffener web (net scantlings) [mm]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double hw {
            get {
                return _hw;
            }
            set {
                _hw = value;
            }
        }

        /// <summary>
        /// Yield stresses for plate and stiffener are stored apart, both in N/mm^2 with zero
        /// decimals. The stiffener value is labelled plain ReH.
        /// </summary>
        private double _ReH_plate;
        /// <summary>
        /// Minimum yield stress for plate.
        /// </summary>
        [Name("ReH_plate")]
        [Description("Minimum yield stress for plate [N/mm^2]")]
        [ColumnType("1")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double ReH_plate {
            get {
                return _ReH_plate;
            }
            set {
                _ReH_plate = value;
            }
        }

        private double _ReH_stiff;
        /// <summary>
        /// Minimum yield stress for stiffener.
        /// </summary>
        [Name("ReH")]
        [Description("Minimum yield stress for stiffener [N/mm^2]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double ReH_stiff {
            get {
                return _ReH_stiff;
            }
            set {
                _ReH_stiff = value;
            }
        }

        /// <summary>
        /// Cw and Cf share the Description Slenderness coefficient and every other attribute except
        /// Name. Only their labels tell them apart in the metadata.
        /// </summary>
        private double _Cw;
        /// <summary>
        /// Slenderness for web
        /// </summary>
        [Name("Cw")]
        [Description("Slenderness coefficient")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double Cw {
            get {
                return _Cw;
            }
            set {
                _Cw = value;
            }
        }

        private double _Cf;
        /// <summary>
        /// Slenderness for flange
        /// </summary>
        [Name("Cf")]
        [Description("Slenderness coefficient")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double Cf {
            get {
                return _Cf;
            }
            set {
                _Cf = value;
            }
        }

        /// <summary>
        /// The Description calls this value a gross outstand. The class does not relate it to
        /// bf_act, bf_act_gr or the web thickness; it is stored as supplied.
        /// </summary>
        private double _bf_out;
        /// <summary>
        /// Flange outstand in mm.
        /// </summary>
        [Name("bf_out")]
        [Description("Gross flange outstand [mm]")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double bf_out {
            get {
                return _bf_out;
            }
            set {
                _bf_out = value;
            }
        }

        private double _Aeff;
        /// <summary>
        /// Net stiffener sectional area includn effective attached plate in cm 2
        /// </summary>
        [Name("Aeff")]
        [Description("Net sectional area including effective attached plate,(For stiffeners on PSM web) [cm2]")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [NumberOfDecimals("0")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double Aeff {
            get {
                return _Aeff;
            }
            set {
                _Aeff = value;
            }
        }

        /// <summary>
        /// C declares two decimals, unlike Cw and Cf, which declare zero.
        /// </summary>
        private double _C;
        /// <summary>
        /// Slenderness
        /// </summary>
        [Name("C")]
        [Description("Slenderness coefficient,(For stiffeners on PSM web)")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [NumberOfDecimals("2")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double C {
            get {
                return _C;
            }
            set {
                _C = value;
            }
        }

        /// <summary>
        /// l, in metres, declares three decimals, more than any other property here.
        /// </summary>
        private double _l;
        /// <summary>
        /// Length of stiffener
        /// </summary>
        [Name("l")]
        [Description("Length of stiffener between effective supports, (For stiffeners on PSM web) [m]")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [NumberOfDecimals("3")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ParameterType("System.Double")]
        public double l {
            get {
                return _l;
            }
            set {
                _l = value;
            }
        }
        
        /// <summary>
        /// Private flag with no property wrapper and no column attributes, read only through
        /// IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Exposed as a method, not a property, so it carries none of the attributes the columns
        /// use.
        /// </summary>
        public bool IsMetaDataClass() {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the string held in _metaDataReference, set to RowMetaData by its initializer.
        /// </summary>
        public string GetMetaDataReference() {
            return _metaDataReference;
        }
    }
}
