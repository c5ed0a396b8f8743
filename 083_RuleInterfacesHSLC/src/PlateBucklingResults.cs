using System;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Results class for HSLC plate buckling
    /// </summary>
    /// 
    [Serializable]
    public class PlateBucklingResults
    {		
        #region Input variables
				/// <summary> 
				/// PanelScriptID variable.
				/// Plate script identification
				/// </summary>
				private string _PanelScriptID;
				/// <summary> 
				/// PlateScriptID variable.
				/// Plate script identification
				/// </summary>
				private string _PlateScriptID;
				/// <summary> 
				/// Holds Panel value.
				/// Panel name
				/// </summary>
				private string _Panel;
				/// <summary> 
				/// Holds Plate value.
				/// Plate name
				/// </summary>
				private string _Plate;
				/// <summary> 
				/// EPPId variable.
				/// EPP for t_p_req
				/// </summary>
				private string _EPPId;
				/// <summary> 
				/// Holds XPos value.
				/// x-position [mm]
				/// </summary>
				private double _XPos;
				/// <summary> 
				/// Holds StartY value.
				/// Start y-coordinate [mm]
				/// </summary>
				private double _StartY;
				/// <summary> 
				/// Holds StartZ value.
				/// Start z-coordinate [mm]
				/// </summary>
				private double _StartZ;
				/// <summary> 
				/// Holds EndY value.
				/// End y-coordinate [mm]
				/// </summary>
				private double _EndY;
				/// <summary> 
				/// Holds EndZ value.
				/// End z-coordinate [mm]
				/// </summary>
				private double _EndZ;
				/// <summary> 
				/// short_length variable.
				/// Short side length of panel [mm]
				/// </summary>
				private double _short_length;
				/// <summary> 
				/// long_length variable.
				/// Long side length of panel [mm]
				/// </summary>
				private double _long_length;
				/// <summary> 
				/// Holds f1 value.
				/// Material factor
				/// </summary>
				private double _f1;
				/// <summary> 
				/// s variable.
				/// Spacing between stiffeners [mm]
				/// </summary>
				private double _s;
        #endregion
        
        #region Result variables
				/// <summary> 
				/// eta_all variable.
				/// Allowable utilisation factor
				/// </summary>
				private double _eta_all;
				/// <summary> 
				/// eta_act variable.
				/// Actual utilisation factor
				/// </summary>
				private double _eta_act;
				/// <summary> 
				/// eta_rel variable.
				/// % compliance: eta all / eta act * 100
				/// </summary>
				private double _eta_rel;
				/// <summary> 
				/// phi_calc variable.
				/// Buckling phi factor
				/// </summary>
				private double _phi_calc;
				/// <summary> 
				/// k_factor variable.
				/// Buckling k factor
				/// </summary>
				private double _k_factor;
				/// <summary> 
				/// c_factor variable.
				/// Buckling c factor
				/// </summary>
				private double _c_factor;
				/// <summary> 
				/// sigma_el variable.
				/// Applied sigma el [N/mm^2]
				/// </summary>
				private double _sigma_el;
				/// <summary> 
				/// sigma_c variable.
				/// Applied sigma c [N/mm^2]
				/// </summary>
				private double _sigma_c;
				/// <summary> 
				/// sigma_a variable.
				/// Applied sigma al [N/mm^2]
				/// </summary>
				private double _sigma_a;
				/// <summary> 
				/// sigma_ep variable.
				/// Applied sigma el for actual thickness [N/mm^2]
				/// </summary>
				private double _sigma_ep;
				/// <summary> 
				/// sigma_c_ep variable.
				/// Applied sigma c el actual thickness [N/mm^2]
				/// </summary>
				private double _sigma_c_ep;
				/// <summary> 
				/// kt_factor variable.
				/// Buckling kt factor
				/// </summary>
				private double _kt_factor;
				/// <summary> 
				/// q_v variable.
				/// Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]
				/// </summary>
				private double _q_v;
				/// <summary> 
				/// tau_el variable.
				/// Applied tau el [N/mm^2]
				/// </summary>
				private double _tau_el;
				/// <summary> 
				/// tau_a variable.
				/// Applied tau a [N/mm^2]
				/// </summary>
				private double _tau_a;
				/// <summary> 
				/// tau_c variable.
				/// Applied tau c [N/mm^2]
				/// </summary>
				private double _tau_c;
				/// <summary> 
				/// tau_ep variable.
				/// Applied tau el for actual thickness [N/mm^2]
				/// </summary>
				private double _tau_ep;
				/// <summary> 
				/// tau_c_ep variable.
				/// Applied tau c ep [N/mm^2]
				/// </summary>
				private double _tau_c_ep;
				/// <summary> 
				/// eta_tau variable.
				/// Allowable utilisation factor
				/// </summary>
				private double _eta_tau;
				/// <summary> 
				/// Holds description value.
				/// Description
				/// </summary>
				private string _description;
        #endregion
        
        #region Output variables
				/// <summary> 
				/// Holds t_p value.
				/// Actual thickness of plate [mm]
				/// </summary>
				private double _t_p;
				/// <summary> 
				/// t_buc variable.
				/// Estimated minimum plate thickness to get eta_act=eta_all [mm]
				/// </summary>
				private double _t_buc;
				/// <summary> 
				/// isOK variable.
				/// Yes/No!
				/// </summary>
				private string _isOK;
				/// <summary> 
				/// loadScenario variable.
				/// Load scenario
				/// </summary>
				private string _loadScenario;
				/// <summary> 
				/// loadingCondition variable.
				/// Load condition
				/// </summary>
				private string _loadingCondition;
				/// <summary> 
				/// loadCase variable.
				/// Load case
				/// </summary>
				private string _loadCase;
				/// <summary> 
				/// SagHogCreHol variable.
				/// Sagging hogging crest or hollow
				/// </summary>
				private string _SagHogCreHol;
				/// <summary> 
				/// Msw variable.
				/// Still water bending moment [kNm]
				/// </summary>
				private double _Msw;
				/// <summary> 
				/// Mw variable.
				/// Vertical wave bending moment [kNm]
				/// </summary>
				private double _Mw;
				/// <summary> 
				/// Qsw variable.
				/// Permissible vertical stillwater shear force [kN]
				/// </summary>
				private double _Qsw;
				/// <summary> 
				/// Qw variable.
				/// Vertical wave shear force [kN]
				/// </summary>
				private double _Qw;
				/// <summary> 
				/// indicates if metadata class
				/// </summary>
				private bool _isMetaDataClass;
        #endregion

        #region input properties
		/// <summary>
		/// PanelScriptID property .
		/// 
		/// Represents PanelScriptID variable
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
			// The getter and setter are plain pass-throughs with no validation, and null is
			// accepted. The same holds for every property in this class.
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		/// <summary>
		/// PlateScriptID property .
		/// 
		/// Represents PlateScriptID variable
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
			// Plate identification string. Its description text is the same as PanelScriptID's,
			// but the two values are separate.
			get { return _PlateScriptID; }
			set { _PlateScriptID = value; }
		}
		/// <summary>
		/// Panel property .
		/// 
		/// Represents Panel variable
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
			// Panel name, stored exactly as given.
			get { return _Panel; }
			set { _Panel = value; }
		}
		/// <summary>
		/// Plate property .
		/// 
		/// Represents Plate variable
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
			// Plate name, stored exactly as given.
			get { return _Plate; }
			set { _Plate = value; }
		}
		/// <summary>
		/// EPPId property .
		/// 
		/// Represents EPPId variable
		/// EPP for t_p_req
		/// </summary>
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("EPP for t_p_req")]
		[CustomFormat(" ")]
		[Name("EPP id")]
		public string EPPId
		{	
			// Identifies the EPP used for t_p_req. It is a plain string, and null or empty is
			// accepted.
			get { return _EPPId; }
			set { _EPPId = value; }
		}
		/// <summary>
		/// XPos property .
		/// 
		/// Represents XPos variable
		/// x-position [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("x-position [mm]")]
		[CustomFormat(" ")]
		[Name("XPos")]
		public double XPos
		{	
			// All coordinates are in mm, while the hull girder loads below are in kNm and kN.
			// Mixing unit systems when filling the row is not detected.
			get { return _XPos; }
			set { _XPos = value; }
		}
		/// <summary>
		/// StartY property .
		/// 
		/// Represents StartY variable
		/// Start y-coordinate [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Start y-coordinate [mm]")]
		[CustomFormat(" ")]
		[Name("Start Y")]
		public double StartY
		{	
			get { return _StartY; }
			set { _StartY = value; }
		}
		/// <summary>
		/// StartZ property .
		/// 
		/// Represents StartZ variable
		/// Start z-coordinate [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Start z-coordinate [mm]")]
		[CustomFormat(" ")]
		[Name("Start Z")]
		public double StartZ
		{	
			get { return _StartZ; }
			set { _StartZ = value; }
		}
		/// <summary>
		/// EndY property .
		/// 
		/// Represents EndY variable
		/// End y-coordinate [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("End y-coordinate [mm]")]
		[CustomFormat(" ")]
		[Name("End Y")]
		public double EndY
		{	
			get { return _EndY; }
			set { _EndY = value; }
		}
		/// <summary>
		/// EndZ property .
		/// 
		/// Represents EndZ variable
		/// End z-coordinate [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("End z-coordinate [mm]")]
		[CustomFormat(" ")]
		[Name("End Z")]
		public double EndZ
		{	
			get { return _EndZ; }
			set { _EndZ = value; }
		}
		/// <summary>
		/// short_length property .
		/// 
		/// Represents short_length variable
		/// Short side length of panel [mm]
		/// </summary>
		[Name("b")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Short side length of panel [mm]")]
		[CustomFormat(" ")]
		public double short_length
		{	
			// Shown under the label "b" and long_length under "a". A rename in code does not
			// change these labels, so search by the Name attribute when looking for the column.
			get { return _short_length; }
			set { _short_length = value; }
		}
		/// <summary>
		/// long_length property .
		/// 
		/// Represents long_length variable
		/// Long side length of panel [mm]
		/// </summary>
		[Name("a")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Long side length of panel [mm]")]
		[CustomFormat(" ")]
		public double long_length
		{	
			// Nothing here enforces long_length >= short_length. Whoever fills the row must supply
			// them in that order for the "a"/"b" labels to hold.
			get { return _long_length; }
			set { _long_length = value; }
		}
		/// <summary>
		/// f1 property .
		/// 
		/// Represents f1 variable
		/// Material factor
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		[NumberOfDecimals("2")]
		[Name("f1")]
		[Description("Material factor")]
		public double f1
		{	
			// Dimensionless and shown with two decimals. It is set directly with no range check,
			// so a zero or negative value is stored as given.
			get { return _f1; }
			set { _f1 = value; }
		}
		/// <summary>
		/// s property .
		/// 
		/// Represents s variable
		/// Spacing between stiffeners [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Spacing between stiffeners [mm]")]
		[CustomFormat(" ")]
		[Name("s")]
		public double s
		{	
			// Given in mm like the other lengths. No relation to short_length is enforced here.
			get { return _s; }
			set { _s = value; }
		}
        #endregion

        #region result properties
		/// <summary>
		/// eta_all property .
		/// 
		/// Represents eta_all variable
		/// Allowable utilisation factor
		/// </summary>
		[Name("eta_all")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[Description("Allowable utilisation factor")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		public double eta_all
		{	
			// Stored independently of eta_act and eta_rel. Setting one does not recompute the
			// others, so the caller must keep them consistent.
			get { return _eta_all; }
			set { _eta_all = value; }
		}
		/// <summary>
		/// eta_act property .
		/// 
		/// Represents eta_act variable
		/// Actual utilisation factor
		/// </summary>
		[Name("eta_act")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[Description("Actual utilisation factor")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		[TargetColumn("14")]
		[NumberOfDecimals("2")]
		public double eta_act
		{	
			// Its TargetColumn is "14", not "-1", which the other properties use. Changing the
			// order or number of columns may change what this index refers to.
			get { return _eta_act; }
			set { _eta_act = value; }
		}
		/// <summary>
		/// eta_rel property .
		/// 
		/// Represents eta_rel variable
		/// % compliance: eta all / eta act * 100
		/// </summary>
		[Name("eta_rel")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Description("% compliance: eta all / eta act * 100")]
		[CustomFormat("Min=80;Max=120")]
		[ColumnVisible("0")]
		public double eta_rel
		{	
			// Holds the percent compliance eta_all / eta_act * 100. For example, eta_all 0.90 and
			// eta_act 0.75 give 120, and eta_all 0.90 and eta_act 1.00 give 90. The value is kept
			// as a percentage, not a ratio, because the CustomFormat bounds Min=80 and Max=120 are
			// on that scale. It is shown with no decimals, so 119.6 displays as 120.
			get { return _eta_rel; }
			set { _eta_rel = value; }
		}
		/// <summary>
		/// phi_calc property .
		/// 
		/// Represents phi_calc variable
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
		/// <summary>
		/// k_factor property .
		/// 
		/// Represents k_factor variable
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
		/// <summary>
		/// c_factor property .
		/// 
		/// Represents c_factor variable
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
		/// sigma_el property .
		/// 
		/// Represents sigma_el variable
		/// Applied sigma el [N/mm^2]
		/// </summary>
		[Name("sigma_el")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[Description("Applied sigma el [N/mm^2]")]
		[CustomFormat(" ")]
		[ColumnVisible("1")]
		public double sigma_el
		{	
			get { return _sigma_el; }
			set { _sigma_el = value; }
		}
		/// <summary>
		/// sigma_c property .
		/// 
		/// Represents sigma_c variable
		/// Applied sigma c [N/mm^2]
		/// </summary>
		[Name("sigma_c")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[Description("Applied sigma c [N/mm^2]")]
		[CustomFormat(" ")]
		[ColumnVisible("1")]
		public double sigma_c
		{	
			get { return _sigma_c; }
			set { _sigma_c = value; }
		}
		/// <summary>
		/// sigma_a property .
		/// 
		/// Represents sigma_a variable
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
			// The label is "sigma_al" while the property is sigma_a. Keep both unchanged unless
			// every reader of either name is updated.
			get { return _sigma_a; }
			set { _sigma_a = value; }
		}
		/// <summary>
		/// sigma_ep property .
		/// 
		/// Represents sigma_ep variable
		/// Applied sigma el for actual thickness [N/mm^2]
		/// </summary>
		[Name("sigma_ep")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Applied sigma el for actual thickness [N/mm^2]")]
		public double sigma_ep
		{	
			get { return _sigma_ep; }
			set { _sigma_ep = value; }
		}
		/// <summary>
		/// sigma_c_ep property .
		/// 
		/// Represents sigma_c_ep variable
		/// Applied sigma c el actual thickness [N/mm^2]
		/// </summary>
		[Name("sigma_c_ep")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Applied sigma c el actual thickness [N/mm^2]")]
		public double sigma_c_ep
		{	
			get { return _sigma_c_ep; }
			set { _sigma_c_ep = value; }
		}
		/// <summary>
		/// kt_factor property .
		/// 
		/// Represents kt_factor variable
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
		/// q_v property .
		/// 
		/// Represents q_v variable
		/// Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]
		/// </summary>
		[ParameterType("System.Double")]
		[NumberOfDecimals("8")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[ColumnType("0")]
		[Description("Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]")]
		[Name("q v")]
		public double q_v
		{	
			// Eight decimals are shown because the unit is mm^-1, so the values are small.
			// Rounding to the usual one or two decimals would display zero.
			get { return _q_v; }
			set { _q_v = value; }
		}
		/// <summary>
		/// tau_el property .
		/// 
		/// Represents tau_el variable
		/// Applied tau el [N/mm^2]
		/// </summary>
		[Name("tau_el")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[Description("Applied tau el [N/mm^2]")]
		[CustomFormat(" ")]
		[ColumnVisible("1")]
		public double tau_el
		{	
			get { return _tau_el; }
			set { _tau_el = value; }
		}
		/// <summary>
		/// tau_a property .
		/// 
		/// Represents tau_a variable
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
		/// <summary>
		/// tau_c property .
		/// 
		/// Represents tau_c variable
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
		/// <summary>
		/// tau_ep property .
		/// 
		/// Represents tau_ep variable
		/// Applied tau el for actual thickness [N/mm^2]
		/// </summary>
		[ColumnType("0")]
		[ColumnVisible("0")]
		[ParameterType("System.Double")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[Description("Applied tau el for actual thickness [N/mm^2]")]
		[Name("tau_ep")]
		public double tau_ep
		{	
			get { return _tau_ep; }
			set { _tau_ep = value; }
		}
		/// <summary>
		/// tau_c_ep property .
		/// 
		/// Represents tau_c_ep variable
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
		/// eta_tau property .
		/// 
		/// Represents eta_tau variable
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
			// The description repeats eta_all's "Allowable utilisation factor". The two properties
			// are separate values and are not tied to each other in this class.
			get { return _eta_tau; }
			set { _eta_tau = value; }
		}
		/// <summary>
		/// description property .
		/// 
		/// Represents description variable
		/// Description
		/// </summary>
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Description")]
		[CustomFormat(" ")]
		[Name("Description")]
		public string description
		{	
			// Free text, with no column type attribute set, unlike the other string properties.
			get { return _description; }
			set { _description = value; }
		}
        #endregion

        #region output properties
		/// <summary>
		/// t_p property .
		/// 
		/// Represents t_p variable
		/// Actual thickness of plate [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Actual thickness of plate [mm]")]
		[CustomFormat(" ")]
		[Name("t_act")]
		[NumberOfDecimals("1")]
		public double t_p
		{	
			// Shown as "t_act", not "t_p". Display labels differ from property names in several
			// places, such as "sigma_al" for sigma_a.
			get { return _t_p; }
			set { _t_p = value; }
		}
		/// <summary>
		/// t_buc property .
		/// 
		/// Represents t_buc variable
		/// Estimated minimum plate thickness to get eta_act=eta_all [mm]
		/// </summary>
		[Name("t_buc")]
		[ParameterType("System.Double")]
		[Description("Estimated minimum plate thickness to get eta_act=eta_all [mm]")]
		[CustomFormat(" ")]
		[ColumnType("3")]
		[ColumnVisible("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("34")]
		public double t_buc
		{	
			// This is the thickness at which eta_act would equal eta_all. It can be compared with
			// t_p, which has the same unit (mm) and precision. Its TargetColumn is "14", not "-1",
			// so it is linked to another column.
			get { return _t_buc; }
			set { _t_buc = value; }
		}
		/// <summary>
		/// isOK property .
		/// 
		/// Represents isOK variable
		/// Yes/No!
		/// </summary>
		[ParameterType("System.String")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[CustomFormat("Yes=Green;No!=Red")]
		[Name("t buc OK")]
		[Description("Yes/No!")]
		[ColumnVisible("0")]
		public string isOK
		{	
			// The value must be exactly "Yes" or "No!", including the exclamation mark and case,
			// because the CustomFormat "Yes=Green;No!=Red" keys its colours on these literal
			// strings. Any other text, or null, matches neither key.
			get { return _isOK; }
			set { _isOK = value; }
		}
		/// <summary>
		/// loadScenario property .
		/// 
		/// Represents loadScenario variable
		/// Load scenario
		/// </summary>
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Load scenario")]
		[CustomFormat(" ")]
		[Name("Load scenario")]
		[ColumnType("0")]
		public string loadScenario
		{	
			get { return _loadScenario; }
			set { _loadScenario = value; }
		}
		/// <summary>
		/// loadingCondition property .
		/// 
		/// Represents loadingCondition variable
		/// Load condition
		/// </summary>
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Load condition")]
		[CustomFormat(" ")]
		[ColumnType("0")]
		[Name("Loading condition")]
		public string loadingCondition
		{	
			get { return _loadingCondition; }
			set { _loadingCondition = value; }
		}
		/// <summary>
		/// loadCase property .
		/// 
		/// Represents loadCase variable
		/// Load case
		/// </summary>
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Load case")]
		[CustomFormat(" ")]
		[Name("Load case")]
		[ColumnType("0")]
		public string loadCase
		{	
			// Load case identifier, stored as given.
			get { return _loadCase; }
			set { _loadCase = value; }
		}
		/// <summary>
		/// SagHogCreHol property .
		/// 
		/// Represents SagHogCreHol variable
		/// Sagging hogging crest or hollow
		/// </summary>
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Description("Sagging hogging crest or hollow")]
		[CustomFormat(" ")]
		[ColumnVisible("1")]
		[Name("Sag Hog Cre Hol")]
		[ColumnType("0")]
		public string SagHogCreHol
		{	
			// Free text for the sagging/hogging/crest/hollow state. No set of allowed values is
			// checked here.
			get { return _SagHogCreHol; }
			set { _SagHogCreHol = value; }
		}
		/// <summary>
		/// Msw property .
		/// 
		/// Represents Msw variable
		/// Still water bending moment [kNm]
		/// </summary>
		[Name("Msw")]
		[ParameterType("System.Double")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Still water bending moment [kNm]")]
		[CustomFormat(" ")]
		[ColumnType("1")]
		public double Msw
		{	
			// The loads use kNm and kN, and the stresses above use N/mm^2. Any code that combines
			// these values must convert the units itself.
			get { return _Msw; }
			set { _Msw = value; }
		}
		/// <summary>
		/// Mw property .
		/// 
		/// Represents Mw variable
		/// Vertical wave bending moment [kNm]
		/// </summary>
		[ParameterType("System.Double")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Vertical wave bending moment [kNm]")]
		[CustomFormat(" ")]
		[Name("Mw LC")]
		[ColumnType("1")]
		public double Mw
		{	
			get { return _Mw; }
			set { _Mw = value; }
		}
		/// <summary>
		/// Qsw property .
		/// 
		/// Represents Qsw variable
		/// Permissible vertical stillwater shear force [kN]
		/// </summary>
		[Name("Q_sw")]
		[ParameterType("System.Double")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[CustomFormat(" ")]
		[Description("Permissible vertical stillwater shear force [kN]")]
		[ColumnType("0")]
		[ColumnVisible("2")]
		public double Qsw
		{	
			// The label is "Q_sw", while the description calls it permissible rather than actual.
			// The value is stored exactly as supplied.
			get { return _Qsw; }
			set { _Qsw = value; }
		}
		/// <summary>
		/// Qw property .
		/// 
		/// Represents Qw variable
		/// Vertical wave shear force [kN]
		/// </summary>
		[ParameterType("System.Double")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[CustomFormat(" ")]
		[ColumnType("0")]
		[Name("Q_w")]
		[Description("Vertical wave shear force [kN]")]
		[ColumnVisible("2")]
		public double Qw
		{	
			get { return _Qw; }
			set { _Qw = value; }
		}
		#endregion

		/// <summary>
		/// public method will return true if MetaDataClass
		/// </summary>
		public bool IsMetaDataClass()
		{
			// Returns the stored flag. Nothing in this class assigns it, so it keeps the bool
			// default of false unless it is set some other way, for example by deserialisation.
			return _isMetaDataClass;
		}
		
		/// <summary>
		/// public method will provide instance reference
		/// </summary>
		public string GetMetaDataReference()
		{
			// Every instance returns the same fixed text "RowMetaData", because the field is
			// initialised inline and never reassigned in this class.
			return _metaDataReference;
		}
		/// <summary>
		/// Declared after the methods that read it. Field initialisers still run before any
		/// instance member can be called, so declaration order does not matter here.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
	}
}
