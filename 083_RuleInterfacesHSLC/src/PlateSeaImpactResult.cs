/*
 * Holds one result row of a sea impact thickness check for a single plate: identifiers, position
 * coordinates, a pass flag, the actual and required thickness, and the input values the
 * descriptions name. Each property is a plain get/set pair over its own private field, with no
 * validation, conversion or computation, so values come back exactly as callers stored them. The
 * attributes on each property attach presentation metadata, such as a label, a type name, a
 * decimal count and column settings, for whatever code reads them. The two metadata accessors at
 * the end return fixed values that nothing in the class changes.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.HSLC
{
  /// <summary>
  /// Serializable opts every instance field into runtime serialization, so renaming or removing a
  /// private field changes the serialized form.
  /// </summary>
  [Serializable]
  public class PlateSeaImpactResult
  {
     private string _PanelScriptID;
     private string _Panel;
     private string _PlateScriptID;
     private string _Name;
     private string _GoverningReq;
     private string _EPPId;
     private double _XPos;
     private double _StartY;
     private double _StartZ;
     private double _EndY;
     private double _EndZ;
     private string _isOK;
     private double _t_act;
     private double _t_req;
     private double _f1;
     private double _b;
     private double _P;
     private double _k_a;
     private double _k_r;
     private double _h_0;
     private double _alpha;
     private double _beta;
     private double _x_Beta;
     private double _sigma_all;
     /// <summary>
     /// Nothing in this class assigns it after initialisation, so IsMetaDataClass returns false for
     /// every instance.
     /// </summary>
     private bool _isMetaDataClass = false;
     /// <summary>
     /// No setter exists, so GetMetaDataReference reports this same reference name for every
     /// instance.
     /// </summary>
     private string _metaDataReference = "RowMetaData";

     /// <summary>
     /// Leaves strings null and doubles 0 until set, so a partly filled row reads those defaults
     /// for the rest.
     /// </summary>
     public PlateSeaImpactResult()
     {
     }

     [Name("PanelScriptID")]
     [ParameterType("System.String")]
     [ColumnType("1")]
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
        set
        {
           _PanelScriptID = value;
        }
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
        get
        {
           return _Panel;
        }
        set
        {
           _Panel = value;
        }
     }
     [Name("PlateScriptID")]
     [ParameterType("System.String")]
     [ColumnType("0")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("2")]
     [Description("Plate scriptId")]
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
     /// <summary>
     /// The property is called Name but its Name attribute reads Plate, so a lookup by attribute
     /// label and a lookup by property name give different keys.
     /// </summary>
     [Name("Plate")]
     [ParameterType("System.String")]
     [ColumnType("1")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("0")]
     [CustomFormat(" ")]
     [Description("Plate name")]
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
     /// Stored as free text; nothing here limits it to the four cases the description lists.
     /// </summary>
     [Name("Governing Req.")]
     [ParameterType("System.String")]
     [ColumnType("0")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("0")]
     [CustomFormat(" ")]
     [Description("Bow impact / Bottom slamming / Pitch slamming / Wet deck slamming")]
     public string GoverningReq 
     {
        get
        {
           return _GoverningReq;
        }
        set
        {
           _GoverningReq = value;
        }
     }
     [ParameterType("System.String")]
     [ColumnType("0")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [CustomFormat(" ")]
     [Name("EPP id")]
     [Description("EPP for t_min")]
     public string EPPId 
     {
        get
        {
           return _EPPId;
        }
        set
        {
           _EPPId = value;
        }
     }
     /// <summary>
     /// Coordinates are in millimetres by their descriptions while h_0 is in metres, and nothing
     /// here converts between the two.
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
        set
        {
           _XPos = value;
        }
     }
     [ParameterType("System.Double")]
     [ColumnType("1")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [CustomFormat(" ")]
     [Name("Start Y")]
     [Description("y coordinate start point [mm]")]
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
     [ColumnType("1")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [CustomFormat(" ")]
     [Name("Start Z")]
     [Description("z coordinate start point [mm]")]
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
     [ColumnType("1")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [CustomFormat(" ")]
     [Name("End Y")]
     [Description("y coordinate end point [mm]")]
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
     [ColumnType("1")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [CustomFormat(" ")]
     [Name("End Z")]
     [Description("z coordinate end point [mm]")]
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
     /// A string, not a bool; CustomFormat pairs the exact texts Yes and No! with colours, so
     /// writers must use those spellings, exclamation mark included, for a value to match.
     /// </summary>
     [ParameterType("System.String")]
     [ColumnType("3")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("0")]
     [Description("Yes/No!")]
     [CustomFormat("Yes=Green;No!=Red")]
     [Name("t sea imp OK")]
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
     /// Shares millimetres and one decimal with t_req, so the two values can be read side by side
     /// without rescaling.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("1")]
     [NumberOfDecimals("1")]
     [TargetColumn("-1")]
     [ColumnVisible("0")]
     [CustomFormat(" ")]
     [Name("t act")]
     [Description("Actual thickness of plate [mm]")]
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
     /// The only property whose TargetColumn is not -1.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("3")]
     [NumberOfDecimals("1")]
     [TargetColumn("12")]
     [ColumnVisible("3")]
     [CustomFormat(" ")]
     [Name("t sea imp")]
     [Description("Required thickness of outer shell plate, impact pressure [mm]")]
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
     /// Stored exactly as set; this class neither derives it from material data nor checks its
     /// range.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("1")]
     [NumberOfDecimals("2")]
     [TargetColumn("-1")]
     [ColumnVisible("0")]
     [CustomFormat(" ")]
     [Name("f1")]
     [Description("Material factor")]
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
     [ParameterType("System.Double")]
     [ColumnType("1")]
     [NumberOfDecimals("0")]
     [TargetColumn("-1")]
     [ColumnVisible("0")]
     [CustomFormat(" ")]
     [Name("b")]
     [Description("Short side length of EPP [mm]")]
     public double b 
     {
        get
        {
           return _b;
        }
        set
        {
           _b = value;
        }
     }
     /// <summary>
     /// P is in kN/m^2 but sigma_all is in N/mm^2; since 1 N/mm^2 is 1000 kN/m^2, code combining
     /// them must scale, for example 250 kN/m^2 is 0.25 N/mm^2. Its CustomFormat is the only one
     /// other than a single space or the colour mapping on isOK.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("0")]
     [NumberOfDecimals("1")]
     [TargetColumn("-1")]
     [ColumnVisible("0")]
     [CustomFormat("ProfilePlot")]
     [Name("P")]
     [Description("Design impact pressure [kN/m^2]")]
     public double P 
     {
        get
        {
           return _P;
        }
        set
        {
           _P = value;
        }
     }
     [ParameterType("System.Double")]
     [ColumnType("0")]
     [NumberOfDecimals("2")]
     [TargetColumn("-1")]
     [ColumnVisible("0")]
     [CustomFormat(" ")]
     [Name("k a")]
     [Description("Plate geometry coefficient")]
     public double k_a 
     {
        get
        {
           return _k_a;
        }
        set
        {
           _k_a = value;
        }
     }
     /// <summary>
     /// k_r, x_Beta and sigma_all carry no CustomFormat attribute, unlike the other properties, so
     /// a reflection lookup for that attribute on these three returns nothing.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("0")]
     [NumberOfDecimals("2")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [Name("k_r")]
     [Description("Correction factor for curved plates")]
     public double k_r 
     {
        get
        {
           return _k_r;
        }
        set
        {
           _k_r = value;
        }
     }
     /// <summary>
     /// In metres, unlike the millimetre coordinates: a height of 1500 mm is stored here as 1.5.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("0")]
     [NumberOfDecimals("1")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [CustomFormat(" ")]
     [Name("h 0")]
     [Description("Vertical distance from water line to point considered, bow impact / wet deck slamming [m]")]
     public double h_0 
     {
        get
        {
           return _h_0;
        }
        set
        {
           _h_0 = value;
        }
     }
     /// <summary>
     /// Angles are kept in degrees; .NET trigonometric methods take radians, so 30 deg must first
     /// be multiplied by pi/180, giving about 0.524.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("0")]
     [NumberOfDecimals("1")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [CustomFormat(" ")]
     [Name("alpha")]
     [Description("Flare angle, bow impact [deg]")]
     public double alpha 
     {
        get
        {
           return _alpha;
        }
        set
        {
           _alpha = value;
        }
     }
     [ParameterType("System.Double")]
     [ColumnType("0")]
     [NumberOfDecimals("1")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [CustomFormat(" ")]
     [Name("beta")]
     [Description("Waterline angle, bow impact [deg]")]
     public double beta 
     {
        get
        {
           return _beta;
        }
        set
        {
           _beta = value;
        }
     }
     /// <summary>
     /// Held in degrees like alpha and beta, and stored apart from XPos, so nothing ties this value
     /// to the position it describes once either changes.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("0")]
     [NumberOfDecimals("1")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [Name("x_Beta")]
     [Description("Deadrise angle at XPos [deg]")]
     public double x_Beta 
     {
        get
        {
           return _x_Beta;
        }
        set
        {
           _x_Beta = value;
        }
     }
     /// <summary>
     /// Stored as given; nothing here relates it to f1, so changing one does not update the other.
     /// </summary>
     [ParameterType("System.Double")]
     [ColumnType("0")]
     [NumberOfDecimals("1")]
     [TargetColumn("-1")]
     [ColumnVisible("1")]
     [Name("sigma_all")]
     [Description("Allowable stress [N/mm^2]")]
     public double sigma_all 
     {
        get
        {
           return _sigma_all;
        }
        set
        {
           _sigma_all = value;
        }
     }
     /// <summary>
     /// Exposed as methods rather than properties, so they are absent from the type's property list
     /// and carry no column attributes.
     /// </summary>
     public bool IsMetaDataClass()
     {
        return _isMetaDataClass;
     }
     public string GetMetaDataReference()
     {
        return _metaDataReference;
     }
  }
}
