/*
 * Carries one plate's result from an ice-load thickness check: panel and plate identifiers,
 * position and start/end coordinates, the pass/fail text, and the inputs behind the required
 * thickness. Every value is a private field behind a plain get/set property, with no validation or
 * derived logic, so whatever produces a result must assign each value itself. Every property
 * carries the same set of metadata attributes: a name, target column, description, column type,
 * visibility, parameter type and decimals count. A few properties also add a CustomFormat.
 * ListPolarClassPlateResult groups these objects and converts them to and from object arrays.
 */
using System;

using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Runtime serialization of a [Serializable] class stores its fields, not its properties, so
	/// renaming or retyping a private field below changes the serialized shape even when the
	/// property stays the same.
	/// </summary>
	[Serializable]
	public class PolarClassPlateResult
	{

		#region Private members

		/// <summary>
		/// Until they are assigned, double fields hold 0 and string fields hold null, so a partly
		/// filled result reads back zeros and nulls rather than signalling a missing value.
		/// </summary>
		string			_PanelScriptID;		
		string			_Panel;		
		string			_PlateScriptID;		
		string			_Name;		
		string			_EPPid;		
		double			_XPos;		
		double			_YPos;		
		double			_ZPos;		
		double			_StartY;		
		double			_StartZ;		
		double			_EndY;		
		double			_EndZ;		
		/// <summary>
		/// The verdict is stored as text, not as a bool; see the CustomFormat on isOK for the exact
		/// strings it pairs with colours.
		/// </summary>
		string			_isOK;					
		double			_t_s;		
		double			_t_act;		
		double			_t_req;		
		double			_s;		
		double			_Pavg;		
		double			_PPF_p;		
		double			_AF;		
		double			_ReH;		
		double			_l;		
		double			_b;		
		double			_w;		
		string			_Region;		
		double			_fa;		
		double			_F;		
		double			_AR;		
		double			_Q;		
		double			_P;		
		double			_Omega;		
		double			_beta_prime;		
		double			_alpha;		

		#endregion

		#region Properties 

		/// <summary>
		/// PanelScriptID and PlateScriptID are marked ColumnVisible No, while Panel and Name use
		/// Default. Only PanelScriptID uses ColumnType String; the other string properties use
		/// Default.
		/// </summary>
		[Name("PanelScriptID")]
		[TargetColumn("-1")]
		[Description("Panel script Id")]
		[ColumnType(CField.ColumnType.String)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.String))]
		[NumberOfDecimals(0)]
		public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } } 

		[Name("Panel")]
		[TargetColumn("-1")]
		[Description("Panel name")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.String))]
		[NumberOfDecimals(0)]
		public string Panel { get { return _Panel; } set { _Panel = value; } } 

		[Name("PlateScriptID")]
		[TargetColumn("-1")]
		[Description("Plate script Id")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.String))]
		[NumberOfDecimals(0)]
		public string PlateScriptID { get { return _PlateScriptID; } set { _PlateScriptID = value; } } 

		/// <summary>
		/// The Name attribute here is "Plate" while the C# property is Name. Several other
		/// properties differ the same way: isOK is "t ice OK", t_act is "t act gr", t_req is "t ice
		/// gr" and beta_prime is "beta'". Search by both spellings when tracing a column.
		/// </summary>
		[Name("Plate")]
		[TargetColumn("-1")]
		[Description("Plate name")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.String))]
		[NumberOfDecimals(0)]
		public string Name { get { return _Name; } set { _Name = value; } } 

		[Name("EPP id")]
		[TargetColumn("-1")]
		[Description("EPP id")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Yes)]
		[ParameterType(typeof(System.String))]
		[NumberOfDecimals(0)]
		public string EPPid { get { return _EPPid; } set { _EPPid = value; } } 

		/// <summary>
		/// Only XPos uses ColumnType Number; YPos, ZPos and the other doubles use Default. Per
		/// their descriptions, the positions and start/end points are in millimetres, while s, l, b
		/// and w are in metres, so combining them needs a factor of 1000 (for example, s = 0.800 m
		/// is 800 mm).
		/// </summary>
		[Name("X Pos")]
		[TargetColumn("-1")]
		[Description("x position for design ice pressure [mm]")]
		[ColumnType(CField.ColumnType.Number)]
		[ColumnVisible(CField.Visible.Yes)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(0)]
		public double XPos { get { return _XPos; } set { _XPos = value; } } 

		[Name("Y Pos")]
		[TargetColumn("-1")]
		[Description("y position for design ice pressure [mm]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Yes)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(0)]
		public double YPos { get { return _YPos; } set { _YPos = value; } } 

		[Name("Z Pos")]
		[TargetColumn("-1")]
		[Description("z position for design ice pressure [mm]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Yes)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(0)]
		public double ZPos { get { return _ZPos; } set { _ZPos = value; } } 

		/// <summary>
		/// StartY, StartZ, EndY and EndZ are the only properties with CustomFormat(" "), a single
		/// space; the other properties either have no CustomFormat or, in the case of isOK, a
		/// colour mapping.
		/// </summary>
		[Name("Start Y")]
		[TargetColumn("-1")]
		[Description("y co-ordinate start point [mm]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Yes)]
		[CustomFormat(" ")]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(0)]
		public double StartY { get { return _StartY; } set { _StartY = value; } } 

		[Name("Start Z")]
		[TargetColumn("-1")]
		[Description("z co-ordinate start point [mm]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Yes)]
		[CustomFormat(" ")]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(0)]
		public double StartZ { get { return _StartZ; } set { _StartZ = value; } } 

		[Name("End Y")]
		[TargetColumn("-1")]
		[Description("y co-ordinate end point [mm]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Yes)]
		[CustomFormat(" ")]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(0)]
		public double EndY { get { return _EndY; } set { _EndY = value; } } 

		[Name("End Z")]
		[TargetColumn("-1")]
		[Description("z co-ordinate end point [mm]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Yes)]
		[CustomFormat(" ")]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(0)]
		public double EndZ { get { return _EndZ; } set { _EndZ = value; } } 

		/// <summary>
		/// isOK is a string marked ColumnType Boolean. Its CustomFormat pairs the values "Yes" and
		/// "No!", the same pair its Description lists, so code that sets it should use exactly
		/// those two spellings, including the exclamation mark.
		/// </summary>
		[Name("t ice OK")]
		[TargetColumn("-1")]
		[Description("Yes/No!")]
		[ColumnType(CField.ColumnType.Boolean)]
		[ColumnVisible(CField.Visible.Default)]
		[CustomFormat("Yes=Green;No!=Red")] 
		[ParameterType(typeof(System.String))]
		[NumberOfDecimals(0)]
		public string isOK { get { return _isOK; } set { _isOK = value; } } 

		/// <summary>
		/// t_s, t_act and t_req all keep one decimal, so thicknesses are presented to 0.1 mm.
		/// </summary>
		[Name("t s")]
		[TargetColumn("-1")]
		[Description("Increment for abrasion and corrosion for plate [mm]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double t_s { get { return _t_s; } set { _t_s = value; } } 

		[Name("t act gr")]
		[TargetColumn("-1")]
		[Description("Actual gross thickness of plate [mm]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double t_act { get { return _t_act; } set { _t_act = value; } } 

		/// <summary>
		/// t_req is the only property with a TargetColumn other than "-1" and the only one with
		/// ColumnVisible Always. It also uses ColumnType Boolean even though it holds a double, so
		/// changing these attributes changes how it is treated differently from the other thickness
		/// values.
		/// </summary>
		[Name("t ice gr")]
		[TargetColumn("14")]
		[Description("Required gross thickness of plate [mm]")]
		[ColumnType(CField.ColumnType.Boolean)]
		[ColumnVisible(CField.Visible.Always)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double t_req { get { return _t_req; } set { _t_req = value; } } 

		/// <summary>
		/// Lengths in metres (s, l, b and w) keep three decimals, which amounts to whole
		/// millimetres: 0.8125 m is presented as 0.813.
		/// </summary>
		[Name("s")]
		[TargetColumn("-1")]
		[Description("Frame spacing [m]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(3)]
		public double s { get { return _s; } set { _s = value; } } 

		/// <summary>
		/// By their descriptions, Pavg is in MPa and P is in N/mm^2. These are the same unit, since
		/// 1 MPa = 1 N/mm^2, so the two compare directly without conversion.
		/// </summary>
		[Name("P avg")]
		[TargetColumn("-1")]
		[Description("Average patch pressure [MPa]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double Pavg { get { return _Pavg; } set { _Pavg = value; } } 

		/// <summary>
		/// PPF_p and AF are dimensionless factors with no unit in their descriptions; PPF_p keeps
		/// one decimal and AF keeps two.
		/// </summary>
		[Name("PPF p")]
		[TargetColumn("-1")]
		[Description("Peak pressure factor")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double PPF_p { get { return _PPF_p; } set { _PPF_p = value; } } 

		[Name("AF")]
		[TargetColumn("-1")]
		[Description("Hull area factor")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(2)]
		public double AF { get { return _AF; } set { _AF = value; } } 

		/// <summary>
		/// ReH keeps no decimals, so a yield strength such as 355.4 N/mm^2 is presented as 355.
		/// </summary>
		[Name("ReH")]
		[TargetColumn("-1")]
		[Description("Minimum yield strength for plate [N/mm^2]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(0)]
		public double ReH { get { return _ReH; } set { _ReH = value; } } 

		[Name("l")]
		[TargetColumn("-1")]
		[Description("In case of longitudinally framed plate, distance between frame supports [m]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(3)]
		public double l { get { return _l; } set { _l = value; } } 

		[Name("b")]
		[TargetColumn("-1")]
		[Description("Design load patch height [m]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(3)]
		public double b { get { return _b; } set { _b = value; } } 

		[Name("w")]
		[TargetColumn("-1")]
		[Description("Design load patch width [m]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(3)]
		public double w { get { return _w; } set { _w = value; } } 

		/// <summary>
		/// Region is free text with no fixed set of values enforced here, so any value assigned is
		/// stored as it is.
		/// </summary>
		[Name("Region")]
		[TargetColumn("-1")]
		[Description("Ice class region")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.String))]
		[NumberOfDecimals(0)]
		public string Region { get { return _Region; } set { _Region = value; } } 

		/// <summary>
		/// fa, F, AR, Q, P, beta_prime and alpha are all marked ColumnVisible No. Their
		/// descriptions tie most of them to the bow area, so for plates elsewhere they can stay at
		/// 0.
		/// </summary>
		[Name("fa")]
		[TargetColumn("-1")]
		[Description("In case of bow area, shape coefficient")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(2)]
		public double fa { get { return _fa; } set { _fa = value; } } 

		[Name("F")]
		[TargetColumn("-1")]
		[Description("Ice force [MN]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(2)]
		public double F { get { return _F; } set { _F = value; } } 

		[Name("AR")]
		[TargetColumn("-1")]
		[Description("In case of bow area, load patch aspect ration")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(2)]
		public double AR { get { return _AR; } set { _AR = value; } } 

		[Name("Q")]
		[TargetColumn("-1")]
		[Description("Ice line load [MN/m]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double Q { get { return _Q; } set { _Q = value; } } 

		[Name("P")]
		[TargetColumn("-1")]
		[Description("In case of bow area, ice pressure [N/mm^2]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double P { get { return _P; } set { _P = value; } } 

		/// <summary>
		/// Omega is the only angle marked ColumnVisible Default; the bow-area angles beta_prime and
		/// alpha are hidden.
		/// </summary>
		[Name("Omega")]
		[TargetColumn("-1")]
		[Description("Shell framing angle [deg]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.Default)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double Omega { get { return _Omega; } set { _Omega = value; } } 

		[Name("beta'")]
		[TargetColumn("-1")]
		[Description("In case of bow area, normal frame angle at upper ice waterline [deg]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double beta_prime { get { return _beta_prime; } set { _beta_prime = value; } } 

		[Name("alpha")]
		[TargetColumn("-1")]
		[Description("In case of bow area, upper ice waterline angle [deg]")]
		[ColumnType(CField.ColumnType.Default)]
		[ColumnVisible(CField.Visible.No)]
		[ParameterType(typeof(System.Double))]
		[NumberOfDecimals(1)]
		public double alpha { get { return _alpha; } set { _alpha = value; } } 

		#endregion

		#region Code handling

		/// <summary>
		/// Nothing in this class assigns _isMetaDataClass, so IsMetaDataClass returns false for
		/// every instance. These two methods are methods, not properties, and carry no metadata
		/// attributes.
		/// </summary>
		bool _isMetaDataClass;
		 public bool IsMetaDataClass()    { return _isMetaDataClass; }
     public string GetMetaDataReference(){ return _metaDataReference; }
     /// <summary>
     /// GetMetaDataReference returns this fixed string; no setter or constructor in the class
     /// changes it, so every instance reports "RowMetaData".
     /// </summary>
     string _metaDataReference = "RowMetaData";
     #endregion 
	}
}
