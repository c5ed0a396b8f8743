/*
 * Holds one result row of a weld check on a stiffener connection. It stores identifiers and
 * position, profile data, Yes/No! pass strings, and actual and required weld leg lengths and
 * throat sizes for four connection kinds: web stiffener/tripping bracket, backing bracket, direct
 * shear and lug shear. It also stores weld factors, material values, the governing load case and
 * the stresses and forces behind it. Every property is a plain get/set over its own private field,
 * with no checks, rounding or cross-field logic, so the class only carries values that other code
 * computes and reads. Two methods expose a metadata flag and a row metadata reference string.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// With [Serializable], standard .NET serialization writes the private fields, including
    /// _isMetaDataClass and _metaDataReference, rather than the properties. Renaming or retyping a
    /// field therefore changes the serialized shape.
    /// </summary>
    [Serializable]
    public class WeldingStiffenerResults
    {
        #region Variables

        /// <summary>
        /// Identifier and label fields. Every string starts as null until set, and nothing here
        /// checks for null, empty or duplicate ids.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _IntersectingPanel;
        private string _ConnectionId;
        private string _StiffenerScriptID;
        /// <summary>
        /// Backing field for the Name property, which its display attribute labels as Stiffener.
        /// </summary>
        private string _Name;
        private string _GoverningReq;
        /// <summary>
        /// Coordinates are stored exactly as given, and their descriptions state millimetres. A
        /// caller holding metres must convert first, so 12.5 m is stored as 12500.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        /// <summary>
        /// Profile type and dimension are free text, kept apart from the numeric weld values below.
        /// </summary>
        private string _ProfileType;
        private string _Dimension;
        /// <summary>
        /// Pass/fail results are strings rather than bools. The descriptions and custom formats
        /// name Yes and No! as the two values, but the setters accept any text.
        /// </summary>
        private string _TotWeldOK;
        private string _WebStiffWeldOK;
        private string _WebShearOK;
        /// <summary>
        /// Weld leg data comes in four parallel groups of three: the actual leg, the required leg
        /// before rounding and the required leg after rounding. The groups cover the web stiffener,
        /// backing bracket, direct and lug connections. The raw and rounded values are independent
        /// fields, so whoever fills the row must set both to keep them consistent.
        /// </summary>
        private double _l_leg_act_webstiff;
        private double _l_leg_req_webStiff_notRounded;
        private double _l_leg_req_webStiff;
        private double _l_leg_act_brkt;
        private double _l_leg_req_brkt_notRounded;
        private double _l_leg_req_brkt;
        private double _l_leg_act_direct;
        private double _l_leg_req_direct_notRounded;
        private double _l_leg_req_direct;
        private double _l_leg_act_lug;
        private double _l_leg_req_lug_notRounded;
        private double _l_leg_req_lug;
        /// <summary>
        /// Required throat sizes follow the same four connection kinds as raw and rounded pairs.
        /// They have no link to the leg fields, so changing a leg does not update a throat.
        /// </summary>
        private double _t_throat_req_webStiff_notRounded;
        private double _t_throat_req_webStiff;
        private double _t_throat_req_brkt_notRounded;
        private double _t_throat_req_brkt;
        private double _t_throat_req_direct_notRounded;
        private double _t_throat_req_direct;
        private double _t_throat_req_lug_notRounded;
        private double _t_throat_req_lug;
        /// <summary>
        /// There are two weld factors: one for the web stiffener connection and one for the shear
        /// connection. Unlike ReH and fyd below, the shear factor is not split into bracket, direct
        /// and lug values.
        /// </summary>
        private double _f_weld_web_stiff;
        private double _f_weld_shear_conn;
        /// <summary>
        /// Weld deposit yield stress and material weld coefficient are each stored per connection
        /// kind, in the same order as the leg fields: web stiffener, bracket, direct, lug.
        /// </summary>
        private double _ReH_weld_webStiff;
        private double _ReH_weld_brkt;
        private double _ReH_weld_direct;
        private double _ReH_weld_lug;
        private double _fyd_webStiff;
        private double _fyd_brkt;
        private double _fyd_direct;
        private double _fyd_lug;
        /// <summary>
        /// Strings naming the load case that produced the stored stresses. They are free text with
        /// no fixed set enforced here.
        /// </summary>
        private string _LoadScenario;
        private string _LoadCondition;
        private string _LoadCase;
        private string _SagHog;
        private string _DesignLoadSet;
        private string _Loadtype;
        /// <summary>
        /// Draught is in metres according to its description, while positions are in millimetres.
        /// No conversion happens between them.
        /// </summary>
        private double _Draught;
        /// <summary>
        /// Stress pairs hold an acting value next to its permissible value, direct first and then
        /// shear. The class does not compare them or derive any OK string from them.
        /// </summary>
        private double _sigma_wc;
        private double _sigma_perm;
        private double _tau_w;
        private double _tau_perm;
        /// <summary>
        /// Backing fields for W, A1 and Aw, whose units come only from their attributes below.
        /// </summary>
        private double _W;
        private double _A1;
        private double _Aw;
        /// <summary>
        /// Integer fields with no mapping of their values defined in this class; any int is
        /// accepted.
        /// </summary>
        private int _AftFwd;
        private int _WeldingType;
        /// <summary>
        /// Backing fields for five doubles whose properties carry only a visibility attribute.
        /// </summary>
        private double _Lw;
        private double _T_gap;
        private double _F;
        private double _S_ctr;
        private double _L_weld;



        #endregion
        #region Public properties

        /// <summary>
        /// All attribute arguments are plain strings, even numeric ones such as ColumnType,
        /// ColumnVisible and NumberOfDecimals. A typo in them is therefore not caught at compile
        /// time.
        /// </summary>
        [ParameterType("System.String"), Name("PanelScriptID"), ColumnType("0"), ColumnVisible("2")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// Panel and IntersectingPanel are independent strings. Nothing ties them together or
        /// checks that they differ.
        /// </summary>
        [ParameterType("System.String"), Name("Panel"), ColumnType("1"), Description("Panel name"), ColumnVisible("0")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        /// <summary>
        /// The display label Int. panel differs from the property name, so a search for the label
        /// text will not find this member by name.
        /// </summary>
        [ParameterType("System.String"), Name("Int. panel"), ColumnType("1"), Description("Intersecting panel name"), ColumnVisible("2")]
        public string IntersectingPanel
        {
            get { return _IntersectingPanel; }
            set { _IntersectingPanel = value; }
        }

        /// <summary>
        /// ConnectionId is a string, yet it carries NumberOfDecimals("0") and TargetColumn("-1")
        /// like numeric columns. Its value is still stored verbatim.
        /// </summary>
        [ParameterType("System.String"), Name("Conn. id"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("Connection id"), ColumnVisible("2")]
        public string ConnectionId
        {
            get { return _ConnectionId; }
            set { _ConnectionId = value; }
        }

        /// <summary>
        /// Script ids for stiffener and panel are kept separately from their display names Name and
        /// Panel, and nothing keeps the two in step.
        /// </summary>
        [ParameterType("System.String"), Name("StiffenerScriptID"), ColumnType("0"), ColumnVisible("2")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// The property is called Name but is labelled Stiffener. The Name(...) in the attribute
        /// list is the metadata attribute, not this property.
        /// </summary>
        [ParameterType("System.String"), Name("Stiffener"), ColumnType("1"), Description("Stiffener number"), ColumnVisible("0")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// The description lists Minimum, Yielding, Bow impact and Bottom slamming as the governing
        /// requirements, but the setter accepts any string.
        /// </summary>
        [ParameterType("System.String"), Name("Governing Req."), ColumnType("0"), Description("Minimum/ Yielding / Bow impact / Bottom slamming"), ColumnVisible("0")]
        public string GoverningReq
        {
            get { return _GoverningReq; }
            set { _GoverningReq = value; }
        }

        /// <summary>
        /// XPos differs from YPos and ZPos only in carrying ColumnType("4") instead of "1". Its
        /// description also says x-position where the others say coordinate.
        /// </summary>
        [ParameterType("System.Double"), Name("X Pos"), ColumnType("4"), NumberOfDecimals("0"), Description("x-position [mm]"), ColumnVisible("1")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [ParameterType("System.Double"), Name("Y Pos"), ColumnType("1"), NumberOfDecimals("0"), Description("Y coordinate [mm]"), ColumnVisible("1")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        [ParameterType("System.Double"), Name("Z Pos"), ColumnType("1"), NumberOfDecimals("0"), Description("Z coordinate [mm]"), ColumnVisible("1")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        /// <summary>
        /// Profile type and dimension are both display-only text; no parsing of the dimension
        /// string happens here.
        /// </summary>
        [ParameterType("System.String"), Name("Profile type"), ColumnType("1"), Description("Profile type"), ColumnVisible("0")]
        public string ProfileType
        {
            get { return _ProfileType; }
            set { _ProfileType = value; }
        }

        [ParameterType("System.String"), Name("Dimension"), ColumnType("1"), Description("Stiffener dimension"), ColumnVisible("0")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// The description says this combines the web stiffener and shear results. However, the
        /// getter only returns its own field and is not derived from WebStiffWeldOK or WebShearOK,
        /// so the writer must set all three.
        /// </summary>
        [ParameterType("System.String"), Name("Tot weld OK"), ColumnType("3"), Description("Required total welding PSM (web stiff and shear) connection OK [Yes/No!]"), CustomFormat("Yes=Green;No!=Red"), ColumnVisible("3")]
        public string TotWeldOK
        {
            get { return _TotWeldOK; }
            set { _TotWeldOK = value; }
        }

        /// <summary>
        /// This flag and WebShearOK share TotWeldOK's Yes/No! colour format.
        /// </summary>
        [ParameterType("System.String"), Name("Web stiff weld OK"), ColumnType("3"), Description("Required welding PSM web stiffener connection OK [Yes/No!]"), CustomFormat("Yes=Green;No!=Red"), ColumnVisible("0")]
        public string WebStiffWeldOK
        {
            get { return _WebStiffWeldOK; }
            set { _WebStiffWeldOK = value; }
        }

        [ParameterType("System.String"), Name("Web shear weld OK"), ColumnType("3"), Description("Required welding PSM shear connection OK [Yes/No!]"), CustomFormat("Yes=Green;No!=Red"), ColumnVisible("0")]
        public string WebShearOK
        {
            get { return _WebShearOK; }
            set { _WebShearOK = value; }
        }

        /// <summary>
        /// Actual leg lengths carry one decimal. The raw required legs below carry two and the
        /// rounded ones one, so a raw 5.47 sits next to its rounded value at coarser precision.
        /// </summary>
        [ParameterType("System.Double"), Name("l leg act\n web stiff"), ColumnType("0"), NumberOfDecimals("1"), Description("Actual weld leg length web stiffener/tripping bracket [mm]"), ColumnVisible("0")]
        public double l_leg_act_webstiff
        {
            get { return _l_leg_act_webstiff; }
            set { _l_leg_act_webstiff = value; }
        }

        /// <summary>
        /// This holds the required leg before rule rounding. Its display label begins with t leg
        /// req, as it stands in the attribute.
        /// </summary>
        [ParameterType("System.Double"), Name("t leg req\n web stiff raw"), ColumnType("0"), NumberOfDecimals("2"), Description("Required weld leg length web stiffener/tripping bracket, before rounding according rules [mm]"), ColumnVisible("2")]
        public double l_leg_req_webStiff_notRounded
        {
            get { return _l_leg_req_webStiff_notRounded; }
            set { _l_leg_req_webStiff_notRounded = value; }
        }

        /// <summary>
        /// Only the four rounded required leg properties carry a TargetColumn attribute, each with
        /// a different number. The raw and actual leg properties have none.
        /// </summary>
        [ParameterType("System.Double"), Name("l leg req\n web stiff"), ColumnType("3"), TargetColumn("15"), NumberOfDecimals("1"), Description("Required weld leg length web stiffener/tripping bracket [mm]"), ColumnVisible("0")]
        public double l_leg_req_webStiff
        {
            get { return _l_leg_req_webStiff; }
            set { _l_leg_req_webStiff = value; }
        }

        /// <summary>
        /// Backing bracket actual leg, stored without reference to the bracket's required values.
        /// </summary>
        [ParameterType("System.Double"), Name("l leg act\n brkt"), ColumnType("0"), NumberOfDecimals("1"), Description("Actual weld leg length backing bracket [mm]"), ColumnVisible("0")]
        public double l_leg_act_brkt
        {
            get { return _l_leg_act_brkt; }
            set { _l_leg_act_brkt = value; }
        }

        [ParameterType("System.Double"), Name("t leg req\n brkt raw"), ColumnType("0"), NumberOfDecimals("2"), Description("Required weld leg length backing bracket, before rounding according rules [mm]"), ColumnVisible("2")]
        public double l_leg_req_brkt_notRounded
        {
            get { return _l_leg_req_brkt_notRounded; }
            set { _l_leg_req_brkt_notRounded = value; }
        }

        [ParameterType("System.Double"), Name("l leg req\n brkt"), ColumnType("3"), TargetColumn("18"), NumberOfDecimals("1"), Description("Required weld leg length backing bracket [mm]"), ColumnVisible("0")]
        public double l_leg_req_brkt
        {
            get { return _l_leg_req_brkt; }
            set { _l_leg_req_brkt = value; }
        }

        /// <summary>
        /// Direct shear connection actual leg. Unlike the web stiffener and bracket groups, its raw
        /// required value below has ColumnVisible("1").
        /// </summary>
        [ParameterType("System.Double"), Name("l leg act\n direct"), ColumnType("0"), NumberOfDecimals("1"), Description("Actual weld leg length direct shear connection [mm]"), ColumnVisible("0")]
        public double l_leg_act_direct
        {
            get { return _l_leg_act_direct; }
            set { _l_leg_act_direct = value; }
        }

        [ParameterType("System.Double"), Name("l leg req\n direct raw"), ColumnType("0"), NumberOfDecimals("2"), Description("Required weld leg length direct shear connection, before rounding according rules [mm]"), ColumnVisible("1")]
        public double l_leg_req_direct_notRounded
        {
            get { return _l_leg_req_direct_notRounded; }
            set { _l_leg_req_direct_notRounded = value; }
        }

        [ParameterType("System.Double"), Name("l leg req\n direct"), ColumnType("3"), TargetColumn("21"), NumberOfDecimals("1"), Description("Required weld leg length direct shear connection [mm]"), ColumnVisible("0")]
        public double l_leg_req_direct
        {
            get { return _l_leg_req_direct; }
            set { _l_leg_req_direct = value; }
        }

        /// <summary>
        /// Lug shear connection group, laid out the same way as the direct group, including
        /// ColumnVisible("1") on its raw required leg.
        /// </summary>
        [ParameterType("System.Double"), Name("l leg act\n lug"), ColumnType("0"), NumberOfDecimals("1"), Description("Actual weld leg length lug shear connection [mm]"), ColumnVisible("0")]
        public double l_leg_act_lug
        {
            get { return _l_leg_act_lug; }
            set { _l_leg_act_lug = value; }
        }

        [ParameterType("System.Double"), Name("l leg req\n lug raw"), ColumnType("0"), NumberOfDecimals("2"), Description("Required weld leg length lug shear connection, before rounding according rules [mm]"), ColumnVisible("1")]
        public double l_leg_req_lug_notRounded
        {
            get { return _l_leg_req_lug_notRounded; }
            set { _l_leg_req_lug_notRounded = value; }
        }

        [ParameterType("System.Double"), Name("l leg req\n lug"), ColumnType("3"), TargetColumn("24"), NumberOfDecimals("1"), Description("Required weld leg length lug shear connection [mm]"), ColumnVisible("0")]
        public double l_leg_req_lug
        {
            get { return _l_leg_req_lug; }
            set { _l_leg_req_lug = value; }
        }

        /// <summary>
        /// Throat sizes keep one more decimal than the legs: three for the raw value and two for
        /// the rounded one.
        /// </summary>
        [ParameterType("System.Double"), Name("t throat req\n web stiff raw"), ColumnType("0"), NumberOfDecimals("3"), Description("Required weld throat size web stiffener/tripping bracket, before rounding according rules [mm]"), ColumnVisible("2")]
        public double t_throat_req_webStiff_notRounded
        {
            get { return _t_throat_req_webStiff_notRounded; }
            set { _t_throat_req_webStiff_notRounded = value; }
        }

        /// <summary>
        /// Every throat property has ColumnVisible("2"), rounded as well as raw, whereas the
        /// rounded legs have "0".
        /// </summary>
        [ParameterType("System.Double"), Name("t throat req\n web stiff"), ColumnType("0"), NumberOfDecimals("2"), Description("Required weld throat size web stiffener/tripping bracket [mm]"), ColumnVisible("2")]
        public double t_throat_req_webStiff
        {
            get { return _t_throat_req_webStiff; }
            set { _t_throat_req_webStiff = value; }
        }

        [ParameterType("System.Double"), Name("t throat req\n brkt raw"), ColumnType("0"), NumberOfDecimals("3"), Description("Required weld throat size backing bracket, before rounding according rules [mm]"), ColumnVisible("2")]
        public double t_throat_req_brkt_notRounded
        {
            get { return _t_throat_req_brkt_notRounded; }
            set { _t_throat_req_brkt_notRounded = value; }
        }

        [ParameterType("System.Double"), Name("t throat req\n brkt"), ColumnType("0"), NumberOfDecimals("2"), Description("Required weld throat size backing bracket [mm]"), ColumnVisible("2")]
        public double t_throat_req_brkt
        {
            get { return _t_throat_req_brkt; }
            set { _t_throat_req_brkt = value; }
        }

        [ParameterType("System.Double"), Name("t throat req\n direct raw"), ColumnType("0"), NumberOfDecimals("3"), Description("Required weld throat size direct shear connection, before rounding according rules [mm]"), ColumnVisible("2")]
        public double t_throat_req_direct_notRounded
        {
            get { return _t_throat_req_direct_notRounded; }
            set { _t_throat_req_direct_notRounded = value; }
        }

        [ParameterType("System.Double"), Name("t throat req\n direct"), ColumnType("0"), NumberOfDecimals("2"), Description("Required weld throat size direct shear connection [mm]"), ColumnVisible("2")]
        public double t_throat_req_direct
        {
            get { return _t_throat_req_direct; }
            set { _t_throat_req_direct = value; }
        }

        [ParameterType("System.Double"), Name("t throat req\n lug raw"), ColumnType("0"), NumberOfDecimals("3"), Description("Required weld throat size lug shear connection, before rounding according rules [mm]"), ColumnVisible("2")]
        public double t_throat_req_lug_notRounded
        {
            get { return _t_throat_req_lug_notRounded; }
            set { _t_throat_req_lug_notRounded = value; }
        }

        [ParameterType("System.Double"), Name("t throat req\n lug"), ColumnType("0"), NumberOfDecimals("2"), Description("Required weld throat size lug shear connection [mm]"), ColumnVisible("2")]
        public double t_throat_req_lug
        {
            get { return _t_throat_req_lug; }
            set { _t_throat_req_lug = value; }
        }

        /// <summary>
        /// Weld factors have no unit in their descriptions and carry two decimals.
        /// </summary>
        [ParameterType("System.Double"), Name("f weld\n web stiff"), ColumnType("0"), NumberOfDecimals("2"), Description("Weld factor web stiffener/tripping bracket connection"), ColumnVisible("0")]
        public double f_weld_web_stiff
        {
            get { return _f_weld_web_stiff; }
            set { _f_weld_web_stiff = value; }
        }

        /// <summary>
        /// A single shear factor is used for the shear connection; the per-kind split exists only
        /// for ReH and fyd.
        /// </summary>
        [ParameterType("System.Double"), Name("f weld\n shear conn"), ColumnType("0"), NumberOfDecimals("2"), Description("Weld factor shear connection"), ColumnVisible("0")]
        public double f_weld_shear_conn
        {
            get { return _f_weld_shear_conn; }
            set { _f_weld_shear_conn = value; }
        }

        /// <summary>
        /// ReH values are in N/mm^2 according to their descriptions and carry
        /// NumberOfDecimals("0").
        /// </summary>
        [ParameterType("System.Double"), Name("ReH weld\n web stiff"), ColumnType("0"), NumberOfDecimals("0"), Description("Specified minimum yield stress for web stiffener/tripping bracket weld deposit [N/mm^2]"), ColumnVisible("0")]
        public double ReH_weld_webStiff
        {
            get { return _ReH_weld_webStiff; }
            set { _ReH_weld_webStiff = value; }
        }

        [ParameterType("System.Double"), Name("ReH weld\n brkt"), ColumnType("0"), NumberOfDecimals("0"), Description("Specified minimum yield stress for backing bracket weld deposit [N/mm^2]"), ColumnVisible("0")]
        public double ReH_weld_brkt
        {
            get { return _ReH_weld_brkt; }
            set { _ReH_weld_brkt = value; }
        }

        /// <summary>
        /// Direct and lug ReH are stored separately even when both connections use the same weld
        /// deposit.
        /// </summary>
        [ParameterType("System.Double"), Name("ReH weld\n direct"), ColumnType("0"), NumberOfDecimals("0"), Description("Specified minimum yield stress for direct shear connection weld deposit [N/mm^2]"), ColumnVisible("0")]
        public double ReH_weld_direct
        {
            get { return _ReH_weld_direct; }
            set { _ReH_weld_direct = value; }
        }

        [ParameterType("System.Double"), Name("ReH weld\n lug"), ColumnType("0"), NumberOfDecimals("0"), Description("Specified minimum yield stress for lug shear connection weld deposit [N/mm^2]"), ColumnVisible("0")]
        public double ReH_weld_lug
        {
            get { return _ReH_weld_lug; }
            set { _ReH_weld_lug = value; }
        }

        /// <summary>
        /// The fyd coefficients have ColumnVisible("1"), while the ReH values have "0", although
        /// both are stored per connection kind.
        /// </summary>
        [ParameterType("System.Double"), Name("f yd\n web stiff"), ColumnType("0"), NumberOfDecimals("2"), Description("Material weld coefficient web stiffener/tripping bracket"), ColumnVisible("1")]
        public double fyd_webStiff
        {
            get { return _fyd_webStiff; }
            set { _fyd_webStiff = value; }
        }

        [ParameterType("System.Double"), Name("f yd\n brkt"), ColumnType("0"), NumberOfDecimals("2"), Description("Material weld coefficient backing bracket"), ColumnVisible("1")]
        public double fyd_brkt
        {
            get { return _fyd_brkt; }
            set { _fyd_brkt = value; }
        }

        [ParameterType("System.Double"), Name("f yd\n direct"), ColumnType("0"), NumberOfDecimals("2"), Description("Material weld coefficient direct shear connection"), ColumnVisible("1")]
        public double fyd_direct
        {
            get { return _fyd_direct; }
            set { _fyd_direct = value; }
        }

        [ParameterType("System.Double"), Name("f yd\n lug"), ColumnType("0"), NumberOfDecimals("2"), Description("Material weld coefficient lug shear connection"), ColumnVisible("1")]
        public double fyd_lug
        {
            get { return _fyd_lug; }
            set { _fyd_lug = value; }
        }


        /// <summary>
        /// The six load strings below all carry ColumnVisible("1"). They are stored independently,
        /// so a row may mix values from different load cases if the writer sets them that way.
        /// </summary>
        [ParameterType("System.String"), Name("Load scenario"), ColumnType("0"), Description("Load scenario"), ColumnVisible("1")]
        public string LoadScenario
        {
            get { return _LoadScenario; }
            set { _LoadScenario = value; }
        }

        [ParameterType("System.String"), Name("Load condition"), ColumnType("0"), Description("Load condition"), ColumnVisible("1")]
        public string LoadCondition
        {
            get { return _LoadCondition; }
            set { _LoadCondition = value; }
        }

        [ParameterType("System.String"), Name("Load case"), ColumnType("0"), Description("Load case"), ColumnVisible("1")]
        public string LoadCase
        {
            get { return _LoadCase; }
            set { _LoadCase = value; }
        }

        /// <summary>
        /// Sagging or hogging is kept as text; no enum restricts it.
        /// </summary>
        [ParameterType("System.String"), Name("Sag Hog"), ColumnType("0"), Description("Sagging or hogging SWBM"), ColumnVisible("1")]
        public string SagHog
        {
            get { return _SagHog; }
            set { _SagHog = value; }
        }

        [ParameterType("System.String"), Name("Design load set"), ColumnType("0"), Description("Design load set"), ColumnVisible("1")]
        public string DesignLoadSet
        {
            get { return _DesignLoadSet; }
            set { _DesignLoadSet = value; }
        }

        [ParameterType("System.String"), Name("Load type"), ColumnType("0"), Description("Load type"), ColumnVisible("1")]
        public string Loadtype
        {
            get { return _Loadtype; }
            set { _Loadtype = value; }
        }

        /// <summary>
        /// Draught carries three decimals in metres, which resolves to a millimetre, matching the
        /// positional precision.
        /// </summary>
        [ParameterType("System.Double"), Name("Draught"), ColumnType("0"), NumberOfDecimals("3"), Description("Draught [m]"), ColumnVisible("1")]
        public double Draught
        {
            get { return _Draught; }
            set { _Draught = value; }
        }

        /// <summary>
        /// The description of sigma_wc says only Stress. It sits beside sigma_perm as the acting
        /// direct stress value.
        /// </summary>
        [ParameterType("System.Double"), Name("sigma wc"), ColumnType("0"), NumberOfDecimals("1"), Description("Stress [N/mm^2]"), ColumnVisible("1")]
        public double sigma_wc
        {
            get { return _sigma_wc; }
            set { _sigma_wc = value; }
        }

        [ParameterType("System.Double"), Name("sigma perm"), ColumnType("0"), NumberOfDecimals("1"), Description("Permissible direct stress [N/mm^2]"), ColumnVisible("1")]
        public double sigma_perm
        {
            get { return _sigma_perm; }
            set { _sigma_perm = value; }
        }

        /// <summary>
        /// Shear stress and its permissible value, both in N/mm^2 according to their descriptions.
        /// </summary>
        [ParameterType("System.Double"), Name("tau w"), ColumnType("0"), NumberOfDecimals("1"), Description("Shear stress [N/mm^2]"), ColumnVisible("1")]
        public double tau_w
        {
            get { return _tau_w; }
            set { _tau_w = value; }
        }

        [ParameterType("System.Double"), Name("tau perm"), ColumnType("0"), NumberOfDecimals("1"), Description("Permissible shear stress [N/mm^2]"), ColumnVisible("1")]
        public double tau_perm
        {
            get { return _tau_perm; }
            set { _tau_perm = value; }
        }

        /// <summary>
        /// W is in kN and A1 and Aw are in cm^2 according to their descriptions, while the stresses
        /// are in N/mm^2. Combining them needs unit scaling: 10 kN over 1 cm^2 is 10000 N over 100
        /// mm^2, or 100 N/mm^2.
        /// </summary>
        [ParameterType("System.Double"), Name("W"), ColumnType("0"), NumberOfDecimals("1"), Description("Load [kN]"), ColumnVisible("1")]
        public double W
        {
            get { return _W; }
            set { _W = value; }
        }

        /// <summary>
        /// A1 and Aw are both in cm^2 and carry one decimal; nothing checks that they are positive.
        /// </summary>
        [ParameterType("System.Double"), Name("A1"), ColumnType("0"), NumberOfDecimals("1"), Description("Effective net shear area [cm^2]"), ColumnVisible("1")]
        public double A1
        {
            get { return _A1; }
            set { _A1 = value; }
        }

        [ParameterType("System.Double"), Name("Aw"), ColumnType("0"), NumberOfDecimals("1"), Description("Effective net cross sectional area [cm^2]"), ColumnVisible("1")]
        public double Aw
        {
            get { return _Aw; }
            set { _Aw = value; }
        }


        /// <summary>
        /// The last seven properties carry only ColumnVisible("2"), with no ParameterType, Name,
        /// Description or unit attribute.
        /// </summary>
        [ColumnVisible("2")]
        public int AftFwd
        {
            get { return _AftFwd; }
            set { _AftFwd = value; }
        }

        /// <summary>
        /// WeldingType is an int with no mapping of its values in this class.
        /// </summary>
        [ColumnVisible("2")]
        public int WeldingType
        {
            get { return _WeldingType; }
            set { _WeldingType = value; }
        }

        /// <summary>
        /// The double-valued members from here to L_weld are plain storage with no unit stated
        /// anywhere in this class.
        /// </summary>
        [ColumnVisible("2")]
        public double Lw
        {
            get { return _Lw; }
            set { _Lw = value; }
        }

        [ColumnVisible("2")]
        public double T_gap
        {
            get { return _T_gap; }
            set { _T_gap = value; }
        }

        [ColumnVisible("2")]
        public double F
        {
            get { return _F; }
            set { _F = value; }
        }

        [ColumnVisible("2")]
        public double S_ctr
        {
            get { return _S_ctr; }
            set { _S_ctr = value; }
        }

        [ColumnVisible("2")]
        public double L_weld
        {
            get { return _L_weld; }
            set { _L_weld = value; }
        }
        

        #endregion
        #region Methods

        /// <summary>
        /// Nothing in this class assigns this flag, so a new instance holds false. A deserialized
        /// instance holds whatever value was serialized.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Indicates if the class contains meta data for clearer view when looking at the results
        /// </summary>
        public bool IsMetaDataClass()
        {
            // Returns the stored flag with no computation.
            return _isMetaDataClass;
        }

        /// <summary>
        /// Initialised to RowMetaData at construction, and no member here changes it, so each new
        /// instance returns that text from GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Reference identifier for the meta data stored on a row.
        /// </summary>
        public string GetMetaDataReference()
        {
            // Returns the stored reference string unchanged.
            return _metaDataReference;
        }

        #endregion

    }
}
