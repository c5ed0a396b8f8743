/*
 * Holds one result row for a plate at a position: panel and plate identifiers and names, x
 * position, start and end y and z coordinates, the governing requirement, a pass flag, and, for
 * most requirements, a net value, a gross value and a difference from the actual thickness. Each
 * property is a plain get/set pair over its own private field, with no checks and no derived
 * values, so the code that fills a row has to compute and keep related columns consistent. Each
 * property carries string-valued attributes from the MetaData namespace, and two methods return a
 * flag and a reference name.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// The attribute marks the type for .NET formatter serialization, which writes every instance
    /// field by name, private ones included, so renaming or removing a backing field below changes
    /// the serialized shape and can stop previously stored rows from loading.
    /// </summary>
    [Serializable()]
    public class PositionPlateSummary
    {
        /// <summary>
        /// Until a setter runs, string fields hold null and double fields hold 0.0, so an unfilled
        /// row reads as zero thickness rather than as missing.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Plate;
        /// <summary>
        /// The x position is a single value, while y and z each come as a start and end pair, so
        /// one row describes a segment running across y and z at one x.
        /// </summary>
        private double _XPos;
        private double _y_start;
        private double _z_start;
        private double _y_end;
        private double _z_end;
        /// <summary>
        /// Both of these are free text with no checking: the governing requirement is a label, and
        /// the pass flag is a string rather than a bool so that it can hold the exact display words
        /// listed on its property.
        /// </summary>
        private string _Governing_Req;
        private string _isOK;
        /// <summary>
        /// Thickness values below come in groups of net, gross and difference for each requirement,
        /// and the class does not tie them together, so updating one member of a group leaves the
        /// other two stale until they are set as well.
        /// </summary>
        private double _tc;
        private double _t_net;
        private double _t_grs;
        private double _t_req;
        private double _t_req_gr;
        /// <summary>
        /// Each Rel field stores a difference that the caller has already computed; the getter
        /// returns it unchanged, and nothing here recomputes it from the stored thicknesses.
        /// </summary>
        private double _Rel_t_req;
        private double _ReH;
        /// <summary>
        /// This is the only requirement column held as a string, so it can hold text as well as a
        /// number, as its property's description states.
        /// </summary>
        private string _EPP_t_req;
        private double _t_min;
        private double _t_min_gr;
        private double _Rel_t_min;
        private double _t_loc;
        private double _t_loc_gr;
        private double _Rel_t_loc;
        private double _t_buc;
        private double _t_buc_gr;
        private double _Rel_t_buc;
        private double _t_slend;
        private double _t_slend_gr;
        private double _Rel_t_slend;
        private double _t_grab;
        private double _t_grab_gr;
        private double _Rel_t_grab;
        /// <summary>
        /// The sea impact and ice requirements have only gross and difference fields, with no net
        /// counterpart, unlike the groups above.
        /// </summary>
        private double _t_sea_imp_gr;
        private double _Rel_t_sea_imp;
        private double _t_ice_gr;
        private double _Rel_t_ice;
        /// <summary>
        /// The eta values are held apart from the thickness groups; Rel_Eta is described as a ratio
        /// of the two and is expressed as a percentage, not as a millimetre difference.
        /// </summary>
        private double _Eta_act;
        private double _Eta_all;
        private double _Rel_Eta;
        
        /// <summary>
        /// This flag is private, has no setter, and no constructor in this class assigns it, so
        /// every instance keeps the bool default of false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// The initializer runs for every new instance and nothing in this class reassigns the
        /// field, so each row reports the same reference string.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Every attribute argument in this class is a string, numeric ones included, so whatever
        /// reads them has to parse the text. Here the Name string matches the property name, but
        /// later properties use Name strings that differ from the C# name.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get
            {
                return _PanelScriptID;
            }
            // The setter stores the value exactly as given: null, empty or repeated identifiers
            // are accepted without complaint.
            set
            {
                _PanelScriptID = value;
            }
        }
        /// <summary>
        /// Identifier and display name are separate properties, so a panel can be renamed without
        /// changing PanelScriptID, and the two are not checked against each other.
        /// </summary>
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Panel name")]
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
        /// Plate identification follows the same pattern as the panel: a script ID plus a separate
        /// display name, both stored without validation.
        /// </summary>
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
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
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Plate name")]
        public string Plate
        {
            get
            {
                return _Plate;
            }
            set
            {
                _Plate = value;
            }
        }
        /// <summary>
        /// The attributes sit in a different order here than on the string properties. C# attribute
        /// order has no effect on the metadata, so readers that look attributes up by type see the
        /// same set either way.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        [Name("X Pos")]
        public double XPos
        {
            get
            {
                return _XPos;
            }
            // Coordinates are stored as given, so negative, NaN or infinite doubles are all kept
            // unchanged.
            set
            {
                _XPos = value;
            }
        }
        /// <summary>
        /// Start and end coordinates are independent setters, and nothing enforces an order between
        /// them, so y_start may be greater than y_end.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start y-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("Start Y")]
        public double y_start
        {
            get
            {
                return _y_start;
            }
            set
            {
                _y_start = value;
            }
        }
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start z-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("Start Z")]
        public double z_start
        {
            get
            {
                return _z_start;
            }
            set
            {
                _z_start = value;
            }
        }
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End y-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("End Y")]
        public double y_end
        {
            get
            {
                return _y_end;
            }
            set
            {
                _y_end = value;
            }
        }
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End z-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("End Z")]
        public double z_end
        {
            get
            {
                return _z_end;
            }
            set
            {
                _z_end = value;
            }
        }
        /// <summary>
        /// Here the Name attribute text contains a space and a full stop, so it does not match the
        /// C# property name; code that looks up columns by Name has to use this exact text.
        /// </summary>
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Governing Rule Requirement")]
        [CustomFormat(" ")]
        public string Governing_Req
        {
            get
            {
                return _Governing_Req;
            }
            set
            {
                _Governing_Req = value;
            }
        }
        /// <summary>
        /// The CustomFormat text pairs the literal strings Yes and No! with colour names, so a
        /// stored value spelled differently, for example No without the exclamation mark, matches
        /// neither pair as written.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("Plate OK")]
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
        /// Unlike the coordinates, thickness values are given a NumberOfDecimals of "1", so for
        /// example a stored 2.35 has more precision than that setting names.
        /// </summary>
        [Name("tc")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition [mm]")]
        [CustomFormat(" ")]
        public double tc
        {
            get
            {
                return _tc;
            }
            set
            {
                _tc = value;
            }
        }
        /// <summary>
        /// The Name attribute reads t_act_net while the property is t_net, so searching for one
        /// name will not find the other; a rename has to touch both if they are meant to stay in
        /// step.
        /// </summary>
        [Name("t_act_net")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [Description("Actual net plate thickness [mm]")]
        public double t_net
        {
            get
            {
                return _t_net;
            }
            set
            {
                _t_net = value;
            }
        }
        /// <summary>
        /// The gross counterpart is likewise named t_act_gr in its attribute and t_grs in code, and
        /// it is set separately from t_net and tc.
        /// </summary>
        [Name("t_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Actual gross plate thickness [mm]")]
        public double t_grs
        {
            get
            {
                return _t_grs;
            }
            set
            {
                _t_grs = value;
            }
        }
        /// <summary>
        /// The description names the required net value as the maximum of several requirement
        /// columns, but this setter only stores what it receives; taking the maximum is up to the
        /// code that fills the row.
        /// </summary>
        [Name("t_req_net")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Required net thickness, t_req_net(max of t_loc, t_min, t_slend, t_grab and t_p_req) [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public double t_req
        {
            get
            {
                return _t_req;
            }
            set
            {
                _t_req = value;
            }
        }
        /// <summary>
        /// The required gross value is stored separately from t_req, so changing one does not
        /// update the other.
        /// </summary>
        [Name("t_req_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Required gross plate thickness (worst of all req.) [mm]")]
        public double t_req_gr
        {
            get
            {
                return _t_req_gr;
            }
            set
            {
                _t_req_gr = value;
            }
        }
        /// <summary>
        /// Worked example from the description: with t_req 10.0 and an actual thickness of 11.5 the
        /// caller stores -1.5, a negative difference, inside the Min -2 and Max 2.1 bounds written
        /// in CustomFormat; a required 13.0 against the same actual gives 1.5.
        /// </summary>
        [Name("Rel_t_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("t_req - t_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_req
        {
            get
            {
                return _Rel_t_req;
            }
            set
            {
                _Rel_t_req = value;
            }
        }
        /// <summary>
        /// The yield stress is stored with zero decimals in its attribute and without any range
        /// check, so a zero or negative value is kept as given.
        /// </summary>
        [Name("ReH")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress for plate [N/mm^2]")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        public double ReH
        {
            get
            {
                return _ReH;
            }
            set
            {
                _ReH = value;
            }
        }
        /// <summary>
        /// Because this is a string, the not-applicable case in the description can be held as text
        /// alongside numeric entries in the same column.
        /// </summary>
        [Name("EPP_t_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("EPP for Required t_net if = t_loc, otherwise N/A")]
        [CustomFormat(" ")]
        public string EPP_t_req
        {
            get
            {
                return _EPP_t_req;
            }
            set
            {
                _EPP_t_req = value;
            }
        }
        /// <summary>
        /// The minimum requirement is the first of several groups below that share one layout: a
        /// net value, a gross value, and a Rel difference with the same Min, Max and Inv format
        /// text.
        /// </summary>
        [Name("t_min_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [Description("Minimum required net plate thickness [mm]")]
        public double t_min
        {
            get
            {
                return _t_min;
            }
            set
            {
                _t_min = value;
            }
        }
        [Name("t_min_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Required gross plate thickness (minimum) [mm]")]
        public double t_min_gr
        {
            get
            {
                return _t_min_gr;
            }
            set
            {
                _t_min_gr = value;
            }
        }
        /// <summary>
        /// Same difference rule as Rel_t_req: t_min 8.0 against an actual 9.0 is stored as -1.0.
        /// </summary>
        [Name("Rel_t_min")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("t_min - t_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_min
        {
            get
            {
                return _Rel_t_min;
            }
            set
            {
                _Rel_t_min = value;
            }
        }
        /// <summary>
        /// The yielding requirement has its own net and gross pair, and the description for
        /// EPP_t_req refers to this value.
        /// </summary>
        [Name("t_loc_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [Description("Required net plate thickness (yielding) [mm]")]
        public double t_loc
        {
            get
            {
                return _t_loc;
            }
            set
            {
                _t_loc = value;
            }
        }
        [Name("t_loc_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Required gross plate thickness (yielding) [mm]")]
        public double t_loc_gr
        {
            get
            {
                return _t_loc_gr;
            }
            set
            {
                _t_loc_gr = value;
            }
        }
        [Name("Rel_t_loc")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("t_loc - t_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_loc
        {
            get
            {
                return _Rel_t_loc;
            }
            set
            {
                _Rel_t_loc = value;
            }
        }
        /// <summary>
        /// The buckling estimate is tied in its description to the eta values further down, but no
        /// code here links t_buc to Eta_act or Eta_all.
        /// </summary>
        [Name("t_buc_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("2")]
        [Description("Estimated minimum net plate thickness to get eta_act=eta_all")]
        [CustomFormat(" ")]
        public double t_buc
        {
            get
            {
                return _t_buc;
            }
            set
            {
                _t_buc = value;
            }
        }
        [Name("t_buc_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Estimated required gross plate thickness to get eta_act = eta_all")]
        public double t_buc_gr
        {
            get
            {
                return _t_buc_gr;
            }
            set
            {
                _t_buc_gr = value;
            }
        }
        /// <summary>
        /// t_buc 9.2 against an actual 9.0 gives 0.2 under the Description's rule, a positive
        /// difference inside the -2 to 2.1 bounds of the format text.
        /// </summary>
        [Name("Rel_t_buc")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("t_buc - t_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_buc
        {
            get
            {
                return _Rel_t_buc;
            }
            set
            {
                _Rel_t_buc = value;
            }
        }
        /// <summary>
        /// The slenderness group repeats the net, gross and Rel layout used for the minimum,
        /// yielding and buckling requirements.
        /// </summary>
        [Name("t_slend_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [Description("Minimum net plate thickness (slenderness) [mm]")]
        public double t_slend
        {
            get
            {
                return _t_slend;
            }
            set
            {
                _t_slend = value;
            }
        }
        [Name("t_slend_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Required gross plate thickness (slenderness) [mm]")]
        public double t_slend_gr
        {
            get
            {
                return _t_slend_gr;
            }
            set
            {
                _t_slend_gr = value;
            }
        }
        [Name("Rel_t_slend")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("t_slend - t_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_slend
        {
            get
            {
                return _Rel_t_slend;
            }
            set
            {
                _Rel_t_slend = value;
            }
        }
        /// <summary>
        /// The grab group is the last full net, gross and Rel set. The two groups that follow have
        /// no net member.
        /// </summary>
        [Name("t_grab_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [Description("Required net plate thickness (grab) [mm]")]
        public double t_grab
        {
            get
            {
                return _t_grab;
            }
            set
            {
                _t_grab = value;
            }
        }
        [Name("t_grab_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Required gross plate thickness (grab) [mm]")]
        public double t_grab_gr
        {
            get
            {
                return _t_grab_gr;
            }
            set
            {
                _t_grab_gr = value;
            }
        }
        [Name("Rel_t_grab")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("t_grab - t_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_grab
        {
            get
            {
                return _Rel_t_grab;
            }
            set
            {
                _Rel_t_grab = value;
            }
        }
        /// <summary>
        /// This property has no CustomFormat attribute, unlike the requirement columns above it, so
        /// readers expecting one here find none.
        /// </summary>
        [Name("t sea imp gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [Description("Required gross thickness of outer shell plate, impact pressure [mm]")]
        public double t_sea_imp_gr
        {
            get
            {
                return _t_sea_imp_gr;
            }
            set
            {
                _t_sea_imp_gr = value;
            }
        }
        /// <summary>
        /// Only the difference carries the Min, Max and Inv format text for the sea impact
        /// requirement, while its gross value carries no format attribute at all.
        /// </summary>
        [Name("Rel t sea imp")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("t sea imp - t act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_sea_imp
        {
            get
            {
                return _Rel_t_sea_imp;
            }
            set
            {
                _Rel_t_sea_imp = value;
            }
        }
        /// <summary>
        /// The ice requirement also lacks a CustomFormat attribute and exists only in gross form.
        /// </summary>
        [Name("t_ice_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("2")]
        [Description("Required gross thickness for ice class. [mm]")]
        public double t_ice_gr
        {
            get
            {
                return _t_ice_gr;
            }
            set
            {
                _t_ice_gr = value;
            }
        }
        /// <summary>
        /// As with the other Rel columns, the caller computes this difference; for example an ice
        /// gross of 14.0 against an actual 12.5 gives 1.5.
        /// </summary>
        [Name("Rel_t_ice")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("t ice - t act, [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_ice
        {
            get
            {
                return _Rel_t_ice;
            }
            set
            {
                _Rel_t_ice = value;
            }
        }
        /// <summary>
        /// Eta_act is given three decimals in its attributes, more than Eta_all, so the same number
        /// can appear with different precision in the two columns.
        /// </summary>
        [Name("Eta_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("37")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Eta actual")]
        public double Eta_act
        {
            get
            {
                return _Eta_act;
            }
            set
            {
                _Eta_act = value;
            }
        }
        /// <summary>
        /// Eta_all is stored without any relation being enforced to Eta_act; either may be zero or
        /// larger than the other.
        /// </summary>
        [Name("Eta_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Eta allowed")]
        public double Eta_all
        {
            get
            {
                return _Eta_all;
            }
            set
            {
                _Eta_all = value;
            }
        }
        /// <summary>
        /// Worked example from the description: Eta_all 1.0 and Eta_act 0.8 give 1.0 / 0.8 * 100 =
        /// 125, above the Max of 120 in CustomFormat, while Eta_act 1.25 gives 80, the Min. If a
        /// caller divides by an Eta_act of 0, double division yields infinity rather than throwing,
        /// and that value is stored as is.
        /// </summary>
        [Name("eta rel")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta all / eta act * 100")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("3")]
        public double Rel_Eta
        {
            get
            {
                return _Rel_Eta;
            }
            set
            {
                _Rel_Eta = value;
            }
        }

        /// <summary>
        /// Returns the private flag; since nothing in this class sets it, the result is false for
        /// every instance.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the reference string set by the field initializer, which is the same for every
        /// instance because no member of this class changes it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
}
