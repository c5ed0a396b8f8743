using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
/// <summary>
/// Results for minimum plate thickness results
/// </summary>
	[Serializable]
	public class PlateMinThicknessResults
	{
		/// <summary>
		/// Returned by GetMetaDataReference; result tables look up row metadata under this name, so
		/// changing it breaks that lookup.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		private string _PanelScriptID;
		private string _Panel;
		private string _PlateScriptID;
		private string _Name;
		private string _EPPId;
		private double _XPos;
		private double _StartY;
		private double _StartZ;
		private double _EndY;
		private double _EndZ;
		/// <summary>
		/// Kept as text rather than bool because the isOK column colours cells by matching the
		/// exact strings "Yes" and "No!" in its CustomFormat.
		/// </summary>
		private string _isOK;
		private double _tc;
		private double _t_act_net;
		private double _t_act_gr;
		private double _t_min_net;
		private double _t_min_gr;
		private double _s;
		private double _L2;
		private string _VesselArea;
		private string _Requirement;
		/// <summary>
		/// Never set to true in this class, so IsMetaDataClass always returns false for these rows.
		/// </summary>
		bool _isMetaDataClass = false;
		
		/// <summary>
		/// Gets or sets the PanelScriptID.
		/// </summary>
		/// <value>
		/// Panel ID
		/// </value>
		[Name("PanelScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Panel ID")]
		[CustomFormat(" ")]
		public string PanelScriptID
		{
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		
		/// <summary>
		/// Gets or sets the Panel.
		/// </summary>
		/// <value>
		/// Panel name
		/// </value>
		[Name("Panel")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Panel name")]
		[CustomFormat(" ")]
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}
		
		/// <summary>
		/// Gets or sets the PlateScriptID.
		/// </summary>
		/// <value>
		/// Plate ScriptID
		/// </value>
		[Name("PlateScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Plate ScriptID")]
		[CustomFormat(" ")]
		public string PlateScriptID
		{
			get { return _PlateScriptID; }
			set { _PlateScriptID = value; }
		}
		
		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		/// <value>
		/// Plate name
		/// </value>
		[Name("Plate")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Plate name")]
		[CustomFormat(" ")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		
		/// <summary>
		/// Gets or sets the EPPId.
		/// </summary>
		/// <value>
		/// EPP for minimum thickness
		/// </value>
		[Name("EPP id")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("EPP for minimum thickness")]
		[CustomFormat(" ")]
		public string EPPId
		{
			// EPPId appears in the table under the column name "EPP id", not the property name;
			// the Name attribute is the display header.
			get { return _EPPId; }
			set { _EPPId = value; }
		}
		
		/// <summary>
		/// Gets or sets the XPos.
		/// </summary>
		/// <value>
		/// x-position [mm]
		/// </value>
		[Name("X Pos")]
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("x-position [mm]")]
		[CustomFormat(" ")]
		public double XPos
		{
			// XPos is in millimetres and shown with no decimals, while L2 is in metres with three
			// decimals; values must be stored in these units because the table applies no
			// conversion.
			get { return _XPos; }
			set { _XPos = value; }
		}
		
		/// <summary>
		/// Gets or sets the StartY.
		/// </summary>
		/// <value>
		/// Start y-ccordinate [mm]
		/// </value>
		[Name("Start Y")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Start Y coorinate [mm]")]
		[CustomFormat(" ")]
		public double StartY
		{
			get { return _StartY; }
			set { _StartY = value; }
		}
		
		/// <summary>
		/// Gets or sets the StartZ.
		/// </summary>
		/// <value>
		/// Start z-coordinate [mm]
		/// </value>
		[Name("Start Z")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Start Z coordinate [mm]")]
		[CustomFormat(" ")]
		public double StartZ
		{
			get { return _StartZ; }
			set { _StartZ = value; }
		}
		
		/// <summary>
		/// Gets or sets the EndY.
		/// </summary>
		/// <value>
		/// End y-coordinate [mm]
		/// </value>
		[Name("End Y")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("End Y coorinate [mm]")]
		[CustomFormat(" ")]
		public double EndY
		{
			get { return _EndY; }
			set { _EndY = value; }
		}
		
		/// <summary>
		/// Gets or sets the EndZ.
		/// </summary>
		/// <value>
		/// End z-coordinate [mm]
		/// </value>
		[Name("End Z")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("End Z coordinate [mm]")]
		[CustomFormat(" ")]
		public double EndZ
		{
			get { return _EndZ; }
			set { _EndZ = value; }
		}
		
		/// <summary>
		/// Gets or sets the isOK.
		/// </summary>
		/// <value>
		/// Yes/No!
		/// </value>
		[Name("t min OK")]
		[ParameterType("System.String")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Yes/No!")]
		[CustomFormat("Yes=Green;No!=Red")]
		public string isOK
		{
			// Only the exact values "Yes" and "No!" get green or red in the table; any other text,
			// including "No" without the exclamation mark, is shown uncoloured.
			get { return _isOK; }
			set { _isOK = value; }
		}
		
		/// <summary>
		/// Gets or sets the tc.
		/// </summary>
		/// <value>
		/// Corrosion addition [mm]
		/// </value>
		[Name("tc")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Corrosion addition [mm]")]
		[CustomFormat(" ")]
		public double tc
		{
			// Gross thickness in this table is net thickness plus tc, so with t_min_net 8.0 and tc
			// 1.5 the required gross value is 9.5; the row does not enforce this, it only stores
			// the numbers.
			get { return _tc; }
			set { _tc = value; }
		}
		
		/// <summary>
		/// Gets or sets the t_act_net.
		/// </summary>
		/// <value>
		/// Actual thickness [mm]
		/// </value>
		[Name("t_act_net")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Actual net thickness of plat [mm]")]
		[CustomFormat(" ")]
		public double t_act_net
		{
			// Shown to one decimal, so 9.96 displays as 10.0 even though the stored value is
			// unchanged.
			get { return _t_act_net; }
			set { _t_act_net = value; }
		}
		
		/// <summary>
		/// Gets or sets the t_act_gr.
		/// </summary>
		/// <value>
		/// Actual thickness [mm]
		/// </value>
		[Name("t act gr")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Actual gross thickness of plat [mm]")]
		[CustomFormat(" ")]
		public double t_act_gr
		{
			get { return _t_act_gr; }
			set { _t_act_gr = value; }
		}
		
		/// <summary>
		/// Gets or sets the t_min_net.
		/// </summary>
		/// <value>
		/// Minimum required thickness [mm]
		/// </value>
		[Name("t_min_net")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[TargetColumn("12")]
		[ColumnVisible("2")]
		[Description("Minimum required net thickness of plate [mm]")]
		[CustomFormat(" ")]
		public double t_min_net
		{
			// TargetColumn 12 differs from the -1 used by most columns, so this value is tied to
			// another column in the table; moving or reordering properties may break that link.
			get { return _t_min_net; }
			set { _t_min_net = value; }
		}
		
		/// <summary>
		/// Gets or sets the t_min_gr.
		/// </summary>
		/// <value>
		/// Minimum required gross thickness [mm]
		/// </value>
		[Name("t min gr")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[TargetColumn("13")]
		[ColumnVisible("3")]
		[Description("Required gross thickness of plate (minimum) [mm]")]
		[CustomFormat(" ")]
		public double t_min_gr
		{
			// TargetColumn 13 links this value to another table column in the same way as
			// t_min_net does with 12.
			get { return _t_min_gr; }
			set { _t_min_gr = value; }
		}
		
		/// <summary>
		/// Gets or sets the s.
		/// </summary>
		/// <value>
		/// Stiffener spacing [mm]
		/// </value>
		[Name("s")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Stiffener spacing [mm]")]
		[CustomFormat(" ")]
		public double s
		{
			get { return _s; }
			set { _s = value; }
		}
		
		/// <summary>
		/// Gets or sets the L2.
		/// </summary>
		/// <value>
		/// Ship length, max 300 [m]
		/// </value>
		[Name("L2")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Rule length, max 300 [m]")]
		[CustomFormat(" ")]
		public double L2
		{
			// The description gives a cap of 300 m, but the setter applies no limit, so any cap
			// must be applied before the value is stored.
			get { return _L2; }
			set { _L2 = value; }
		}
		
		/// <summary>
		/// Gets or sets the VesselArea.
		/// </summary>
		/// <value>
		/// Vessel area
		/// </value>
		[Name("VesselArea")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Vessel area")]
		[CustomFormat(" ")]
		public string VesselArea
		{
			get { return _VesselArea; }
			set { _VesselArea = value; }
		}
		
		/// <summary>
		/// Gets or sets the Requirement.
		/// </summary>
		/// <value>
		/// Requirement type
		/// </value>
		[Name("Requirement")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Requirement type")]
		[CustomFormat(" ")]
		public string Requirement
		{
			// Requirement is a string, so the NumberOfDecimals setting of 3 has no numeric value
			// to format here.
			get { return _Requirement; }
			set { _Requirement = value; }
		}
		

		
		/// <summary>
		/// Empty define
		/// </summary>
		public bool IsMetaDataClass()
		{
			// Always false here, because _isMetaDataClass is never assigned after it is declared.
			return _isMetaDataClass;
		}
		
		/// <summary>
		/// Empty define
		/// </summary>
		public string GetMetaDataReference()
		{
			// Always returns the fixed name "RowMetaData".
			return _metaDataReference;
		}
	}
}
