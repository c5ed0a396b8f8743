/*
 * Holds one row of plate buckling results: panel and plate identifiers, position and size,
 * buckling factors, applied stresses, utilisation figures, the thickness check and the loading
 * that produced the row. Each value sits in a private field behind a public property whose getter
 * and setter only read and write that field. Nothing here computes, checks or keeps values
 * consistent, so whatever fills the row sets every value. Each property carries attributes from
 * the imported metadata namespace that give a display name, type name, decimals, column settings,
 * description and format, all as strings. The two methods near the top return a metadata flag and
 * a reference name alongside those attributes.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.HSLC
{
	/// <summary>
	/// [Serializable] lets the runtime serializers that honour it write out every field, private
	/// ones included, under the field's own name. Renaming or retyping a backing field such as _t_p
	/// therefore changes the stored form that earlier saved rows were written in.
	/// </summary>
	[Serializable]
	public class PlateBucklingSummary
	{
		/// <summary>
		/// The empty constructor leaves every double at 0 and every string at null, apart from
		/// _metaDataReference. A property that was never set therefore reads back as 0, the same as
		/// a genuine computed zero, and nothing in this object tells the two apart.
		/// </summary>
		public PlateBucklingSummary()
		{
		}

		/// <summary>
		/// Nothing in the class assigns this field, so a newly built row keeps the bool default of
		/// false, and IsMetaDataClass returns false for it.
		/// </summary>
		private bool _isMetaDataClass;
		/// <summary>
		/// The initializer sets this value once and the class never reassigns it, so
		/// GetMetaDataReference returns "RowMetaData" for every newly built row.
		/// </summary>
		private string _metaDataReference = "RowMetaData";

		/// <summary>
		/// These are methods, not properties, so they carry no metadata attributes, and a
		/// reflection pass over public properties does not see them next to the attributed values.
		/// </summary>
		public bool IsMetaDataClass() { return _isMetaDataClass; }

		public string GetMetaDataReference() { return _metaDataReference; }

		/// <summary>
		/// PanelScriptID and PlateScriptID have identical description text. Only their property
		/// names and Name attributes tell them apart, so keep those distinct when renaming either
		/// one.
		/// </summary>
		private string _PanelScriptID;
		/// <summary>
		/// Plate script identification
		/// </summary>
		[Name("PanelScriptID")]
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Plate script identification")]
		[CustomFormat(" ")]
		[ColumnType("1")]
		public string PanelScriptID
		{
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		private string _PlateScriptID;
		/// <summary>
		/// Plate script identification
		/// </summary>
		[Name("PlateScriptID")]
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Plate script identification")]
		[CustomFormat(" ")]
		[ColumnType("1")]
		public string PlateScriptID
		{
			get { return _PlateScriptID; }
			set { _PlateScriptID = value; }
		}
		private string _Panel;
		/// <summary>
		/// Panel name
		/// </summary>
		[Name("Panel")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Panel name")]
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}
		private string _Plate;
		/// <summary>
		/// Plate name
		/// </summary>
		[Name("Plate")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Plate name")]
		public string Plate
		{
			get { return _Plate; }
			set { _Plate = value; }
		}
		/// <summary>
		/// The Name attribute "EPP id" differs from the property name. Several properties below do
		/// the same (b, a, t_act, t buc OK, Mw LC, Q_sw, sigma_al, phi calc), so anything matching
		/// by the Name attribute sees those labels rather than the C# identifiers.
		/// </summary>
		private string _EPPId;
		/// <summary>
		/// EPP for t_p_req
		/// </summary>
		[Name("EPP id")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("EPP for t_p_req")]
		[CustomFormat(" ")]
		public string EPPId
		{
			get { return _EPPId; }
			set { _EPPId = value; }
		}

		/// <summary>
		/// Fields with no access modifier, from here on, are private by C# default. The x-position
		/// and the start and end y and z coordinates are in millimetres and stored as given;
		/// nothing checks that start and end differ or come in any order.
		/// </summary>
		double _XPos;
		/// <summary>
		/// x-position [mm]
		/// </summary>
		[Name("XPos")]
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("x-position [mm]")]
		[CustomFormat(" ")]
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}

		double _StartY;
		/// <summary>
		/// Start y-coordinate [mm]
		/// </summary>
		[Name("Start Y")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Start y-coordinate [mm]")]
		[CustomFormat(" ")]
		public double StartY
		{
			get { return _StartY; }
			set { _StartY = value; }
		}

		double _StartZ;
		/// <summary>
		/// Start z-coordinate [mm]
		/// </summary>
		[Name("Start Z")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Start z-coordinate [mm]")]
		[CustomFormat(" ")]
		public double StartZ
		{
			get { return _StartZ; }
			set { _StartZ = value; }
		}

		double _EndY;
		/// <summary>
		/// End y-coordinate [mm]
		/// </summary>
		[Name("End Y")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("End y-coordinate [mm]")]
		[CustomFormat(" ")]
		public double EndY
		{
			get { return _EndY; }
			set { _EndY = value; }
		}

		double _EndZ;
		/// <summary>
		/// End z-coordinate [mm]
		/// </summary>
		[Name("End Z")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("End z-coordinate [mm]")]
		[CustomFormat(" ")]
		public double EndZ
		{
			get { return _EndZ; }
			set { _EndZ = value; }
		}

		/// <summary>
		/// Its metadata name is "b", and long_length's is "a". Nothing enforces short_length &lt;=
		/// long_length, so swapped values are stored without any error.
		/// </summary>
		double _short_length;
		/// <summary>
		/// Short side length of panel [mm]
		/// </summary>
		[Name("b")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Short side length of panel [mm]")]
		public double short_length
		{
			get { return _short_length; }
			set { _short_length = value; }
		}

		double _long_length;
		/// <summary>
		/// Long side length of panel [mm]
		/// </summary>
		[Name("a")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Long side length of panel [mm]")]
		public double long_length
		{
			get { return _long_length; }
			set { _long_length = value; }
		}

		/// <summary>
		/// f1 is shown with two decimals, unlike the surrounding millimetre values, which are shown
		/// with none. It is stored as given, with no range check.
		/// </summary>
		double _f1;
		/// <summary>
		/// Material factor
		/// </summary>
		[Name("f1")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		[NumberOfDecimals("2")]
		[Description("Material factor")]
		public double f1
		{
			get { return _f1; }
			set { _f1 = value; }
		}

		double _s;
		/// <summary>
		/// Spacing between stiffeners [mm]
		/// </summary>
		[Name("s")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Spacing between stiffeners [mm]")]
		[CustomFormat(" ")]
		public double s
		{
			get { return _s; }
			set { _s = value; }
		}

		/// <summary>
		/// eta_all and t_buc are the only two properties whose TargetColumn is something other than
		/// "-1", and both use ColumnType "3", as isOK does.
		/// </summary>
		double _eta_all;
		/// <summary>
		/// Allowable utilisation factor
		/// </summary>
		[Name("eta_all")]
		[ParameterType("System.Double")]
		[NumberOfDecimals("2")]
		[Description("Allowable utilisation factor")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		[TargetColumn("15")]
		[ColumnType("3")]
		public double eta_all
		{
			get { return _eta_all; }
			set { _eta_all = value; }
		}

		double _eta_act;
		/// <summary>
		/// Actual utilisation factor
		/// </summary>
		[Name("eta_act")]
		[ParameterType("System.Double")]
		[Description("Actual utilisation factor")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnType("1")]
		public double eta_act
		{
			get { return _eta_act; }
			set { _eta_act = value; }
		}

		/// <summary>
		/// Nothing here computes eta_rel from eta_all and eta_act; the setter stores whatever it is
		/// given. Keeping it in line with the formula in its description falls to the code that
		/// fills the row. For example, eta_all 0.9 and eta_act 0.75 give 0.9 / 0.75 * 100 = 120,
		/// and eta_rel reaches 100 or more exactly when eta_act is at or below eta_all (for
		/// positive values).
		/// </summary>
		double _eta_rel;
		/// <summary>
		/// % compliance: eta all / eta act * 100
		/// </summary>
		[Name("eta_rel")]
		[ParameterType("System.Double")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Description("% compliance: eta all / eta act * 100")]
		[CustomFormat("Min=80;Max=120")]
		[ColumnVisible("0")]
		[ColumnType("0")]
		public double eta_rel
		{
			get { return _eta_rel; }
			set { _eta_rel = value; }
		}

		/// <summary>
		/// phi_calc, k_factor, c_factor and kt_factor are stored as finished buckling factors shown
		/// with two decimals. No formula in this class links them to each other or to the stresses.
		/// </summary>
		double _phi_calc;
		/// <summary>
		/// Buckling phi factor
		/// </summary>
		[Name("phi calc")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Buckling phi factor")]
		[CustomFormat(" ")]
		public double phi_calc
		{
			get { return _phi_calc; }
			set { _phi_calc = value; }
		}

		double _k_factor;
		/// <summary>
		/// Buckling k factor
		/// </summary>
		[Name("k_factor")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Buckling k factor")]
		[CustomFormat(" ")]
		public double k_factor
		{
			get { return _k_factor; }
			set { _k_factor = value; }
		}

		double _c_factor;
		/// <summary>
		/// Buckling c factor
		/// </summary>
		[Name("c_factor")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Buckling c factor")]
		[CustomFormat(" ")]
		public double c_factor
		{
			get { return _c_factor; }
			set { _c_factor = value; }
		}

		/// <summary>
		/// The sigma properties hold normal stresses in N/mm^2, and the tau properties further down
		/// hold shear stresses in the same unit. Each is shown with one decimal, and none is
		/// derived from another here, so updating one leaves the others unchanged.
		/// </summary>
		double _sigma_el;
		/// <summary>
		/// Applied sigma el [N/mm^2]
		/// </summary>
		[Name("sigma_el")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Applied sigma el [N/mm^2]")]
		[CustomFormat(" ")]
		public double sigma_el
		{
			get { return _sigma_el; }
			set { _sigma_el = value; }
		}

		double _sigma_c;
		/// <summary>
		/// Applied sigma c [N/mm^2]
		/// </summary>
		[Name("sigma_c")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Applied sigma c [N/mm^2]")]
		[CustomFormat(" ")]
		public double sigma_c
		{
			get { return _sigma_c; }
			set { _sigma_c = value; }
		}

		double _sigma_a;
		/// <summary>
		/// Applied sigma al [N/mm^2]
		/// </summary>
		[Name("sigma_al")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Applied sigma al [N/mm^2]")]
		[CustomFormat(" ")]
		public double sigma_a
		{
			get { return _sigma_a; }
			set { _sigma_a = value; }
		}

		double _sigma_ep;
		/// <summary>
		/// Applied sigma el [N/mm^2]
		/// </summary>
		[Name("sigma_ep")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Applied sigma el [N/mm^2]")]
		[CustomFormat(" ")]
		public double sigma_ep
		{
			get { return _sigma_ep; }
			set { _sigma_ep = value; }
		}

		double _sigma_c_ep;
		/// <summary>
		/// Applied sigma c ep [N/mm^2]
		/// </summary>
		[Name("sigma_c_ep")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Applied sigma c ep [N/mm^2]")]
		[CustomFormat(" ")]
		public double sigma_c_ep
		{
			get { return _sigma_c_ep; }
			set { _sigma_c_ep = value; }
		}

		double _kt_factor;
		/// <summary>
		/// Buckling kt factor
		/// </summary>
		[Name("kt_factor")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Buckling kt factor")]
		[CustomFormat(" ")]
		public double kt_factor
		{
			get { return _kt_factor; }
			set { _kt_factor = value; }
		}

		/// <summary>
		/// q_v is shown with eight decimals, the most of any property here, and its unit is mm^-1
		/// rather than a stress unit. It sits beside the tau values but is stored independently of
		/// them.
		/// </summary>
		double _q_v;
		/// <summary>
		/// Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]
		/// </summary>
		[Name("q v")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("8")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]")]
		[CustomFormat(" ")]
		public double q_v
		{
			get { return _q_v; }
			set { _q_v = value; }
		}

		double _tau_el;
		/// <summary>
		/// Applied tau el [N/mm^2]
		/// </summary>
		[Name("tau_el")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Applied tau el [N/mm^2]")]
		[CustomFormat(" ")]
		public double tau_el
		{
			get { return _tau_el; }
			set { _tau_el = value; }
		}

		double _tau_c;
		/// <summary>
		/// Applied tau c [N/mm^2]
		/// </summary>
		[Name("tau_c")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Applied tau c [N/mm^2]")]
		[CustomFormat(" ")]
		public double tau_c
		{
			get { return _tau_c; }
			set { _tau_c = value; }
		}

		double _tau_a;
		/// <summary>
		/// Applied tau a [N/mm^2]
		/// </summary>
		[Name("tau_a")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Applied tau a [N/mm^2]")]
		[CustomFormat(" ")]
		public double tau_a
		{
			get { return _tau_a; }
			set { _tau_a = value; }
		}

		double _tau_ep;
		/// <summary>
		/// Applied tau el for actual thickness [N/mm^2]
		/// </summary>
		[Name("tau_ep")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Applied tau el for actual thickness [N/mm^2]")]
		public double tau_ep
		{
			get { return _tau_ep; }
			set { _tau_ep = value; }
		}

		double _tau_c_ep;
		/// <summary>
		/// Applied tau c ep [N/mm^2]
		/// </summary>
		[Name("tau_c_ep")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Applied tau c ep [N/mm^2]")]
		[CustomFormat(" ")]
		public double tau_c_ep
		{
			get { return _tau_c_ep; }
			set { _tau_c_ep = value; }
		}

		/// <summary>
		/// eta_tau is held separately from eta_all and eta_act. The eta_rel formula in that
		/// property's description draws only on those two, not on eta_tau.
		/// </summary>
		double _eta_tau;
		/// <summary>
		/// Allowable utilisation factor
		/// </summary>
		[Name("eta_tau")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[Description("Allowable utilisation factor")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		public double eta_tau
		{
			get { return _eta_tau; }
			set { _eta_tau = value; }
		}

		/// <summary>
		/// This is a free text string that stays null until set, like every other string property
		/// here.
		/// </summary>
		string _description;
		/// <summary>
		/// Description
		/// </summary>
		[Name("Description")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Description")]
		[CustomFormat(" ")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// t_p is the actual plate thickness and is labelled "t_act" in its metadata. t_buc, below,
		/// is the estimated thickness that would make eta_act equal eta_all.
		/// </summary>
		double _t_p;
		/// <summary>
		/// Actual thickness of plate [mm]
		/// </summary>
		[Name("t_act")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Actual thickness of plate [mm]")]
		[CustomFormat(" ")]
		public double t_p
		{
			get { return _t_p; }
			set { _t_p = value; }
		}

		/// <summary>
		/// t_buc is stored as given, not computed from eta_act or t_p. Nothing in the class
		/// compares t_buc with t_p or sets isOK from them, so the two can disagree if only one is
		/// updated.
		/// </summary>
		double _t_buc;
		/// <summary>
		/// Estimated minimum plate thickness to get eta_act=eta_all [mm]
		/// </summary>
		[Name("t_buc")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[TargetColumn("34")]
		[ColumnVisible("0")]
		[Description("Estimated minimum plate thickness to get eta_act=eta_all [mm]")]
		[CustomFormat(" ")]
		public double t_buc
		{
			get { return _t_buc; }
			set { _t_buc = value; }
		}
		/// <summary>
		/// The format string pairs the exact texts "Yes" and "No!" with colours. A value spelled
		/// any other way, such as "No" without the mark, matches neither pair. The setter accepts
		/// any string.
		/// </summary>
		string _isOK;
		/// <summary>
		/// Yes/No!
		/// </summary>
		[Name("t buc OK")]
		[ParameterType("System.String")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[CustomFormat("Yes=Green;No!=Red")]
		[Description("Yes/No!")]
		[ColumnVisible("3")]
		public string isOK
		{
			get { return _isOK; }
			set { _isOK = value; }
		}

		/// <summary>
		/// Load scenario, loading condition, load case and the sagging/hogging/crest/hollow text
		/// together name the loading behind this row. All four are free strings, with no check
		/// against a fixed set of values.
		/// </summary>
		string _loadScenario;
		/// <summary>
		/// Load scenario
		/// </summary>
		[Name("Load scenario")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Load scenario")]
		[CustomFormat(" ")]
		public string loadScenario
		{
			get { return _loadScenario; }
			set { _loadScenario = value; }
		}

		string _loadingCondition;
		/// <summary>
		/// Load condition
		/// </summary>
		[Name("Loading condition")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Load condition")]
		[CustomFormat(" ")]
		public string loadingCondition
		{
			get { return _loadingCondition; }
			set { _loadingCondition = value; }
		}

		string _loadCase;
		/// <summary>
		/// Load case
		/// </summary>
		[Name("Load case")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Load case")]
		[CustomFormat(" ")]
		public string loadCase
		{
			get { return _loadCase; }
			set { _loadCase = value; }
		}

		string _SagHogCreHol;
		/// <summary>
		/// Sagging hogging crest or hollow
		/// </summary>
		[Name("Sag Hog Cre Hol")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Sagging hogging crest or hollow")]
		[CustomFormat(" ")]
		public string SagHogCreHol
		{
			get { return _SagHogCreHol; }
			set { _SagHogCreHol = value; }
		}

		/// <summary>
		/// Bending moments here are in kNm and the shear forces below are in kN, unlike the
		/// millimetre and N/mm^2 values above. Combining them with the stresses needs a unit
		/// conversion.
		/// </summary>
		double _Msw;
		/// <summary>
		/// Still water bending moment [kNm]
		/// </summary>
		[Name("Msw")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Still water bending moment [kNm]")]
		[CustomFormat(" ")]
		public double Msw
		{
			get { return _Msw; }
			set { _Msw = value; }
		}

		double _Mw;
		/// <summary>
		/// Vertical wave bending moment [kNm]
		/// </summary>
		[Name("Mw LC")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Vertical wave bending moment [kNm]")]
		[CustomFormat(" ")]
		public double Mw
		{
			get { return _Mw; }
			set { _Mw = value; }
		}

		/// <summary>
		/// Qsw's description calls it a permissible still-water value, while Mw and Qw are
		/// described as wave values. All four are plain doubles shown with no decimals, and no sign
		/// convention is enforced on them.
		/// </summary>
		double _Qsw;
		/// <summary>
		/// Permissible vertical stillwater shear force [kN]
		/// </summary>
		[Name("Q_sw")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Permissible vertical stillwater shear force [kN]")]
		[CustomFormat(" ")]
		public double Qsw
		{
			get { return _Qsw; }
			set { _Qsw = value; }
		}

		double _Qw;
		/// <summary>
		/// Vertical wave shear force [kN]
		/// </summary>
		[Name("Q_w")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Vertical wave shear force [kN]")]
		[CustomFormat(" ")]
		public double Qw
		{
			get { return _Qw; }
			set { _Qw = value; }
		}
	}
}
