/*
 * Holds one plate row of corrosion-addition results. The row carries the panel and plate
 * identifiers, the plate's x position and start and end y-z coordinates in mm, the governing
 * addition t_c with its fwd and aft parts, a separate S11A set of additions, and the name and type
 * of the compartment on each side. Each property is a plain get/set over its own backing field,
 * with no validation or derived values. The MetaData attributes attach a label, a type string, a
 * decimal count and a visibility code to each property. The two methods at the end report values
 * fixed by field initializers.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	// Data transfer class for CorrosionAdditionPcPlateEx
	[Serializable]
	public class CorrosionAdditionPcPlateEx
	{
		/// <summary>
		/// Until set, string fields are null and double fields are 0.0. Because the class is
		/// [Serializable], formatters that honour that attribute copy every instance field here,
		/// including the two metadata fields at the bottom.
		/// </summary>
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
		private double _t_c;
		private double _t_c1;
		private double _t_c2;
		private double _S11A_t_c;
		private double _S11A_t_c1;
		private double _S11A_t_c2;
		private string _CompNameCurrent;
		private string _CompTypeCurrent;
		private string _CompNameAdjacent;
		private string _CompTypeAdjacent;
		 /// <summary>
		 /// Every attribute argument is a string, even counts and codes, so NumberOfDecimals("0")
		 /// carries the text "0"; new properties should follow the same form.
		 /// </summary>
		 [Name("PanelScriptID"),ParameterType("System.String"),ColumnType("1"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("2")]
		 [Description("Panel ID")]
		public string PanelScriptID { get { return this._PanelScriptID; } set { this._PanelScriptID = value; } }
		 [Name("Panel"),ParameterType("System.String"),ColumnType("1"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("0")]
		[Description("Panel name")]
		public string Panel { get { return this._Panel; } set { this._Panel = value; } }
		[Name("PlateScriptID"),ParameterType("System.String"),ColumnType("0"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("2")]
		[Description("Plate scriptId")]
		public string PlateScriptID { get { return this._PlateScriptID; } set { this._PlateScriptID = value; } }
		/// <summary>
		/// The label "Plate" differs from the property name Name, so anything that looks a column
		/// up by its label has to use "Plate".
		/// </summary>
		[Name("Plate"),ParameterType("System.String"),ColumnType("1"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("0")]
		[Description("Plate name")]
		public string Name { get { return this._Name; } set { this._Name = value; } }
		/// <summary>
		/// This is the only string property that also carries CustomFormat(" ").
		/// </summary>
		[Name("EPP id"),ParameterType("System.String"),ColumnType("0"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("0")]
		[Description("EPP for t_min")]
		[CustomFormat(" ")]
		public string EPPId { get { return this._EPPId; } set { this._EPPId = value; } }
		/// <summary>
		/// The coordinate properties declare 0 decimals, while the corrosion additions further down
		/// declare 1.
		/// </summary>
		[Name("X Pos"),ParameterType("System.Double"),ColumnType("4"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("x-position [mm]")]
		[CustomFormat(" ")]
		public double XPos { get { return this._XPos; } set { this._XPos = value; } }
		[Name("Start Y"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("Start y-coordinate [mm]")]
		[CustomFormat(" ")]
		public double StartY { get { return this._StartY; } set { this._StartY = value; } }
		[Name("Start Z"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("Start z-coordinate [mm]")]
		[CustomFormat(" ")]
		public double StartZ { get { return this._StartZ; } set { this._StartZ = value; } }
		[Name("End Y"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("End y-coordinate [mm]")]
		[CustomFormat(" ")]
		public double EndY { get { return this._EndY; } set { this._EndY = value; } }
		[Name("End Z"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("End z-coordinate [mm]")]
		[CustomFormat(" ")]
		public double EndZ { get { return this._EndZ; } set { this._EndZ = value; } }
		/// <summary>
		/// t_c puts ColumnVisible in its own attribute, and "3" is a code no other property here
		/// uses. The class stores t_c, t_c1 and t_c2 independently and computes no link between
		/// them.
		/// </summary>
		[Name("tc"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("1"),TargetColumn("-1")]
		[Description("Corrosion addition plate [mm]")]
		[CustomFormat(" ")]
		[ColumnVisible("3")]
		public double t_c { get { return this._t_c; } set { this._t_c = value; } }
		/// <summary>
		/// The label ties t_c1 to the fwd compartment, and t_c2 below to the aft one.
		/// </summary>
		[Name("tc_fwd"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("1"),TargetColumn("-1")]
		[Description("Corrosion addition fwd compartment [mm]")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		public double t_c1 { get { return this._t_c1; } set { this._t_c1 = value; } }
		[Name("tc_aft"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("1"),TargetColumn("-1")]
		[Description("Corrosion addition aft compartment [mm]")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		public double t_c2 { get { return this._t_c2; } set { this._t_c2 = value; } }
		/// <summary>
		/// The S11A values form a second, independent set of additions, split by side 1 and side 2
		/// rather than fwd and aft.
		/// </summary>
		[Name("S11A_tc"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("1"),TargetColumn("-1")]
		[Description("S11A Corrosion addition plate [mm]")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		public double S11A_t_c { get { return this._S11A_t_c; } set { this._S11A_t_c = value; } }
		[Name("S11A_tc_1"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("1"),TargetColumn("-1")]
		[Description("S11A Corrosion addition on side 1 [mm]")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		public double S11A_t_c1 { get { return this._S11A_t_c1; } set { this._S11A_t_c1 = value; } }
		[Name("S11A_tc_2"),ParameterType("System.Double"),ColumnType("1"),NumberOfDecimals("1"),TargetColumn("-1")]
		[Description("S11A Corrosion addition on side 2 [mm]")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		public double S11A_t_c2 { get { return this._S11A_t_c2; } set { this._S11A_t_c2 = value; } }
		/// <summary>
		/// The label contains a "\n" escape, so it holds a line break between "CompName" and "fwd".
		/// The Current name and type are labelled fwd.
		/// </summary>
		[Name("CompName\nfwd"),ParameterType("System.String"),ColumnType("0"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("Name of fwd compartment")]
		public string CompNameCurrent { get { return this._CompNameCurrent; } set { this._CompNameCurrent = value; } }
		[Name("CompType\nfwd"),ParameterType("System.String"),ColumnType("0"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("Type of fwd compartment")]
		public string CompTypeCurrent { get { return this._CompTypeCurrent; } set { this._CompTypeCurrent = value; } }
		/// <summary>
		/// The Adjacent compartment name and type are labelled aft, which pairs them with t_c2
		/// (tc_aft) rather than t_c1.
		/// </summary>
		[Name("CompName\naft"),ParameterType("System.String"),ColumnType("0"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("Name of aft compartment")]
		public string CompNameAdjacent { get { return this._CompNameAdjacent; } set { this._CompNameAdjacent = value; } }
		[Name("CompType\naft"),ParameterType("System.String"),ColumnType("0"),NumberOfDecimals("0"),TargetColumn("-1"),ColumnVisible("1")]
		[Description("Type of aft compartment")]
		public string CompTypeAdjacent { get { return this._CompTypeAdjacent; } set { this._CompTypeAdjacent = value; } }
		/// <summary>
		/// Nothing in this class reassigns the field, so IsMetaDataClass returns false.
		/// </summary>
		bool _isMetaDataClass = false;
		public bool IsMetaDataClass ()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// GetMetaDataReference returns the name "RowMetaData"; this class does not resolve the
		/// name to anything.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		public string GetMetaDataReference ()
		{
			return _metaDataReference;
		}
	}
}
