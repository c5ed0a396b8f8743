/*
 * Holds one row of results from a stiffener's sea impact check: identifiers, position, profile
 * data, pass/fail strings, required and actual sizes, and the load and geometry inputs behind
 * them. Each public property is a plain get/set wrapper over a private field, with no validation
 * and no derived values. Whatever code fills the object must therefore keep related values such as
 * RelZ, Z_act_net and Z_req_net consistent itself. Attributes from the imported MetaData namespace
 * give each property a display name, type name, decimals, visibility and format text. The two
 * methods at the end expose metadata settings to whatever reads those annotations.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.GALRETO
{
  /// <summary>
  /// Because the type is marked serializable, formatters that walk fields store the private backing
  /// fields, not the properties. Renaming a field changes the serialized shape even when the
  /// property name stays the same.
  /// </summary>
  [Serializable]
  public class StiffenerSeaImpactResult
  {
    /// <summary>
    /// String properties default to null until assigned, so an identifier left unset reads as null
    /// rather than as an empty string.
    /// </summary>
    private string _PanelScriptID;
    [Name("PanelScriptID")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Panel ID")]
    [CustomFormat(" ")]
    public string PanelScriptID {
      get { return _PanelScriptID; }
      set { _PanelScriptID = value; }
    }

    /// <summary>
    /// Panel and PanelScriptID are independent strings; setting one does not update the other, so
    /// both must be filled to keep name and identifier in step.
    /// </summary>
    private string _Panel;
    [Name("Panel")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Panel name")]
    [CustomFormat(" ")]
    public string Panel {
      get { return _Panel; }
      set { _Panel = value; }
    }

    private string _StiffenerScriptID;
    [Name("StiffenerScriptID")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Stiffener identification")]
    [CustomFormat(" ")]
    public string StiffenerScriptID {
      get { return _StiffenerScriptID; }
      set { _StiffenerScriptID = value; }
    }

    /// <summary>
    /// The member is called Name, but its Name attribute is "Stiffener", so the display label and
    /// the C# member name differ. Match column headers by the attribute text, not by the property
    /// name.
    /// </summary>
    private string _Name;
    [Name("Stiffener")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Stiffener number")]
    [CustomFormat(" ")]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }

    /// <summary>
    /// The attributes here are listed in a different order than on neighbouring properties.
    /// Attribute order carries no meaning in C#, so only the values matter.
    /// </summary>
    private string _SpanId;
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [Description("Stiffener span ScriptID")]
    [CustomFormat(" ")]
    [Name("Span id")]
    [ColumnVisible("2")]
    public string SpanId {
      get { return _SpanId; }
      set { _SpanId = value; }
    }

    /// <summary>
    /// Free text: the Description lists three load cases, but nothing here restricts the value to
    /// them.
    /// </summary>
    private string _GoverningReq;
    [Name("Governing Req.")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Bow impact / Bottom slamming / Stern slamming")]
    [CustomFormat(" ")]
    public string GoverningReq {
      get { return _GoverningReq; }
      set { _GoverningReq = value; }
    }

    /// <summary>
    /// XPos is the only coordinate with ColumnType "4"; YPos and ZPos use "1". Keep that difference
    /// if these properties are regenerated.
    /// </summary>
    private double _XPos;
    [Name("X Pos")]
    [ParameterType("System.Double")]
    [ColumnType("4")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("x-position [mm]")]
    [CustomFormat(" ")]
    public double XPos {
      get { return _XPos; }
      set { _XPos = value; }
    }

    private double _YPos;
    [Name("Y Pos")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("y co-ordinate [mm]")]
    [CustomFormat(" ")]
    public double YPos {
      get { return _YPos; }
      set { _YPos = value; }
    }

    private double _ZPos;
    [Name("Z Pos")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("z co-ordinate [mm]")]
    [CustomFormat(" ")]
    public double ZPos {
      get { return _ZPos; }
      set { _ZPos = value; }
    }

    /// <summary>
    /// Start and end points are stored in y and z only. The class has no x start or end, so XPos is
    /// the only x value for the stiffener.
    /// </summary>
    private double _StartY;
    [Name("Start Y")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Start y-coordinate [mm]")]
    [CustomFormat(" ")]
    public double StartY {
      get { return _StartY; }
      set { _StartY = value; }
    }

    private double _StartZ;
    [Name("Start Z")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Start z-coordinate [mm]")]
    [CustomFormat(" ")]
    public double StartZ {
      get { return _StartZ; }
      set { _StartZ = value; }
    }

    private double _EndY;
    [Name("End Y")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("End y-coordinate [mm]")]
    [CustomFormat(" ")]
    public double EndY {
      get { return _EndY; }
      set { _EndY = value; }
    }

    private double _EndZ;
    [Name("End Z")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("End z-coordinate [mm]")]
    [CustomFormat(" ")]
    public double EndZ {
      get { return _EndZ; }
      set { _EndZ = value; }
    }

    /// <summary>
    /// ProfileType and Dimension are stored as text, so any numeric reading of the profile size has
    /// to happen outside this class.
    /// </summary>
    private string _ProfileType;
    [Name("Profile type")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Profile type")]
    [CustomFormat(" ")]
    public string ProfileType {
      get { return _ProfileType; }
      set { _ProfileType = value; }
    }

    private string _Dimension;
    [Name("Dimension")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Stiffener dimension")]
    [CustomFormat(" ")]
    public string Dimension {
      get { return _Dimension; }
      set { _Dimension = value; }
    }

    /// <summary>
    /// tc_w and tc_f carry no ColumnType attribute, unlike most properties, and both request one
    /// decimal.
    /// </summary>
    private double _tc_w;
    [Name("tc w")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Corrosion addition web [mm]")]
    [CustomFormat(" ")]
    public double tc_w {
      get { return _tc_w; }
      set { _tc_w = value; }
    }

    private double _tc_f;
    [Name("tc f")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Corrosion addition flange [mm]")]
    [CustomFormat(" ")]
    public double tc_f {
      get { return _tc_f; }
      set { _tc_f = value; }
    }

    /// <summary>
    /// CustomFormat pairs the exact strings "Yes" and "No!" with colours. A value such as "No"
    /// without the exclamation mark, or with different capitals, matches neither entry.
    /// </summary>
    private string _IsOK;
    [Name("Sea imp OK")]
    [ParameterType("System.String")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("3")]
    [Description("Yes/No!")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string IsOK {
      get { return _IsOK; }
      set { _IsOK = value; }
    }

    /// <summary>
    /// Z_isOK and tw_isOK hold separate results for section modulus and web thickness. IsOK is its
    /// own field and is not computed from these two here, so the caller must combine them.
    /// </summary>
    private string _Z_isOK;
    [Name("Z sea imp OK")]
    [ParameterType("System.String")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Yes/No!")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string Z_isOK {
      get { return _Z_isOK; }
      set { _Z_isOK = value; }
    }

    private string _tw_isOK;
    [Name("tw sea imp OK")]
    [ParameterType("System.String")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Yes/No!")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string tw_isOK {
      get { return _tw_isOK; }
      set { _tw_isOK = value; }
    }

    /// <summary>
    /// RelZ is stored, not derived; its Description gives it as Z_act_net / Z_req_net * 100. For
    /// example, 450 cm3 actual against 500 cm3 required gives 90, which lies inside the
    /// Min=80;Max=120 bounds in CustomFormat. If Z_req_net stays at its default 0, that division in
    /// double arithmetic gives infinity or NaN rather than throwing.
    /// </summary>
    private double _RelZ;
    [Name("Rel Z")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [CustomFormat("Min=80;Max=120")]
    [Description("% compliance: Z act net/Z sea imp net * 100")]
    public double RelZ {
      get { return _RelZ; }
      set { _RelZ = value; }
    }

    /// <summary>
    /// Section moduli are labelled cm3, positions and thicknesses mm, and spans m. Values from
    /// other sources must be converted to these units before assignment, since nothing here
    /// converts them.
    /// </summary>
    private double _Z_act_net = 0;
    [Name("Z_act_net")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Actual net section modulus [cm3]")]
    [CustomFormat(" ")]
    public double Z_act_net {
      get { return _Z_act_net; }
      set { _Z_act_net = value; }
    }

    /// <summary>
    /// Z_req_net and tw_req_gr are the only properties whose TargetColumn is not "-1"; they use
    /// "21" and "23". Change these numbers only together with whatever reads them.
    /// </summary>
    private double _Z_req_net = 0;
    [ParameterType("System.Double")]
    [NumberOfDecimals("0")]
    [ColumnVisible("0")]
    [Description("Required net section modulus [cm3]")]
    [CustomFormat(" ")]
    [Name("Z sea imp net")]
    [ColumnType("3")]
    [TargetColumn("21")]
    public double Z_req_net {
      get { return _Z_req_net; }
      set { _Z_req_net = value; }
    }

    /// <summary>
    /// Both web-thickness values are labelled gross, while the section moduli and t_p are labelled
    /// net. Keep that distinction when filling them, since nothing here converts between gross and
    /// net.
    /// </summary>
    private double _tw_act_gr;
    [Name("tw act gr")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [Description("Actual gross web thickness [mm]")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    public double tw_act_gr {
      get { return _tw_act_gr; }
      set { _tw_act_gr = value; }
    }

    private double _tw_req_gr = 0;
    [Name("tw sea imp gr")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [Description("Required gross web thickness [mm]")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [ColumnType("3")]
    [TargetColumn("23")]
    public double tw_req_gr {
      get { return _tw_req_gr; }
      set { _tw_req_gr = value; }
    }

    /// <summary>
    /// Doubles here cannot be null, so a load that was never assigned reads as zero pressure rather
    /// than as a missing value.
    /// </summary>
    private double _P = 0;
    [Name("P")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Design impact pressure [kN/m^2]")]
    [CustomFormat(" ")]
    public double P {
      get { return _P; }
      set { _P = value; }
    }

    /// <summary>
    /// fwv_uls has no CustomFormat attribute, unlike most properties, and requests two decimals.
    /// </summary>
    private double _fwv_uls = 0;
    [ParameterType("System.Double")]
    [Name("fwv_uls")]
    [ColumnVisible("1")]
    [ColumnType("0")]
    [TargetColumn("-1")]
    [NumberOfDecimals("2")]
    [Description("Coefficient for strength assessment.")]
    public double fwv_uls {
      get { return _fwv_uls; }
      set { _fwv_uls = value; }
    }

    /// <summary>
    /// s is labelled mm while l_bdg and l_shr are labelled m, so a formula mixing spacing and span
    /// needs a factor of 1000. For example, s = 800 mm is 0.8 m.
    /// </summary>
    private double _s = 0;
    [Name("s")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Stiffener spacing [mm]")]
    [CustomFormat(" ")]
    public double s {
      get { return _s; }
      set { _s = value; }
    }

    /// <summary>
    /// Left at its default 0, the yield stress would make any stress ratio that divides by it
    /// infinite or NaN. Assign it before such values are derived.
    /// </summary>
    private double _R_eH = 0;
    [Name("ReH")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Minimum yield stress for stiffener [N/mm^2]")]
    [CustomFormat(" ")]
    public double R_eH {
      get { return _R_eH; }
      set { _R_eH = value; }
    }

    /// <summary>
    /// l_bdg and l_shr request three decimals, so a span of 2.4567 m appears as 2.457 when
    /// NumberOfDecimals is honoured.
    /// </summary>
    private double _l_bdg = 0;
    [Name("l_bdg")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Effective bending span [m]")]
    [CustomFormat(" ")]
    public double l_bdg {
      get { return _l_bdg; }
      set { _l_bdg = value; }
    }

    private double _l_shr = 0;
    [Name("l_shr")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Effective shear span [m]")]
    [CustomFormat(" ")]
    public double l_shr {
      get { return _l_shr; }
      set { _l_shr = value; }
    }

    private double _f_shr = 0;
    [Name("f_shr")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Shear force distribution factor")]
    [CustomFormat(" ")]
    public double f_shr {
      get { return _f_shr; }
      set { _f_shr = value; }
    }

    private double _d_shr = 0;
    [Name("d_shr")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Effective shear depth [mm]")]
    [CustomFormat(" ")]
    public double d_shr {
      get { return _d_shr; }
      set { _d_shr = value; }
    }

    /// <summary>
    /// f_pl, n_s and f_shr each request one decimal; a factor such as 0.75 is shown as 0.8 under
    /// that setting.
    /// </summary>
    private double _f_pl = 0;
    [Name("f pl")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Bending moment factor")]
    [CustomFormat(" ")]
    public double f_pl {
      get { return _f_pl; }
      set { _f_pl = value; }
    }

    private double _n_s = 0;
    [Name("n s")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("End fixation factor")]
    [CustomFormat(" ")]
    public double n_s {
      get { return _n_s; }
      set { _n_s = value; }
    }

    private double _t_p = 0;
    [Name("t p")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Net thickness of attached plating [mm]")]
    [CustomFormat(" ")]
    public double t_p {
      get { return _t_p; }
      set { _t_p = value; }
    }

    /// <summary>
    /// By their Descriptions, C, h_0, alpha and beta belong to bow impact and stern slamming, while
    /// c_1, c_2 and B_B belong to bottom slamming. All are stored side by side, so the inputs for a
    /// case that was not evaluated stay at their default 0 unless the caller sets them.
    /// </summary>
    private double _C = 0;
    [Name("C")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Bow impact / stern slamming pressure coefficient")]
    [CustomFormat(" ")]
    public double C {
      get { return _C; }
      set { _C = value; }
    }

    private double _h_0 = 0;
    [Name("h 0")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Vertical distance from water line to point considered, bow impact / stern slamming [m]")]
    [CustomFormat(" ")]
    public double h_0 {
      get { return _h_0; }
      set { _h_0 = value; }
    }

    /// <summary>
    /// alpha and beta are labelled in degrees; convert them to radians before passing them to
    /// Math.Sin or Math.Cos.
    /// </summary>
    private double _alpha = 0;
    [Name("alpha")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Flare angle, bow impact / stern slamming [deg]")]
    [CustomFormat(" ")]
    public double alpha {
      get { return _alpha; }
      set { _alpha = value; }
    }

    private double _beta = 0;
    [Name("beta")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Waterline angle, bow impact [deg]")]
    [CustomFormat(" ")]
    public double beta {
      get { return _beta; }
      set { _beta = value; }
    }

    private double _c_1 = 0;
    [Name("c 1")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Bottom slamming pressure coefficient")]
    [CustomFormat(" ")]
    public double c_1 {
      get { return _c_1; }
      set { _c_1 = value; }
    }

    private double _c_2 = 0;
    [Name("c 2")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Bottom slamming pressure coefficient")]
    [CustomFormat(" ")]
    public double c_2 {
      get { return _c_2; }
      set { _c_2 = value; }
    }

    private double _B_B = 0;
    [Name("B B")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Breadth of flat bottom, bottom slamming [m]")]
    [CustomFormat(" ")]
    public double B_B {
      get { return _B_B; }
      set { _B_B = value; }
    }

    /// <summary>
		/// Needed for ColumnMetaData where the type is added to another class 
		/// and can't be inherited from IsMetaDataRW
		/// </summary>
		bool _isMetaDataClass;

		/// <summary>
		/// The flag has no initializer, and this class never assigns it, so a newly constructed
		/// instance reports false.
		/// </summary>
		public bool IsMetaDataClass() {
			return _isMetaDataClass;
		}

		/// <summary>
		/// Annotation of field name used for metadata annotation
		/// </summary>
		private string _metaDataReference = "RowMetaData";
    /// <summary>
    /// Returns the text "RowMetaData" from the field initializer. There is no setter, so every
    /// instance built by the constructor reports the same reference name.
    /// </summary>
    public string GetMetaDataReference() {
      return _metaDataReference;
    }
  }
}
