using System;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.RuleServiceLibrary.ServiceUtils;

namespace RuleInterfaces.HSLC
{
 /// <summary>
 /// One result row of the hull girder shear stress check, one row per plate, position and load
 /// case. The attributes on each property describe its column in the result table. Every field is a
 /// plain value with no checks, so callers must fill it consistently.
 /// </summary>
 [System.SerializableAttribute()]
  public class TauHgRequirement
  {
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
     /// <summary>
     /// Never assigned in this class, so IsMetaDataClass returns false unless something outside
     /// sets the field.
     /// </summary>
     private bool _isMetaDataClass;
    
    /// <summary>
    /// Script ID columns have visibility "2", a level apart from the "0" and "1" used elsewhere.
    /// Keep the codes unchanged, because the table reads them as given.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("PanelScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Panel ID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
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
    /// Display name for the panel. Its visibility code differs from Panel_ScriptID, so the name and
    /// the ID can be shown separately.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Panel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Panel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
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

    [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("PlateScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Plate ID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Plate")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Plate")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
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
     /// ColumnType "4" is used only here. Changing it changes how the table treats the longitudinal
     /// position column.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("X_Pos")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("4")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("X Position")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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
     /// The plate start and end coordinates are in millimetres, while Draught is in metres. Convert
     /// units before comparing them.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Start Y")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Y-position for start point of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Start Z")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Z-position for start point of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("End Y")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Y-position for end point of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("End Z")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Z-position for end point of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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
     /// The colour rule matches the strings "Yes" and "No" literally. Any other value, such as
     /// "yes" or "OK", gets no colour, so setters must write these exact words.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("tau hg OK")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("3")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("3")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Shear stress requirement OK [Yes/No]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute("Yes=Green;No!=Red")]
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
     /// The "ProfilePlot" format marks this column for plotting along the section. Renaming the
     /// format string drops the plot.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Tau_hg")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Shear stress [N/mm^2]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute("ProfilePlot")]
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
     /// TargetColumn "10" points this permissible value at another column by index, and the other
     /// columns use -1. Adding, removing or reordering properties can make index 10 point at a
     /// different column.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Tau_hg_perm")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("10")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Permissible shear stress [N/mm^2]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute("")]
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
     /// Material factor shown with two decimals. The same name appears in SigmaLRequirement, so
     /// keep the two in step if they are compared.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("f1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("2")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Material factor")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Load scenario")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Load scenario")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Load condition")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Loading condition")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Load case")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Load case")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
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
     /// No CustomFormatAttribute here, unlike most columns. The table must handle a column that has
     /// no format.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Sag Hog Cre Hol")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Sagging, hogging, Crest or Hollow BM")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Pos_Neg")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.String")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Pos/Neg")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("2")]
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
     /// Draught is in metres with two decimals, for example 3.45 m. The other lengths in this row
     /// are in millimetres.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Draught")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("2")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Draught for loading condition [m]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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
     /// The stillwater and dynamic parts are stored apart from Tau_hg. The class does not keep them
     /// in step, so the producer must set all three together.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("tau hg sw")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Stillwater hull girder shear stress [N/mm^2]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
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
     /// No CustomFormatAttribute here either, like SagHogCreHol.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("tau hg dyn")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Dynamic hull girder shear stress [N/mm^2]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("0")]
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
     /// Shear forces are in kN and are shown with no decimals.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Q_sw")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Permissible vertical stillwater shear force [kN]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("Q w LC")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Vertical wave shear force [kN]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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

     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("t act")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Actual thickness of plate [mm]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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
     /// Shown with eight decimals because the unit shear flow is a small number in mm^-1. With
     /// fewer decimals it would show as zero.
     /// </summary>
     [GALDALOR.ShipRules.Common.Model.MetaData.NameAttribute("q_v")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ParameterTypeAttribute("System.Double")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnTypeAttribute("0")]
     [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimalsAttribute("8")]
     [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumnAttribute("-1")]
     [GALDALOR.ShipRules.Common.Model.MetaData.DescriptionAttribute("Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]")]
     [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormatAttribute(" ")]
     [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisibleAttribute("1")]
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

     public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    /// <summary>
    /// The row points to metadata named "RowMetaData". SigmaLRequirement returns an empty string
    /// instead.
    /// </summary>
    private string _metaDataReference = "RowMetaData";
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
  }
}
