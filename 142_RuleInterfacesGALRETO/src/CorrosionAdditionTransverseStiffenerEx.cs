/*
 * Holds one row of corrosion-addition data for a transverse stiffener, located by a single X, Y
 * and Z point rather than by a start and an end. Besides the panel, stiffener, profile, and web
 * and flange corrosion additions in plain and S11A variants, it stores a main-frame marker and
 * upper and lower bracket corrosion additions, also in both variants. Each property only reads or
 * writes its private backing field, and metadata attributes supply the display name, type string,
 * column codes, decimal count and description. No value is checked or derived, and IsMetaDataClass
 * and GetMetaDataReference return per-instance state.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData; 
using System.Xml.Serialization; 

namespace RuleInterfaces.GALRETO
{
	[Serializable()]
	public class CorrosionAdditionTransverseStiffenerEx 
	{
		/// <summary>
		/// Backing fields, one per public property; unset strings stay null and doubles stay 0.
		/// </summary>
		string _PanelScriptID;
		string _Panel;
		string _StiffenerScriptID;
		string _Name;
		/// <summary>
		/// A single point, in millimetres according to the Description attributes, unlike
		/// CorrosionAdditionPcStiffenerEx, which stores start and end Y and Z values.
		/// </summary>
		double _XPos;
		double _YPos;
		double _ZPos;
		string _profileType;
		string _Dimension;
		double _tc_w;
		double _tc_f;
		double _S11A_tc_w;
		double _S11A_tc_f;
		/// <summary>
		/// Stored as a string rather than a bool, so any text a caller sets is kept as it is, and
		/// nothing in this class interprets it.
		/// </summary>
		string _isMainFrame;
		/// <summary>
		/// Bracket corrosion additions, set independently of the web and flange values; the S11A
		/// bracket copies are likewise separate fields.
		/// </summary>
		double _tc_UpperBracket;
		double _tc_LowerBracket;
		double _S11A_tc_UpperBracket;
		double _S11A_tc_LowerBracket;
		bool _isMetaDataClass;

		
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
		/// XPos alone uses ColumnType 4; the Y and Z positions use 1.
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
		[Name("Y Pos"),
		ParameterType("System.Double"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("1"),
		Description("y coordinate [mm]")
		]
		public double YPos
		{
			get { return _YPos; }
			set { _YPos = value; }
		}
		[Name("Z Pos"),
		ParameterType("System.Double"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("1"),
		Description("z coordinate [mm]")
		]
		public double ZPos
		{
			get { return _ZPos; }
			set { _ZPos = value; }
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
		/// tc_w is the only property in this row with ColumnVisible 3.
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
		[Name("is_mainframe"),
			ParameterType("System.String"),
			ColumnType("0"),
			NumberOfDecimals("1"),
			TargetColumn("-1"),
			ColumnVisible("0"),
			Description("Is mainframe")
		]
		public string isMainFrame
		{
			get { return _isMainFrame; }
			set { _isMainFrame = value; }
		}
		/// <summary>
		/// The Name attributes of the bracket columns are lower case, unlike the property names.
		/// </summary>
		[Name("tc_upperbracket"),
			ParameterType("System.Double"),
			ColumnType("0"),
			NumberOfDecimals("1"),
			TargetColumn("-1"),
			ColumnVisible("0"),
			Description("Corrosion addition upper bracket [mm]")
		]
		public double tc_UpperBracket
		{
			get { return _tc_UpperBracket; }
			set { _tc_UpperBracket = value; }
		}
		[Name("tc_lowerbracket"),
			ParameterType("System.Double"),
			ColumnType("0"),
			NumberOfDecimals("1"),
			TargetColumn("-1"),
			ColumnVisible("0"),
			Description("Corrosion addition lower bracket [mm]")
		]
		public double tc_LowerBracket
		{
			get { return _tc_LowerBracket; }
			set { _tc_LowerBracket = value; }
		}
		[Name("S11A_tc_upperbracket"),
		ParameterType("System.Double"),
			ColumnType("0"),
			NumberOfDecimals("1"),
			TargetColumn("-1"),
			ColumnVisible("0"),
		Description("S11A_Corrosion addition upper bracket [mm]")
		]
		public double S11A_tc_UpperBracket
		{
			get { return _S11A_tc_UpperBracket; }
			set { _S11A_tc_UpperBracket = value; }
		}
		[Name("S11A_tc_lowerbracket"),
			ParameterType("System.Double"),
			ColumnType("0"),
			NumberOfDecimals("1"),
			TargetColumn("-1"),
			ColumnVisible("0"),
			Description("S11A_Corrosion addition lower bracket [mm]")
		]
		public double S11A_tc_LowerBracket
		{
			get { return _S11A_tc_LowerBracket; }
			set { _S11A_tc_LowerBracket = value; }
		}

		/// <summary>
		/// Returns _isMetaDataClass, which no code in this class assigns, so it reads false.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns RowMetaData, the only value the private field below ever receives in this class.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		private string _metaDataReference = "RowMetaData";
	}
}
