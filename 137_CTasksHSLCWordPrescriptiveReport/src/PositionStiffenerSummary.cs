// Namespace setup
namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;
    #region Enums
    #endregion

    #region Model


    /// <summary>
    /// Holds one summary row for a stiffener position: identifiers, location, profile data,
    /// pass/fail verdicts, actual and required section and thickness values, and compliance
    /// figures. Every property only reads or writes its backing field, so nothing is computed,
    /// rounded or checked here, and the ratios and verdicts must be filled in consistently by
    /// whoever builds the row. The attributes on each property carry column name, type, decimals,
    /// visibility, description and format text for code that reads this metadata. Because the type
    /// is [Serializable], runtime serialization works on these private fields, so renaming or
    /// retyping a field changes the serialized form.
    /// </summary>
    [Serializable]
    public class PositionStiffenerSummary
    {
        #region Variables
        /// <summary>
        /// Panel identifier; like every string field here it stays null until set, and no property
        /// trims, validates or rejects empty values.
        /// </summary>
        private string _PanelScriptID;

        /// <summary>
        /// Panel name kept separately from _PanelScriptID; nothing ties the two together, so they
        /// can disagree if they are set from different sources.
        /// </summary>
        private string _Panel;

        /// <summary>
        /// Stiffener identifier; with _PanelScriptID it is the only identifying data in the row,
        /// and this class does not enforce uniqueness across rows.
        /// </summary>
        private string _StiffenerScriptID;

        /// <summary>
        /// Stiffener number held as text, so any sort over these rows compares strings ("10" before
        /// "9") unless the consumer converts it.
        /// </summary>
        private string _Stiffener;

        /// <summary>
        /// X position in millimetres per its Description; a double defaults to 0, so an unset
        /// position looks the same as a real position at the origin.
        /// </summary>
        private double _XPos;

        private double _YPos;

        private double _ZPos;

        /// <summary>
        /// Profile type, exposed through the property named Type while its column name is "Profile
        /// type"; search for both names when tracing where it is filled or shown.
        /// </summary>
        private string _Type;

        /// <summary>
        /// Stiffener dimension as free text; nothing here parses it into the separate thickness and
        /// breadth fields further down, so those must be set on their own.
        /// </summary>
        private string _Dimension;

        /// <summary>
        /// Text naming the governing rule requirement; no code links it to any of the numeric
        /// requirement fields, so it is not updated when they change.
        /// </summary>
        private string _Governing_Req;

        /// <summary>
        /// Overall verdict as a string; its Description and CustomFormat list the values "Yes" and
        /// "No!" and map them to green and red, so a different spelling such as "No" matches
        /// neither listed entry.
        /// </summary>
        private string _isOK;

        /// <summary>
        /// Sea impact verdict using the same "Yes"/"No!" convention; it is set independently, and
        /// _isOK is not combined from it here.
        /// </summary>
        private string _SeaImpactIsOK;

        /// <summary>
        /// Ice verdict with the same convention; none of the three verdict strings is derived from
        /// another in this class.
        /// </summary>
        private string _Ice_isOK;

        /// <summary>
        /// Web corrosion addition in millimetres; it is only stored and is not subtracted from any
        /// thickness in this class.
        /// </summary>
        private double _tc_w;

        /// <summary>
        /// Flange corrosion addition in millimetres, likewise only stored.
        /// </summary>
        private double _tc_f;

        /// <summary>
        /// Minimum yield stress of the stiffener in N/mm^2.
        /// </summary>
        private double _ReH;

        /// <summary>
        /// Gross section modulus in cm3, kept beside _Z_net; the class does not derive either value
        /// from the other.
        /// </summary>
        private double _Z_act_gr;

        /// <summary>
        /// Actual net section modulus in cm3, and the numerator of the percentage held in
        /// _Rel_Z_loc_req.
        /// </summary>
        private double _Z_net;

        /// <summary>
        /// Required net section modulus in cm3; it is stored separately from the yielding
        /// requirement in _Z_loc_req, and neither is chosen from the other here.
        /// </summary>
        private double _Z_req;

        /// <summary>
        /// Required net section modulus for yielding in cm3, and the denominator of _Rel_Z_loc_req.
        /// </summary>
        private double _Z_loc_req;

        /// <summary>
        /// Percentage compliance per its Description, Z_net / Z_loc_req * 100, stored rather than
        /// computed: for Z_net 450 and Z_loc_req 500 the caller stores 90, inside the
        /// Min=80;Max=120 band named in its format. With a zero requirement the quotient is
        /// infinite, so the caller has to decide what to store.
        /// </summary>
        private double _Rel_Z_loc_req;

        /// <summary>
        /// Actual net moment of inertia for buckling in cm4, including attached plating, and the
        /// numerator of _Rel_I_buc_req.
        /// </summary>
        private double _I_act_buc_net;

        /// <summary>
        /// Required net moment of inertia for buckling in cm4, and the denominator of
        /// _Rel_I_buc_req.
        /// </summary>
        private double _I_buc_req_net;

        /// <summary>
        /// I_act_buc_net / I_buc_req_net * 100 as stored by the caller: 300 over 250 gives 120; its
        /// format names a 0 to 200 band, wider than the 80 to 120 band of the other percentage
        /// fields.
        /// </summary>
        private double _Rel_I_buc_req;

        /// <summary>
        /// Net web thickness in millimetres, distinct from the gross value in _tw_gr; the
        /// difference between them is not worked out here.
        /// </summary>
        private double _tw;

        /// <summary>
        /// Actual gross web thickness in millimetres; it is the value subtracted in all three web
        /// differences below.
        /// </summary>
        private double _tw_gr;

        /// <summary>
        /// Required gross web thickness for yielding in millimetres.
        /// </summary>
        private double _tw_loc_req;

        /// <summary>
        /// A difference, not a percentage: tw_loc_req - tw_gr in millimetres. For a requirement of
        /// 9.5 and an actual 10.0 the caller stores -0.5, so a negative value means the web is
        /// thicker than required; the format band runs from -2 to 2.1 with the Inv flag.
        /// </summary>
        private double _Rel_tw_loc_req;

        /// <summary>
        /// Required minimum gross web thickness in millimetres.
        /// </summary>
        private double _tw_min_req;

        /// <summary>
        /// tw_min_req - tw_gr in millimetres; 8.0 - 10.0 gives -2.0, right on the lower edge of the
        /// format band.
        /// </summary>
        private double _Rel_tw_min_req;

        /// <summary>
        /// Required gross web thickness for slenderness in millimetres.
        /// </summary>
        private double _tw_slend_req;

        /// <summary>
        /// tw_slend_req - tw_gr in millimetres; 10.4 - 10.0 gives 0.4, a positive value, meaning
        /// the requirement exceeds the actual web.
        /// </summary>
        private double _Rel_tw_slend_req;

        /// <summary>
        /// Actual gross flange thickness in millimetres, shown under the column name tf_act_gr; it
        /// is subtracted in both flange thickness differences.
        /// </summary>
        private double _tf;

        /// <summary>
        /// Required minimum gross flange thickness in millimetres.
        /// </summary>
        private double _tf_min_req;

        /// <summary>
        /// tf_min_req - tf in millimetres; 11.0 - 12.0 gives -1.0.
        /// </summary>
        private double _Rel_tf_min_req;

        /// <summary>
        /// Required gross flange thickness for slenderness in millimetres.
        /// </summary>
        private double _tf_slend_req;

        /// <summary>
        /// tf_slend_req - tf in millimetres, same sign rule as the web differences: positive when
        /// the requirement is larger.
        /// </summary>
        private double _Rel_tf_slend_req;

        /// <summary>
        /// Actual gross flange breadth in millimetres, used as the subtrahend for
        /// _Rel_bf_slend_req.
        /// </summary>
        private double _bf;

        /// <summary>
        /// Required minimum gross flange breadth for slenderness in millimetres.
        /// </summary>
        private double _bf_slend_req;

        /// <summary>
        /// bf_slend_req - bf in millimetres; 118 - 120 gives -2, with the same -2 to 2.1 band as
        /// the thickness differences.
        /// </summary>
        private double _Rel_bf_slend_req;

        /// <summary>
        /// Actual eta; its attribute declares three decimals while the field keeps the full double.
        /// </summary>
        private double _Eta_act;

        /// <summary>
        /// Allowed eta, declared with two decimals.
        /// </summary>
        private double _Eta_all;

        /// <summary>
        /// Ratio in the opposite order to the others: Eta_all / Eta_act * 100, so a lower actual
        /// value gives a higher figure, as 0.90 / 0.75 * 100 = 120; a zero Eta_act leaves the
        /// quotient undefined for the caller to handle.
        /// </summary>
        private double _Rel_Eta;

        /// <summary>
        /// Fatigue life in years and the numerator of _Rel_Tlife; its format string is just "Max".
        /// </summary>
        private double _Tlife;

        /// <summary>
        /// Design fatigue life in years and the denominator of _Rel_Tlife.
        /// </summary>
        private double _TdesLife;

        /// <summary>
        /// Critical hotspot as an integer; it defaults to 0 when never set, which cannot be told
        /// apart from a set value of 0.
        /// </summary>
        private int _HotSpot;

        /// <summary>
        /// Tlife / TdesLife * 100 as stored by the caller: 20 years over 25 gives 80, the lower
        /// edge of the Min=80;Max=120 band.
        /// </summary>
        private double _Rel_Tlife;

        /// <summary>
        /// Flag reported by IsMetaDataClass; as a bool field it starts out false unless assigned.
        /// </summary>
        private bool _isMetaDataClass;

        #endregion

        #region Construction
        /// <summary>
        /// The Metadata reference used to construct this MetaData class
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets PanelScriptID
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(@" ")]
        public string PanelScriptID { get => _PanelScriptID; set => _PanelScriptID = value; }

        /// <summary>
        /// Gets or sets Panel
        /// </summary>
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(@" ")]
        [Description("Panel name")]
        public string Panel { get => _Panel; set => _Panel = value; }

        /// <summary>
        /// Gets or sets StiffenerScriptID
        /// </summary>
        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener ID")]
        [CustomFormat(@" ")]
        public string StiffenerScriptID { get => _StiffenerScriptID; set => _StiffenerScriptID = value; }

        /// <summary>
        /// Gets or sets Stiffener
        /// </summary>
        [Name("Stiffener")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        [CustomFormat(@" ")]
        public string Stiffener { get => _Stiffener; set => _Stiffener = value; }

        /// <summary>
        /// Gets or sets X Pos
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(@" ")]
        public double XPos { get => _XPos; set => _XPos = value; }

        /// <summary>
        /// Gets or sets Y Pos
        /// </summary>
        [Name("Y Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Y coorinate [mm]")]
        [CustomFormat(@" ")]
        public double YPos { get => _YPos; set => _YPos = value; }

        /// <summary>
        /// Gets or sets Z Pos
        /// </summary>
        [Name("Z Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        [CustomFormat(@" ")]
        public double ZPos { get => _ZPos; set => _ZPos = value; }

        /// <summary>
        /// Gets or sets Profile type
        /// </summary>
        [Name("Profile type")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(@" ")]
        public string Type { get => _Type; set => _Type = value; }

        /// <summary>
        /// Gets or sets Dimension
        /// </summary>
        [Name("Dimension")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener dimension")]
        [CustomFormat(@" ")]
        public string Dimension { get => _Dimension; set => _Dimension = value; }

        /// <summary>
        /// Gets or sets Governing Req.
        /// </summary>
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Governing rule requirement")]
        [CustomFormat(@" ")]
        public string Governing_Req { get => _Governing_Req; set => _Governing_Req = value; }

        /// <summary>
        /// Gets or sets Stiffener OK
        /// </summary>
        [Name("Stiffener OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat(@"Yes=Green;No!=Red")]
        public string isOK { get => _isOK; set => _isOK = value; }

        /// <summary>
        /// Gets or sets Sea imp OK
        /// </summary>
        [Name("Sea imp OK")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Sea impact requiremet OK")]
        [CustomFormat(@"Yes=Green;No!=Red")]
        public string SeaImpactIsOK { get => _SeaImpactIsOK; set => _SeaImpactIsOK = value; }

        /// <summary>
        /// Gets or sets Ice OK
        /// </summary>
        [Name("Ice OK")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Ice requirements OK")]
        [CustomFormat(@"Yes=Green;No!=Red")]
        public string Ice_isOK { get => _Ice_isOK; set => _Ice_isOK = value; }

        /// <summary>
        /// Gets or sets tc w
        /// </summary>
        [Name("tc w")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition web [mm]")]
        [CustomFormat(@" ")]
        public double tc_w { get => _tc_w; set => _tc_w = value; }

        /// <summary>
        /// Gets or sets tc f
        /// </summary>
        [Name("tc f")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition flange [mm]")]
        [CustomFormat(@" ")]
        public double tc_f { get => _tc_f; set => _tc_f = value; }

        /// <summary>
        /// Gets or sets ReH
        /// </summary>
        [Name("ReH")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress for stiffener [N/mm^2]")]
        [CustomFormat(@" ")]
        public double ReH { get => _ReH; set => _ReH = value; }

        /// <summary>
        /// Gets or sets Z_act_gr
        /// </summary>
        [Name("Z_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Gross section modulus [cm3]")]
        [CustomFormat(@" ")]
        public double Z_act_gr { get => _Z_act_gr; set => _Z_act_gr = value; }

        /// <summary>
        /// Gets or sets Z_act_net
        /// </summary>
        [Name("Z_act_net")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net section modulus [cm3]")]
        [CustomFormat(@" ")]
        public double Z_net { get => _Z_net; set => _Z_net = value; }

        /// <summary>
        /// Gets or sets Z_req
        /// </summary>
        [Name("Z_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("17")]
        [ColumnVisible("2")]
        [Description("Required net section modulus [cm3]")]
        [CustomFormat(@" ")]
        public double Z_req { get => _Z_req; set => _Z_req = value; }

        /// <summary>
        /// Gets or sets Z_loc_net
        /// </summary>
        [Name("Z_loc_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("17")]
        [ColumnVisible("0")]
        [Description("Required net section modulus (yielding) [cm3]")]
        [CustomFormat(@" ")]
        public double Z_loc_req { get => _Z_loc_req; set => _Z_loc_req = value; }

        /// <summary>
        /// Gets or sets Rel_Z_loc_req
        /// </summary>
        [Name("Rel_Z_loc_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("% compliance: Z act net/Z loc net * 100")]
        [CustomFormat(@"Min=80;Max=120")]
        public double Rel_Z_loc_req { get => _Rel_Z_loc_req; set => _Rel_Z_loc_req = value; }

        /// <summary>
        /// Gets or sets I act buc net
        /// </summary>
        [Name("I act buc net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Actual net moment of inertia including effective width of attached plating (buckling) [cm4]")]
        [CustomFormat(@" ")]
        public double I_act_buc_net { get => _I_act_buc_net; set => _I_act_buc_net = value; }

        /// <summary>
        /// Gets or sets I buc req net
        /// </summary>
        [Name("I buc req net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("21")]
        [ColumnVisible("0")]
        [Description("Required net moment of inertia including effective width of attached plating (buckling) [cm4]")]
        [CustomFormat(@" ")]
        public double I_buc_req_net { get => _I_buc_req_net; set => _I_buc_req_net = value; }

        /// <summary>
        /// Gets or sets Rel I buc req
        /// </summary>
        [Name("Rel I buc req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("% compliance: I act buc net/I buc req net * 100")]
        [CustomFormat(@"Min=0;Max=200")]
        public double Rel_I_buc_req { get => _Rel_I_buc_req; set => _Rel_I_buc_req = value; }

        /// <summary>
        /// Gets or sets tw
        /// </summary>
        [Name("tw")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Net web thickness [mm]")]
        [CustomFormat(@" ")]
        public double tw { get => _tw; set => _tw = value; }

        /// <summary>
        /// Gets or sets tw_act_gr
        /// </summary>
        [Name("tw_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross web thickness [mm]")]
        public double tw_gr { get => _tw_gr; set => _tw_gr = value; }

        /// <summary>
        /// Gets or sets tw_loc_gr
        /// </summary>
        [Name("tw_loc_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("25")]
        [ColumnVisible("0")]
        [Description("Required gross web thickness (yielding) [mm]")]
        [CustomFormat(@" ")]
        public double tw_loc_req { get => _tw_loc_req; set => _tw_loc_req = value; }

        /// <summary>
        /// Gets or sets Rel_tw_loc_req
        /// </summary>
        [Name("Rel_tw_loc_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw loc gr - tw act gr [mm]")]
        [CustomFormat(@"Min=-2;Max=2.1;Inv")]
        public double Rel_tw_loc_req { get => _Rel_tw_loc_req; set => _Rel_tw_loc_req = value; }

        /// <summary>
        /// Gets or sets tw_min_gr
        /// </summary>
        [Name("tw_min_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("25")]
        [ColumnVisible("0")]
        [Description("Required minimum gross web thickness [mm]")]
        [CustomFormat(@" ")]
        public double tw_min_req { get => _tw_min_req; set => _tw_min_req = value; }

        /// <summary>
        /// Gets or sets Rel_tw_min_req
        /// </summary>
        [Name("Rel_tw_min_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw min gr - tw act gr [mm]")]
        [CustomFormat(@"Min=-2;Max=2.1;Inv")]
        public double Rel_tw_min_req { get => _Rel_tw_min_req; set => _Rel_tw_min_req = value; }

        /// <summary>
        /// Gets or sets tw_slend_gr
        /// </summary>
        [Name("tw_slend_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("25")]
        [ColumnVisible("0")]
        [Description("Required gross web thickness (slenderness) [mm]")]
        [CustomFormat(@" ")]
        public double tw_slend_req { get => _tw_slend_req; set => _tw_slend_req = value; }

        /// <summary>
        /// Gets or sets Rel_tw_slend_req
        /// </summary>
        [Name("Rel_tw_slend_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw slend gr - tw act gr [mm]")]
        [CustomFormat(@"Min=-2;Max=2.1;Inv")]
        public double Rel_tw_slend_req { get => _Rel_tw_slend_req; set => _Rel_tw_slend_req = value; }

        /// <summary>
        /// Gets or sets tf_act_gr
        /// </summary>
        [Name("tf_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross flange thickness [mm]")]
        [CustomFormat(@" ")]
        public double tf { get => _tf; set => _tf = value; }

        /// <summary>
        /// Gets or sets tf_min_gr
        /// </summary>
        [Name("tf_min_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("32")]
        [ColumnVisible("0")]
        [Description("Required minimum gross flange thickness [mm]")]
        [CustomFormat(@" ")]
        public double tf_min_req { get => _tf_min_req; set => _tf_min_req = value; }

        /// <summary>
        /// Gets or sets Rel_tf_min_req
        /// </summary>
        [Name("Rel_tf_min_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tf min gr - tf act gr [mm]")]
        [CustomFormat(@"Min=-2;Max=2.1;Inv")]
        public double Rel_tf_min_req { get => _Rel_tf_min_req; set => _Rel_tf_min_req = value; }

        /// <summary>
        /// Gets or sets tf_slend_gr
        /// </summary>
        [Name("tf_slend_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("32")]
        [ColumnVisible("0")]
        [Description("Required gross flange thickness (slenderness) [mm]")]
        [CustomFormat(@" ")]
        public double tf_slend_req { get => _tf_slend_req; set => _tf_slend_req = value; }

        /// <summary>
        /// Gets or sets Rel_tf_slend_req
        /// </summary>
        [Name("Rel_tf_slend_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tf slend gr - tf act gr [mm]")]
        [CustomFormat(@"Min=-2;Max=2.1;Inv")]
        public double Rel_tf_slend_req { get => _Rel_tf_slend_req; set => _Rel_tf_slend_req = value; }

        /// <summary>
        /// Gets or sets bf_act_gr
        /// </summary>
        [Name("bf_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross flange breadth [mm]")]
        [CustomFormat(@" ")]
        public double bf { get => _bf; set => _bf = value; }

        /// <summary>
        /// Gets or sets bf_slend_gr
        /// </summary>
        [Name("bf_slend_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("37")]
        [ColumnVisible("0")]
        [Description("Required minimum gross flange breadth (slenderness) [mm]")]
        [CustomFormat(@" ")]
        public double bf_slend_req { get => _bf_slend_req; set => _bf_slend_req = value; }

        /// <summary>
        /// Gets or sets Rel_bf_slend_req
        /// </summary>
        [Name("Rel_bf_slend_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("bf slend gr - bf act gr [mm]")]
        [CustomFormat(@"Min=-2;Max=2.1;Inv")]
        public double Rel_bf_slend_req { get => _Rel_bf_slend_req; set => _Rel_bf_slend_req = value; }

        /// <summary>
        /// Gets or sets Eta_act
        /// </summary>
        [Name("Eta_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [Description("Eta actual")]
        [CustomFormat(@" ")]
        public double Eta_act { get => _Eta_act; set => _Eta_act = value; }

        /// <summary>
        /// Gets or sets Eta_all
        /// </summary>
        [Name("Eta_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Eta allowed")]
        [CustomFormat(@" ")]
        public double Eta_all { get => _Eta_all; set => _Eta_all = value; }

        /// <summary>
        /// Gets or sets eta_rel
        /// </summary>
        [Name("eta_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta all / eta act * 100")]
        [CustomFormat(@"Min=80;Max=120")]
        public double Rel_Eta { get => _Rel_Eta; set => _Rel_Eta = value; }

        /// <summary>
        /// Gets or sets Fatigue life
        /// </summary>
        [Name("T life")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("44")]
        [ColumnVisible("1")]
        [Description("Fatigue life [years]")]
        [CustomFormat(@"Max")]
        public double Tlife { get => _Tlife; set => _Tlife = value; }

        /// <summary>
        /// Gets or sets T des life
        /// </summary>
        [Name("T des life")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Design fatigue life [years]")]
        [CustomFormat(@" ")]
        public double TdesLife { get => _TdesLife; set => _TdesLife = value; }

        /// <summary>
        /// Gets or sets Hot spot
        /// </summary>
        [Name("Hot spot")]
        [ParameterType("System.Int32")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Critical hotspot")]
        [CustomFormat(@" ")]
        public int HotSpot { get => _HotSpot; set => _HotSpot = value; }

        /// <summary>
        /// Gets or sets Rel_Tlife
        /// </summary>
        [Name("Rel_Tlife")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: Tlife/TdesLife * 100")]
        [CustomFormat(@"Min=80;Max=120")]
        public double Rel_Tlife { get => _Rel_Tlife; set => _Rel_Tlife = value; }
        #endregion

        #region Methods
        /// <summary>
        /// This method returns true if this class is decorated with the MetaData decorator
        /// </summary>
        /// <returns></returns>
        public bool IsMetaDataClass()
        {
            // Reports the stored flag as is; it does not inspect the attributes on this class to
            // decide.
            return _isMetaDataClass;
        }

        /// <summary>
        /// This method returns the reference to the specific MetaData that was used to instantiate this class
        /// </summary>
        /// <returns></returns>
        public string GetMetaDataReference()
        {
            // Returns the reference held in _metaDataReference, which the field initializer sets
            // to "RowMetaData"; the field is not readonly, so a serialized object restores
            // whatever value was stored with it.
            return _metaDataReference;
        }
        #endregion
    }
    #endregion

}
