/*
 * Holds one result row from a buckling check of a plate panel as a plain serializable object. Each
 * field in the private region backs one public property whose getter and setter pass the value
 * through unchanged, with no validation and no derived values. Each property carries attributes
 * such as Name, ParameterType, ColumnType, NumberOfDecimals, TargetColumn, ColumnVisible,
 * Description and CustomFormat that describe how the value is labelled and shown. Nothing in this
 * class reads those attributes. IsMetaDataClass and GetMetaDataReference expose the two
 * class-level metadata fields. Callers may set the properties in any order, since no member
 * depends on another.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// Data container class for the result data of plate panels, which have been investigated with respect to buckling
    /// according to Pt. 3, Ch. 2.
    /// </summary>
    [Serializable]
    public class PlateBucklingSummaryRUSHIP
    {

        /// <summary>
        /// No member of the class assigns this field again, so GetMetaDataReference returns this
        /// same text for every instance built by a constructor. Because the class is
        /// [Serializable], a deserialized instance instead carries whatever value the stream held.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        #region Private data members for fully suported metadata
        /// <summary>
        /// These are the backing fields for the properties below, one per property. Numeric fields
        /// start at 0 and strings at null until a caller sets them, so a partly filled row reports
        /// zeros and nulls rather than failing.
        /// </summary>
        private string _PanelScriptID;
        private string _PlateScriptID;
        private string _Panel;
        private string _Plate;
        private string _EPPId;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        /// <summary>
        /// The check result is stored as text, not as a bool. The matching property's CustomFormat
        /// lists the exact strings Yes and No!, so a value such as yes, or No without the mark,
        /// matches neither entry.
        /// </summary>
        private string _isOK;
        private double _eta_act;
        private double _eta_all;
        private double _eta_rel;
        private double _t_c;
        private double _t_p;
        private double _t_p_gr;
        private double _t_buc;
        private double _t_buc_gr;
        private double _t_i_n50;
        private double _b;
        private double _a;
        private double _s;
        private double _alpha;
        private double _R_eH_P;
        private double _sigma_x;
        private double _sigma_y;
        private double _tau;
        private double _S;
        private string _loadScenario;
        private string _loadCondition;
        private string _loadCase;
        private string _SagHog;
        /// <summary>
        /// This is the only integer field. The property's Description names 1 or 2, but the setter
        /// accepts any int, and 0 is the default before assignment.
        /// </summary>
        private int _stressComb;
        private double _Sig_E;
        /// <summary>
        /// This field is separate from _alpha. Both properties describe an aspect ratio, but the
        /// class never copies one into the other, so each must be set on its own.
        /// </summary>
        private double _alfa;
        private double _F_long;
        private string _caseSig;
        private string _caseTau;
        private double _K_x;
        private double _K_y;
        private double _K_tau;
        private double _C_x;
        private double _C_y;
        private double _C_tau;
        private double _gammaC;
        private double _radius;
        private double _psi_x;
        private double _psi_y;
        #endregion

        /// <summary>
        /// IsMetaDataClass returns this flag. Nothing in the class assigns it, so a newly
        /// constructed instance reports false.
        /// </summary>
        private bool _isMetaDataClass;

        #region Properties
        /// <summary>
        /// Every attribute argument is passed as a string, numeric ones such as NumberOfDecimals
        /// and TargetColumn included. The Name attribute is the label attached to the value and may
        /// differ from the C# property name, so renaming either one leaves the other unchanged.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate script identification")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            // The accessors are pass-through, so null and empty strings are stored exactly as
            // given.
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// The Description text here is identical to that of PanelScriptID, so only the Name
        /// attribute and the property name tell the two apart.
        /// </summary>
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate script identification")]
        [CustomFormat(" ")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }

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
            get { return _Panel; }
            set { _Panel = value; }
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
            get { return _Plate; }
            set { _Plate = value; }
        }

        /// <summary>
        /// The Name here is EPP id, with a space, while the property is EPPId. Anything that looks
        /// values up by Name must use the spaced form.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("EPP for t_p_req")]
        [CustomFormat(" ")]
        [Name("EPP id")]
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId = value; }
        }

        /// <summary>
        /// ParameterType strings are written by hand and must stay in step with the declared C#
        /// type. Changing double to another type here needs the string updated too. XPos uses
        /// ColumnType 4, while the other coordinate properties use 1.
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
            get { return _XPos; }
            set { _XPos = value; }
        }

        /// <summary>
        /// The four start and end coordinates are independent values in mm, per their Descriptions.
        /// No ordering between start and end is checked.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start y-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("Start Y")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start z-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("Start Z")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End y-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("End Y")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End z-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("End Z")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }

        /// <summary>
        /// No code here derives isOK from eta_act and eta_all. The caller must set it to match the
        /// utilisation values stored in the same row.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("t buc OK")]
        [Description("Yes/No!")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// This is one of only three properties, with t_buc and t_buc_gr, whose TargetColumn is not
        /// -1. Here it is 12, while those two use 15 and 16.
        /// </summary>
        [Name("eta_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("12")]
        [Description("Actual utilisation factor")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double eta_act
        {
            get { return _eta_act; }
            set { _eta_act = value; }
        }

        /// <summary>
        /// The allowable factor is stored independently of eta_act. No comparison between the two
        /// happens in this class.
        /// </summary>
        [Name("eta_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [Description("Allowable utilisation factor")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double eta_all
        {
            get { return _eta_all; }
            set { _eta_all = value; }
        }

        /// <summary>
        /// The value is set by the caller, not computed here. The Description gives eta all / eta
        /// act * 100, so eta_all 1.0 with eta_act 0.8 gives 125, above the Max=120 written in
        /// CustomFormat. If eta_act were left at 0, that formula would divide by zero, and nothing
        /// here guards it.
        /// </summary>
        [Name("eta_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("% compliance: eta all / eta act * 100")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnVisible("0")]
        public double eta_rel
        {
            get { return _eta_rel; }
            set { _eta_rel = value; }
        }

        /// <summary>
        /// The corrosion addition is in mm, per the Description. It is not subtracted from or added
        /// to any thickness inside this class.
        /// </summary>
        [Name("t_c")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition [mm]")]
        [CustomFormat(" ")]
        public double t_c
        {
            get { return _t_c; }
            set { _t_c = value; }
        }

        /// <summary>
        /// Property t_p carries the Name t_act and holds the net thickness. t_p_gr, named t_act_gr,
        /// holds the gross value. Neither one is computed from the other or from t_c here.
        /// </summary>
        [Name("t_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Net thickness of plate panel [mm]")]
        [CustomFormat(" ")]
        public double t_p
        {
            get { return _t_p; }
            set { _t_p = value; }
        }

        [Name("t_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross thickness of plate [mm]")]
        [CustomFormat(" ")]
        public double t_p_gr
        {
            get { return _t_p_gr; }
            set { _t_p_gr = value; }
        }

        /// <summary>
        /// Property t_buc carries the Name t_buc_net. Its Description defines it as the estimated
        /// minimum net thickness at which eta_act equals eta_all, and the caller supplies it.
        /// </summary>
        [Name("t_buc_net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("15")]
        [ColumnVisible("2")]
        [Description("Estimated minimum net plate thickness to get eta_act=eta_all [mm]")]
        [CustomFormat(" ")]
        public double t_buc
        {
            get { return _t_buc; }
            set { _t_buc = value; }
        }

        /// <summary>
        /// This is the gross counterpart of t_buc, with TargetColumn 16 and ColumnVisible 3. No
        /// other property uses that ColumnVisible value.
        /// </summary>
        [Name("t_buc_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("16")]
        [ColumnVisible("3")]
        [Description("Estimated required gross thickness of plate to get eta_act = eta_all [mm]")]
        [CustomFormat(" ")]
        public double t_buc_gr
        {
            get { return _t_buc_gr; }
            set { _t_buc_gr = value; }
        }

        /// <summary>
        /// The Description defines this as a net thickness with 0.5tc deducted. For example, with
        /// t_c = 2.0 mm the deduction is 1.0 mm. The arithmetic belongs to the caller.
        /// </summary>
        [Name("t_i_n50")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Net thickness of plate panel with deduction of 0.5tc [mm]")]
        [CustomFormat(" ")]
        public double t_i_n50
        {
            get { return _t_i_n50; }
            set { _t_i_n50 = value; }
        }

        /// <summary>
        /// b is the short side and a the long side, per their Descriptions. Nothing enforces b
        /// &lt;= a, so swapped values are stored unchanged.
        /// </summary>
        [Name("b")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Short side length of panel [mm]")]
        [CustomFormat(" ")]
        public double b
        {
            get { return _b; }
            set { _b = value; }
        }

        [Name("a")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Long side length of panel [mm]")]
        [CustomFormat(" ")]

        public double a
        {
            get { return _a; }
            set { _a = value; }
        }

        /// <summary>
        /// The stiffener spacing s is stored separately from b and a, and the class does not relate
        /// them.
        /// </summary>
        [Name("s")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Spacing between stiffeners [mm]")]
        [CustomFormat(" ")]
        public double s
        {
            get { return _s; }
            set { _s = value; }
        }

        /// <summary>
        /// This is an aspect ratio stored as given. It is distinct from the alfa property further
        /// down.
        /// </summary>
        [Name("alpha")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Aspect ratio")]
        [CustomFormat(" ")]
        public double alpha
        {
            get { return _alpha; }
            set { _alpha = value; }
        }

        /// <summary>
        /// The Name attribute is ReH_P, without the underscore between R and eH used in the
        /// property name.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress for plate [N/mm^2]")]
        [CustomFormat(" ")]
        [Name("ReH_P")]
        public double R_eH_P
        {
            get { return _R_eH_P; }
            set { _R_eH_P = value; }
        }

        /// <summary>
        /// The applied stresses are in N/mm^2. The setters keep whatever sign the caller passes, so
        /// any sign convention comes from the caller.
        /// </summary>
        [Name("sigma_x")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Applied sigma x [N/mm^2]")]
        [CustomFormat(" ")]
        public double sigma_x
        {
            get { return _sigma_x; }
            set { _sigma_x = value; }
        }

        [Name("sigma_y")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Applied sigma y [N/mm^2]")]
        [CustomFormat(" ")]
        public double sigma_y
        {
            get { return _sigma_y; }
            set { _sigma_y = value; }
        }

        [Name("tau")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Applied shear stress [N/mm^2]")]
        [CustomFormat(" ")]
        public double tau
        {
            get { return _tau; }
            set { _tau = value; }
        }

        /// <summary>
        /// The Name attribute is S_ with a trailing underscore, while the C# property is S.
        /// </summary>
        [Name("S_")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Partial safety factor")]
        [CustomFormat(" ")]
        public double S
        {
            get { return _S; }
            set { _S = value; }
        }

        /// <summary>
        /// The four load-description strings, loadScenario, loadCondition, loadCase and SagHog,
        /// carry no ColumnType attribute, unlike every other property.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Load scenario")]
        [CustomFormat(" ")]
        [Name("Load scenario")]
        public string loadScenario
        {
            get { return _loadScenario; }
            set { _loadScenario = value; }
        }

        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Load condition")]
        [CustomFormat(" ")]
        [Name("Load condition")]
        public string loadCondition
        {
            get { return _loadCondition; }
            set { _loadCondition = value; }
        }

        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Load case")]
        [CustomFormat(" ")]
        [Name("Load case")]
        public string loadCase
        {
            get { return _loadCase; }
            set { _loadCase = value; }
        }

        /// <summary>
        /// The Description calls this sagging or hogging SWBM. It is free text, and no fixed set of
        /// values is checked.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Sagging or hogging SWBM")]
        [CustomFormat(" ")]
        [Name("Sag Hog")]
        public string SagHog
        {
            get { return _SagHog; }
            set { _SagHog = value; }
        }

        /// <summary>
        /// ParameterType is System.Int32 here to match the int type. It is the only property
        /// declared with that type.
        /// </summary>
        [ParameterType("System.Int32")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stress combination: 1 or 2")]
        [CustomFormat(" ")]
        [Name("Stress comb")]
        public int stressComb
        {
            get { return _stressComb; }
            set { _stressComb = value; }
        }

        /// <summary>
        /// The Name attribute is sigma_E, while the C# property is Sig_E.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Reference stress [N/mm^2]")]
        [CustomFormat(" ")]
        [Name("sigma_E")]
        public double Sig_E
        {
            get { return _Sig_E; }
            set { _Sig_E = value; }
        }

        /// <summary>
        /// This is a second aspect-ratio value, shown with ColumnVisible 2, while alpha uses 0. The
        /// two may hold different numbers.
        /// </summary>
        [Name("alfa")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Aspect ratio")]
        [CustomFormat(" ")]
        public double alfa
        {
            get { return _alfa; }
            set { _alfa = value; }
        }

        [Name("F_long")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Correction factor")]
        [CustomFormat(" ")]
        public double F_long
        {
            get { return _F_long; }
            set { _F_long = value; }
        }

        /// <summary>
        /// caseSig and caseTau share the Description text Relevant case in Table 1 or 2. They are
        /// free strings, and the class does not check the case identifiers.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Relevant case in Table 1 or 2")]
        [CustomFormat(" ")]
        [Name("case sigma")]
        public string caseSig
        {
            get { return _caseSig; }
            set { _caseSig = value; }
        }

        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Relevant case in Table 1 or 2")]
        [CustomFormat(" ")]
        [Name("case tau")]
        public string caseTau
        {
            get { return _caseTau; }
            set { _caseTau = value; }
        }

        /// <summary>
        /// K_x, K_y and K_tau are the buckling factors, and C_x, C_y and C_tau the reduction
        /// factors, for the x, y and tau directions. Each pair is stored independently with no link
        /// between them.
        /// </summary>
        [Name("K_x")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Buckling factor")]
        [CustomFormat(" ")]
        public double K_x
        {
            get { return _K_x; }
            set { _K_x = value; }
        }

        [Name("K_y")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Buckling factor")]
        [CustomFormat(" ")]
        public double K_y
        {
            get { return _K_y; }
            set { _K_y = value; }
        }

        [Name("K_tau")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Buckling factor")]
        [CustomFormat(" ")]
        public double K_tau
        {
            get { return _K_tau; }
            set { _K_tau = value; }
        }

        [Name("C_x")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Reduction factor")]
        [CustomFormat(" ")]
        public double C_x
        {
            get { return _C_x; }
            set { _C_x = value; }
        }

        [Name("C_y")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Reduction factor")]
        [CustomFormat(" ")]
        public double C_y
        {
            get { return _C_y; }
            set { _C_y = value; }
        }

        [Name("C_tau")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Reduction factor")]
        [CustomFormat(" ")]
        public double C_tau
        {
            get { return _C_tau; }
            set { _C_tau = value; }
        }

        /// <summary>
        /// The Description calls this the stress multiplier factor at failure. It is stored as
        /// given and not derived from the stresses or factors in this row.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Stress multiplayer factor at failure")]
        [CustomFormat(" ")]
        [Name("gamma C")]
        public double gammaC
        {
            get { return _gammaC; }
            set { _gammaC = value; }
        }

        /// <summary>
        /// The Name attribute is R. The Description gives the panel radius in mm, and it defaults
        /// to 0 when not set.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Radius of panel [mm]")]
        [CustomFormat(" ")]
        [Name("R")]
        public double radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        /// <summary>
        /// psi_x and psi_y are the only properties without Description and CustomFormat attributes.
        /// They are also the only ones with NumberOfDecimals 4.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("4")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Name("psi_x")]
        public double psi_x
        {
            get { return _psi_x; }
            set { _psi_x = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("4")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Name("psi_y")]
        public double psi_y
        {
            get { return _psi_y; }
            set { _psi_y = value; }
        }
        #endregion

        #region MetaData Implementations

        /// <summary>
        /// This returns the _isMetaDataClass flag unchanged. The class never assigns that flag, so
        /// the result here is false for a constructed instance.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// This returns the _metaDataReference text, which stays RowMetaData unless a deserialized
        /// stream supplied another value.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        #endregion

    }
}
