/*
 * Holds one result row for a check of plate longitudinal stress against a permissible value. It is
 * a serializable set of auto-properties with no logic of its own. Each property carries
 * string-valued metadata attributes: a display name, a type name that repeats the property's own
 * type, column type and visibility codes, a decimal count, a target column, a description with
 * units and a format string. Code elsewhere can read these by reflection. The properties run from
 * identifying text and positions, through the pass flag, stress and limit, to load labels,
 * material values, stress parts, moments and section properties. Two methods report fixed metadata
 * facts about the class.
 */
using System.ComponentModel;

namespace RuleInterfaces.GALRETO
{
   /// <summary>
   /// Field-based serialization covers the hidden backing field of every auto-property and the two
   /// private fields at the end. Renaming a property renames its backing field, so data written
   /// under the old name may no longer read back into it.
   /// </summary>
   [System.Serializable]
   public class SigmaHgRequirementS11A
   {
      /// <summary>
      /// The identifying text comes as pairs: a script ID and a display value for the panel, then
      /// the same for the plate. ID members carry visibility code 2 and display members carry 0, so
      /// keep that split when adding a similar pair.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      public string Panel_ScriptID { get; set; }
        
      /// <summary>
      /// Nothing in this class links this value to Panel_ScriptID. Whoever fills the row must keep
      /// both describing the same panel.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      public string Panel { get; set; }
        
      /// <summary>
      /// Mirrors Panel_ScriptID for the plate, with the same column type 1 and visibility code 2.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate ID")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      public string Plate_ScriptID { get; set; }
        
      /// <summary>
      /// This is the display counterpart of Plate_ScriptID, and the class does not keep the two
      /// consistent. Like Panel, it is marked with visibility code 0.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      public string Plate { get; set; }
        
      /// <summary>
      /// This is the only member with no CustomFormat attribute, so a reflection lookup for that
      /// attribute on this property finds none. It is also the only string member with column type
      /// 0; every other string uses 1 or 3.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("EPP id")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("EPP identification")]
      public string EPPId { get; set; }
        
      /// <summary>
      /// This is the only member with column type 4. Unlike the Y and Z coordinates, its
      /// description states no unit, so confirm what the filler writes before comparing it with the
      /// millimetre values below.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("X_Pos")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("X Position")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public double XPos { get; set; }
        
      /// <summary>
      /// The label calls this the load calculation point, but the property is named StartY. Code
      /// keyed on the label and code keyed on the property see different strings. Y and Z here are
      /// in millimetres, while z1 and Draught are in metres.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("LCP Y")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("load calculation point Y [mm]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      public double StartY { get; set; }
        
      /// <summary>
      /// Divide by 1000 before comparing with metre values: 12500 mm here is 12.5 m against z1 or
      /// Draught. Like StartY, this double uses column type 1, the type the text members use, not
      /// the 0 most doubles carry.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("LCP Z")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("load calculation point Z [mm]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      public double StartZ { get; set; }
        
      /// <summary>
      /// The start pair is labelled as the load calculation point, while this end pair is labelled
      /// as the plate end point. Nothing here requires the start to lie at the plate's other end.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y-position for end point of plate [mm]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double EndY { get; set; }
        
      /// <summary>
      /// This is in the same millimetre unit as StartZ and carries visibility code 2, the same as
      /// EndY, while the start pair is marked 0.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z-position for end point of plate [mm]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double EndZ { get; set; }
        
      /// <summary>
      /// The value is text rather than a bool because its format string keys on the words Yes and
      /// No. The filler must write exactly those words for the format to match. It is the only
      /// member with column type 3 and visibility code 3.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma hg OK")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Longitudinal normal stress OK [Yes/No]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
      public string RequirementOK { get; set; }
        
      /// <summary>
      /// The display name is Sigma_eq, and the label "sigma hg" sits on sigma_hg_sw instead.
      /// Lookups by label and by property name therefore reach different members. This is the only
      /// member formatted as ProfilePlot, and it keeps 1 decimal, so 123.45 is marked for one
      /// place.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sigma_eq")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("S11A longitudinal equivalent stress [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      public double Sigma_hg { get; set; }
        
      /// <summary>
      /// This is the only member whose TargetColumn is not -1. Counting declared properties from
      /// zero, position 10 is RequirementOK, so inserting members above may shift what that index
      /// meets. It shares N/mm^2 with Sigma_hg, so the two compare without conversion.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sigma_perm")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("10")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible longitudinal stress [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      public double Sigma_hg_perm { get; set; }
        
      /// <summary>
      /// The scenario, condition and case labels together name the load combination that the row's
      /// stresses and moments belong to. Scenario and condition carry visibility code 1, while the
      /// case carries 0.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load scenario")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public string LoadScenario { get; set; }
        
      /// <summary>
      /// Draught is described as the draught for this loading condition. Changing one without the
      /// other leaves the row inconsistent.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load condition")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Loading condition")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public string LoadingCondition { get; set; }
        
      /// <summary>
      /// This is held as free text with no shown check. Any load case string is accepted, including
      /// null, which is the default for every string property here.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load case")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("S11A Load case")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      public string LoadCase { get; set; }
        
      /// <summary>
      /// This is free text, so nothing in the class restricts it to the two cases its description
      /// names. Values compared elsewhere must match the filler's exact spelling.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("SagHog")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging/Hogging")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public string SagHog { get; set; }
        
      /// <summary>
      /// This is in metres with a decimal count of 3. A draught of 12.3456 m is therefore marked
      /// for three places, not four.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Draught")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Draught for loading condition [m]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public double Draught { get; set; }
        
      /// <summary>
      /// This uses the same N/mm^2 as the stress members, so it can be set against Sigma_hg
      /// directly. It carries a decimal count of 0, unlike the one-decimal stresses.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for plate [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      public double ReH { get; set; }
        
      /// <summary>
      /// The factor has no unit. It is labelled just k and carries 2 decimals, so 0.78 keeps its
      /// full precision.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("k")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      public double MaterialFactor { get; set; }
        
      /// <summary>
      /// The label "sigma hg" matches the property Sigma_hg, not this one. Setting Sigma_hg by name
      /// when the label was meant changes the wrong value.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma hg")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("S11A hull girder stress [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
      public double sigma_hg_sw { get; set; }
        
      /// <summary>
      /// This is the vertical bending part of the stillwater stress. Together with sigma_st it
      /// forms the stillwater group, and the class keeps no sum of the two.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma sw")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stillwater longitudinal stress, vertical bending [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double sigma_sw { get; set; }
        
      /// <summary>
      /// This is the torsion part of the stillwater stress. It relates to the stillwater bi-moment
      /// Msig_st, but the class does not derive one from the other.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma st")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stillwater longitudinal stress, torsion [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double sigma_st { get; set; }
        
      /// <summary>
      /// The dynamic parts sigma_wv_LC, sigma_wh_LC and sigma_wt_LC that follow are stored next to
      /// this total. Nothing here recomputes it from them, so the filler must keep them consistent.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma hg dyn")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Dynamic longitudinal stress [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double sigma_hg_dyn { get; set; }
        
      /// <summary>
      /// Pairs with the vertical wave moment Mwv_LC and the horizontal-axis inertia Iy_net. kNm
      /// divided by m^4 and times m gives kN/m^2, which is 1e-3 N/mm^2.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma wv LC")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Dynamic longitudinal stress, vertical bending [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double sigma_wv_LC { get; set; }
        
      /// <summary>
      /// Pairs with Mwh_LC and Iz_net. For example, 50000 kNm over 500 m^4 at 10 m gives 1000
      /// kN/m^2, which is 1.0 N/mm^2.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma wh LC")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Dynamic longitudinal stress, horizontal bending [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double sigma_wh_LC { get; set; }
        
      /// <summary>
      /// Pairs with the dynamic bi-moment Msig_wt_LC, the sectorial coordinate and I_omega_net.
      /// kNm^2 times m^2 over m^6 gives kN/m^2, so the same 1e-3 factor to N/mm^2 applies.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma wt LC")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Dynamic longitudinal stress, torsion [N/mm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double sigma_wt_LC { get; set; }
        
      /// <summary>
      /// Unlike the wave moments, this is described as the permissible moment. For example, 1000000
      /// kNm over 100 m^4 at 10 m gives 100000 kN/m^2, which is 100 N/mm^2.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("M_sw")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible vertical stillwater bending moment [kNm]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public double Msw { get; set; }
        
      /// <summary>
      /// The vertical wave moment in kNm carries a decimal count of 0 and visibility code 1, the
      /// same as Msw.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("M vw LC")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment [kNm]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public double Mwv_LC { get; set; }
        
      /// <summary>
      /// The horizontal wave moment acts about the vertical axis, so it goes with Iz_net rather
      /// than Iy_net. It is marked with visibility code 2, while the vertical moments are marked 1.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("M wh LC")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Horizontal wave bending moment [kNm]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double Mwh_LC { get; set; }
        
      /// <summary>
      /// The unit is kNm^2, not kNm. Mixing it with the bending moments without the sectorial
      /// coordinate gives a wrong unit.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("M sigma st")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Still water bi-moment related to warping normal stresses [kNm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double Msig_st { get; set; }
        
      /// <summary>
      /// This is the dynamic partner of Msig_st, in the same kNm^2 and with the same decimal count
      /// of 0.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("M sigma wt LC")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Dynamic bi-moment related to warping normal stresses [kNm^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double Msig_wt_LC { get; set; }
        
      /// <summary>
      /// This is in m^4 with 2 decimals. Bending stresses from Msw or Mwv_LC need the kN/m^2 to
      /// N/mm^2 factor of 1e-3.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Iy net")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net moment of inertia about its horizontal neutral axis [m^4]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public double Iy_net { get; set; }
        
      /// <summary>
      /// This is the vertical-axis counterpart of Iy_net, with the same m^4 unit and 2 decimals.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Iz net")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net moment of inertia about its vertical neutral axis [m^4]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public double Iz_net { get; set; }
        
      /// <summary>
      /// This is in metres with 3 decimals, while StartZ and EndZ are in millimetres. A point at
      /// 12500 mm lies 2.5 m above a z1 of 10.000.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("z1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z coordinate of horizontal neutral axis [m]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
      public double z1 { get; set; }
        
      /// <summary>
      /// The name stands as written. The value is in m^2 and, with I_omega_net in m^6, it scales
      /// the bi-moments into a stress.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("Omega i net")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net sectorial coordinate [m^2]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double Omega_i_n50 { get; set; }
        
      /// <summary>
      /// This is in m^6 with 0 decimals, so small values such as 0.4 are marked for no decimal
      /// places.
      /// </summary>
      [GALDALOR.ShipRules.Common.Model.MetaData.Name("I omega net")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
      [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
      [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net sectional moment of inertia of the hull transverse section [m^6]")]
      [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
      [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
      public double I_omega_net { get; set; }
        
      /// <summary>
      /// Returns the fixed field, which nothing shown ever assigns. For this class it is always
      /// false.
      /// </summary>
      public bool IsMetaDataClass() { return _isMetaDataClass; }
      /// <summary>
      /// Returns the fixed name RowMetaData, which code outside this class may use to pick the
      /// metadata set for this row type.
      /// </summary>
      public string GetMetaDataReference() { return _metaDataReference; }
      /// <summary>
      /// This is set only by its initializer. As a private field it is still written by field-based
      /// serialization along with the property values.
      /// </summary>
      private string _metaDataReference = "RowMetaData";
      /// <summary>
      /// This is set only by its initializer and never changed by the class, so IsMetaDataClass
      /// cannot report true.
      /// </summary>
      private bool _isMetaDataClass = false;
   }
}
