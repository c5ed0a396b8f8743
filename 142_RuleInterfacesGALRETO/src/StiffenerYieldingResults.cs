using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
namespace RuleInterfaces.GALRETO
{
  /// <summary>
  /// Stiffener yielding results
  /// </summary>
  [Serializable]
  public class StiffenerYieldingResults
  {
    #region MetaData

    /// <summary>
    /// Panel ID
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Panel ID")]
    [Name("PanelScriptID")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String PanelScriptID
    {
      // A plain backing-field property with no checks: it may hold null, and an unset string reads
      // back as null rather than as empty text.
      get { return _PanelScriptID; }
      set { _PanelScriptID = value; }
    }
    
    /// <summary>
    /// Panel Name
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Panel Name")]
    [Name("Panel")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String Panel
    {
      get { return _Panel; }
      set { _Panel = value; }
    }
    
    /// <summary>
    /// Stiffener identification
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Stiffener identification")]
    [Name("StiffenerScriptID")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String StiffenerScriptID
    {
      // A String identifier that, like PanelScriptID, is stored as given with no trimming or
      // uniqueness check.
      get { return _StiffenerScriptID; }
      set { _StiffenerScriptID = value; }
    }
    
    /// <summary>
    /// Stiffener number
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Stiffener number")]
    [Name("Stiffener")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String Name
    {
      // The property is called Name, but its Name attribute labels the column "Stiffener", so the
      // column text and the property name differ.
      get { return _Name; }
      set { _Name = value; }
    }
    
    /// <summary>
    /// SpanId
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("SpanId")]
    [Name("Span id")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String SpanId
    {
      // Because the class is [Serializable], its private fields make up the serialized form.
      // Renaming a backing field changes that form.
      get { return _SpanId; }
      set { _SpanId = value; }
    }
    
    /// <summary>
    /// x-position [mm]
    /// </summary>
    [ColumnType("4")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("x-position [mm]")]
    [Name("XPos")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double XPos
    {
      // XPos is in mm, while x_0, y_0 and z_0 further down are in m. Divide by 1000 before
      // comparing them, so 12500 mm matches 12.5 m.
      get { return _XPos; }
      set { _XPos = value; }
    }
    
    /// <summary>
    /// y coordinate [mm]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("y coordinate [mm]")]
    [Name("YPos")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double YPos
    {
      get { return _YPos; }
      set { _YPos = value; }
    }
    
    /// <summary>
    /// z coordinate [mm]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("z coordinate [mm]")]
    [Name("ZPos")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double ZPos
    {
      get { return _ZPos; }
      set { _ZPos = value; }
    }
    
    /// <summary>
    /// Start y-coordinate [mm]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Start y-coordinate [mm]")]
    [Name("Start Y")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double StartY
    {
      // The start and end coordinates are stored independently. Nothing here orders them or checks
      // that start differs from end.
      get { return _StartY; }
      set { _StartY = value; }
    }
    
    /// <summary>
    /// Start z-coordinate [mm]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Start z-coordinate [mm]")]
    [Name("Start Z")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double StartZ
    {
      get { return _StartZ; }
      set { _StartZ = value; }
    }
    
    /// <summary>
    /// End y-coordinate [mm]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("End y-coordinate [mm]")]
    [Name("End Y")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double EndY
    {
      get { return _EndY; }
      set { _EndY = value; }
    }
    
    /// <summary>
    /// End z-coordinate [mm]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("End z-coordinate [mm]")]
    [Name("End Z")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double EndZ
    {
      get { return _EndZ; }
      set { _EndZ = value; }
    }
    
    /// <summary>
    /// Profile type
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Profile type")]
    [Name("Profile type")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String profileType
    {
      // The property name starts with a lower-case letter. Its Name attribute gives the column
      // label "Profile type".
      get { return _profileType; }
      set { _profileType = value; }
    }
    
    /// <summary>
    /// Stiffener dimension
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Stiffener dimension")]
    [Name("Dimension")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String Dimension
    {
      // The dimension is kept as one string rather than as separate numeric dimensions.
      get { return _Dimension; }
      set { _Dimension = value; }
    }

    /// <summary>
    /// Yes/No!
    /// </summary>
    [ColumnType("3")]
    [ColumnVisible("2")]
    [CustomFormat("Yes=Green;No!=Red")]
    [Description("Yes/No!")]
    [Name("Z loc OK")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String Z_isOK
    {
      // The colour format matches the exact texts "Yes" and "No!", including the exclamation mark.
      // Any other text, such as "No" or "yes", will not match either entry.
      get { return _Z_isOK; }
      set { _Z_isOK = value; }
    }

    /// <summary>
    /// % compliance: Z act net/Z loc net * 100
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat("Min=80;Max=120")]
    [Description("% compliance: Z act net/Z loc net * 100")]
    [Name("Rel Z")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double RelZ
    {
      // The value is stored, not computed, so the caller must keep it consistent with Z_act_net
      // and Z_min_net. For example, 450 / 500 * 100 = 90. The ratio has no meaning when Z_min_net
      // is 0.
      get { return _RelZ; }
      set { _RelZ = value; }
    }

    /// <summary>
    /// Yes/No!
    /// </summary>
    [ColumnType("3")]
    [ColumnVisible("2")]
    [CustomFormat("Yes=Green;No!=Red")]
    [Description("Yes/No!")]
    [Name("tw loc OK")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String t_w_isOK
    {
      // The same "Yes" and "No!" matching applies here as for Z_isOK.
      get { return _t_w_isOK; }
      set { _t_w_isOK = value; }
    }
    /// <summary>
    /// Corrosion addition web [mm]
    /// </summary>
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Corrosion addition web [mm]")]
    [Name("tc_w")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double t_c_w
    {
      // Corrosion additions are in mm, the same unit as the web thicknesses below.
      get { return _t_c_w; }
      set { _t_c_w = value; }
    }

    /// <summary>
    /// Corrosion addition flange [mm]
    /// </summary>
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Corrosion addition flange [mm]")]
    [Name("tc_f")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double t_c_f
    {
      get { return _t_c_f; }
      set { _t_c_f = value; }
    }

    /// <summary>
    /// Actual gross section modulus [cm3]
    /// </summary>
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Actual gross section modulus [cm3]")]
    [Name("Z_act_gr")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Z_act_gross
    {
      // Section moduli are in cm3, so a value of 450 means 450 cm3, or 450000 mm3.
      get { return _Z_act_gross; }
      set { _Z_act_gross = value; }
    }

    /// <summary>
    /// Actual net section modulus [cm3]
    /// </summary>
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Actual net section modulus [cm3]")]
    [Name("Z_act_net")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Z_act_net
    {
      get { return _Z_act_net; }
      set { _Z_act_net = value; }
    }

    /// <summary>
    /// Required net section modulus (yielding) [cm3]
    /// </summary>
    [ColumnType("3")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Required net section modulus (yielding) [cm3]")]
    [Name("Z loc net")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("20")]
    public Double Z_min_net
    {
      // When stiffener grouping applies, this holds the grouped requirement and Z_min_net_orig
      // keeps the value from before grouping. Write both so the two stay distinguishable.
      get { return _Z_min_net; }
      set { _Z_min_net = value; }
    }

    /// <summary>
    /// Actual net web thickness [mm]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Actual net web thickness [mm]")]
    [Name("t_w_act_net")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double t_w_act_net
    {
      // Stored as given. The net and gross thicknesses are not derived from each other or from
      // t_c_w in this class.
      get { return _t_w_act_net; }
      set { _t_w_act_net = value; }
    }

    /// <summary>
    /// Actual gross web thickness [mm]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Actual gross web thickness [mm]")]
    [Name("tw act gr")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double t_w_act_gross
    {
      get { return _t_w_act_gross; }
      set { _t_w_act_gross = value; }
    }

    /// <summary>
    /// Minimum net web thickness [mm]
    /// </summary>
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Minimum net web thickness [mm]")]
    [Name("t_w_min_net")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    public Double t_w_min_net
    {
      get { return _t_w_min_net; }
      set { _t_w_min_net = value; }
    }

    /// <summary>
    /// Required gross web thickness (yielding) [mm]
    /// </summary>
    [ColumnType("3")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Required gross web thickness (yielding) [mm]")]
    [Name("tw loc gr")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("23")]
    public Double t_w_min_gross
    {
      // The gross requirement is stored separately from t_w_min_net. Changing one never updates
      // the other.
      get { return _t_w_min_gross; }
      set { _t_w_min_gross = value; }
    }

    /// <summary>
    /// Stiffener grouping applied
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("0")]
    [Description("Stiffener grouping applied")]
    [Name("Group?")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String stiffGroupingApplied
    {
      // A String, not a bool, so any text is accepted. Nothing here links it to whether the _orig
      // values differ from the current ones.
      get { return _stiffGroupingApplied; }
      set { _stiffGroupingApplied = value; }
    }

    /// <summary>
    /// Z loc net before stiffener grouping
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [Description("Z loc net before stiffener grouping")]
    [Name("Z_loc_net original")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Z_min_net_orig
    {
      // Holds the requirement before grouping. It reads 0 if never set, which is indistinguishable
      // from a real zero requirement.
      get { return _Z_min_net_orig; }
      set { _Z_min_net_orig = value; }
    }

    /// <summary>
    /// t_w_min_net before stiffener grouping
    /// </summary>
    [ColumnVisible("1")]
    [Description("t_w_min_net before stiffener grouping")]
    [Name("t_w_min_net original")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double t_w_min_net_orig
    {
      // Set together with t_w_min_net so the pre-grouping and grouped thicknesses can be compared.
      get { return _t_w_min_net_orig; }
      set { _t_w_min_net_orig = value; }
    }

    /// <summary>
    /// tw loc gr before stiffener grouping
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [Description("tw loc gr before stiffener grouping")]
    [Name("tw loc gr original")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double t_w_min_gross_orig
    {
      // This is the gross counterpart of t_w_min_net_orig, and it is kept separately.
      get { return _t_w_min_gross_orig; }
      set { _t_w_min_gross_orig = value; }
    }

    /// <summary>
    /// Factor for unsymmetrical profile
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Factor for unsymmetrical profile")]
    [Name("fu")]
    [NumberOfDecimals("2")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double fu
    {
      // Stored as given. Nothing here restricts the factor to a range, and an unset value reads 0.
      get { return _fu; }
      set { _fu = value; }
    }
    /// <summary>
    /// Shear force distribution factor
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Shear force distribution factor")]
    [Name("f_shr")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double f_shr
    {
      // f_shr has a default of 0 like every other Double here. A row never populated will show
      // zeros rather than blanks.
      get { return _f_shr; }
      set { _f_shr = value; }
    }
    /// <summary>
    /// Design pressure [kN/m^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Design pressure [kN/m^2]")]
    [Name("P")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double P
    {
      // The design pressure is in kN/m^2, the same unit as P_s, P_d, P_ls and P_ST.
      get { return _P; }
      set { _P = value; }
    }
    /// <summary>
    /// Stiffener spacing [mm]
    /// </summary>
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Stiffener spacing [mm]")]
    [Name("s")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double s
    {
      // The spacing is in mm while the spans l_bdg and l_shr are in m, so a 800 mm spacing on a
      // 3.2 m span must be converted before the two are combined.
      get { return _s; }
      set { _s = value; }
    }
    /// <summary>
    /// Effective bending span [m]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Effective bending span [m]")]
    [Name("l_bdg")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double l_bdg
    {
      // The effective span is in metres. Compare l_shr, which is also in metres, and d_shr, which
      // is in mm.
      get { return _l_bdg; }
      set { _l_bdg = value; }
    }
    /// <summary>
    /// Bending moment factor
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Bending moment factor")]
    [Name("f_bdg")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double f_bdg
    {
      get { return _f_bdg; }
      set { _f_bdg = value; }
    }
    /// <summary>
    /// Permissible bending stress coefficient
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Permissible bending stress coefficient")]
    [Name("Cs")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double C_s
    {
      // C_s and C_s_max are separate fields, and nothing enforces C_s <= C_s_max.
      get { return _C_s; }
      set { _C_s = value; }
    }
    /// <summary>
    /// Effective shear span [m]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Effective shear span [m]")]
    [Name("l_shr")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double l_shr
    {
      get { return _l_shr; }
      set { _l_shr = value; }
    }
    /// <summary>
    /// Effective shear depth [mm]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Effective shear depth [mm]")]
    [Name("d_shr")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double d_shr
    {
      // The shear depth is in mm, unlike the shear span l_shr, which is in metres.
      get { return _d_shr; }
      set { _d_shr = value; }
    }
    /// <summary>
    /// Permissible shear stress coefficient
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Permissible shear stress coefficient")]
    [Name("C_t")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double C_t
    {
      // The permissible shear coefficient stands beside tau_eH, which it is meant to scale.
      // Neither is computed from the other here.
      get { return _C_t; }
      set { _C_t = value; }
    }
    /// <summary>
    /// R_eH/sqrt(3)
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("R_eH/sqrt(3)")]
    [Name("tau_eH")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double tau_eH
    {
      // The value is stored, not recomputed when R_eH changes. For example, 355 / sqrt(3) is about
      // 205.0 N/mm^2. Update both together.
      get { return _tau_eH; }
      set { _tau_eH = value; }
    }
    /// <summary>
    /// Minimum yield stress for stiffener [N/mm^2]
    /// </summary>
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Minimum yield stress for stiffener [N/mm^2]")]
    [Name("ReH")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double R_eH
    {
      // The yield stress is in N/mm^2. It is the input behind tau_eH but is not linked to it here.
      get { return _R_eH; }
      set { _R_eH = value; }
    }
    /// <summary>
    /// Load scenario
    /// </summary>
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Load scenario")]
    [Name("Load Scenario")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String loadScenario
    {
      // The load scenario, load condition, load case, SagHog, design load set and load type fields
      // are free text. They identify the load case that governs this row, and no combination is
      // validated.
      get { return _loadScenario; }
      set { _loadScenario = value; }
    }
    /// <summary>
    /// Load condition
    /// </summary>
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Load condition")]
    [Name("Load Condition")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String loadCondition
    {
      get { return _loadCondition; }
      set { _loadCondition = value; }
    }
    /// <summary>
    /// Load case
    /// </summary>
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Load case")]
    [Name("Load Case")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String loadCase
    {
      get { return _loadCase; }
      set { _loadCase = value; }
    }
    /// <summary>
    /// Sagging or hogging SWBM
    /// </summary>
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Sagging or hogging SWBM")]
    [Name("Sag Hog")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String SagHog
    {
      // A String, so the sagging and hogging labels are not restricted to a fixed set.
      get { return _SagHog; }
      set { _SagHog = value; }
    }
    /// <summary>
    /// Design load set
    /// </summary>
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Design load set")]
    [Name("Design Load Set")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String DesignLoadSet
    {
      get { return _DesignLoadSet; }
      set { _DesignLoadSet = value; }
    }
    /// <summary>
    /// Load type
    /// </summary>
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Load type")]
    [Name("Load Type")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String LoadType
    {
      get { return _LoadType; }
      set { _LoadType = value; }
    }
    /// <summary>
    /// Draught [m]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Draught [m]")]
    [Name("Draught")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Draught
    {
      // The draught is in metres.
      get { return _Draught; }
      set { _Draught = value; }
    }
    /// <summary>
    /// Static design pressure [kN/m^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Static design pressure [kN/m^2]")]
    [Name("P_s")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double P_s
    {
      // The pressures are all in kN/m^2. P is not computed from P_s and P_d in this class.
      get { return _P_s; }
      set { _P_s = value; }
    }
    /// <summary>
    /// Static liquid pressure [kN/m^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Static liquid pressure [kN/m^2]")]
    [Name("P_ls")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double P_ls
    {
      get { return _P_ls; }
      set { _P_ls = value; }
    }
    /// <summary>
    /// Tank testing pressure [kN/m^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Tank testing pressure [kN/m^2]")]
    [Name("P_ST")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double P_ST
    {
      get { return _P_ST; }
      set { _P_ST = value; }
    }
    /// <summary>
    /// Dynamic design pressure [kN/m^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Dynamic design pressure [kN/m^2]")]
    [Name("P_d")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double P_d
    {
      get { return _P_d; }
      set { _P_d = value; }
    }
    /// <summary>
    /// Tier number
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Tier number")]
    [Name("TierNo")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Int")]
    [TargetColumn("-1")]
    public Int32 TierNo
    {
      // Int32 is the only integer field in the class, and it defaults to 0 when not set.
      get { return _TierNo; }
      set { _TierNo = value; }
    }
    /// <summary>
    /// Coefficient
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Coefficient")]
    [Name("alpha_s")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double alpha_s
    {
      // alpha_s and beta_s share the generic "Coefficient" description, so only the property name
      // tells them apart in code.
      get { return _alpha_s; }
      set { _alpha_s = value; }
    }
    /// <summary>
    /// Coefficient
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Coefficient")]
    [Name("beta_s")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double beta_s
    {
      get { return _beta_s; }
      set { _beta_s = value; }
    }
    /// <summary>
    /// Bending moment ratio
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Bending moment ratio")]
    [Name("f_m")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double f_m
    {
      // Stored as given. No bounds are applied.
      get { return _f_m; }
      set { _f_m = value; }
    }
    /// <summary>
    /// Hull girder stress [N/mm^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Hull girder stress [N/mm^2]")]
    [Name("sigma_hg")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double sigma_hg
    {
      // The stresses are in N/mm^2, the same unit as R_eH and tau_eH.
      get { return _sigma_hg; }
      set { _sigma_hg = value; }
    }
    /// <summary>
    /// Allowable stress for stiffeners of independent tanks for liquefied gas [N/mm^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Allowable stress for stiffeners of independent tanks for liquefied gas [N/mm^2]")]
    [Name("sigma_all")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double sigma_all
    {
      get { return _sigma_all; }
      set { _sigma_all = value; }
    }
    /// <summary>
    /// Coefficient
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Coefficient")]
    [Name("C_s_max")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double C_s_max
    {
      get { return _C_s_max; }
      set { _C_s_max = value; }
    }
    /// <summary>
    /// Longitudinal acceleration [m/s^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Longitudinal acceleration [m/s^2]")]
    [Name("a_x")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double a_x
    {
      // The accelerations are in m/s^2.
      get { return _a_x; }
      set { _a_x = value; }
    }
    /// <summary>
    /// Transverse acceleration [m/s^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Transverse acceleration [m/s^2]")]
    [Name("a_y")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double a_y
    {
      get { return _a_y; }
      set { _a_y = value; }
    }
    /// <summary>
    /// Vertical acceleration [m/s^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("Vertical acceleration [m/s^2]")]
    [Name("a_z")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double a_z
    {
      get { return _a_z; }
      set { _a_z = value; }
    }
    /// <summary>
    /// x co-ordinate of reference point [m]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("x co-ordinate of reference point [m]")]
    [Name("x_0")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double x_0
    {
      // The reference point is in metres, unlike XPos, YPos and ZPos, which are in mm.
      get { return _x_0; }
      set { _x_0 = value; }
    }
    /// <summary>
    /// y co-ordinate of reference point [m]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("y co-ordinate of reference point [m]")]
    [Name("y_0")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double y_0
    {
      get { return _y_0; }
      set { _y_0 = value; }
    }
    /// <summary>
    /// z co-ordinate of reference point [m]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("1")]
    [CustomFormat(" ")]
    [Description("z co-ordinate of reference point [m]")]
    [Name("z_0")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double z_0
    {
      get { return _z_0; }
      set { _z_0 = value; }
    }
    /// <summary>
    /// Still water bending moment [kNm]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Still water bending moment [kNm]")]
    [Name("Msw")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Msw
    {
      // The bending and torsional moments are in kNm. The bi-moments below are in kNm^2.
      get { return _Msw; }
      set { _Msw = value; }
    }
    /// <summary>
    /// Vertical wave bending moment [kNm]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Vertical wave bending moment [kNm]")]
    [Name("Mwv LC")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Mwv
    {
      get { return _Mwv; }
      set { _Mwv = value; }
    }
    /// <summary>
    /// Horizontal wave bending moment [kNm]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Horizontal wave bending moment [kNm]")]
    [Name("Mwh LC")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Mwh
    {
      get { return _Mwh; }
      set { _Mwh = value; }
    }
    /// <summary>
    /// Still water tosional moment [kNm]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Still water tosional moment [kNm]")]
    [Name("Mst")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Mst
    {
      get { return _Mst; }
      set { _Mst = value; }
    }
    /// <summary>
    /// Static bi-moment related to warping stresses [kNm^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Static bi-moment related to warping stresses [kNm^2]")]
    [Name("Msigma st")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Msig_st
    {
      // This field is in kNm^2, unlike the kNm moments above it.
      get { return _Msig_st; }
      set { _Msig_st = value; }
    }
    /// <summary>
    /// Dynamic bi-moment related to warping stresses [kNm^2]
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Dynamic bi-moment related to warping stresses [kNm^2]")]
    [Name("Msigma wt LC")]
    [NumberOfDecimals("0")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Msig_wt_LC
    {
      get { return _Msig_wt_LC; }
      set { _Msig_wt_LC = value; }
    }
    /// <summary>
    /// Governing requirement
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Governing requirement")]
    [Name("Requirement")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String Requirement
    {
      // Holds free text naming the governing requirement. It is not checked against the other
      // fields.
      get { return _Requirement; }
      set { _Requirement = value; }
    }
    /// <summary>
    /// Long or Trans
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Long or Trans")]
    [Name("stiffCategory")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String stiffCategory
    {
      // A free-text category. The description suggests "Long" or "Trans", but any string is
      // accepted.
      get { return _stiffCategory; }
      set { _stiffCategory = value; }
    }
    /// <summary>
    /// Grade of material
    /// </summary>
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Grade of material")]
    [Name("Steel")]
    [NumberOfDecimals("0")]
    [ParameterType("System.String")]
    [TargetColumn("-1")]
    public String Steel
    {
      // Holds free text for the material grade. It is not tied to the R_eH value stored for the
      // same row.
      get { return _Steel; }
      set { _Steel = value; }
    }
    /// <summary>
    /// Coefficient
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [CustomFormat(" ")]
    [Description("Coefficient")]
    [Name("Chi")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Chi
    {
      // Another generic "Coefficient". Identify it by the property name only.
      get { return _Chi; }
      set { _Chi = value; }
    }
    /// <summary>
    /// Applied impact bending moment factor
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [Description("Applied impact bending moment factor")]
    [Name("f_pl")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double f_pl
    {
      // Stored as given, with three decimals shown. It has no CustomFormat attribute, unlike most
      // neighbouring fields.
      get { return _f_pl; }
      set { _f_pl = value; }
    }
    /// <summary>
    /// Coefficient for combined axial stress, bending stress and shear stress in stiffener
    /// </summary>
    [ColumnType("0")]
    [ColumnVisible("2")]
    [Description("Coefficient\u00A0for\u00A0combined\u00A0axial\u00A0stress,\u00A0bending\u00A0stress\u00A0and\u00A0shear\u00A0stress\u00A0in\u00A0stiffener")]
    [Name("C_m")]
    [NumberOfDecimals("3")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double C_m
    {
      get { return _C_m; }
      set { _C_m = value; }
    }
    /// <summary>
    /// Smallest angle between plate and stiffener web [deg]
    /// </summary>
    [ColumnType("1")]
    [ColumnVisible("1")]
    [Description("Smallest angle between plate and stiffener web [deg]")]
    [Name("Φw")]
    [NumberOfDecimals("1")]
    [ParameterType("System.Double")]
    [TargetColumn("-1")]
    public Double Phi_w
    {
      // The angle is in degrees. Convert with * Math.PI / 180 before passing it to Math
      // trigonometric methods; for example, 90 degrees becomes about 1.571 radians.
      get { return _Phi_w; }
      set { _Phi_w = value; }
    }
    #endregion MetaData

    #region Private Members

    /// <summary>
    /// If this variable is true, the implementation class of IMetadata will use
    /// the methods that have been generated here instead of using reflection.
    /// </summary>
    private bool _isMetaDataClass;

    /// <summary>
    /// Panel ID
    /// </summary>
    private String _PanelScriptID;
    
    /// <summary>
    /// Panel Name
    /// </summary>
    private String _Panel;
    
    /// <summary>
    /// Stiffener identification
    /// </summary>
    private String _StiffenerScriptID;
    
    /// <summary>
    /// Stiffener number
    /// </summary>
    private String _Name;
    
    /// <summary>
    /// SpanId
    /// </summary>
    private String _SpanId;
    
    /// <summary>
    /// x-position [mm]
    /// </summary>
    private Double _XPos;
    
    /// <summary>
    /// y coordinate [mm]
    /// </summary>
    private Double _YPos;
    
    /// <summary>
    /// z coordinate [mm]
    /// </summary>
    private Double _ZPos;
    
    /// <summary>
    /// Start y-coordinate [mm]
    /// </summary>
    private Double _StartY;
    
    /// <summary>
    /// Start z-coordinate [mm]
    /// </summary>
    private Double _StartZ;
    
    /// <summary>
    /// End y-coordinate [mm]
    /// </summary>
    private Double _EndY;
    
    /// <summary>
    /// End z-coordinate [mm]
    /// </summary>
    private Double _EndZ;

    /// <summary>
    /// Profile type
    /// </summary>
    private String _profileType;
    
    /// <summary>
    /// Stiffener dimension
    /// </summary>
    private String _Dimension;    

    /// <summary>
    /// Yes/No!
    /// </summary>
    private String _Z_isOK;

    /// <summary>
    /// % compliance: Z act net/Z loc net * 100
    /// </summary>
    private Double _RelZ;

    /// <summary>
    /// Yes/No!
    /// </summary>
    private String _t_w_isOK;
    /// <summary>
    /// Corrosion addition web [mm]
    /// </summary>
    private Double _t_c_w;

    /// <summary>
    /// Corrosion addition flange [mm]
    /// </summary>
    private Double _t_c_f;

    /// <summary>
    /// Actual gross section modulus [cm3]
    /// </summary>
    private Double _Z_act_gross;

    /// <summary>
    /// Actual net section modulus [cm3]
    /// </summary>
    private Double _Z_act_net;

    /// <summary>
    /// Required net section modulus (yielding) [cm3]
    /// </summary>
    private Double _Z_min_net;

    /// <summary>
    /// Actual net web thickness [mm]
    /// </summary>
    private Double _t_w_act_net;

    /// <summary>
    /// Actual gross web thickness [mm]
    /// </summary>
    private Double _t_w_act_gross;

    /// <summary>
    /// Minimum net web thickness [mm]
    /// </summary>
    private Double _t_w_min_net;

    /// <summary>
    /// Required gross web thickness (yielding) [mm]
    /// </summary>
    private Double _t_w_min_gross;

    /// <summary>
    /// Stiffener grouping applied
    /// </summary>
    private String _stiffGroupingApplied;

    /// <summary>
    /// Z loc net before stiffener grouping
    /// </summary>
    private Double _Z_min_net_orig;

    /// <summary>
    /// t_w_min_net before stiffener grouping
    /// </summary>
    private Double _t_w_min_net_orig;

    /// <summary>
    /// tw loc gr before stiffener grouping
    /// </summary>
    private Double _t_w_min_gross_orig;

    /// <summary>
    /// Factor for unsymmetrical profile
    /// </summary>
    private Double _fu;
    /// <summary>
    /// Shear force distribution factor
    /// </summary>
    private Double _f_shr;
    /// <summary>
    /// Design pressure [kN/m^2]
    /// </summary>
    private Double _P;
    /// <summary>
    /// Stiffener spacing [mm]
    /// </summary>
    private Double _s;
    /// <summary>
    /// Effective bending span [m]
    /// </summary>
    private Double _l_bdg;
    /// <summary>
    /// Bending moment factor
    /// </summary>
    private Double _f_bdg;
    /// <summary>
    /// Permissible bending stress coefficient
    /// </summary>
    private Double _C_s;
    /// <summary>
    /// Effective shear span [m]
    /// </summary>
    private Double _l_shr;
    /// <summary>
    /// Effective shear depth [mm]
    /// </summary>
    private Double _d_shr;
    /// <summary>
    /// Permissible shear stress coefficient
    /// </summary>
    private Double _C_t;
    /// <summary>
    /// R_eH/sqrt(3)
    /// </summary>
    private Double _tau_eH;
    /// <summary>
    /// Minimum yield stress for stiffener [N/mm^2]
    /// </summary>
    private Double _R_eH;
    /// <summary>
    /// Load scenario
    /// </summary>
    private String _loadScenario;
    /// <summary>
    /// Load condition
    /// </summary>
    private String _loadCondition;
    /// <summary>
    /// Load case
    /// </summary>
    private String _loadCase;
    /// <summary>
    /// Sagging or hogging SWBM
    /// </summary>
    private String _SagHog;
    /// <summary>
    /// Design load set
    /// </summary>
    private String _DesignLoadSet;
    /// <summary>
    /// Load type
    /// </summary>
    private String _LoadType;
    /// <summary>
    /// Draught [m]
    /// </summary>
    private Double _Draught;
    /// <summary>
    /// Static design pressure [kN/m^2]
    /// </summary>
    private Double _P_s;
    /// <summary>
    /// Static liquid pressure [kN/m^2]
    /// </summary>
    private Double _P_ls;
    /// <summary>
    /// Tank testing pressure [kN/m^2]
    /// </summary>
    private Double _P_ST;
    /// <summary>
    /// Dynamic design pressure [kN/m^2]
    /// </summary>
    private Double _P_d;
    /// <summary>
    /// Tier number
    /// </summary>
    private Int32 _TierNo;
    /// <summary>
    /// Coefficient
    /// </summary>
    private Double _alpha_s;
    /// <summary>
    /// Coefficient
    /// </summary>
    private Double _beta_s;
    /// <summary>
    /// Bending moment ratio
    /// </summary>
    private Double _f_m;
    /// <summary>
    /// Hull girder stress [N/mm^2]
    /// </summary>
    private Double _sigma_hg;
    /// <summary>
    /// Allowable stress for stiffeners of independent tanks for liquefied gas [N/mm^2]
    /// </summary>
    private Double _sigma_all;
    /// <summary>
    /// Coefficient
    /// </summary>
    private Double _C_s_max;
    /// <summary>
    /// Longitudinal acceleration [m/s^2]
    /// </summary>
    private Double _a_x;
    /// <summary>
    /// Transverse acceleration [m/s^2]
    /// </summary>
    private Double _a_y;
    /// <summary>
    /// Vertical acceleration [m/s^2]
    /// </summary>
    private Double _a_z;
    /// <summary>
    /// x co-ordinate of reference point [m]
    /// </summary>
    private Double _x_0;
    /// <summary>
    /// y co-ordinate of reference point [m]
    /// </summary>
    private Double _y_0;
    /// <summary>
    /// z co-ordinate of reference point [m]
    /// </summary>
    private Double _z_0;
    /// <summary>
    /// Still water bending moment [kNm]
    /// </summary>
    private Double _Msw;
    /// <summary>
    /// Vertical wave bending moment [kNm]
    /// </summary>
    private Double _Mwv;
    /// <summary>
    /// Horizontal wave bending moment [kNm]
    /// </summary>
    private Double _Mwh;
    /// <summary>
    /// Still water tosional moment [kNm]
    /// </summary>
    private Double _Mst;
    /// <summary>
    /// Static bi-moment related to warping stresses [kNm^2]
    /// </summary>
    private Double _Msig_st;
    /// <summary>
    /// Dynamic bi-moment related to warping stresses [kNm^2]
    /// </summary>
    private Double _Msig_wt_LC;
    /// <summary>
    /// Governing requirement
    /// </summary>
    private String _Requirement;
    /// <summary>
    /// Long or Trans
    /// </summary>
    private String _stiffCategory;
    /// <summary>
    /// Grade of material
    /// </summary>
    private String _Steel;
    /// <summary>
    /// Coefficient
    /// </summary>
    private Double _Chi;
    /// <summary>
    /// Applied impact bending moment factor
    /// </summary>
    private Double _f_pl;
    /// <summary>
    /// Coefficient for combined axial stress, bending stress and shear stress in stiffener
    /// </summary>
    private Double _C_m;
    /// <summary>
    /// Smallest angle between plate and stiffener web [deg]
    /// </summary>
    private Double _Phi_w;

    #endregion Private Members

    #region Public Methods

    /// <summary>
    /// Default constructor
    /// </summary>
    public StiffenerYieldingResults()
    {
    }

    /// <summary>
    /// IsMetaDataClass
    /// </summary>
    public bool IsMetaDataClass()
    {
      // Nothing in this class assigns the flag, so it returns the bool default of false unless
      // some other code in this class sets it.
      return _isMetaDataClass;
    }

    /// <summary>
    /// GetMetaDataReference
    /// </summary>
    public string GetMetaDataReference()
    {
      // Returns the fixed text held in _metaDataReference. Nothing in this class changes it after
      // construction.
      return _metaDataReference;
    }

    #endregion Public Methods

    /// <summary>
    /// Assigned by the field initializer, which runs before any constructor body, so the value is
    /// set even when only the empty default constructor is used.
    /// </summary>
    private string _metaDataReference = "RowMetaData";
  }
}
