/*
 * Holds one result row of a main-frame yielding check: the stiffener's identity and position, the
 * Yes/No! verdicts, actual against required net scantlings, the coefficients, spans and pressures
 * behind them, and the load case that produced the row. Each public property is a plain get/set
 * over its own private field, with no validation, defaults or cross-field logic. Whatever fills a
 * row must therefore keep related values consistent itself, for example RelZ with Z_act_net and
 * Z_min_net. Each property also carries string-valued MetaData attributes (display name, type,
 * column type, decimals, target column, visibility, description, format) that other code can read
 * through reflection. Two methods expose row-level metadata: a flag and the reference name
 * RowMetaData.
 */
namespace RuleInterfaces.CSRH
{

	/// <summary>
	/// Because of the Serializable attribute, .NET runtime serialization writes every private field
	/// below, including _isMetaDataClass and _metaDataReference. Renaming, removing or retyping a
	/// field therefore changes the serialized shape, even where the public property keeps its name.
	/// </summary>
	[System.Serializable]
	public class MainFrameYieldingResults
	{
		#region Private Fields
		/// <summary>
		/// Identification strings of the panel and stiffener. Reference-type fields start as null,
		/// so a row whose producer never sets them returns null rather than an empty string from
		/// the matching properties.
		/// </summary>
		private string _PanelScriptID;
		private string _Panel;
		private string _StiffenerScriptID;
		private string _Name;
		/// <summary>
		/// Stiffener coordinates, which the Description attributes give in millimetres, while the
		/// reference point _x_0.._z_0 further down is described in metres. Comparing the two needs
		/// a factor of 1000: XPos 52000 mm is the same place as x_0 52.0 m.
		/// </summary>
		private double _XPos;
		private double _YPos;
		private double _ZPos;
		private string _profileType;
		private string _Dimension;
		/// <summary>
		/// Verdict fields are strings, not bools. The attributes on their properties list Yes and
		/// No! as the two values (with NA added for I_isOK), and the exclamation mark is part of
		/// the value the format text keys on.
		/// </summary>
		private string _Z_isOK;
		/// <summary>
		/// Stored percentage that the class does not compute. Its partner _RelAsh works the same
		/// way for shear area.
		/// </summary>
		private double _RelZ;
		private string _Ash_isOK;
		private double _RelAsh;
		private string _tw_isOK;
		private string _I_isOK;
		/// <summary>
		/// Gross and net web thicknesses and the web and flange corrosion additions are separate
		/// fields. Setting any one of them leaves the others untouched.
		/// </summary>
		private double _tw_act_gr;
		private double _tw_loc_gr;
		private double _t_c_w;
		private double _t_c_f;
		/// <summary>
		/// Section modulus trio: actual gross, actual net and required net. The description of RelZ
		/// relates the last two, but nothing in this class links them.
		/// </summary>
		private double _Z_act_gr;
		private double _Z_act_net;
		private double _Z_min_net;
		/// <summary>
		/// Shear area trio, the same pattern as the section modulus fields above: actual gross,
		/// actual net and required net.
		/// </summary>
		private double _A_sh_act_gr;
		private double _A_sh_act_net;
		private double _A_sh_min_net;
		private double _t_w_act_net;
		private double _t_w_min_net;
		private double _I_act_net;
		private double _I_min_net;
		/// <summary>
		/// Coefficients, spans and material values used to derive the required scantlings. They are
		/// stored only, so an unset one reads as 0.0, which looks the same as a real zero.
		/// </summary>
		private double _alpha_m;
		private double _alpha_s;
		private double _f_shr;
		private double _P;
		private double _s;
		private double _l_SF;
		private double _f_bdg;
		private double _C_s;
		private double _R_eH;
		private double _l_shr;
		private double _d_shr;
		private double _Chi;
		private double _C_t;
		private double _tau_eH;
		private double _l_B;
		/// <summary>
		/// Strings that identify which load scenario, condition, case, design load set and load
		/// type produced this row's governing result.
		/// </summary>
		private string _loadScenario;
		private string _loadCondition;
		private string _loadCase;
		private string _SagHog;
		private string _DesignLoadSet;
		private string _LoadType;
		/// <summary>
		/// Draught, static and dynamic pressures, accelerations and the acceleration reference
		/// point for the load case recorded in the strings above.
		/// </summary>
		private double _Draught;
		private double _P_s;
		private double _P_d;
		private double _a_x;
		private double _a_y;
		private double _a_z;
		private double _x_0;
		private double _y_0;
		private double _z_0;
		/// <summary>
		/// Hull girder bending moments and the resulting hull girder stress, plus bending-span
		/// coefficients. Their units come from the Description attributes on their properties.
		/// </summary>
		private double _Msw;
		private double _Mwv;
		private double _Mwh;
		private double _sigma_hg;
		private double _l_bdg;
		private double _beta_s;
		private double _C_s_max;
		/// <summary>
		/// Overall verdict string, kept apart from the four partial verdicts. No code here combines
		/// them, so the producer decides how they relate.
		/// </summary>
		private string _isOK;
		/// <summary>
		/// Web angle in degrees, according to its property's description.
		/// </summary>
		private double _Phi_w;
		/// <summary>
		/// Read by IsMetaDataClass. No member of this class assigns it, so a newly constructed
		/// instance holds the bool default false.
		/// </summary>
		private bool _isMetaDataClass;
		/// <summary>
		/// Returned by GetMetaDataReference. A new instance starts with RowMetaData from this
		/// initializer, and no member of the class changes it afterwards.
		/// </summary>
		private string _metaDataReference = "RowMetaData";

		#endregion Private Fields

		#region Public Attributes

		/// <summary>
		/// The MetaData attributes hold every value as a string, including numbers such as
		/// ColumnType and NumberOfDecimals. The Name text is the display label and is separate from
		/// the C# property name, so renaming one does not rename the other.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string PanelScriptID
		{
			get
			{
				return _PanelScriptID;
			}
			set
			{
				_PanelScriptID = value;
			}
		}

		/// <summary>
		/// Panel name as a plain string. Its ColumnVisible value differs from that of
		/// PanelScriptID, so the two identifiers carry different visibility metadata even though
		/// both are strings.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel Name")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Panel
		{
			get
			{
				return _Panel;
			}
			set
			{
				_Panel = value;
			}
		}

		/// <summary>
		/// Stiffener identifier. Like PanelScriptID, it is a free string with no format check, so
		/// uniqueness across rows depends on the producer.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener identification")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string StiffenerScriptID
		{
			get
			{
				return _StiffenerScriptID;
			}
			set
			{
				_StiffenerScriptID = value;
			}
		}

		/// <summary>
		/// Stiffener number stored as a string, not an int. Sorting rows by this property is
		/// textual, so "10" comes before "9".
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Name")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		/// <summary>
		/// Longitudinal position in millimetres per the Description. Its ColumnType value differs
		/// from that of YPos and ZPos, which is worth keeping in mind when the column metadata is
		/// copied between these three properties.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double XPos
		{
			get
			{
				return _XPos;
			}
			set
			{
				_XPos = value;
			}
		}

		/// <summary>
		/// Transverse coordinate in millimetres, with the same attribute set as ZPos.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double YPos
		{
			get
			{
				return _YPos;
			}
			set
			{
				_YPos = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double ZPos
		{
			get
			{
				return _ZPos;
			}
			set
			{
				_ZPos = value;
			}
		}

		/// <summary>
		/// Profile type as free text. Nothing here restricts it to a fixed set of values.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string profileType
		{
			get
			{
				return _profileType;
			}
			set
			{
				_profileType = value;
			}
		}

		/// <summary>
		/// Frame dimension held as a single string rather than separate numeric sizes, so any
		/// numbers in it must be parsed elsewhere.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Main frame dimension")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Dimension
		{
			get
			{
				return _Dimension;
			}
			set
			{
				_Dimension = value;
			}
		}

		/// <summary>
		/// Section modulus verdict. The CustomFormat maps Yes to green and No! to red, so any other
		/// text, including a plain No or null, matches neither entry.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z loc OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string Z_isOK
		{
			get
			{
				return _Z_isOK;
			}
			set
			{
				_Z_isOK = value;
			}
		}

		/// <summary>
		/// Per its Description, RelZ = Z_act_net / Z_min_net * 100. For Z_act_net 550 cm^3 and
		/// Z_min_net 500 cm^3 that gives 110, and a value under 100 means the actual modulus is
		/// smaller than the required one. The ratio is not computed here, so a zero Z_min_net
		/// raises no error in this class; RelZ is whatever the producer stored.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel Z")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: Z act net/Z loc net * 100")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double RelZ
		{
			get
			{
				return _RelZ;
			}
			set
			{
				_RelZ = value;
			}
		}

		/// <summary>
		/// Shear area verdict, using the same Yes/No! strings and colour mapping as Z_isOK.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Ash loc OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string Ash_isOK
		{
			get
			{
				return _Ash_isOK;
			}
			set
			{
				_Ash_isOK = value;
			}
		}

		/// <summary>
		/// Per its Description, RelAsh = A_sh_act_net / A_sh_min_net * 100. For 18 cm^2 actual
		/// against 24 cm^2 required the stored value would be 75. Like RelZ, it is set directly, so
		/// it only matches the two areas if the producer kept them in step.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel Ash")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: Ash act net/Ash loc net * 100")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double RelAsh
		{
			get
			{
				return _RelAsh;
			}
			set
			{
				_RelAsh = value;
			}
		}

		/// <summary>
		/// Web thickness verdict string, using the same colour mapping as the other verdicts.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tw loc isOK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string tw_isOK
		{
			get
			{
				return _tw_isOK;
			}
			set
			{
				_tw_isOK = value;
			}
		}

		/// <summary>
		/// Unlike the other verdicts, this one has a third format entry, NA mapped to gray, because
		/// its Description limits the check to the three side frames immediately abaft the
		/// collision bulkhead. Rows for other frames are expected to carry NA rather than Yes or
		/// No!.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("I loc OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Is moment of inertia OK. Only applicable for the three side frames located immediately abaft the collision bulkhead.[Yes/No!]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red; NA=Gray")]
		public string I_isOK
		{
			get
			{
				return _I_isOK;
			}
			set
			{
				_I_isOK = value;
			}
		}

		/// <summary>
		/// Actual gross web thickness in millimetres, with one decimal in its metadata.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tw act gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross web thickness [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double tw_act_gr
		{
			get
			{
				return _tw_act_gr;
			}
			set
			{
				_tw_act_gr = value;
			}
		}

		/// <summary>
		/// Required gross web thickness. This is one of five properties whose TargetColumn holds a
		/// number other than -1; the others are Z_min_net, A_sh_min_net, t_w_min_net and I_min_net,
		/// all of them required or minimum values. Each other property in the class carries -1.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tw loc gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("15")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required gross web thickness local [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double tw_loc_gr
		{
			get
			{
				return _tw_loc_gr;
			}
			set
			{
				_tw_loc_gr = value;
			}
		}

		/// <summary>
		/// Web corrosion addition in millimetres. Its setter does not adjust t_w_act_net or any
		/// other net value.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tc w")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition web [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double t_c_w
		{
			get
			{
				return _t_c_w;
			}
			set
			{
				_t_c_w = value;
			}
		}

		/// <summary>
		/// Flange corrosion addition. It carries a ColumnVisible value different from t_c_w, so the
		/// two additions are not shown under the same visibility setting.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tc f")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition flange [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double t_c_f
		{
			get
			{
				return _t_c_f;
			}
			set
			{
				_t_c_f = value;
			}
		}

		/// <summary>
		/// Actual gross section modulus in cm^3. This property and the three actual gross and net
		/// modulus and shear area properties that follow carry no ColumnType attribute, so they
		/// have one attribute fewer than most properties.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z act gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross section modulus [cm^3]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Z_act_gr
		{
			get
			{
				return _Z_act_gr;
			}
			set
			{
				_Z_act_gr = value;
			}
		}

		/// <summary>
		/// Actual net section modulus, the numerator of the RelZ percentage described above.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z act net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net section modulus [cm^3]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Z_act_net
		{
			get
			{
				return _Z_act_net;
			}
			set
			{
				_Z_act_net = value;
			}
		}

		/// <summary>
		/// Required net section modulus. Its display Name reads Z loc net while the property is
		/// Z_min_net, so searching by the column label will not find the property name. Its
		/// TargetColumn is one of the five non -1 values.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z loc net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("20")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net section modulus [cm^3]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Z_min_net
		{
			get
			{
				return _Z_min_net;
			}
			set
			{
				_Z_min_net = value;
			}
		}

		/// <summary>
		/// Actual gross shear area in cm^2. It is stored independently of A_sh_act_net.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Ash act gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross shear area [cm^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double A_sh_act_gr
		{
			get
			{
				return _A_sh_act_gr;
			}
			set
			{
				_A_sh_act_gr = value;
			}
		}

		/// <summary>
		/// Actual net shear area, the numerator of RelAsh.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Ash act net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net shear area [cm^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double A_sh_act_net
		{
			get
			{
				return _A_sh_act_net;
			}
			set
			{
				_A_sh_act_net = value;
			}
		}

		/// <summary>
		/// Required net shear area. Its display Name is Ash loc net and its TargetColumn is one of
		/// the five non -1 values.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Ash loc net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("23")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net shear area [cm^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double A_sh_min_net
		{
			get
			{
				return _A_sh_min_net;
			}
			set
			{
				_A_sh_min_net = value;
			}
		}

		/// <summary>
		/// Actual net web thickness in millimetres. Its display Name repeats the property name with
		/// underscores, unlike most other labels in this class.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("t_w_act_net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net web thickness [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double t_w_act_net
		{
			get
			{
				return _t_w_act_net;
			}
			set
			{
				_t_w_act_net = value;
			}
		}

		/// <summary>
		/// Minimum net web thickness, with a non -1 TargetColumn and one decimal in its metadata.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("t_w_min_net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("25")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum net web thickness [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double t_w_min_net
		{
			get
			{
				return _t_w_min_net;
			}
			set
			{
				_t_w_min_net = value;
			}
		}

		/// <summary>
		/// Actual net moment of inertia in cm4, compared against I_min_net only where I_isOK
		/// applies.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("I_act_net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net moment of inertia [cm4]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double I_act_net
		{
			get
			{
				return _I_act_net;
			}
			set
			{
				_I_act_net = value;
			}
		}

		/// <summary>
		/// Minimum net moment of inertia. Its Description limits it to the three side frames abaft
		/// the collision bulkhead, so for other rows it may stay at the default 0.0.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("I loc net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("27")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum net moment of inertia applicable for the tree side frames located immediately abaft the collision bulkhead [cm4]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double I_min_net
		{
			get
			{
				return _I_min_net;
			}
			set
			{
				_I_min_net = value;
			}
		}

		/// <summary>
		/// Coefficient with three decimals in its metadata. The Description gives no formula, so
		/// its meaning comes from the producer.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("alpha m")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Coefficient")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double alpha_m
		{
			get
			{
				return _alpha_m;
			}
			set
			{
				_alpha_m = value;
			}
		}

		/// <summary>
		/// Companion coefficient to alpha_m, with the same attribute values.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("alpha s")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Coefficient")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double alpha_s
		{
			get
			{
				return _alpha_s;
			}
			set
			{
				_alpha_s = value;
			}
		}

		/// <summary>
		/// Shear force distribution factor with three decimals in its metadata.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("f_shr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Shear force distribution factor")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double f_shr
		{
			get
			{
				return _f_shr;
			}
			set
			{
				_f_shr = value;
			}
		}

		/// <summary>
		/// Design pressure in kN/m^2. It is stored beside P_s and P_d, and nothing in this class
		/// sums or compares the three.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("P")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Design pressure [kN/m^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double P
		{
			get
			{
				return _P;
			}
			set
			{
				_P = value;
			}
		}

		/// <summary>
		/// Stiffener spacing in millimetres, while spans such as l_SF, l_shr and l_bdg are in
		/// metres. A 800 mm spacing is 0.8 m when combined with a span.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("s")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener spacing [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double s
		{
			get
			{
				return _s;
			}
			set
			{
				_s = value;
			}
		}

		/// <summary>
		/// Side frame span in metres, with three decimals in its metadata.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("l SF")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Side frame span [m]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double l_SF
		{
			get
			{
				return _l_SF;
			}
			set
			{
				_l_SF = value;
			}
		}

		/// <summary>
		/// Bending moment factor with three decimals in its metadata.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("f bdg")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending moment factor")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double f_bdg
		{
			get
			{
				return _f_bdg;
			}
			set
			{
				_f_bdg = value;
			}
		}

		/// <summary>
		/// Permissible bending stress coefficient. C_s_max further down is stored separately, and
		/// this class does not limit C_s to it.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("C s")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible bending stress coefficient")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double C_s
		{
			get
			{
				return _C_s;
			}
			set
			{
				_C_s = value;
			}
		}

		/// <summary>
		/// Minimum yield stress in N/mm^2. tau_eH is described as derived from it, but setting R_eH
		/// does not update tau_eH.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for main frame [N/mm^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double R_eH
		{
			get
			{
				return _R_eH;
			}
			set
			{
				_R_eH = value;
			}
		}

		/// <summary>
		/// Effective shear span in metres, separate from the bending span l_bdg.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("l shr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective shear span [m]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double l_shr
		{
			get
			{
				return _l_shr;
			}
			set
			{
				_l_shr = value;
			}
		}

		/// <summary>
		/// Effective shear depth in millimetres, while l_shr beside it is in metres.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("d shr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective shear depth [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double d_shr
		{
			get
			{
				return _d_shr;
			}
			set
			{
				_d_shr = value;
			}
		}

		/// <summary>
		/// Coefficient with three decimals in its metadata; the Description gives no formula.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Chi")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Coefficient")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Chi
		{
			get
			{
				return _Chi;
			}
			set
			{
				_Chi = value;
			}
		}

		/// <summary>
		/// Permissible shear stress coefficient, stored separately from C_s.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("C_t")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible shear stress coefficient")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double C_t
		{
			get
			{
				return _C_t;
			}
			set
			{
				_C_t = value;
			}
		}

		/// <summary>
		/// Per its Description, tau_eH = R_eH / sqrt(3). For R_eH 355 N/mm^2 that gives 204.96, and
		/// with NumberOfDecimals 0 it is shown as 205. The value is stored, not derived, so it goes
		/// stale if only R_eH is changed.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("taueH")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("R_eH/sqrt(3)")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double tau_eH
		{
			get
			{
				return _tau_eH;
			}
			set
			{
				_tau_eH = value;
			}
		}

		/// <summary>
		/// Lower bracket length in metres, with three decimals in its metadata.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("l b")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Lower bracket length [m]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double l_B
		{
			get
			{
				return _l_B;
			}
			set
			{
				_l_B = value;
			}
		}

		/// <summary>
		/// This property and the other load identifier strings carry no ColumnType attribute. They
		/// record which load case produced the row and take part in no calculation here.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Scenario")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string loadScenario
		{
			get
			{
				return _loadScenario;
			}
			set
			{
				_loadScenario = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Condition")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Load condition")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string loadCondition
		{
			get
			{
				return _loadCondition;
			}
			set
			{
				_loadCondition = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Case")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Load case")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string loadCase
		{
			get
			{
				return _loadCase;
			}
			set
			{
				_loadCase = value;
			}
		}

		/// <summary>
		/// Sagging or hogging still-water bending moment label, stored as text rather than as a
		/// sign or an enum.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging or hogging SWBM")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string SagHog
		{
			get
			{
				return _SagHog;
			}
			set
			{
				_SagHog = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Design Load Set")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Design load set")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string DesignLoadSet
		{
			get
			{
				return _DesignLoadSet;
			}
			set
			{
				_DesignLoadSet = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Type")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Load type")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string LoadType
		{
			get
			{
				return _LoadType;
			}
			set
			{
				_LoadType = value;
			}
		}

		/// <summary>
		/// Draught in metres for the recorded load case, with three decimals in its metadata.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Draught")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Draught [m]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Draught
		{
			get
			{
				return _Draught;
			}
			set
			{
				_Draught = value;
			}
		}

		/// <summary>
		/// Static design pressure. P_d below is its dynamic counterpart, and both are in kN/m^2.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("P s")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Static design pressure [kN/m^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double P_s
		{
			get
			{
				return _P_s;
			}
			set
			{
				_P_s = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("P d")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Dynamic design pressure [kN/m^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double P_d
		{
			get
			{
				return _P_d;
			}
			set
			{
				_P_d = value;
			}
		}

		/// <summary>
		/// Longitudinal acceleration in m/s^2. a_y and a_z follow with the same attribute values
		/// apart from their names and descriptions.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("a_x")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Longitudinal acceleration [m/s^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double a_x
		{
			get
			{
				return _a_x;
			}
			set
			{
				_a_x = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("a_y")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Transverse acceleration [m/s^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double a_y
		{
			get
			{
				return _a_y;
			}
			set
			{
				_a_y = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("a_z")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical acceleration [m/s^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double a_z
		{
			get
			{
				return _a_z;
			}
			set
			{
				_a_z = value;
			}
		}

		/// <summary>
		/// Acceleration reference point x coordinate in metres. XPos, described in millimetres,
		/// needs dividing by 1000 before it is compared with this value.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("x_0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("x co-ordinate of reference point [m]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double x_0
		{
			get
			{
				return _x_0;
			}
			set
			{
				_x_0 = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("y_0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate of reference point [m]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double y_0
		{
			get
			{
				return _y_0;
			}
			set
			{
				_y_0 = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("z_0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate of reference point [m]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double z_0
		{
			get
			{
				return _z_0;
			}
			set
			{
				_z_0 = value;
			}
		}

		/// <summary>
		/// Still-water bending moment in kNm. Mwv and Mwh follow as the vertical and horizontal
		/// wave moments, with the same attribute values apart from their names and descriptions.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Msw")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Still water bending moment [kNm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Msw
		{
			get
			{
				return _Msw;
			}
			set
			{
				_Msw = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Mwv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment [kNm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Mwv
		{
			get
			{
				return _Mwv;
			}
			set
			{
				_Mwv = value;
			}
		}

		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Mwh")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Horizontal wave bending moment [kNm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Mwh
		{
			get
			{
				return _Mwh;
			}
			set
			{
				_Mwh = value;
			}
		}

		/// <summary>
		/// Hull girder stress in N/mm^2. It is stored beside the moments, and this class does not
		/// derive it from them.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_hg")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Hull girder stress [N/mm^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double sigma_hg
		{
			get
			{
				return _sigma_hg;
			}
			set
			{
				_sigma_hg = value;
			}
		}

		/// <summary>
		/// Effective bending span in metres, used alongside f_bdg and C_s.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("l_bdg")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective bending span [m]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double l_bdg
		{
			get
			{
				return _l_bdg;
			}
			set
			{
				_l_bdg = value;
			}
		}

		/// <summary>
		/// Coefficient with three decimals in its metadata; the Description gives no formula.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("beta_s")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Coefficient")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double beta_s
		{
			get
			{
				return _beta_s;
			}
			set
			{
				_beta_s = value;
			}
		}

		/// <summary>
		/// Coefficient stored beside C_s. This class does not compare the two.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("C_s_max")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Coefficient")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double C_s_max
		{
			get
			{
				return _C_s_max;
			}
			set
			{
				_C_s_max = value;
			}
		}

		/// <summary>
		/// Overall verdict, using the same Yes/No! strings and red/green mapping as the partial
		/// verdicts. It is set independently of them.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("isOK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string isOK
		{
			get
			{
				return _isOK;
			}
			set
			{
				_isOK = value;
			}
		}

		/// <summary>
		/// Web angle in degrees. The display Name uses the Greek letter Φ, so the source file has
		/// to keep an encoding that preserves it. This property carries no CustomFormat attribute.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Φw")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Smallest angle between plate and stiffener web [deg]")]
		public double Phi_w
		{
			get
			{
				return _Phi_w;
			}
			set
			{
				_Phi_w = value;
			}
		}

		#endregion Public Attributes

		#region Methods

		/// <summary>
		/// Reports _isMetaDataClass. Since no member here sets that field, a freshly constructed
		/// row returns false.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns the metadata reference name. A newly constructed row returns RowMetaData because
		/// of the field initializer, and there is no setter to change it.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		#endregion Methods
	} // MainFrameYieldingResults
} // RuleInterfaces.CSRH
