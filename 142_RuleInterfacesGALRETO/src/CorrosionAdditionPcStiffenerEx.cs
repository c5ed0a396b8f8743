/*
 * Holds one row of corrosion-addition data for a stiffener span: the panel and stiffener it
 * belongs to, the span's start and end coordinates, its profile, web and flange corrosion
 * additions in plain and S11A variants, and the compartments on either side. Every public property
 * only reads or writes its private backing field, with no validation or derived values, so
 * whatever a caller sets is stored unchanged. Each property carries metadata attributes that give
 * a display name, a type string, column codes, a decimal count and a description, for code that
 * reads them by reflection. The two methods at the end return per-instance state rather than row
 * data.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData; 
using System.Xml.Serialization; 

namespace RuleInterfaces.GALRETO
{
	[Serializable()]
	public class CorrosionAdditionPcStiffenerEx 
	{
		/// <summary>
		/// Backing fields, one per public property below; strings start as null and doubles as 0
		/// until a caller sets them.
		/// </summary>
		string _PanelScriptID;
		string _Panel;
		string _StiffenerScriptID;
		string _Name;
		string _SpanId;
		/// <summary>
		/// Position values, in millimetres according to the Description attributes: one X position,
		/// then separate start and end Y and Z points for the span.
		/// </summary>
		double _XPos;
		double _StartY;
		double _StartZ;
		double _EndY;
		double _EndZ;
		string _profileType;
		string _Dimension;
		/// <summary>
		/// Web and flange corrosion additions; the S11A pair below is stored separately, and
		/// nothing here keeps the two pairs in step.
		/// </summary>
		double _tc_w;
		double _tc_f;
		double _S11A_tc_w;
		double _S11A_tc_f;
		/// <summary>
		/// Per their Description attributes, the Current pair describes the compartment the
		/// stiffener is in and the Adjacent pair describes the one opposite it.
		/// </summary>
		string _CompNameCurrent;
		string _CompTypeCurrent;
		string _CompNameAdjacent;
		string _CompTypeAdjacent;
		bool _isMetaDataClass;


		/// <summary>
		/// Every attribute value is a string, including the numeric codes such as ColumnType and
		/// ColumnVisible.
		/// </summary>
		[Name("PanelScriptID"),
		ParameterType("System.String"),
		ColumnType("0"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("2"),
		Description("Panel ScriptID")
		]
		public string PanelScriptID
		{
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		[Name("Panel"),
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		Description("Panel name")
		]
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}
		[Name("StiffenerScriptID"),
		ParameterType("System.String"),
		ColumnType("0"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("2"),
		Description("Stiffener ScriptID")
		]
		public string StiffenerScriptID
		{
			get { return _StiffenerScriptID; }
			set { _StiffenerScriptID = value; }
		}
		/// <summary>
		/// The Name attribute here is Stiffener, not the property name Name, so the label and the
		/// property identifier differ for this column.
		/// </summary>
		[Name("Stiffener"),
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		Description("Stiffener number")
		]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// Only this property carries a CustomFormat attribute, and its value is a single space.
		/// </summary>
		[ParameterType("System.String"),
		ColumnType("0"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		CustomFormat(" "),
		Name("Span id"),
		Description("Span of stiffener"),		
		ColumnVisible("1")]
		public string SpanId
		{
			get { return _SpanId; }
			set { _SpanId = value; }
		}

		/// <summary>
		/// XPos is the only position with ColumnType 4; the Y and Z coordinates use 1.
		/// </summary>
		[Name("X Pos"),
		ParameterType("System.Double"),
		ColumnType("4"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("1"),
		Description("x-position [mm]")
		]
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		[Name("Start Y"),
		ParameterType("System.Double"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("1"),
		Description("Start y-coordinate [mm]")
		]
		public double StartY
		{
			get { return _StartY; }
			set { _StartY = value; }
		}
		[Name("Start Z"),
		ParameterType("System.Double"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("1"),
		Description("Start z-coordinate [mm]")
		]
		public double StartZ
		{
			get { return _StartZ; }
			set { _StartZ = value; }
		}
		[Name("End Y"),
		ParameterType("System.Double"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("1"),
		Description("End y-coordinate [mm]")
		]
		public double EndY
		{
			get { return _EndY; }
			set { _EndY = value; }
		}
		[Name("End Z"),
		ParameterType("System.Double"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("1"),
		Description("End z-coordinate [mm]")
		]
		public double EndZ
		{
			get { return _EndZ; }
			set { _EndZ = value; }
		}
		[Name("Profile type"),
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		Description("Profile type")
		]
		public string profileType
		{
			get { return _profileType; }
			set { _profileType = value; }
		}
		[Name("Dimensions"),
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		Description("Stiffener dimensions")
		]
		public string Dimension
		{
			get { return _Dimension; }
			set { _Dimension = value; }
		}
		/// <summary>
		/// tc_w is the only property marked ColumnVisible 3; the flange and S11A values use 0.
		/// </summary>
		[Description("Corrosion addition web [mm]"),
			ParameterType("System.Double"),
			ColumnType("0"),
			NumberOfDecimals("1"),
			TargetColumn("-1"),
			Name("tc_w"),
			ColumnVisible("3")]
		public double tc_w
        {
			get { return _tc_w; }
			set { _tc_w = value; }
		}
		[Name("tc_f"),
		ParameterType("System.Double"),
			ColumnType("0"),
			NumberOfDecimals("1"),
			TargetColumn("-1"),
			ColumnVisible("0"),
		Description("Corrosion addition flange [mm]")
		]
		public double tc_f
		{
			get { return _tc_f; }
			set { _tc_f = value; }
		}
		[Name("S11A_tc_w"),
		ParameterType("System.Double"),
			ColumnType("0"),
			NumberOfDecimals("1"),
			TargetColumn("-1"),
			ColumnVisible("0"),
		Description("S11A Corrosion addition web [mm]")
		]
		public double S11A_tc_w
		{
			get { return _S11A_tc_w; }
			set { _S11A_tc_w = value; }
		}
		[Description("S11A Corrosion addition flange [mm]"),
		Name("S11A_tc_f"),
		ParameterType("System.Double"),
		ColumnType("0"),
		NumberOfDecimals("1"),
		TargetColumn("-1"),
		ColumnVisible("0")
		]
		public double S11A_tc_f
        {
			get { return _S11A_tc_f; }
			set { _S11A_tc_f = value; }
		}
		/// <summary>
		/// The Name strings of the four compartment properties contain a newline character between
		/// the two words.
		/// </summary>
		[ParameterType("System.String"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnType("0"),
		ColumnVisible("1"),
		Name("CompName\ninside"),
		Description("Name of compartment the stiffener is in")
		]
		public string CompNameCurrent
		{
			get { return _CompNameCurrent; }
			set { _CompNameCurrent = value; }
		}
		[ParameterType("System.String"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnType("0"),
		ColumnVisible("1"),
		Name("CompType\ninside"),
		Description("Type of compartment the stiffener is in")
		]
		public string CompTypeCurrent
		{
			get { return _CompTypeCurrent; }
			set { _CompTypeCurrent = value; }
		}
		[ParameterType("System.String"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnType("0"),
		ColumnVisible("2"),
		Name("CompName\nopposite"),
		Description("Name of opposite compartment")
		]
		public string CompNameAdjacent
		{
			get { return _CompNameAdjacent; }
			set { _CompNameAdjacent = value; }
		}
		[ParameterType("System.String"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnType("0"),
		ColumnVisible("2"),
		Description("Type of opposite compartment"),
		Name("CompType\nopposite")
		]
		public string CompTypeAdjacent
		{
			get { return _CompTypeAdjacent; }
			set { _CompTypeAdjacent = value; }
		}

		/// <summary>
		/// Returns the _isMetaDataClass field, which no code in this class assigns, so it keeps its
		/// default of false.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// The private field below is assigned only by its initializer, so this returns
		/// RowMetaData.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		private string _metaDataReference = "RowMetaData";
	}
}
