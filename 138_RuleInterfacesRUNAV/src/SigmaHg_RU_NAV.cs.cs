/*
 * Holds one result row of a longitudinal stress check for a plate, as plain fields exposed through
 * get/set properties with no computation or validation. Each public property carries string-valued
 * attributes (name, parameter type, column type, decimals, target column, visibility, description,
 * format) that describe how the value is presented as a column. The class also reports a fixed
 * metadata reference name through GetMetaDataReference. Callers create an instance with the
 * default constructor and fill it through the setters. Nothing here derives one value from
 * another, so the stresses, the permissible stress, the effectiveness and the OK text must all be
 * set consistently by whoever builds the row.
 */
using System;

using System.Resources;

using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.RU_NAV
{
	/// <summary>
	/// Class representing SigmaHg rule values
	/// </summary>
	[Serializable]
	public class SigmaHgRequirement
	{
		#region member fields
		/// <summary>
		/// Backing fields follow the order of the public properties. Because the class is marked
		/// Serializable, these private field names and types are part of the serialized data, so
		/// renaming or retyping one changes what existing serialized rows map onto.
		/// </summary>
		private string _PanelScriptID;
		private string _Panel;
		private string _PlateScriptID;
		private string _Plate;
		private string _EPPId;
		private double _XPos;
		private double _StartY;
		private double _StartZ;
		private double _EndY;
		private double _EndZ;
		/// <summary>
		/// Kept as text rather than bool, so the row carries the displayed answer directly; the
		/// CustomFormat on RequirementOK works on this text.
		/// </summary>
		private string _RequirementOK;
		private double _Sigma_hg;
		private double _Sigma_hg_perm;
		private double _Eff;
		private string _LoadScenario;
		private string _LoadingCondition;
		private string _LoadCase;
		private string _SagHogCreHol;
		private double _Draught;
		private double _fQ;
		private double _f1;
		private double _Rk;
		private double _Rm;
		private double _sigma_hg_sw;
		private double _sigma_hg_dyn;
		private double _sigma_hg_wv;
		private double _sigma_hg_wh;
		private double _Msw;
		private double _Mw_LC;
		private double _Mwv_LC;
		private double _Mwh_LC;
		private double _Iy;
		private double _z1;
		private double _Iz;
		private double _GammaS;
		private double _GammaW;
		private double _GammaM;
		#endregion

		#region ClassMetaData
		/// <summary>
		/// Nothing in this class assigns this field, so on every instance it keeps the default
		/// false and IsMetaDataClass returns false.
		/// </summary>
		private bool _isMetaDataClass;

		/// <summary>
		/// There is no setter, so GetMetaDataReference returns "RowMetaData" for every row unless
		/// this initializer is changed.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public SigmaHgRequirement()
		{
		}
		#endregion

		#region Public interface
		/// <summary>
		/// The Name attribute is the displayed label and can differ from the property name, as with
		/// Sigma_hg shown as Sigma_L, f1 as fm and z1 as zn. Search by attribute text when tracing
		/// a label back to a property.
		/// </summary>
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
			// Plain pass-through with no checks: null is stored and returned as given. A fresh
			// instance holds null for every string property and 0 for every double.
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		
		[Name("Panel")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Panel")]
		[CustomFormat(" ")]
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}
		
		[Name("PlateScriptID")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Plate ID")]
		[CustomFormat(" ")]
		public string PlateScriptID
		{
			get { return _PlateScriptID; }
			set { _PlateScriptID = value; }
		}
		
		[Name("Plate")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Plate")]
		[CustomFormat(" ")]
		public string Plate
		{
			get { return _Plate; }
			set { _Plate = value; }
		}
		
		/// <summary>
		/// The label contains a space ("EPP id") while the property is EPPId, so the label and the
		/// member name differ.
		/// </summary>
		[Name("EPP id")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("EPPId")]
		[CustomFormat(" ")]
		public string EPPId
		{
			get { return _EPPId; }
			set { _EPPId = value; }
		}
		
		/// <summary>
		/// XPos uses ColumnType "4" while the other coordinates use "1". Every attribute value is
		/// passed as a string literal, so keep the exact text when copying these blocks.
		/// </summary>
		[Name("X_Pos")]
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("X Position")]
		[CustomFormat(" ")]
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		
		/// <summary>
		/// The descriptions give plate start and end coordinates in millimetres, while Draught, z1
		/// and the inertias are described in metres. This class converts nothing, so values must
		/// already be in the units the descriptions state.
		/// </summary>
		[Name("Start Y")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Y-position for start point of plate [mm]")]
		[CustomFormat(" ")]
		public double StartY
		{
			get { return _StartY; }
			set { _StartY = value; }
		}
		
		[Name("Start Z")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Z-position for start point of plate [mm]")]
		[CustomFormat(" ")]
		public double StartZ
		{
			get { return _StartZ; }
			set { _StartZ = value; }
		}
		
		[Name("End Y")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Y-position for end point of plate [mm]")]
		[CustomFormat(" ")]
		public double EndY
		{
			get { return _EndY; }
			set { _EndY = value; }
		}
		
		[Name("End Z")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Z-position for end point of plate [mm]")]
		[CustomFormat(" ")]
		public double EndZ
		{
			get { return _EndZ; }
			set { _EndZ = value; }
		}
		
		/// <summary>
		/// The format string pairs text values with colours, so the exact spelling callers set
		/// matters; the setter accepts any string, including null.
		/// </summary>
		[Name("sigma L OK")]
		[ParameterType("System.String")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("3")]
		[Description("Longitudinal normal stress OK [Yes/No]")]
		[CustomFormat("Yes=Green;No!=Red")]
		public string RequirementOK
		{
			get { return _RequirementOK; }
			set { _RequirementOK = value; }
		}
		
		/// <summary>
		/// Holds the value described as longitudinal normal stress. It is not computed from the
		/// component stresses sigma_hg_sw, sigma_hg_dyn, sigma_hg_wv or sigma_hg_wh below, so the
		/// caller must set each of them.
		/// </summary>
		[Name("Sigma_L")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Longitudinal normal stress [N/mm^2]")]
		[CustomFormat("ProfilePlot")]
		public double Sigma_hg
		{
			get { return _Sigma_hg; }
			set { _Sigma_hg = value; }
		}
		
		/// <summary>
		/// Unlike the other properties, this one has TargetColumn "10" and an empty CustomFormat
		/// instead of a single space; keep both exactly as written when editing.
		/// </summary>
		[Name("Sigma_L_perm")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("10")]
		[ColumnVisible("0")]
		[Description("Permissible longitudinal normal stress [N/mm^2]")]
		[CustomFormat("")]
		public double Sigma_hg_perm
		{
			get { return _Sigma_hg_perm; }
			set { _Sigma_hg_perm = value; }
		}
		
		/// <summary>
		/// Eff is stored as given. Nothing here computes it from Sigma_hg and Sigma_hg_perm, and it
		/// is shown with zero decimals under a label marked as a percentage.
		/// </summary>
		[Name("Eff [%]")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Bending effectiveness")]
		[CustomFormat(" ")]
		public double Eff
		{
			get { return _Eff; }
			set { _Eff = value; }
		}
		
		[Name("Load scenario")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Load scenario")]
		[CustomFormat(" ")]
		public string LoadScenario
		{
			get { return _LoadScenario; }
			set { _LoadScenario = value; }
		}
		
		[Name("Load condition")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Loading condition")]
		[CustomFormat(" ")]
		public string LoadingCondition
		{
			get { return _LoadingCondition; }
			set { _LoadingCondition = value; }
		}
		
		[Name("Load case")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Load case")]
		[CustomFormat(" ")]
		public string LoadCase
		{
			get { return _LoadCase; }
			set { _LoadCase = value; }
		}
		
		/// <summary>
		/// This property and the dynamic and wave stress components below have no CustomFormat
		/// attribute, unlike the rest of the block.
		/// </summary>
		[Name("Sag Hog")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Sagging, hogging")]
		public string SagHogCreHol
		{
			get { return _SagHogCreHol; }
			set { _SagHogCreHol = value; }
		}
		
		[Name("Draught")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Draught for loading condition [m]")]
		[CustomFormat(" ")]
		public double Draught
		{
			get { return _Draught; }
			set { _Draught = value; }
		}
		
		[Name("fQ")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("fQ")]
		[CustomFormat(" ")]
		public double fQ
		{
			get { return _fQ; }
			set { _fQ = value; }
		}
		
		/// <summary>
		/// The property is named f1 but labelled fm and described as a material factor. Rk and Rm
		/// below carry the same description, so the description alone does not tell them apart.
		/// </summary>
		[Name("fm")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Material factor")]
		[CustomFormat(" ")]
		public double f1
		{
			get { return _f1; }
			set { _f1 = value; }
		}
		
		[Name("Rk")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Material factor")]
		[CustomFormat(" ")]
		public double Rk
		{
			get { return _Rk; }
			set { _Rk = value; }
		}
		
		[Name("Rm")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Material factor")]
		[CustomFormat(" ")]
		public double Rm
		{
			get { return _Rm; }
			set { _Rm = value; }
		}
		
		[Name("sigma L sw")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Stillwater longitudinal stress [N/mm^2]")]
		[CustomFormat(" ")]
		public double sigma_hg_sw
		{
			get { return _sigma_hg_sw; }
			set { _sigma_hg_sw = value; }
		}
		
		[Name("sigma L dyn")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Dynamic longitudinal stress [N/mm^2]")]
		public double sigma_hg_dyn
		{
			get { return _sigma_hg_dyn; }
			set { _sigma_hg_dyn = value; }
		}
		
		[Name("sigma wv")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Vertical wave bending stress [N/mm^2]")]
		public double sigma_hg_wv
		{
			get { return _sigma_hg_wv; }
			set { _sigma_hg_wv = value; }
		}
		
		[Name("sigma wh")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Horizontal wave bending stress [N/mm^2]")]
		public double sigma_hg_wh
		{
			get { return _sigma_hg_wh; }
			set { _sigma_hg_wh = value; }
		}
		
		/// <summary>
		/// Moments are described in kNm and shown with zero decimals, while the stresses above are
		/// in N/mm^2. No conversion between them happens in this class.
		/// </summary>
		[Name("M_sw")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Permissible vertical stillwater bending moment [kNm]")]
		[CustomFormat(" ")]
		public double Msw
		{
			get { return _Msw; }
			set { _Msw = value; }
		}
		
		[Name("M w LC")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("wave bending moment [kNm]")]
		[CustomFormat(" ")]
		public double Mw_LC
		{
			get { return _Mw_LC; }
			set { _Mw_LC = value; }
		}
		
		[Name("M wv LC")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("vertical wave bending moment [kNm]")]
		[CustomFormat(" ")]
		public double Mwv_LC
		{
			get { return _Mwv_LC; }
			set { _Mwv_LC = value; }
		}
		
		[Name("M wh LC")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("horizontal wave bending moment [kNm]")]
		[CustomFormat(" ")]
		public double Mwh_LC
		{
			get { return _Mwh_LC; }
			set { _Mwh_LC = value; }
		}
		
		/// <summary>
		/// Iy, z1 and Iz are shown with three decimals; z1 is labelled zn and described as the Z
		/// coordinate of the horizontal neutral axis.
		/// </summary>
		[Name("Iy")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Moment of inertia about its horizontal neutral axis [m^4]")]
		[CustomFormat(" ")]
		public double Iy
		{
			get { return _Iy; }
			set { _Iy = value; }
		}
		
		[Name("zn")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Z coordinate of horizontal neutral axis [m]")]
		[CustomFormat(" ")]
		public double z1
		{
			get { return _z1; }
			set { _z1 = value; }
		}
		
		[Name("Iz")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Moment of inertia about its vertical neutral axis [m^4]")]
		[CustomFormat(" ")]
		public double Iz
		{
			get { return _Iz; }
			set { _Iz = value; }
		}
		
		/// <summary>
		/// The three gamma factors are stored and shown as given with two decimals; nothing in the
		/// class applies them to the stresses or moments.
		/// </summary>
		[Name("GammaS")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("GammaS")]
		[CustomFormat(" ")]
		public double GammaS
		{
			get { return _GammaS; }
			set { _GammaS = value; }
		}
		
		[Name("GammaW")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("GammaW")]
		[CustomFormat(" ")]
		public double GammaW
		{
			get { return _GammaW; }
			set { _GammaW = value; }
		}
		
		[Name("GammaM")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("GammaM")]
		[CustomFormat(" ")]
		public double GammaM
		{
			get { return _GammaM; }
			set { _GammaM = value; }
		}
		#endregion
	}
}
