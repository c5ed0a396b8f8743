/*
 * Holds one row of stiffener check results: panel and stiffener identifiers, a position, profile
 * data, actual and required section values, critical buckling stresses, utilisation factors and
 * yes/no verdicts. Each public property wraps a private field with a plain getter and setter, and
 * carries MetaData attributes that give its display name, parameter type, description, decimal
 * count, column settings and a format string. No member computes anything. Every derived value,
 * such as the Rel_ differences and the percentages, is whatever the caller stores. The two methods
 * at the end return a flag and the string "RowMetaData".
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
namespace RuleInterfaces.RU_NAV
{
	/// <summary>
	/// The runtime can serialize the type as is, because every field is a string, a double or a
	/// Boolean.
	/// </summary>
	[Serializable()]
	public class PositionStiffenerSummary
	{
		#region MetaData mapping
		/// <summary>
		/// Every property below follows the same pattern: a private field, then the attributes,
		/// then a getter and setter that store without checks. Strings may therefore be null, and
		/// doubles stay 0.0 until a caller sets them.
		/// </summary>
		private string _PanelScriptID;
		/// <summary>
		/// All attribute arguments are strings, including the numeric ones such as "0" and "-1".
		/// The order of the attributes differs from property to property, and C# gives that order
		/// no meaning.
		/// </summary>
		[MetaData.Name("PanelScriptID")]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Description("Panel ID")]
		[MetaData.CustomFormat(" ")]

		public string PanelScriptID
		{
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		/// <summary>
		/// Panel holds the readable panel name, while PanelScriptID holds the identifier. The two
		/// are set separately, and nothing keeps them in step.
		/// </summary>
		private string _Panel;
		[MetaData.Name("Panel")]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Panel name")]
		[MetaData.CustomFormat(" ")]
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}
		/// <summary>
		/// Like the panel pair, the stiffener has an identifier here and a separate readable number
		/// in Stiffener. They share the same ColumnType values as their panel counterparts.
		/// </summary>
		private string _StiffenerScriptID;
		[MetaData.Name("StiffenerScriptID")]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Description("Stiffener ID")]
		[MetaData.CustomFormat(" ")]
		public string StiffenerScriptID
		{
			get { return _StiffenerScriptID; }
			set { _StiffenerScriptID = value; }
		}
		private string _Stiffener;
		[MetaData.Name("Stiffener")]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Stiffener number")]
		[MetaData.CustomFormat(" ")]
		public string Stiffener
		{
			get { return _Stiffener; }
			set { _Stiffener = value; }
		}
		/// <summary>
		/// XPos is the only property whose ColumnType is "4". Its attributes give the unit as mm
		/// with zero decimals.
		/// </summary>
		private double _XPos;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("4")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("x-position [mm]")]
		[MetaData.CustomFormat(" ")]
		[MetaData.Name("X Pos")]
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		/// <summary>
		/// YPos and ZPos use the same attribute values as each other, and both give millimetres as
		/// the unit.
		/// </summary>
		private double _YPos;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Y coorinate [mm]")]
		[MetaData.CustomFormat(" ")]
		[MetaData.Name("Y Pos")]
		public double YPos
		{
			get { return _YPos; }
			set { _YPos = value; }
		}
		private double _ZPos;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("1")]
		[MetaData.Description("Z coordinate [mm]")]
		[MetaData.CustomFormat(" ")]
		[MetaData.Name("Z Pos")]
		public double ZPos
		{
			get { return _ZPos; }
			set { _ZPos = value; }
		}
		/// <summary>
		/// The property is named Type, but its display name and description are both "Profile
		/// type". Search by both when tracing where it is used.
		/// </summary>
		private string _Type;
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Profile type")]
		[MetaData.CustomFormat(" ")]
		[MetaData.Name("Profile type")]
		public string Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
 		/// <summary>
 		/// The dimension is kept as free text rather than numbers. The separate numeric values sit
 		/// in hw_act, tw_act, tf_act and bf_act.
 		/// </summary>
 		private string _Dimension;
		[MetaData.Name("Dimension")]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Stiffener dimension")]
		[MetaData.CustomFormat(" ")]
		public string Dimension
		{
			get { return _Dimension; }
			set { _Dimension = value; }
		}
		/// <summary>
		/// The governing requirement is stored as text. This class does not check it against the
		/// requirement values set on the other properties.
		/// </summary>
		private string _Governing_Req;
		[MetaData.Name("Governing Req.")]
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("Governing rule requirement")]
		[MetaData.CustomFormat(" ")]
		[MetaData.ColumnVisible("0")]
		public string Governing_Req
		{
			get { return _Governing_Req; }
			set { _Governing_Req = value; }
		}
		/// <summary>
		/// The verdict is a string, not a bool. The format string maps exactly "Yes" to Green and
		/// "No!" to Red, exclamation mark included, so other spellings match neither entry.
		/// </summary>
		private string _isOK;
		[MetaData.ParameterType("System.String")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("3")]
		[MetaData.Description("Yes/No!")]
		[MetaData.CustomFormat("Yes=Green;No!=Red")]
		[MetaData.Name("Stiffener OK")]
		public string isOK
		{
			get { return _isOK; }
			set { _isOK = value; }
		}
		/// <summary>
		/// This uses the same "Yes=Green;No!=Red" mapping as isOK. Unlike isOK, it carries no
		/// NumberOfDecimals attribute.
		/// </summary>
		private string _SeaImpactIsOK;
		[MetaData.CustomFormat("Yes=Green;No!=Red")]
		[MetaData.ParameterType("System.String")]
		[MetaData.Name("Sea imp OK")]
		[MetaData.Description("Sea impact requiremet OK")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnType("3")]
		[MetaData.ColumnVisible("2")]
		public string SeaImpactIsOK
		{
			get { return _SeaImpactIsOK; }
			set { _SeaImpactIsOK = value; }
		}
		/// <summary>
		/// The property name f1 differs from its display name "fm". The description calls it a
		/// material factor, shown with 2 decimals.
		/// </summary>
		private double _f1;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat(" ")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Material factor")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.Name("fm")]
		public double f1
		{
			get { return _f1; }
			set { _f1 = value; }
		}
		/// <summary>
		/// The actual section modulus is in cm3 with 1 decimal, the same units and precision as
		/// Z_req.
		/// </summary>
		private double _Z_act;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat(" ")]
		[MetaData.Description("Actual section modulus [cm3]")]
		[MetaData.Name("Z_act")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.ColumnVisible("0")]
		public double Z_act
		{
			get { return _Z_act; }
			set { _Z_act = value; }
		}
		/// <summary>
		/// Z_req and Z_loc_req both carry TargetColumn "13". All other properties use "-1" or a
		/// different number.
		/// </summary>
		private double _Z_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.CustomFormat(" ")]
		[MetaData.Name("Z_req")]
		[MetaData.Description("Required section modulus [cm3]")]
		[MetaData.TargetColumn("13")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.ColumnVisible("2")]
		public double Z_req
		{
			get { return _Z_req; }
			set { _Z_req = value; }
		}
		/// <summary>
		/// This is the yielding requirement in cm3, displayed with 0 decimals while Z_req uses 1.
		/// </summary>
		private double _Z_loc_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.CustomFormat(" ")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Required section modulus (yielding) [cm3]")]
		[MetaData.Name("Z_loc")]
		[MetaData.TargetColumn("13")]
		public double Z_loc_req
		{
			get { return _Z_loc_req; }
			set { _Z_loc_req = value; }
		}
		/// <summary>
		/// Per its description this is Z act / Z loc * 100. For example, Z_act 450 and Z_loc_req
		/// 500 give 90, which lies inside the "Min=80;Max=120" bounds in its format string. The
		/// setter stores any value the caller computes.
		/// </summary>
		private double _Rel_Z_loc_req;
		[MetaData.Name("Rel_Z_loc_req")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=80;Max=120")]
		[MetaData.ColumnVisible("1")]
		[MetaData.ColumnType("0")]
		[MetaData.Description("% compliance: Z act /Z loc * 100")]
		public double Rel_Z_loc_req
		{
			get { return _Rel_Z_loc_req; }
			set { _Rel_Z_loc_req = value; }
		}
		/// <summary>
		/// The actual web thickness is stored as a gross value in mm. Its display name carries the
		/// suffix "_gr".
		/// </summary>
		private double _tw_act;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Name("tw_act_gr")]
		[MetaData.Description("Actual gross web thickness [mm]")]
		public double tw_act
		{
			get { return _tw_act; }
			set { _tw_act = value; }
		}
		/// <summary>
		/// tw_loc_req and tw_req both carry TargetColumn "17".
		/// </summary>
		private double _tw_loc_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.CustomFormat(" ")]
		[MetaData.TargetColumn("17")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Name("tw_loc_gr")]
		[MetaData.Description("Required gross web thickness (yielding) [mm]")]
		public double tw_loc_req
		{
			get { return _tw_loc_req; }
			set { _tw_loc_req = value; }
		}
		/// <summary>
		/// Per its description this is tw loc minus tw act. For example, tw_loc_req 11.0 and tw_act
		/// 10.0 give 1.0, so a positive value means the requirement exceeds the actual thickness.
		/// The format string adds "Inv" to the -2 and 2.1 bounds.
		/// </summary>
		private double _Rel_tw_loc_req;
		[MetaData.Name("Rel_tw_loc_req")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.ColumnType("0")]
		[MetaData.Description("tw loc - tw act [mm]")]
		[MetaData.ColumnVisible("2")]
		public double Rel_tw_loc_req
		{
			get { return _Rel_tw_loc_req; }
			set { _Rel_tw_loc_req = value; }
		}
		/// <summary>
		/// The property name tw_req differs from its display name "tw_min_gr". The description
		/// marks it as the minimum gross web thickness in mm.
		/// </summary>
		private double _tw_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.CustomFormat(" ")]
		[MetaData.ColumnType("3")]
		[MetaData.TargetColumn("17")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Name("tw_min_gr")]
		[MetaData.Description("Required minimum gross web thickness [mm]")]
		public double tw_req
		{
			get { return _tw_req; }
			set { _tw_req = value; }
		}
		/// <summary>
		/// The display name is "Rel_tw_min_req". Per the description the value is tw min minus tw
		/// act, in mm, and it uses the same bounded "Inv" format as the other differences.
		/// </summary>
		private double _Rel_tw_req;
		[MetaData.Name("Rel_tw_min_req")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.ColumnType("0")]
		[MetaData.Description("tw min - tw act [mm]")]
		[MetaData.ColumnVisible("0")]
		public double Rel_tw_req
		{
			get { return _Rel_tw_req; }
			set { _Rel_tw_req = value; }
		}
		/// <summary>
		/// The actual flange thickness is gross, in mm, with 1 decimal. It is compared through
		/// Rel_tf_req.
		/// </summary>
		private double _tf_act;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat(" ")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Name("tf_act_gr")]
		[MetaData.Description("Actual gross flange thickness [mm]")]
		public double tf_act
		{
			get { return _tf_act; }
			set { _tf_act = value; }
		}
		/// <summary>
		/// The required flange thickness carries TargetColumn "22".
		/// </summary>
		private double _tf_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.CustomFormat(" ")]
		[MetaData.TargetColumn("22")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Name("tf_min_gr")]
		[MetaData.Description("Required minimum gross flange thickness [mm]")]
		public double tf_req
		{
			get { return _tf_req; }
			set { _tf_req = value; }
		}
		/// <summary>
		/// The display name is "Rel_tf_eq", not the property name. Per the description the value is
		/// tf req minus tf act. For example, 12.0 against 12.5 gives -0.5.
		/// </summary>
		private double _Rel_tf_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.ColumnType("0")]
		[MetaData.Name("Rel_tf_eq")]
		[MetaData.Description("tf req - tf act [mm]")]
		[MetaData.ColumnVisible("0")]
		public double Rel_tf_req
		{
			get { return _Rel_tf_req; }
			set { _Rel_tf_req = value; }
		}
		/// <summary>
		/// The actual flange breadth is in mm with 1 decimal, while bf_req is shown with 2
		/// decimals.
		/// </summary>
		private double _bf_act;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat(" ")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Name("bf_act_gr")]
		[MetaData.Description("Actual gross flange breadth [mm]")]
		public double bf_act
		{
			get { return _bf_act; }
			set { _bf_act = value; }
		}
		/// <summary>
		/// The required flange breadth carries TargetColumn "25".
		/// </summary>
		private double _bf_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("25")]
		[MetaData.ColumnVisible("2")]
		[MetaData.Name("bf_req_gr")]
		[MetaData.Description("Required minimum gross flange breadth [mm]")]
		public double bf_req
		{
			get { return _bf_req; }
			set { _bf_req = value; }
		}
		/// <summary>
		/// Per the description this is bf req minus bf act, in mm. It is shown with 0 decimals, so
		/// a difference of 0.4 displays as a rounded whole number.
		/// </summary>
		private double _Rel_bf_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("bf req - bf act [mm]")]
		[MetaData.Name("Rel_bf_req")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.ColumnVisible("0")]
		public double Rel_bf_req
		{
			get { return _Rel_bf_req; }
			set { _Rel_bf_req = value; }
		}
		/// <summary>
		/// The display name is "hw". The description gives no unit for the web height.
		/// </summary>
		private double _hw_act;
		[MetaData.Name("hw")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("web height")]
		[MetaData.ColumnVisible("0")]
		public double hw_act
		{
			get { return _hw_act; }
			set { _hw_act = value; }
		}
		/// <summary>
		/// The property name sigmaL differs from its display name "sigma_hg". The Rel_ stress
		/// descriptions subtract this applied stress from the critical stresses.
		/// </summary>
		private double _sigmaL;
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnType("1")]
		[MetaData.Name("sigma_hg")]
		[MetaData.Description("Applied sigma hg [N/mm^2]")]
		[MetaData.ColumnVisible("2")]
		public double sigmaL
		{
			get { return _sigmaL; }
			set { _sigmaL = value; }
		}
		/// <summary>
		/// The critical lateral buckling stress is in N/mm^2 and carries TargetColumn "29".
		/// </summary>
		private double _sigma_lat;
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.ColumnType("3")]
		[MetaData.TargetColumn("29")]
		[MetaData.Name("sigma_lateral_crit_buc")]
		[MetaData.Description("Critical lateral buckling stress [N/mm^2]")]
		[MetaData.ColumnVisible("2")]
		public double sigma_lat
		{
			get { return _sigma_lat; }
			set { _sigma_lat = value; }
		}
		/// <summary>
		/// Per the description this is sigma_lat minus sigmaL. For example, 250 and 180 give 70
		/// N/mm^2. A result below zero means the applied stress exceeds the critical stress.
		/// </summary>
		private double _Rel_lateral_req;
		[MetaData.Name("Rel_lateral_req")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.ColumnType("3")]
		[MetaData.Description("sigma_lat - sigmaL [N/mm^2]")]
		[MetaData.ColumnVisible("2")]
		public double Rel_lateral_req
		{
			get { return _Rel_lateral_req; }
			set { _Rel_lateral_req = value; }
		}
		/// <summary>
		/// The actual lateral utilisation carries TargetColumn "33" and 2 decimals. It pairs with
		/// eta_lateral_all, the allowable value.
		/// </summary>
		private double _eta_lateral_act;
		[MetaData.ParameterType("System.Double")]
		[MetaData.Name("eta_lateral_act")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.Description("Actual utilisation factor")]
		[MetaData.TargetColumn("33")]
		[MetaData.ColumnType("0")]
		[MetaData.ColumnVisible("2")]
		public double eta_lateral_act
		{
			get { return _eta_lateral_act; }
			set { _eta_lateral_act = value; }
		}
		private double _eta_lateral_all;
		[MetaData.ParameterType("System.Double")]
		[MetaData.Name("eta_lateral_all")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.Description("Allowable utilisation factor")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnType("1")]
		[MetaData.ColumnVisible("2")]
		public double eta_lateral_all
		{
			get { return _eta_lateral_all; }
			set { _eta_lateral_all = value; }
		}
		/// <summary>
		/// Per the description this is eta_lateral_act / eta_lateral_all * 100. For example, 0.72
		/// and 0.90 give 80, which is the lower bound of "Min=80;Max=120".
		/// </summary>
		private double _eta_lateral_rel;
		[MetaData.Name("eta_lateral_rel")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("% compliance: eta_lateral_act/eta_lateral_all * 100")]
		[MetaData.CustomFormat("Min=80;Max=120")]
		[MetaData.ColumnVisible("2")]
		public double eta_lateral_rel
		{
			get { return _eta_lateral_rel; }
			set { _eta_lateral_rel = value; }
		}
		/// <summary>
		/// The critical web buckling stress is in N/mm^2. Rel_web_req and the eta_web properties
		/// follow the same act, allowable and relative pattern as the lateral group.
		/// </summary>
		private double _sigma_web;
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.ColumnType("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Name("sigma_web_crit_buc")]
		[MetaData.Description("Critical web buckling stress [N/mm^2]")]
		[MetaData.ColumnVisible("2")]
		public double sigma_web
		{
			get { return _sigma_web; }
			set { _sigma_web = value; }
		}
		private double _Rel_web_req;
		[MetaData.Name("Rel_web_req")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.ColumnType("3")]
		[MetaData.Description("sigma_lat - sigmaL [N/mm^2]")]
		[MetaData.ColumnVisible("2")]
		public double Rel_web_req
		{
			get { return _Rel_web_req; }
			set { _Rel_web_req = value; }
		}
		/// <summary>
		/// The actual web utilisation carries TargetColumn "38".
		/// </summary>
		private double _eta_web_act;
		[MetaData.Name("eta_web_act")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.Description("Actual utilisation factor")]
		[MetaData.CustomFormat(" ")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("38")]
		[MetaData.ColumnType("0")]
		[MetaData.ColumnVisible("2")]
		public double eta_web_act
		{
			get { return _eta_web_act; }
			set { _eta_web_act = value; }
		}
		private double _eta_web_all;
		[MetaData.Name("eta_web_all")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.Description("Allowable utilisation factor")]
		[MetaData.CustomFormat(" ")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnType("1")]
		[MetaData.ColumnVisible("2")]
		public double eta_web_all
		{
			get { return _eta_web_all; }
			set { _eta_web_all = value; }
		}
		/// <summary>
		/// Per the description this is eta_web_act / eta_web_all * 100. For example, 0.95 and 0.90
		/// give about 106.
		/// </summary>
		private double _eta_web_rel;
		[MetaData.Name("eta_web_rel")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("% compliance: eta_web_act/eta_web_all * 100")]
		[MetaData.CustomFormat("Min=80;Max=120")]
		[MetaData.ColumnVisible("2")]
		public double eta_web_rel
		{
			get { return _eta_web_rel; }
			set { _eta_web_rel = value; }
		}
		/// <summary>
		/// The flange group repeats the lateral pattern. Rel_flange_req is described as
		/// sigma_flange minus sigmaL, and eta_flange_act carries TargetColumn "43".
		/// </summary>
		private double _sigma_flange;
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.ColumnType("3")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Name("sigma_flange_crit_buc")]
		[MetaData.Description("Critical flange buckling stress [N/mm^2]")]
		[MetaData.ColumnVisible("2")]
		public double sigma_flange
		{
			get { return _sigma_flange; }
			set { _sigma_flange = value; }
		}
		private double _Rel_flange_req;
		[MetaData.Name("Rel_flange_req")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.ColumnType("3")]
		[MetaData.Description("sigma_flange - sigmaL [N/mm^2]")]
		[MetaData.ColumnVisible("2")]
		public double Rel_flange_req
		{
			get { return _Rel_flange_req; }
			set { _Rel_flange_req = value; }
		}
		private double _eta_flange_act;
		[MetaData.Name("eta_flange_act")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.Description("Actual utilisation factor")]
		[MetaData.CustomFormat(" ")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.ColumnType("3")]
		[MetaData.TargetColumn("43")]
		[MetaData.ColumnVisible("2")]
		public double eta_flange_act
		{
			get { return _eta_flange_act; }
			set { _eta_flange_act = value; }
		}
		private double _eta_flange_all;
		[MetaData.Name("eta_flange_all")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.Description("Allowable utilisation factor")]
		[MetaData.CustomFormat(" ")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnType("1")]
		[MetaData.ColumnVisible("2")]
		public double eta_flange_all
		{
			get { return _eta_flange_all; }
			set { _eta_flange_all = value; }
		}
		private double _eta_flange_rel;
		[MetaData.Name("eta_flange_rel")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("% compliance: eta_flange_act/eta_flange_all * 100")]
		[MetaData.CustomFormat("Min=80;Max=120")]
		[MetaData.ColumnVisible("2")]
		public double eta_flange_rel
		{
			get { return _eta_flange_rel; }
			set { _eta_flange_rel = value; }
		}
		/// <summary>
		/// The torsional group repeats the same pattern. Rel_torsional_req is described as
		/// sigma_torsional minus sigmaL, and eta_torsional_act carries TargetColumn "48".
		/// </summary>
		private double _sigma_torsional;
		[MetaData.ParameterType("System.Double")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.ColumnType("3")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Name("sigma_torsional_crit_buc")]
		[MetaData.Description("Critical torsional buckling stress [N/mm^2]")]
		[MetaData.ColumnVisible("2")]
		public double sigma_torsional
		{
			get { return _sigma_torsional; }
			set { _sigma_torsional = value; }
		}
		private double _Rel_torsional_req;
		[MetaData.Name("Rel_torsional_req")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("1")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("sigma_torsional - sigmaL [N/mm^2]")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.ColumnVisible("2")]
		public double Rel_torsional_req
		{
			get { return _Rel_torsional_req; }
			set { _Rel_torsional_req = value; }
		}
		private double _eta_torsional_act;
		[MetaData.ParameterType("System.Double")]
		[MetaData.CustomFormat(" ")]
		[MetaData.Description("Actual utilisation factor")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.Name("eta_torsional_act")]
		[MetaData.ColumnType("0")]
		[MetaData.TargetColumn("48")]
		[MetaData.ColumnVisible("2")]
		public double eta_torsional_act
		{
			get { return _eta_torsional_act; }
			set { _eta_torsional_act = value; }
		}
		private double _eta_torsional_all;
		[MetaData.ParameterType("System.Double")]
		[MetaData.Name("eta_torsional_all")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.Description("Allowable utilisation factor")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnType("1")]
		[MetaData.ColumnVisible("2")]
		public double eta_torsional_all
		{
			get { return _eta_torsional_all; }
			set { _eta_torsional_all = value; }
		}
		private double _eta_torsional_rel;
		[MetaData.Name("eta_torsional_rel")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("% compliance: eta_torsional_act/eta_torsional_all * 100")]
		[MetaData.CustomFormat("Min=80;Max=120")]
		[MetaData.ColumnVisible("2")]
		public double eta_torsional_rel
		{
			get { return _eta_torsional_rel; }
			set { _eta_torsional_rel = value; }
		}
		/// <summary>
		/// The actual moment of inertia is in cm4 and includes the effective width of the attached
		/// plating. It is compared with I_req through Rel_I_req.
		/// </summary>
		private double _I_act;
		[MetaData.Name("I_act buc")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("Actual moment of inertia including effective width of attached plating (buckling) [cm4]")]
		[MetaData.ColumnVisible("2")]
		public double I_act
		{
			get { return _I_act; }
			set { _I_act = value; }
		}
		/// <summary>
		/// The property name I_req differs from its display name "I_loc_req buc". It carries
		/// TargetColumn "30".
		/// </summary>
		private double _I_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("30")]
		[MetaData.Description("Required moment of inertia including effective width of attached plating (buckling) [cm4]")]
		[MetaData.Name("I_loc_req buc")]
		[MetaData.ColumnVisible("2")]
		public double I_req
		{
			get { return _I_req; }
			set { _I_req = value; }
		}
		private double _Rel_I_req;
		[MetaData.Name("Rel_I_req")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.Description("I req - I act [cm4]")]
		[MetaData.ColumnVisible("2")]
		public double Rel_I_req
		{
			get { return _Rel_I_req; }
			set { _Rel_I_req = value; }
		}
		/// <summary>
		/// The actual shear area is in cm2 with 2 decimals, compared with A_req through Rel_A_req.
		/// </summary>
		private double _A_act;
		[MetaData.Name("A_act")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("1")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.Description("Actual stiffener shear area [cm2]")]
		[MetaData.ColumnVisible("2")]
		public double A_act
		{
			get { return _A_act; }
			set { _A_act = value; }
		}
		/// <summary>
		/// The required shear area carries TargetColumn "53".
		/// </summary>
		private double _A_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.Description("Required stiffener shear area [cm2]")]
		[MetaData.Name("A_req")]
		[MetaData.TargetColumn("53")]
		[MetaData.ColumnVisible("2")]
		public double A_req
		{
			get { return _A_req; }
			set { _A_req = value; }
		}
		/// <summary>
		/// Per the description this is A req minus A act, in cm2. For example, 8.00 against 9.50
		/// gives -1.50.
		/// </summary>
		private double _Rel_A_req;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[MetaData.Description("A req - A act [cm2]")]
		[MetaData.Name("Rel_A_req")]
		[MetaData.ColumnVisible("2")]
		public double Rel_A_req
		{
			get { return _Rel_A_req; }
			set { _Rel_A_req = value; }
		}
		/// <summary>
		/// Eta_act is the only property shown with 3 decimals.
		/// </summary>
		private double _Eta_act;
		[MetaData.Name("Eta_act")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("3")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Eta actual")]
		public double Eta_act
		{
			get { return _Eta_act; }
			set { _Eta_act = value; }
		}
		private double _Eta_all;
		[MetaData.Name("Eta_all")]
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("0")]
		[MetaData.NumberOfDecimals("2")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("Eta allowed")]
		public double Eta_all
		{
			get { return _Eta_all; }
			set { _Eta_all = value; }
		}
		/// <summary>
		/// Per its description this divides eta all by eta act, the reverse order of the eta_*_rel
		/// percentages. For example, 0.90 and 0.75 give 120.
		/// </summary>
		private double _Rel_Eta;
		[MetaData.ParameterType("System.Double")]
		[MetaData.ColumnType("3")]
		[MetaData.NumberOfDecimals("0")]
		[MetaData.TargetColumn("-1")]
		[MetaData.ColumnVisible("0")]
		[MetaData.Description("% compliance: eta all / eta act * 100")]
		[MetaData.CustomFormat("Min=80;Max=120")]
		[MetaData.Name("Rel_Eta")]
		public double Rel_Eta
		{
			get { return _Rel_Eta; }
			set { _Rel_Eta = value; }
		}
		#endregion
		/// <summary>
		/// No member of the class assigns this flag, so a newly constructed instance reports false
		/// from IsMetaDataClass.
		/// </summary>
		private Boolean _isMetaDataClass;
		/// <summary>
		/// The reference starts as "RowMetaData", and no member of the class reassigns it.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		/// <summary>
		/// Returns the stored flag without computing anything.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns the stored reference string, "RowMetaData" unless something outside the class
		/// has altered the field.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}
