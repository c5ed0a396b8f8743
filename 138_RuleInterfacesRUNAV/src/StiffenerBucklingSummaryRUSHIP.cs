/*
 * Stores the values of one stiffener buckling check: identifiers, positions, section and plate
 * data, stresses, utilisation factors, load context and proposed scantlings, each in a private
 * field behind a plain get/set property. Each property carries a set of metadata attributes whose
 * string arguments give a display name, a CLR type name, a column type, a decimal count, a target
 * column, a visibility code, a custom format and a description; nothing in the class reads those
 * attributes itself. No property validates, rounds or derives anything, so values that depend on
 * each other, such as eta_rel on eta_all and eta_act, must be set consistently by whoever fills
 * the instance. Two methods expose a fixed reference string and a private flag.
 */
namespace RuleInterfaces.RU_NAV {
  /// <summary>
  /// Serializable lets runtime serialization write and restore every private field, including
  /// _metaDataReference and _isMetaDataClass, which have no public setter; since that mechanism
  /// works on field names, renaming or retyping a field can stop older stored data from being read
  /// back into this class.
  /// </summary>
  [global::System.Serializable()]
  public class StiffenerBucklingSummaryRUSHIP {
    /// <summary>
    /// Set by a field initializer when an instance is constructed; runtime deserialization does not
    /// run initializers, so a deserialized instance instead holds whatever string was stored with
    /// it. No member of the class writes it afterwards.
    /// </summary>
    private string _metaDataReference = "RowMetaData";
    // Internal fields
    private string _PanelScriptID;
    /// <summary>
    /// This and the neighbouring string fields start as null, not as empty strings, until their
    /// setters run, so a reader of a partly filled instance must allow for null.
    /// </summary>
    private string _StiffenerScriptID;
    private string _Panel;
    private string _Stiffener;
    private string _SpanId;
    /// <summary>
    /// The coordinate fields start at 0.0, so an instance whose position setters were skipped
    /// reports the origin; an unset coordinate and a real zero coordinate cannot be told apart.
    /// </summary>
    private double _XPos;
    private double _YPos;
    private double _ZPos;
    private double _StartY;
    private double _StartZ;
    private double _EndY;
    private double _EndZ;
    private string _profileType;
    private string _Dimension;
    /// <summary>
    /// The verdict is held as text rather than bool, so any string, or null, can be stored; it is
    /// not derived here from the utilisation factors.
    /// </summary>
    private string _isOK;
    /// <summary>
    /// The three utilisation values are stored independently. To keep them consistent a caller
    /// follows the ratio given in the eta_rel description: with eta_all 0.90 and eta_act 0.75,
    /// eta_rel is 0.90 / 0.75 * 100 = 120.
    /// </summary>
    private double _eta_act;
    private double _eta_all;
    private double _eta_rel;
    /// <summary>
    /// Both inertia values are in cm4 according to their descriptions; 1 cm4 is 10,000 mm4, so a
    /// value computed from millimetre dimensions, say 4,500,000 mm4, must be stored as 450.
    /// </summary>
    private double _I_actBuc;
    private double _I_minReq;
    private double _sigma_a;
    private double _sigma_b;
    private double _sigma_warping;
    private double _S;
    private double _R_eH_stiff;
    private double _R_eH_plate;
    private string _stiffCategory;
    private string _bucklingMode;
    /// <summary>
    /// An int with default 0, which is neither of the two combination numbers the stressComb
    /// description mentions, until the setter runs.
    /// </summary>
    private int _stressComb;
    private string _loadScenario;
    private string _loadCondition;
    private string _loadCase;
    private string _SagHog;
    private string _designLoadSet;
    private string _loadType;
    /// <summary>
    /// Draught is in metres while the positions and dimensions are in millimetres; a 12.5 m draught
    /// would be 12,500 in millimetre terms, so mixing the two scales puts results off by a factor
    /// of 1,000.
    /// </summary>
    private double _draught;
    private double _sigma_x;
    private double _sigma_y;
    private double _tau;
    /// <summary>
    /// Spacing, span and thicknesses are millimetre values, while the section modulus fields _Z_act
    /// and _Z_req are in cm3, where 1 cm3 is 1,000 mm3.
    /// </summary>
    private double _spacing;
    private double _l_stf;
    private double _t_p;
    private double _t_p_gr;
    private double _A_s;
    private double _C_x1;
    private double _C_x2;
    private double _b_1;
    private double _b_2;
    private double _b_eff;
    /// <summary>
    /// Both moments are in Nmm per their descriptions, so a 5 kNm moment is stored as 5,000,000.
    /// </summary>
    private double _M0;
    private double _M1;
    private double _Z_act;
    private double _I_w;
    /// <summary>
    /// The lateral load is in kN/m2 while the stresses are in N/mm2; 1 kN/m2 is 0.001 N/mm2, so a
    /// 100 kN/m2 load corresponds to 0.1 N/mm2.
    /// </summary>
    private double _P;
    /// <summary>
    /// These five proposal fields hold 0.0 until set, so a row that was given no proposal reads as
    /// zero-sized scantlings rather than as missing values.
    /// </summary>
    private double _h_w_req;
    private double _b_f_req;
    private double _t_w_req;
    private double _t_f_req;
    private double _Z_req;
    private double _t_p_req;
    
    /// <summary>
    /// Declared without an initializer, so it holds false on construction; no member of the class
    /// assigns it.
    /// </summary>
    private bool _isMetaDataClass;
    
    /// <summary>
    /// ColumnVisible is "2" here while the readable Panel name further down uses "0". All attribute
    /// arguments are plain strings, so nothing checks that they parse as numbers or match the other
    /// properties.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string PanelScriptID {
      get {
        return _PanelScriptID;
      }
      // Setters here and throughout the class assign the given value straight to the backing field
      // with no validation or notification; the last value set wins, and a getter called before
      // any set returns the field default.
      set {
        _PanelScriptID = value;
      }
    }
    
    /// <summary>
    /// Holds an identifier string with no format check; a null, empty or duplicate ID is stored
    /// exactly as given, and nothing here ties it to PanelScriptID.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener identification")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string StiffenerScriptID {
      get {
        return _StiffenerScriptID;
      }
      set {
        _StiffenerScriptID = value;
      }
    }
    
    /// <summary>
    /// ColumnType is "1" for Panel and Stiffener but "0" for the two ScriptID properties above, so
    /// the name properties and the ID properties carry different metadata type codes.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
    public string Panel {
      get {
        return _Panel;
      }
      set {
        _Panel = value;
      }
    }
    
    /// <summary>
    /// The value is a string even though its description calls it a number, so "12" and "012" are
    /// different values and compare as text wherever they are compared as strings.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
    public string Stiffener {
      get {
        return _Stiffener;
      }
      set {
        _Stiffener = value;
      }
    }
    
    /// <summary>
    /// The Name argument is "Span id", with a space and lower-case i, while the property is SpanId;
    /// a lookup keyed on one spelling will not match the other.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Span id")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener span ScriptID")]
    public string SpanId {
      get {
        return _SpanId;
      }
      set {
        _SpanId = value;
      }
    }
    
    /// <summary>
    /// XPos is the only coordinate with ColumnType "4"; YPos, ZPos and the four start and end
    /// coordinates all use "1".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
    public double XPos {
      get {
        return _XPos;
      }
      set {
        _XPos = value;
      }
    }
    
    /// <summary>
    /// NumberOfDecimals is "0" for every coordinate, yet the setter keeps the full double, so a
    /// value such as 1234.6 is stored unrounded.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("y coordinate [mm]")]
    public double YPos {
      get {
        return _YPos;
      }
      set {
        _YPos = value;
      }
    }
    
    /// <summary>
    /// Stored independently of StartZ and EndZ; nothing here checks that ZPos lies between them.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("z coordinate [mm]")]
    public double ZPos {
      get {
        return _ZPos;
      }
      set {
        _ZPos = value;
      }
    }
    
    /// <summary>
    /// The start and end coordinates are stored separately from YPos, ZPos and l_stf, and none of
    /// them is computed from the others here, so changing one does not update the rest.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Start y-coordinate [mm]")]
    public double StartY {
      get {
        return _StartY;
      }
      set {
        _StartY = value;
      }
    }
    
    /// <summary>
    /// The start and end coordinates use ColumnVisible "2" while YPos and ZPos use "1", so the two
    /// groups carry different visibility codes.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Start z-coordinate [mm]")]
    public double StartZ {
      get {
        return _StartZ;
      }
      set {
        _StartZ = value;
      }
    }
    
    /// <summary>
    /// Millimetres like the start coordinates, per the description; an end point 2.4 m away is
    /// stored as 2400, not 2.4.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("End y-coordinate [mm]")]
    public double EndY {
      get {
        return _EndY;
      }
      set {
        _EndY = value;
      }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("End z-coordinate [mm]")]
    public double EndZ {
      get {
        return _EndZ;
      }
      set {
        _EndZ = value;
      }
    }
    
    /// <summary>
    /// From profileType on, most property names start with a lower-case letter; these property
    /// names are what reflection sees, so renaming one changes the name exposed to any code that
    /// looks properties up by name.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
    public string profileType {
      get {
        return _profileType;
      }
      set {
        _profileType = value;
      }
    }
    
    /// <summary>
    /// Free text; nothing here parses it, so it need not agree with A_s, I_w or Z_act, which are
    /// stored as separate numbers.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
    public string Dimension {
      get {
        return _Dimension;
      }
      set {
        _Dimension = value;
      }
    }
    
    /// <summary>
    /// The format string pairs "Yes" with Green and "No!" with Red; a value such as "No" or "yes"
    /// is not one of the two keys written there. The setter accepts any text, and the verdict is
    /// not checked against eta_act and eta_all.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiff buc OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
    public string isOK {
      get {
        return _isOK;
      }
      set {
        _isOK = value;
      }
    }
    
    /// <summary>
    /// Three decimals are listed here and two for eta_all, but both setters store the full double.
    /// If a caller computes eta_all / eta_act from these fields with eta_act 0, double arithmetic
    /// yields Infinity, or NaN when both are 0, rather than an exception.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_act")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual utilisation factor")]
    public double eta_act {
      get {
        return _eta_act;
      }
      set {
        _eta_act = value;
      }
    }
    
    /// <summary>
    /// Stored as supplied; no check keeps it positive or relates it to eta_act, so a row can hold
    /// eta_act above eta_all while isOK still reads "Yes".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_all")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable utilisation factor")]
    public double eta_all {
      get {
        return _eta_all;
      }
      set {
        _eta_all = value;
      }
    }
    
    /// <summary>
    /// The value is a percentage, not a fraction: eta_all 0.85 with eta_act 1.00 gives 85, not
    /// 0.85. ColumnType "3" here is shared only with isOK and I_minReq.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_rel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: eta all / eta act * 100")]
    public double eta_rel {
      get {
        return _eta_rel;
      }
      set {
        _eta_rel = value;
      }
    }
    
    /// <summary>
    /// The Name marks this as a net value, as with I_minReq; both need the same net basis and cm4
    /// units for a comparison between them to mean anything.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("I_act buc net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net moment of inertia including effective width of attached plating (buckling) [cm4]")]
    public double I_actBuc {
      get {
        return _I_actBuc;
      }
      set {
        _I_actBuc = value;
      }
    }
    
    /// <summary>
    /// TargetColumn is "18" instead of the "-1" used by most properties; Z_req is the only other
    /// property with a target other than "-1".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("I_req buc net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("18")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net moment of inertia including effective width of attached plating (buckling) [cm4]")]
    public double I_minReq {
      get {
        return _I_minReq;
      }
      set {
        _I_minReq = value;
      }
    }
    
    /// <summary>
    /// sigma_a, sigma_b and sigma_warping are signed doubles in N/mm2; nothing here fixes a sign
    /// convention, so negative values are stored as given.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_a")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective axial stress [N/mm^2]")]
    public double sigma_a {
      get {
        return _sigma_a;
      }
      set {
        _sigma_a = value;
      }
    }
    
    /// <summary>
    /// One decimal is listed, but a value such as 123.46 is kept as is; any rounding to that
    /// decimal count is not done by this property.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_b")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener bending stress [N/mm^2]")]
    public double sigma_b {
      get {
        return _sigma_b;
      }
      set {
        _sigma_b = value;
      }
    }
    
    /// <summary>
    /// The Name argument "sigma w" differs from the property name sigma_warping, so the two
    /// spellings must not be mixed when matching columns to properties.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma w")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stress due to torsional deformation [N/mm^2]")]
    public double sigma_warping {
      get {
        return _sigma_warping;
      }
      set {
        _sigma_warping = value;
      }
    }
    
    /// <summary>
    /// The Name argument is "S_", with a trailing underscore, while the property is S; the setter
    /// accepts 0 or negative values without complaint.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("S_")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Partial safety factor")]
    public double S {
      get {
        return _S;
      }
      set {
        _S = value;
      }
    }
    
    /// <summary>
    /// Stiffener and plate yield stresses are stored in separate properties, so a row can carry
    /// different values for the two; both are N/mm2 and read 0 when unset.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH_stiff")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for stiffener [N/mm^2]")]
    public double R_eH_stiff {
      get {
        return _R_eH_stiff;
      }
      set {
        _R_eH_stiff = value;
      }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH_plate")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for plate [N/mm^2]")]
    public double R_eH_plate {
      get {
        return _R_eH_plate;
      }
      set {
        _R_eH_plate = value;
      }
    }
    
    /// <summary>
    /// The description names "Long" and "Trans", but the property is a plain string, so any text,
    /// including null or a different spelling, is accepted.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("stiffCategory")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Long or Trans")]
    public string stiffCategory {
      get {
        return _stiffCategory;
      }
      set {
        _stiffCategory = value;
      }
    }
    
    /// <summary>
    /// The Name argument holds a C# newline escape, so the stored name has a real line break
    /// between the two words; the value is free text, with SI and PI named only in the description.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Buckling\nmode")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("SI (stiffener induced failure) or PI (plate induced failure)")]
    public string bucklingMode {
      get {
        return _bucklingMode;
      }
      set {
        _bucklingMode = value;
      }
    }
    
    /// <summary>
    /// ParameterType is "System.Int32" to match the int property; if the property type changes,
    /// that string must be changed by hand, because C# does not tie the two together.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("stress_Comb")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Current stress combination: 1 or 2")]
    public int stressComb {
      get {
        return _stressComb;
      }
      set {
        _stressComb = value;
      }
    }
    
    /// <summary>
    /// This property and the five load properties after it carry no ColumnType attribute, unlike
    /// every other property here; code that reads ColumnType must cope with its absence for these
    /// six.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load scenario")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
    public string loadScenario {
      get {
        return _loadScenario;
      }
      set {
        _loadScenario = value;
      }
    }
    
    /// <summary>
    /// Like bucklingMode, the Name argument contains a newline escape, so the stored name spans two
    /// lines.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load\ncondition")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load condition")]
    public string loadCondition {
      get {
        return _loadCondition;
      }
      set {
        _loadCondition = value;
      }
    }
    
    /// <summary>
    /// Load scenario, condition and case are three separate strings with no shared key; nothing
    /// here checks that they belong to the same analysis.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load case")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load case")]
    public string loadCase {
      get {
        return _loadCase;
      }
      set {
        _loadCase = value;
      }
    }
    
    /// <summary>
    /// Free text, per its description covering sagging or hogging; null is kept as null.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging or hogging SWBM")]
    public string SagHog {
      get {
        return _SagHog;
      }
      set {
        _SagHog = value;
      }
    }
    
    /// <summary>
    /// designLoadSet and loadType use ColumnVisible "0", loadScenario and loadCase use "2", and
    /// loadCondition and SagHog use "1", so the six load properties fall into three visibility
    /// groups.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Design load set")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design load set")]
    public string designLoadSet {
      get {
        return _designLoadSet;
      }
      set {
        _designLoadSet = value;
      }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load type")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load type")]
    public string loadType {
      get {
        return _loadType;
      }
      set {
        _loadType = value;
      }
    }
    
    /// <summary>
    /// The only property in metres; three decimals of a metre is one millimetre, so 12.345 keeps
    /// millimetre precision in its listed format.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Draught")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Draught [m]")]
    public double draught {
      get {
        return _draught;
      }
      set {
        _draught = value;
      }
    }
    
    /// <summary>
    /// sigma_x, sigma_y and tau are plating stresses, distinct from the stiffener stresses sigma_a
    /// and sigma_b; all five are double, so swapping one for another type-checks and goes
    /// unnoticed.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_x")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Nominal plating stress in x-direction[N/mm2]")]
    public double sigma_x {
      get {
        return _sigma_x;
      }
      set {
        _sigma_x = value;
      }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_y")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Nominal plating stress in y-direction[N/mm2]")]
    public double sigma_y {
      get {
        return _sigma_y;
      }
      set {
        _sigma_y = value;
      }
    }
    
    /// <summary>
    /// Shear stress in N/mm2 like the normal stresses; it is stored signed and not combined with
    /// sigma_x or sigma_y here.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Nominal plating shear stress [N/mm2]")]
    public double tau {
      get {
        return _tau;
      }
      set {
        _tau = value;
      }
    }
    
    /// <summary>
    /// The Name argument is the single letter "s" while the property is spacing; nothing ties
    /// spacing to b_1, b_2 or b_eff, which are stored separately.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("s")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener spacing [mm]")]
    public double spacing {
      get {
        return _spacing;
      }
      set {
        _spacing = value;
      }
    }
    
    /// <summary>
    /// The Name argument is "l" while the property is l_stf; the span is in millimetres, so a 3.2 m
    /// span is stored as 3200.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("l")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener span [mm]")]
    public double l_stf {
      get {
        return _l_stf;
      }
      set {
        _l_stf = value;
      }
    }
    
    /// <summary>
    /// Net thickness, separate from the gross t_p_gr below; both are set by the caller and nothing
    /// here computes one from the other.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_p net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Mean net thickness of attached plates [mm]")]
    public double t_p {
      get {
        return _t_p;
      }
      set {
        _t_p = value;
      }
    }
    
    /// <summary>
    /// ColumnVisible is "2" here and "0" on the net t_p, so the gross and net thicknesses carry
    /// different visibility codes.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_p_gross")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Mean gross thickness attached plates [mm]")]
    public double t_p_gr {
      get {
        return _t_p_gr;
      }
      set {
        _t_p_gr = value;
      }
    }
    
    /// <summary>
    /// The area is in mm2 and excludes the plate; 1 cm2 is 100 mm2, so a 25 cm2 profile area is
    /// stored as 2500.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("A_s")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net stiffener area without plate [mm2]")]
    public double A_s {
      get {
        return _A_s;
      }
      set {
        _A_s = value;
      }
    }
    
    /// <summary>
    /// C_x1 and C_x2 are kept in separate properties with three listed decimals each; the setters
    /// store any double, including values outside whatever range the reduction factors are expected
    /// to have.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("C_x1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Reduction factor for EPP 1")]
    public double C_x1 {
      get {
        return _C_x1;
      }
      set {
        _C_x1 = value;
      }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("C_x2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Reduction factor for EPP 2")]
    public double C_x2 {
      get {
        return _C_x2;
      }
      set {
        _C_x2 = value;
      }
    }
    
    /// <summary>
    /// b_1 and b_2 are stored separately for the two sides of the stiffener; neither is checked
    /// against spacing or b_eff.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("b_1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Breadth of plate panel on first side of stiffener [mm]")]
    public double b_1 {
      get {
        return _b_1;
      }
      set {
        _b_1 = value;
      }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("b_2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Breadth of plate panel on other side of stiffener [mm]")]
    public double b_2 {
      get {
        return _b_2;
      }
      set {
        _b_2 = value;
      }
    }
    
    /// <summary>
    /// Effective breadth in mm, stored as given; it is not computed from b_1, b_2 or t_p here.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("b_eff")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective breadth of attached plating [mm]")]
    public double b_eff {
      get {
        return _b_eff;
      }
      set {
        _b_eff = value;
      }
    }
    
    /// <summary>
    /// M0 and M1 are kept as separate moments in Nmm; nothing here adds them together or combines
    /// them with Z_act into a stress.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("M 0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending moment due to lateral deformation of stiffener [Nmm]")]
    public double M0 {
      get {
        return _M0;
      }
      set {
        _M0 = value;
      }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("M 1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending moment due to lateral pressure [Nmm]")]
    public double M1 {
      get {
        return _M1;
      }
      set {
        _M1 = value;
      }
    }
    
    /// <summary>
    /// Section modulus in cm3 including plating; with moments in Nmm, dividing M by a modulus first
    /// requires converting cm3 to mm3, for example 250 cm3 to 250,000 mm3.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z_act")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net section modulus including plating [cm3]")]
    public double Z_act {
      get {
        return _Z_act;
      }
      set {
        _Z_act = value;
      }
    }
    
    /// <summary>
    /// Listed with two decimals and in cm4, as are I_actBuc and I_minReq, but it is stored
    /// separately from them and not derived from the dimension fields.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("I_w")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net sectional moment of inertia [cm4]")]
    public double I_w {
      get {
        return _I_w;
      }
      set {
        _I_w = value;
      }
    }
    
    /// <summary>
    /// Lateral load in kN/m2; the setter accepts negative values, and no sign convention is applied
    /// here.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("P")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Lateral Load [kN/m2]")]
    public double P {
      get {
        return _P;
      }
      set {
        _P = value;
      }
    }
    
    /// <summary>
    /// The Name argument ends in _prop while the property ends in _req; the four dimension
    /// proposals share one description text, so only their names tell them apart.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("h_w_prop")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed scantlings for stiffeners exceeding maximum allowable utilization factor [mm]")]
    public double h_w_req {
      get {
        return _h_w_req;
      }
      set {
        _h_w_req = value;
      }
    }
    
    /// <summary>
    /// Like h_w_req, listed with no decimals; a proposed breadth of 0 is indistinguishable from no
    /// proposal.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("b_f_prop")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed scantlings for stiffeners exceeding maximum allowable utilization factor [mm]")]
    public double b_f_req {
      get {
        return _b_f_req;
      }
      set {
        _b_f_req = value;
      }
    }
    
    /// <summary>
    /// The thickness proposals list one decimal while the height and breadth proposals list none;
    /// the setter keeps the full double either way.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_w_prop")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed scantlings for stiffeners exceeding maximum allowable utilization factor [mm]")]
    public double t_w_req {
      get {
        return _t_w_req;
      }
      set {
        _t_w_req = value;
      }
    }
    
    /// <summary>
    /// Stored independently of t_w_req and Dimension; nothing checks that the proposed flange and
    /// web values form a consistent profile.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_f_prop")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed scantlings for stiffeners exceeding maximum allowable utilization factor [mm]")]
    public double t_f_req {
      get {
        return _t_f_req;
      }
      set {
        _t_f_req = value;
      }
    }
    
    /// <summary>
    /// The target column is 51, which links this proposed modulus to another column by number, as
    /// with I_minReq above. Column order matters to that link.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z_prop")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("51")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed scantlings for stiffeners exceeding maximum allowable utilization factor [cm3]")]
    public double Z_req {
      // In cm3 like Z_act, so the proposed and actual moduli can be compared directly when both
      // are set on the same basis.
      get {
        return _Z_req;
      }
      set {
        _Z_req = value;
      }
    }
    
    /// <summary>
    /// The description limits this to plate induced cases, but the setter does not look at
    /// bucklingMode, so a value can be stored on any row.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_p_req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum required net plate thickness (for plate induced only) [mm]")]
    public double t_p_req {
      get {
        return _t_p_req;
      }
      set {
        _t_p_req = value;
      }
    }
    
    /// <summary>
    /// Returns the flag as stored; a newly constructed instance reports false, while an instance
    /// restored by runtime deserialization reports whatever value was saved with it.
    /// </summary>
    public bool IsMetaDataClass() {
      return _isMetaDataClass;
    }
    
    /// <summary>
    /// Returns the reference string, "RowMetaData" for a constructed instance. Being a method
    /// rather than a property, it is not among the class's public properties and carries none of
    /// the metadata attributes.
    /// </summary>
    public string GetMetaDataReference() {
      return _metaDataReference;
    }
  }
}
