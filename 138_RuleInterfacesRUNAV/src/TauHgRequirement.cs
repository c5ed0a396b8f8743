/*
 * Holds one result row of a hull girder shear stress check for a single plate position and load
 * case: identifiers, plate end coordinates, load data, stress values, factors and a Yes/No result.
 * Every property is a plain get/set over its own backing field, with no validation or computation,
 * so callers must fill related values such as Tau_hg, Tau_hg_perm and RequirementOK consistently
 * themselves. Each property carries MetaData attributes giving a display name, type name, column
 * settings, decimal count, description and format. Two accessor methods expose a fixed metadata
 * reference name and a flag.
 */
namespace RuleInterfaces.RU_NAV
{
	using System;
	
	using MetaData = GALDALOR.ShipRules.Common.Model.MetaData;


	#pragma warning disable 1591

	/// <summary>
	/// Marked serializable, so the private fields below, including the metadata reference and flag,
	/// are part of the state that formatters honouring this attribute write out.
	/// </summary>
	[Serializable()]
	public class TauHgRequirement
	{
		#region Properties

			/// <summary>
			/// String fields stay null until set, and nothing here rejects empty or missing
			/// identifiers.
			/// </summary>
			private string _PanelScriptID;
		/// <summary>
		/// The MetaData Name value need not match the property name, as with EPPId, Tau_hg and f1
		/// below, so code keyed on one name will not find the other.
		/// </summary>
		[MetaData.Name("PanelScriptID")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Description("Panel ID")]
		[MetaData.CustomFormat(" ")]
		public string PanelScriptID
		{
			get { return this._PanelScriptID; }
			set { this._PanelScriptID = value; }
		}
			/// <summary>
			/// Panel holds a value separate from PanelScriptID; its metadata sets visibility 0
			/// where the script ID uses 2.
			/// </summary>
			private string _Panel;
		[MetaData.Name("Panel")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Panel")]
		[MetaData.CustomFormat(" ")]
		public string Panel
		{
			get { return this._Panel; }
			set { this._Panel = value; }
		}
			/// <summary>
			/// The plate identifier pair mirrors the panel pair above, with the same visibility
			/// codes.
			/// </summary>
			private string _PlateScriptID;
		[MetaData.Name("PlateScriptID")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Description("Plate ID")]
		[MetaData.CustomFormat(" ")]
		public string PlateScriptID
		{
			get { return this._PlateScriptID; }
			set { this._PlateScriptID = value; }
		}
			private string _Plate;
		[MetaData.Name("Plate")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Plate")]
		[MetaData.CustomFormat(" ")]
		public string Plate
		{
			get { return this._Plate; }
			set { this._Plate = value; }
		}
			/// <summary>
			/// Its metadata name "EPP id" contains a space and differs in case from the property
			/// name.
			/// </summary>
			private string _EPPId;
		[MetaData.Name("EPP id")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("EPPId")]
		[MetaData.CustomFormat(" ")]
		public string EPPId
		{
			get { return this._EPPId; }
			set { this._EPPId = value; }
		}
			/// <summary>
			/// Unlike the start and end coordinates, this one is tagged with column type 4, and its
			/// description gives no unit.
			/// </summary>
			private double _XPos;
		[MetaData.Name("X_Pos")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("4")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("X Position")]
		[MetaData.CustomFormat(" ")]
		public double XPos
		{
			get { return this._XPos; }
			set { this._XPos = value; }
		}
			/// <summary>
			/// Start and end Y/Z together give the plate's two end points in millimetres, per their
			/// descriptions; no ordering between start and end is enforced.
			/// </summary>
			private double _StartY;
		[MetaData.Name("Start Y")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Y-position for start point of plate [mm]")]
		[MetaData.CustomFormat(" ")]
		public double StartY
		{
			get { return this._StartY; }
			set { this._StartY = value; }
		}
			private double _StartZ;
		[MetaData.Name("Start Z")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Z-position for start point of plate [mm]")]
		[MetaData.CustomFormat(" ")]
		public double StartZ
		{
			get { return this._StartZ; }
			set { this._StartZ = value; }
		}
			private double _EndY;
		[MetaData.Name("End Y")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Y-position for end point of plate [mm]")]
		[MetaData.CustomFormat(" ")]
		public double EndY
		{
			get { return this._EndY; }
			set { this._EndY = value; }
		}
			private double _EndZ;
		[MetaData.Name("End Z")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Z-position for end point of plate [mm]")]
		[MetaData.CustomFormat(" ")]
		public double EndZ
		{
			get { return this._EndZ; }
			set { this._EndZ = value; }
		}
			/// <summary>
			/// Held as text rather than a bool, and set independently of Tau_hg and Tau_hg_perm; a
			/// new instance holds null. Its description and its CustomFormat both spell the values
			/// as Yes and No.
			/// </summary>
			private string _RequirementOK;
		[MetaData.Name("tau L OK")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("3")]
		[MetaData.Description("Shear stress requirement OK [Yes/No]")]
		[MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string RequirementOK
		{
			get { return this._RequirementOK; }
			set { this._RequirementOK = value; }
		}
			/// <summary>
			/// The property is named Tau_hg but its metadata name is Tau_L; it is the only property
			/// here with the ProfilePlot format.
			/// </summary>
			private double _Tau_hg;
		[MetaData.Name("Tau_L")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Shear stress [N/mm^2]")]
		[MetaData.CustomFormat("ProfilePlot")]
		public double Tau_hg
		{
			get { return this._Tau_hg; }
			set { this._Tau_hg = value; }
		}
			/// <summary>
			/// This is the only property with a TargetColumn other than -1, here 10. Its
			/// CustomFormat is an empty string, where most others use a single space.
			/// </summary>
			private double _Tau_hg_perm;
		[MetaData.Name("Tau_L_perm")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("10")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Permissible shear stress [N/mm^2]")]
		[MetaData.CustomFormat("")]
		public double Tau_hg_perm
		{
			get { return this._Tau_hg_perm; }
			set { this._Tau_hg_perm = value; }
		}
			/// <summary>
			/// The metadata name marks the unit as percent, yet nothing here converts between a
			/// fraction and a percentage, so the caller decides the scale, for example 85 rather
			/// than 0.85.
			/// </summary>
			private double _Eff;
		[MetaData.Name("Eff [%]")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Bending effectiveness")]
		[MetaData.CustomFormat(" ")]
		public double Eff
		{
			get { return this._Eff; }
			set { this._Eff = value; }
		}
			/// <summary>
			/// LoadScenario, LoadingCondition, LoadCase, SagHogCreHol and PosNeg together describe
			/// the loading behind the row; all are free text with no check against a fixed set.
			/// </summary>
			private string _LoadScenario;
		[MetaData.Name("Load scenario")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Description("Load scenario")]
		[MetaData.CustomFormat(" ")]
		public string LoadScenario
		{
			get { return this._LoadScenario; }
			set { this._LoadScenario = value; }
		}
			/// <summary>
			/// Its metadata name, Load condition, differs from the property name LoadingCondition.
			/// </summary>
			private string _LoadingCondition;
		[MetaData.Name("Load condition")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Loading condition")]
		[MetaData.CustomFormat(" ")]
		public string LoadingCondition
		{
			get { return this._LoadingCondition; }
			set { this._LoadingCondition = value; }
		}
			private string _LoadCase;
		[MetaData.Name("Load case")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Description("Load case")]
		[MetaData.CustomFormat(" ")]
		public string LoadCase
		{
			get { return this._LoadCase; }
			set { this._LoadCase = value; }
		}
			/// <summary>
			/// This is one of two properties without a CustomFormat attribute, the other being
			/// tau_hg_dyn, and its metadata name covers only sagging and hogging.
			/// </summary>
			private string _SagHogCreHol;
		[MetaData.Name("Sag Hog")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Sagging, hogging")]
		public string SagHogCreHol
		{
			get { return this._SagHogCreHol; }
			set { this._SagHogCreHol = value; }
		}
			/// <summary>
			/// Free text labelled Pos/Neg; nothing limits it to those two values.
			/// </summary>
			private string _PosNeg;
		[MetaData.Name("Pos_Neg")      ]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Description("Pos/Neg")]
		[MetaData.CustomFormat(" ")]
		public string PosNeg
		{
			get { return this._PosNeg; }
			set { this._PosNeg = value; }
		}
			/// <summary>
			/// The description gives draught in metres, while the plate coordinates are in
			/// millimetres, so the two must not be combined without conversion.
			/// </summary>
			private double _Draught;
		[MetaData.Name("Draught")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Draught for loading condition [m]")]
		[MetaData.CustomFormat(" ")]
		public double Draught
		{
			get { return this._Draught; }
			set { this._Draught = value; }
		}
			private double _fQ;
		[MetaData.Name("fQ")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("fQ")]
		[MetaData.CustomFormat(" ")]
		public double fQ
		{
			get { return this._fQ; }
			set { this._fQ = value; }
		}
			/// <summary>
			/// The property is f1 but its metadata name is fm; Rk and Rm below carry the same
			/// "Material factor" description.
			/// </summary>
			private double _f1;
		[MetaData.Name("fm")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Material factor")]
		[MetaData.CustomFormat(" ")]
		public double f1
		{
			get { return this._f1; }
			set { this._f1 = value; }
		}
			/// <summary>
			/// Tk, Rk and Rm are stored as given, and none of them feeds any calculation within
			/// this class.
			/// </summary>
			private double _Tk;
		[MetaData.Name("Tk")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Nominal shear stress limit")]
		[MetaData.CustomFormat(" ")]
		public double Tk
		{
			get { return this._Tk; }
			set { this._Tk = value; }
		}
			private double _Rk;
		[MetaData.Name("Rk")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Material factor")]
		[MetaData.CustomFormat(" ")]
		public double Rk
		{
			get { return this._Rk; }
			set { this._Rk = value; }
		}
			private double _Rm;
		[MetaData.Name("Rm")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Material factor")]
		[MetaData.CustomFormat(" ")]
		public double Rm
		{
			get { return this._Rm; }
			set { this._Rm = value; }
		}
			/// <summary>
			/// The stillwater and dynamic parts are kept apart from the total Tau_hg; nothing here
			/// sums them or checks them against it.
			/// </summary>
			private double _tau_hg_sw;
		[MetaData.Name("tau L sw")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Stillwater hull girder shear stress [N/mm^2]")]
		[MetaData.CustomFormat(" ")]
		public double tau_hg_sw
		{
			get { return this._tau_hg_sw; }
			set { this._tau_hg_sw = value; }
		}
			private double _tau_hg_dyn;
		[MetaData.Name("tau L dyn")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Dynamic hull girder shear stress [N/mm^2]")]
		public double tau_hg_dyn
		{
			get { return this._tau_hg_dyn; }
			set { this._tau_hg_dyn = value; }
		}
			/// <summary>
			/// Per its description this is a permissible force, while Qw_LC is the wave force for
			/// the load case; both are in kilonewtons.
			/// </summary>
			private double _Qsw;
		[MetaData.Name("Q_sw")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Permissible vertical stillwater shear force [kN]")]
		[MetaData.CustomFormat(" ")]
		public double Qsw
		{
			get { return this._Qsw; }
			set { this._Qsw = value; }
		}
			private double _Qw_LC;
		[MetaData.Name("Q wv LC")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Vertical wave shear force [kN]")]
		[MetaData.CustomFormat(" ")]
		public double Qw_LC
		{
			get { return this._Qw_LC; }
			set { this._Qw_LC = value; }
		}
			/// <summary>
			/// Thickness in millimetres as recorded for the row; it is not linked here to the
			/// coordinates or to q_v.
			/// </summary>
			private double _t_act;
		[MetaData.Name("t act")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Actual thickness of plate [mm]")]
		[MetaData.CustomFormat(" ")]
		public double t_act
		{
			get { return this._t_act; }
			set { this._t_act = value; }
		}
			/// <summary>
			/// Eight decimals suit small values such as 0.00012345, which would read 0.00 at two
			/// decimals.
			/// </summary>
			private double _q_v;
		[MetaData.Name("q_v")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("8")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]")]
		[MetaData.CustomFormat(" ")]
		public double q_v
		{
			get { return this._q_v; }
			set { this._q_v = value; }
		}
			/// <summary>
			/// GammaS, GammaW and GammaM are plain stored factors; their descriptions repeat their
			/// names, and nothing here checks their range.
			/// </summary>
			private double _GammaS;
		[MetaData.Name("GammaS")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("GammaS")]
		[MetaData.CustomFormat(" ")]
		public double GammaS
		{
			get { return this._GammaS; }
			set { this._GammaS = value; }
		}
			private double _GammaW;
		[MetaData.Name("GammaW")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("GammaW")]
		[MetaData.CustomFormat(" ")]
		public double GammaW
		{
			get { return this._GammaW; }
			set { this._GammaW = value; }
		}
			private double _GammaM;
		[MetaData.Name("GammaM")      ]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("GammaM")]
		[MetaData.CustomFormat(" ")]
		public double GammaM
		{
			get { return this._GammaM; }
			set { this._GammaM = value; }
		}
			
		#endregion

		#region MetaDataHandling

		/// <summary>
		/// Not readonly, yet nothing in the class changes it after initialisation, so a new
		/// instance reports RowMetaData.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		/// <summary>
		/// Exposed as a method rather than a property, so it is not among the class's public
		/// properties and carries no MetaData attributes.
		/// </summary>
		public string GetMetaDataReference() 
		{ 
			return this._metaDataReference; 
		}
		public bool IsMetaDataClass()
		{
			return this._isMetaDataClass;
		}

		/// <summary>
		/// Nothing in this class assigns it, so a newly constructed instance reports false through
		/// IsMetaDataClass.
		/// </summary>
		private bool _isMetaDataClass;

		#endregion

	}
	#pragma warning restore 1591

}
