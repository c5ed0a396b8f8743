/*
 * Holds one row of stiffener minimum-thickness check results as a serializable object. The row
 * covers identifiers, position, profile data, corrosion additions, actual and minimum net
 * thicknesses, rule lengths and flags. Each public auto-property carries metadata attributes that
 * describe how the value is labelled, typed, formatted and shown as a column. Two methods expose
 * the row's metadata settings: IsMetaDataClass returns a private flag, and GetMetaDataReference
 * returns a fixed reference name. The class holds no logic; every value is set and read through
 * plain setters and getters.
 */
using System;

using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.HSLC
{
	/// <summary>
	/// Marked serializable so the standard .NET formatters can serialize an instance, including its
	/// private flag and reference string.
	/// </summary>
	[Serializable()]
	public class StiffenerMinThicknessResults
	{
		/// <summary>
		/// No member of this class assigns this flag, so a new instance reports false from
		/// IsMetaDataClass.
		/// </summary>
		private bool _isMetaDataClass;

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// Returns the value of _metaDataReference. Its initializer sets it to RowMetaData on every
		/// new instance, even though the field is declared below this method.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		private string _metaDataReference = "RowMetaData";

		#region "Fields"

/// <summary>
/// Each property carries the same eight attributes, and every value is passed as a string,
/// including the numeric ones. The Name attribute gives the column heading, which can differ from
/// the property name, as with Stiffener on the Name property below.
/// </summary>
[Name("PanelScriptID")]
[ParameterType("System.String")]
[ColumnType("0")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("Panel ScriptID")]
[CustomFormat(" ")]
public string PanelScriptID { set; get; }


[Name("Panel")]
[ParameterType("System.String")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("0")]
[Description("Panel name")]
[CustomFormat(" ")]
public string Panel { set; get; }


[Name("StiffenerScriptID")]
[ParameterType("System.String")]
[ColumnType("0")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("Stiffener ScriptID")]
[CustomFormat(" ")]
public string StiffenerScriptID { set; get; }


[Name("Stiffener")]
[ParameterType("System.String")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("0")]
[Description("Stiffener number")]
[CustomFormat(" ")]
public string Name { set; get; }


[Name("X Pos")]
[ParameterType("System.Double")]
[ColumnType("4")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("1")]
[Description("x-position [mm]")]
[CustomFormat(" ")]
public double XPos { set; get; }


[Name("Y Pos")]
[ParameterType("System.Double")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("1")]
[Description("Y coorinate [mm]")]
[CustomFormat(" ")]
public double YPos { set; get; }


[Name("Z Pos")]
[ParameterType("System.Double")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("1")]
[Description("Z coordinate [mm]")]
[CustomFormat(" ")]
public double ZPos { set; get; }


[Name("Profile type")]
[ParameterType("System.String")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("0")]
[Description("Profile type")]
[CustomFormat(" ")]
public string profileType { set; get; }


[Name("Dimension")]
[ParameterType("System.String")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("0")]
[Description("Stiffener dimension")]
[CustomFormat(" ")]
public string Dimension { set; get; }


/// <summary>
/// isOK holds text rather than a bool. CustomFormat pairs the exact strings Yes and No! with green
/// and red, matching the spellings given in its Description.
/// </summary>
[Name("t min OK")]
[ParameterType("System.String")]
[ColumnType("3")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("3")]
[Description("Yes/No!")]
[CustomFormat("Yes=Green;No!=Red")]
public string isOK { set; get; }


[Name("tc w")]
[ParameterType("System.Double")]
[ColumnType("0")]
[NumberOfDecimals("1")]
[TargetColumn("-1")]
[ColumnVisible("0")]
[Description("Corrosion addition web [mm]")]
[CustomFormat(" ")]
public double tc_w { set; get; }


[Name("tc_f")]
[ParameterType("System.Double")]
[ColumnType("0")]
[NumberOfDecimals("1")]
[TargetColumn("-1")]
[ColumnVisible("0")]
[Description("Corrosion addition flange [mm]")]
[CustomFormat(" ")]
public double tc_f { set; get; }


[Name("stiffCategory")]
[ParameterType("System.String")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("Long, Trans")]
[CustomFormat(" ")]
public string stiffCategory { set; get; }


/// <summary>
/// Stored as an int flag rather than a bool: per the Description, 0 means false and 1 means true.
/// The setter accepts any int value.
/// </summary>
[Name("Foremost_Hold")]
[ParameterType("System.Int32")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("0 = false, 1 = true")]
[CustomFormat(" ")]
public int ForemostHold { set; get; }


[Name("Single_Side_Bulk_Web")]
[ParameterType("System.Int32")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("0 = false, 1 = true")]
[CustomFormat(" ")]
public int SingleSideBulkWeb { set; get; }


/// <summary>
/// These four properties pair actual and minimum net thicknesses, web with web and flange with
/// flange. Together with t_pl_min, they are the only properties whose TargetColumn is not -1 (18,
/// 16, 22, 20 and 25).
/// </summary>
[Name("tw_act_net")]
[ParameterType("System.Double")]
[ColumnType("1")]
[NumberOfDecimals("1")]
[TargetColumn("18")]
[ColumnVisible("2")]
[Description("Actual net web thickness [mm]")]
[CustomFormat(" ")]
public double t_act_w { set; get; }


[Name("tw_min_net")]
[ParameterType("System.Double")]
[ColumnType("3")]
[NumberOfDecimals("1")]
[TargetColumn("16")]
[ColumnVisible("2")]
[Description("Min. required net web thickness [ mm]")]
[CustomFormat(" ")]
public double t_min_w { set; get; }


[Name("tf_act_net")]
[ParameterType("System.Double")]
[ColumnType("1")]
[NumberOfDecimals("1")]
[TargetColumn("22")]
[ColumnVisible("2")]
[Description("Actual net flange thickness [mm]")]
[CustomFormat(" ")]
public double t_act_f { set; get; }


[Name("tf_min_net")]
[ParameterType("System.Double")]
[ColumnType("3")]
[NumberOfDecimals("1")]
[TargetColumn("20")]
[ColumnVisible("2")]
[Description("Min. required net flange thickness [ mm]")]
[CustomFormat(" ")]
public double t_min_f { set; get; }


[Name("t_pl_min_net")]
[ParameterType("System.Double")]
[ColumnType("3")]
[NumberOfDecimals("1")]
[TargetColumn("25")]
[ColumnVisible("2")]
[Description("Min. plate thickness for t_w requirement [ mm]")]
[CustomFormat(" ")]
public double t_pl_min { set; get; }


[Name("t_pl_act_net")]
[ParameterType("System.Double")]
[ColumnType("1")]
[NumberOfDecimals("1")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("Actual plating net thickness [mm]")]
[CustomFormat(" ")]
public double t_pl_act { set; get; }


/// <summary>
/// The class only stores this value. Per its Description, attached plating of 8 mm net would give
/// 16 mm here, but whoever fills the object must compute it.
/// </summary>
[Name("t_max_w_net")]
[ParameterType("System.Double")]
[ColumnType("0")]
[NumberOfDecimals("1")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("2 * net offered thickness of attached plating [ mm]")]
[CustomFormat(" ")]
public double t_max_w { set; get; }


/// <summary>
/// The 250 m and 300 m caps stated in the Descriptions of L1 and L2 are not enforced by these
/// auto-properties.
/// </summary>
[Name("L1")]
[ParameterType("System.Double")]
[ColumnType("0")]
[NumberOfDecimals("3")]
[TargetColumn("-1")]
[ColumnVisible("0")]
[Description("Rule length, max 250 [m]")]
[CustomFormat(" ")]
public double L1 { set; get; }


[Name("L2")]
[ParameterType("System.Double")]
[ColumnType("0")]
[NumberOfDecimals("3")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("Rule length, max 300 [m]")]
[CustomFormat(" ")]
public double L2 { set; get; }


/// <summary>
/// Stored as text with Yes/No as the described values. Unlike isOK, it has no colour mapping in
/// CustomFormat.
/// </summary>
[Name("Water tight boundary")]
[ParameterType("System.String")]
[ColumnType("1")]
[NumberOfDecimals("0")]
[TargetColumn("-1")]
[ColumnVisible("2")]
[Description("Yes/No")]
[CustomFormat(" ")]
public string WaterTightBoundary { set; get; }


		#endregion

	}


}
