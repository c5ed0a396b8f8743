/*
 * Holds one result row of a polar-class ice strength check for a single stiffener span. It stores
 * the span's identification and position, its section, pass flags, actual and required sizes, and
 * the load and capacity factors behind them. The class computes nothing: a caller fills each
 * property through its setter and other code reads the values back. Every property carries
 * string-valued metadata attributes, readable by reflection on the type, giving type name, label,
 * column type, decimals, target column, visibility, description and sometimes a format. Doubles
 * start at zero and strings at null until set, and no setter checks its input.
 */
namespace RuleInterfaces.CSRH
{
  using System;
  using GALDALOR.ShipRules.Common.Model.MetaData;

  /// <summary>
  /// Serializers that honour this attribute copy every private field below, including the two
  /// metadata fields, so any field added later must itself be of a serializable type.
  /// </summary>
  [Serializable]
  public class PolarClassFrameResult 
  {
    /// <summary>
    /// Nothing in this class assigns this field, so it keeps its default false for every instance.
    /// </summary>
    private bool _isMetaDataClass;

    /// <summary>
    /// Returns the stored flag, which stays false because no member of this class sets it.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }

    /// <summary>
    /// Initialised inline, so each new instance starts with "RowMetaData"; there is no setter, so
    /// only code inside this class can change it.
    /// </summary>
    private string _metaDataReference = "RowMetaData";

    /// <summary>
    /// Returns the reference string as stored, which is "RowMetaData" unless class code replaces
    /// it.
    /// </summary>
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }

    #region attributes

    /// <summary>
    /// Backing fields, one per property below and in the same order; each property reads and writes
    /// its field directly, with no validation, conversion or change notification.
    /// </summary>
    private string _PanelScriptID;
    private string _Panel;
    private string _StiffenerScriptID;
    private string _Name;
    private string _SpanId;
    private double _XPos;
    private double _YPos;
    private double _ZPos;
    private double _StartY;
    private double _StartZ;
    private double _EndY;
    private double _EndZ;
    private string _ProfileType;
    private string _Dimension;
    /// <summary>
    /// Corrosion increments for web and flange in millimetres; they are only stored, and this class
    /// applies neither of them to any thickness.
    /// </summary>
    private double _ts_w;
    private double _ts_f;
    /// <summary>
    /// Pass flags are strings rather than bools; the format attributes on their properties name
    /// "Yes" and "No!" as the expected texts, but any string, including null, is accepted.
    /// </summary>
    private string _isOK;
    private string _Z_isOK;
    private string _A_isOK;
    private string _tw_isOK;
    private string _tf_isOK;
    private string _bf_isOK;
    /// <summary>
    /// Relative, actual and required values for each check sit side by side, but none is derived
    /// from another here, so a caller that changes an actual or required value must also reset the
    /// matching relative value.
    /// </summary>
    private double _RelZ;
    private double _Z_act;
    private double _Z_req;
    private double _RelA;
    private double _A_act;
    private double _A_req;
    private double _tw_act;
    private double _tw_slend;
    private double _tw_min;
    private double _tf_act;
    private double _tf_slend;
    private double _bf_act;
    private double _bf_min;
    private double _Pavg;
    private double _PPF;
    private double _AF;
    private double _ReH;
    private double _s;
    private double _a;
    private double _b1;
    private double _LL;
    private double _Y;
    private double _A1;
    private double _A1A;
    private double _A1B;
    private double _j;
    private double _kz;
    private double _ShearAreaFactor;
    private double _A4;
    private double _bf_out;
    private double _b;
    private double _w;
    private string _Region;
    private double _fa;
    private double _F;
    private double _AR;
    private double _Q;
    private double _P;
    private double _Phi_w;
    private double _beta_prime;
    private double _alpha;



    #endregion

    #region methods

    /// <summary>
    /// Here the Name attribute matches the property name, but on Name further down it reads
    /// "Stiffener", so attribute labels and property names cannot be assumed equal.
    /// </summary>
    [ParameterType("System.String")]
    [Name("PanelScriptID")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Panel script Id")]
    public string PanelScriptID
    {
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
    /// Holds the panel name as free text; ColumnVisible is "0" here but "2" on the script-id
    /// properties around it.
    /// </summary>
    [ParameterType("System.String")]
    [Name("Panel")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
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

    [ParameterType("System.String")]
    [Name("StiffenerScriptID")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Stiffener Id")]
    public string StiffenerScriptID
    {
      get
      {
        return _StiffenerScriptID;
      }
      set
      {
        _StiffenerScriptID = value;
      }
    }

    /// <summary>
    /// The property is called Name but holds the stiffener number as a string, so values such as
    /// "12" and "9" compare and sort as text, with "12" before "9".
    /// </summary>
    [ParameterType("System.String")]
    [Name("Stiffener")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Stiffener number")]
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
    /// SpanId, StartY to EndZ, ProfileType and Dimension carry CustomFormat with a single space;
    /// the other identification and position properties have no CustomFormat.
    /// </summary>
    [ParameterType("System.String")]
    [Name("Span id")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Stiffener span ScriptID")]
    [CustomFormat(" ")]
    public string SpanId
    {
      get
      {
        return _SpanId;
      }
      set
      {
        _SpanId = value;
      }
    }

    /// <summary>
    /// Positions are in millimetres with zero decimals, while spacing and span further down are in
    /// metres, so a caller must convert: a 1500 mm span goes into a as 1.5.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("X Pos")]
    [ColumnType("4")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("x position [mm]")]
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
    /// YPos and ZPos share ColumnType "1", while XPos above uses "4"; the setters treat all three
    /// the same.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Y Pos")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("y position [mm]")]
    public double YPos
    {
      get
      {
        return _YPos;
      }
      set
      {
        _YPos = value;
      }
    }

    [ParameterType("System.Double")]
    [Name("Z Pos")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("z position [mm]")]
    public double ZPos
    {
      get
      {
        return _ZPos;
      }
      set
      {
        _ZPos = value;
      }
    }

    /// <summary>
    /// Start and end points are stored only as y and z pairs, so XPos is the only x value on the
    /// row.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Start Y")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Start y-coordinate [mm]")]
    [CustomFormat(" ")]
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

    [ParameterType("System.Double")]
    [Name("Start Z")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Start z-coordinate [mm]")]
    [CustomFormat(" ")]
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

    [ParameterType("System.Double")]
    [Name("End Y")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("End y-coordinate [mm]")]
    [CustomFormat(" ")]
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

    [ParameterType("System.Double")]
    [Name("End Z")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("End z-coordinate [mm]")]
    [CustomFormat(" ")]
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
    /// Profile type and dimension are opaque strings; nothing here parses them into the actual
    /// section values further down.
    /// </summary>
    [ParameterType("System.String")]
    [Name("Profile type")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Profile type")]
    [CustomFormat(" ")]
    public string ProfileType
    {
      get
      {
        return _ProfileType;
      }
      set
      {
        _ProfileType = value;
      }
    }

    [ParameterType("System.String")]
    [Name("Dimension")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Stiffener dimension")]
    [CustomFormat(" ")]
    public string Dimension
    {
      get
      {
        return _Dimension;
      }
      set
      {
        _Dimension = value;
      }
    }

    /// <summary>
    /// Stored with one decimal in its metadata, as are the gross thickness values it relates to.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("ts w")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Increment for abrasion and corrosion for web [mm]")]
    public double ts_w
    {
      get
      {
        return _ts_w;
      }
      set
      {
        _ts_w = value;
      }
    }

    [ParameterType("System.Double")]
    [Name("ts f")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Increment for abrasion and corrosion for flange [mm]")]
    public double ts_f
    {
      get
      {
        return _ts_f;
      }
      set
      {
        _ts_f = value;
      }
    }

    /// <summary>
    /// Overall pass flag, and the only property with ColumnVisible "3"; the class does not combine
    /// the five detail flags into it, so a caller must set it consistently with Z_isOK through
    /// bf_isOK.
    /// </summary>
    [ParameterType("System.String")]
    [Name("Ice OK")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("3")]
    [Description("Yes/No!")]
    [CustomFormat("Yes=Green;No!=Red")]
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
    /// Detail flag for the section modulus check; it pairs with Z_act and Z_req, whose comparison
    /// the caller does.
    /// </summary>
    [ParameterType("System.String")]
    [Name("Z ice OK")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Required section modulus OK")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string Z_isOK
    {
      get
      {
        return _Z_isOK;
      }
      set
      {
        _Z_isOK = value;
      }
    }

    /// <summary>
    /// Detail flag for the shear area check, pairing with A_act against A_req.
    /// </summary>
    [ParameterType("System.String")]
    [Name("A ice OK")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Required shear area OK")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string A_isOK
    {
      get
      {
        return _A_isOK;
      }
      set
      {
        _A_isOK = value;
      }
    }

    /// <summary>
    /// Detail flag for the web thickness, which has two requirement values, tw_slend and tw_min.
    /// </summary>
    [ParameterType("System.String")]
    [Name("tw ice OK")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Minimum web thickness OK")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string tw_isOK
    {
      get
      {
        return _tw_isOK;
      }
      set
      {
        _tw_isOK = value;
      }
    }

    /// <summary>
    /// Detail flag for the flange thickness, compared against tf_slend only.
    /// </summary>
    [ParameterType("System.String")]
    [Name("tf ice OK")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Minimum flange thickness OK")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string tf_isOK
    {
      get
      {
        return _tf_isOK;
      }
      set
      {
        _tf_isOK = value;
      }
    }

    /// <summary>
    /// Detail flag for the flange width, compared against bf_min.
    /// </summary>
    [ParameterType("System.String")]
    [Name("bf ice OK")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Minimum flange width OK")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string bf_isOK
    {
      get
      {
        return _bf_isOK;
      }
      set
      {
        _bf_isOK = value;
      }
    }

    /// <summary>
    /// Example from the description's formula: with Z_act 450 and Z_req 500 this holds 450 / 500 *
    /// 100 = 90.0. A caller dividing by a zero Z_req in double arithmetic gets infinity, or NaN
    /// when Z_act is also zero, and the setter stores that as given.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Rel Z")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("% compliance: Z act net / Z ice net * 100")]
    [CustomFormat("Min=80;Max=120")]
    public double RelZ { get { return _RelZ; } set { _RelZ = value; } }

    /// <summary>
    /// Both Z values are in cm^3, so they compare directly without unit conversion.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Zp act net")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Actual plastic net section modulus [cm^3]")]
    public double Z_act { get { return _Z_act; } set { _Z_act = value; } }

    /// <summary>
    /// TargetColumn 23 is the zero-based position of Z_act among the declared properties, counting
    /// PanelScriptID as 0. Each requirement follows this pattern: A_req 26 for A_act, tw_slend and
    /// tw_min 28 for tw_act, tf_slend 31 for tf_act, bf_min 33 for bf_act. Inserting or reordering
    /// properties above them breaks the match unless these numbers are updated; every other
    /// property uses -1.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Zp net")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("23")]
    [ColumnVisible("0")]
    [Description("Required plastic net section modulus [cm^3]")]
    public double Z_req { get { return _Z_req; } set { _Z_req = value; } }

    /// <summary>
    /// Same formula for shear area: A_act 15.0 over A_req 12.0 gives 125.0, above the Max=120 named
    /// in the format string.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Rel A")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("% compliance: A act net / A ice net * 100")]
    [CustomFormat("Min=80;Max=120")]
    public double RelA { get { return _RelA; } set { _RelA = value; } }

    /// <summary>
    /// Net area in cm^2 with one decimal, matching the units and decimals of A_req.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("A act net")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Actual net shear area [cm^2]")]
    public double A_act { get { return _A_act; } set { _A_act = value; } }

    /// <summary>
    /// ColumnType "3" marks the required values and the pass flags; the actual values use "1".
    /// </summary>
    [ParameterType("System.Double")]
    [Name("A ice net")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("26")]
    [ColumnVisible("0")]
    [Description("Required net shear area [cm^2]")]
    public double A_req { get { return _A_req; } set { _A_req = value; } }

    /// <summary>
    /// Thickness and width values are gross, while Z and A are net; the class does not relate these
    /// gross values to ts_w or ts_f.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("tw act gr")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Actual gross web thickness [mm]")]
    public double tw_act { get { return _tw_act; } set { _tw_act = value; } }

    /// <summary>
    /// Slenderness-based web requirement, sharing target column 28 with tw_min.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("tw slend gr")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("28")]
    [ColumnVisible("0")]
    [Description("Required gross web thickness, slenderness [mm]")]
    public double tw_slend { get { return _tw_slend; } set { _tw_slend = value; } }

    /// <summary>
    /// Both web requirements point at tw_act. For example, tw_act 12.0 meets tw_slend 11.5 but
    /// falls short of tw_min 12.5, so the web flag depends on both comparisons.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("tw min gr")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("28")]
    [ColumnVisible("0")]
    [Description("Required gross web thickness, minimum [mm]")]
    public double tw_min { get { return _tw_min; } set { _tw_min = value; } }

    /// <summary>
    /// Gross flange thickness with one decimal; tf_slend is its only requirement on this row.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("tf act gr")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Actual gross flange thickness [mm]")]
    public double tf_act { get { return _tf_act; } set { _tf_act = value; } }

    /// <summary>
    /// Target column 31 is the position of tf_act in declaration order.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("tf slend gr")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("31")]
    [ColumnVisible("0")]
    [Description("Required gross flange thickness, slenderness [mm]")]
    public double tf_slend { get { return _tf_slend; } set { _tf_slend = value; } }

    /// <summary>
    /// Flange width uses zero decimals, unlike the one-decimal thicknesses.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("bf act gr")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Actual gross flange width [mm]")]
    public double bf_act { get { return _bf_act; } set { _bf_act = value; } }

    /// <summary>
    /// Target column 33 is the position of bf_act in declaration order.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("bf min gr")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("33")]
    [ColumnVisible("0")]
    [Description("Required gross flange width [mm]")]
    public double bf_min { get { return _bf_min; } set { _bf_min = value; } }

    /// <summary>
    /// Average patch pressure in MPa, while P further down is stated in N/mm^2; both units have the
    /// same magnitude, so no factor is needed between them.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("P avg")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Average patch pressure [MPa]")]
    public double Pavg { get { return _Pavg; } set { _Pavg = value; } }

    /// <summary>
    /// The label covers two factor names, but this single double holds whichever one the caller
    /// supplies.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("PPF s / PPF t")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Peak pressure factor")]
    public double PPF { get { return _PPF; } set { _PPF = value; } }

    /// <summary>
    /// Area factor with two decimals, stored as given.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("AF")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Hull area factor")]
    public double AF { get { return _AF; } set { _AF = value; } }

    /// <summary>
    /// Yield strength in N/mm^2 with zero decimals.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("ReH")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Minimum yield strength for plate [N/mm^2]")]
    public double ReH { get { return _ReH; } set { _ReH = value; } }

    /// <summary>
    /// Frame spacing and span, a below, are in metres with three decimals, unlike the millimetre
    /// positions above.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("s")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Spacing of longitudinal frame [m]")]
    public double s { get { return _s; } set { _s = value; } }

    /// <summary>
    /// Design span in metres; LL further down is described as the smaller of this value and b.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("a")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Longitudinal frame design span [m]")]
    public double a { get { return _a; } set { _a = value; } }

    /// <summary>
    /// Patch load factor, with ColumnVisible "2" unlike most of its neighbours.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("b1")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Ice patch load factor")]
    public double b1 { get { return _b1; } set { _b1 = value; } }

    /// <summary>
    /// From the description: with a 0.8 and b 1.2, LL is min(0.8; 1.2) = 0.8. It is stored, not
    /// derived from a and b here.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("LL")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Length of loaded portion of span, min(a;b) [m]")]
    public double LL { get { return _LL; } set { _LL = value; } }

    /// <summary>
    /// Load factor stored with three decimals.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Y")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Load factor")]
    public double Y { get { return _Y; } set { _Y = value; } }

    /// <summary>
    /// A1, A1A and A1B share the same description and three decimals; nothing here picks one of
    /// them as the governing value.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("A1")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Capacity factor")]
    public double A1 { get { return _A1; } set { _A1 = value; } }

    /// <summary>
    /// Second capacity factor; the class does not relate it to A1.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("A1A")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Capacity factor")]
    public double A1A { get { return _A1A; } set { _A1A = value; } }

    /// <summary>
    /// Third capacity factor; the class does not relate it to A1.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("A1B")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Capacity factor")]
    public double A1B { get { return _A1B; } set { _A1B = value; } }

    /// <summary>
    /// Declared as a double, although its metadata asks for zero decimals.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("j")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Support fixity factor")]
    public double j { get { return _j; } set { _j = value; } }

    /// <summary>
    /// Four decimals, the most of any property on this row.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("kz")]
    [ColumnType("1")]
    [NumberOfDecimals("4")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Boundary condition factor")]
    public double kz { get { return _kz; } set { _kz = value; } }

    /// <summary>
    /// From the description, required over actual net shear area: 12.0 / 15.0 = 0.80, which is the
    /// inverse of RelA / 100 (100 / 125 = 0.8). Nothing keeps the two values consistent.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("a4 / a1")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Required net shear area / Actual net shear area")]
    public double ShearAreaFactor { get { return _ShearAreaFactor; } set { _ShearAreaFactor = value; } }

    /// <summary>
    /// The description only repeats the property name.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("A4")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("A4")]
    public double A4 { get { return _A4; } set { _A4 = value; } }

    /// <summary>
    /// Flange outstand in millimetres, stored beside bf_act without being checked against it.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("bf out")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Actual flange outstand [mm]")]
    public double bf_out { get { return _bf_out; } set { _bf_out = value; } }

    /// <summary>
    /// Patch height and width below are in metres; b also feeds LL through the description's min(a;
    /// b).
    /// </summary>
    [ParameterType("System.Double")]
    [Name("b")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Design load patch height [m]")]
    public double b { get { return _b; } set { _b = value; } }

    /// <summary>
    /// Patch width in metres with three decimals.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("w")]
    [ColumnType("1")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Design load patch width [m]")]
    public double w { get { return _w; } set { _w = value; } }

    /// <summary>
    /// Region is free text; the bow-area fields below do not read it to decide whether they apply.
    /// </summary>
    [ParameterType("System.String")]
    [Name("Region")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Ice class region")]
    public string Region { get { return _Region; } set { _Region = value; } }

    /// <summary>
    /// fa, AR, P, beta_prime and alpha are described as bow-area values. On other rows they stay 0
    /// unless set, so a zero does not tell "not applicable" apart from a real zero.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("fa")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("In case of bow area, shape coefficient")]
    public double fa { get { return _fa; } set { _fa = value; } }

    /// <summary>
    /// Force in MN with two decimals, unlike the bow-area factors around it.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("F")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Ice force [MN]")]
    public double F { get { return _F; } set { _F = value; } }

    /// <summary>
    /// Aspect ratio for the bow area, stored with two decimals.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("AR")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("In case of bow area, load patch aspect ration")]
    public double AR { get { return _AR; } set { _AR = value; } }

    /// <summary>
    /// Line load in MN/m with one decimal.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Q")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Ice line load [MN/m]")]
    public double Q { get { return _Q; } set { _Q = value; } }

    /// <summary>
    /// Pressure in N/mm^2, the same magnitude as MPa used for Pavg.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("P")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("In case of bow area, ice pressure [N/mm^2]")]
    public double P { get { return _P; } set { _P = value; } }

    /// <summary>
    /// The label uses the non-ASCII letter Φ, so this source must be saved in an encoding that
    /// keeps it; ColumnVisible is "1" here but "2" on its bow-area neighbours.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("Φw")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Smallest angle between plate and stiffener web [deg]")]
    public double Phi_w { get { return _Phi_w; } set { _Phi_w = value; } }

    /// <summary>
    /// Angle in degrees with one decimal, described as a bow-area value.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("beta'")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("In case of bow area, normal frame angle at upper ice waterline [deg]")]
    public double beta_prime { get { return _beta_prime; } set { _beta_prime = value; } }

    /// <summary>
    /// Angle in degrees; like the other bow-area angle, it stays 0 on rows where it is not set.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("alpha")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("In case of bow area, upper ice waterline angle [deg]")]
    public double alpha { get { return _alpha; } set { _alpha = value; } }

    #endregion
  }
}
