/*
 * Stores one shear stress check record as 25 plain get/set properties over matching private
 * fields, with no validation or calculation, so each value reads back exactly as set. Every
 * property carries a block of metadata attributes from the ShipRules MetaData namespace: name,
 * type string, column type, decimals, target column, visibility, description and, on most, a
 * custom format. A consumer can read these by reflection alongside the values. Strings start as
 * null and doubles as 0 until assigned. The class is marked serializable, and GetMetaDataReference
 * returns a reference string set by a field initializer.
 */
using System;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
 [System.SerializableAttribute()]
  public class TauHgRequirement
  {
    /// <summary>
    /// One backing field per property below. Because the class is [Serializable], binary
    /// serialization stores these private fields by name rather than the properties, so renaming a
    /// field changes the serialized shape even if the property name stays the same.
    /// </summary>
    private string _Panel_ScriptID;
    private string _Panel;
    private string _Plate_ScriptID;
    private string _Plate;
    private double _XPos;
    private double _StartY;
    private double _StartZ;
    private double _EndY;
    private double _EndZ;
    private string _RequirementOK;
    private double _Tau_hg;
    private double _Tau_hg_perm;
    private double _f1;
    private string _LoadScenario;
    private string _LoadingCondition;
    private string _LoadCase;
    private string _SagHogCreHol;
    private string _PosNeg;
    private double _Draught;
    private double _tau_hg_sw;
    private double _tau_hg_dyn;
    private double _Qsw;
    private double _Qw_LC;
    private double _t_act;
    private double _q_v;
     private bool _isMetaDataClass;
    
    /// <summary>
    /// All attribute arguments are passed as strings, numeric ones included, so whatever reads them
    /// must parse values such as "-1" or "2". Panel_ScriptID and Plate_ScriptID both declare
    /// ColumnVisible "2", a value they share only with PosNeg.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string Panel_ScriptID
    {
      get
      {
        return _Panel_ScriptID;
      }
      set
      {
        _Panel_ScriptID = value;
      }
    }

    /// <summary>
    /// Panel matches Panel_ScriptID except for ColumnVisible "0". Every string property in the
    /// class uses ColumnType "1" apart from RequirementOK, which uses "3".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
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
    /// Same attribute values as Panel_ScriptID apart from Name and Description, so the two
    /// identifiers are configured alike.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate ID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string Plate_ScriptID
    {
      get
      {
        return _Plate_ScriptID;
      }
      set
      {
        _Plate_ScriptID = value;
      }
    }

     /// <summary>
     /// Mirrors Panel: identical column settings, also with ColumnVisible "0".
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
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
     /// XPos is the only property with ColumnType "4". Its metadata Name "X_Pos" differs from the
     /// property name, so the two cannot be used interchangeably as keys.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("X_Pos")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("X Position")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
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
     /// StartY, StartZ, EndY and EndZ are the plate's end points, in millimetres according to their
     /// descriptions, while Draught is in metres. These four doubles declare ColumnType "1", like
     /// the string columns, whereas every other double except XPos declares "0".
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y-position for start point of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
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

     /// <summary>
     /// Set independently of StartY and EndZ. No check ties start to end, so the points may be
     /// given in either order.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z-position for start point of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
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

     /// <summary>
     /// Same settings as StartY. A start equal to the end, giving a zero-length plate, is stored
     /// without complaint.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y-position for end point of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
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

     /// <summary>
     /// Completes the end point with EndY. Like the other three coordinates, it declares zero
     /// decimals and ColumnVisible "1".
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z-position for end point of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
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
     /// Stored as a string rather than a bool, so any text can be set. The description gives
     /// Yes/No, and CustomFormat carries the literal "Yes=Green;No!=Red". It alone uses ColumnType
     /// "3" and ColumnVisible "3". Nothing in the class compares Tau_hg with Tau_hg_perm to set it.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau hg OK")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Shear stress requirement OK [Yes/No]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
     public string RequirementOK
     {
       get
       {
         return _RequirementOK;
       }
       set
       {
         _RequirementOK = value;
       }
     }

     /// <summary>
     /// The only property whose CustomFormat is "ProfilePlot". NumberOfDecimals "1" is shared with
     /// Tau_hg_perm, tau_hg_sw, tau_hg_dyn and t_act, and all four stresses are in N/mm^2 according
     /// to their descriptions.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Tau_hg")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Shear stress [N/mm^2]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
     public double Tau_hg
     {
       get
       {
         return _Tau_hg;
       }
       set
       {
         _Tau_hg = value;
       }
     }

     /// <summary>
     /// The only property with a TargetColumn other than "-1": it declares "10". The class stores
     /// it beside Tau_hg without computing either from the other or from the component stresses.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Tau_hg_perm")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("10")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible shear stress [N/mm^2]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("")]
     public double Tau_hg_perm
     {
       get
       {
         return _Tau_hg_perm;
       }
       set
       {
         _Tau_hg_perm = value;
       }
     }

     /// <summary>
     /// Material factor, declared with two decimals. It is stored as given with no range check, so
     /// 0 or negative values are accepted.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("f1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     public double f1
     {
       get
       {
         return _f1;
       }
       set
       {
         _f1 = value;
       }
     }

     /// <summary>
     /// LoadScenario, LoadingCondition and LoadCase are free text, and nothing here checks them
     /// against each other. Of the three, only LoadScenario declares ColumnVisible "1".
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load scenario")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
     public string LoadScenario
     {
       get
       {
         return _LoadScenario;
       }
       set
       {
         _LoadScenario = value;
       }
     }

     /// <summary>
     /// The metadata Name reads "Load condition" while the Description reads "Loading condition";
     /// both describe this one property.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load condition")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Loading condition")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
     public string LoadingCondition
     {
       get
       {
         return _LoadingCondition;
       }
       set
       {
         _LoadingCondition = value;
       }
     }

     /// <summary>
     /// Declared hidden with ColumnVisible "0", like LoadingCondition.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load case")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load case")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     public string LoadCase
     {
       get
       {
         return _LoadCase;
       }
       set
       {
         _LoadCase = value;
       }
     }

     /// <summary>
     /// One of two properties with no CustomFormat attribute; the other is tau_hg_dyn. Code reading
     /// that attribute must handle its absence rather than expect the single-space value most
     /// properties declare.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog Cre Hol")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging, hogging, Crest or Hollow BM")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
     public string SagHogCreHol
     {
       get
       {
         return _SagHogCreHol;
       }
       set
       {
         _SagHogCreHol = value;
       }
     }

     /// <summary>
     /// A free string. The description gives Pos/Neg, but nothing limits it to those values. Shares
     /// ColumnVisible "2" with the two script IDs.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Pos_Neg")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Pos/Neg")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
     public string PosNeg
     {
       get
       {
         return _PosNeg;
       }
       set
       {
         _PosNeg = value;
       }
     }

     /// <summary>
     /// In metres according to its description, unlike the millimetre plate coordinates, and
     /// declared with two decimals.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Draught")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Draught for loading condition [m]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
     public double Draught
     {
       get
       {
         return _Draught;
       }
       set
       {
         _Draught = value;
       }
     }

     /// <summary>
     /// The stillwater and dynamic parts are stored beside Tau_hg as independent values. This class
     /// neither adds nor otherwise combines them.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau hg sw")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stillwater hull girder shear stress [N/mm^2]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
     public double tau_hg_sw
     {
       get
       {
         return _tau_hg_sw;
       }
       set
       {
         _tau_hg_sw = value;
       }
     }

     /// <summary>
     /// Lacks a CustomFormat attribute, like SagHogCreHol, while tau_hg_sw declares one.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau hg dyn")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Dynamic hull girder shear stress [N/mm^2]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
     public double tau_hg_dyn
     {
       get
       {
         return _tau_hg_dyn;
       }
       set
       {
         _tau_hg_dyn = value;
       }
     }

     /// <summary>
     /// Shear forces are in kN according to their descriptions, while the stresses above are in
     /// N/mm^2, and nothing here converts between them. Qsw and Qw_LC both declare zero decimals
     /// and ColumnVisible "1".
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Q_sw")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible vertical stillwater shear force [kN]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
     public double Qsw
     {
       get
       {
         return _Qsw;
       }
       set
       {
         _Qsw = value;
       }
     }

     /// <summary>
     /// The metadata Name "Q w LC" uses spaces where the property name uses an underscore.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("Q w LC")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave shear force [kN]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
     public double Qw_LC
     {
       get
       {
         return _Qw_LC;
       }
       set
       {
         _Qw_LC = value;
       }
     }

     /// <summary>
     /// Plate thickness in millimetres, declared with one decimal. Zero or negative values are
     /// stored unchecked.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("t act")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual thickness of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
     public double t_act
     {
       get
       {
         return _t_act;
       }
       set
       {
         _t_act = value;
       }
     }

     /// <summary>
     /// Declares eight decimals, the most of any property in the class.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.Name("q_v")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("8")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.Description("Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
     public double q_v
     {
       get
       {
         return _q_v;
       }
       set
       {
         _q_v = value;
       }
     }

     /// <summary>
     /// Returns the stored flag. Nothing in this class assigns _isMetaDataClass, so a new instance
     /// reports the bool default, false.
     /// </summary>
     public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    /// <summary>
    /// Set to "RowMetaData" by the initializer, with no setter or other writer in the class;
    /// GetMetaDataReference returns it as is.
    /// </summary>
    private string _metaDataReference = "RowMetaData";
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
  }
}
