/*
 * Holds a large set of values for one stiffener as a serializable record: enum settings, three
 * flags, many doubles, values paired by Prev and Next suffixes, _req_est values, two identifying
 * strings and the eta_all and eta_act pair. Every public property is a plain get/set over its own
 * private field, so no value is validated, converted or derived from another; callers fill the
 * object and read it back in whatever order they need. Fresh instances hold the C# defaults: zero
 * for numbers, false for flags, the zero value for each enum and null for loadId and
 * stiffenerName.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Binary serialization of a [Serializable] type stores private fields by name, so renaming or
	/// retyping any underscore field changes which saved data can be read back into this class.
	/// </summary>
	[Serializable]
	public class IStiffenerBucklingFEA
	{
		/// <summary>
		/// Enum-typed fields start at their zero value, which need not be a named member of the
		/// enum.
		/// </summary>
		private StiffenerTypeEnum _profileType;

		private EnumStiffenerCategory _stiffCategory;

		private EnumStiffenerBucklingMode _bucklingMode;

		private EnumStiffenerEndSupport _endConstraint;

		/// <summary>
		/// The three flags start false, and nothing in this class sets them from other fields.
		/// </summary>
		private bool _exposed_local_loads;

		private bool _bulk_carrier_stiffener;

		private bool _isTransFramedEPPofSingleSideBC;

		/// <summary>
		/// The values from h_w to A_s are independent: A_s, for example, is not recomputed when A_w
		/// or A_f change, so a caller editing one must update the others itself.
		/// </summary>
		private double _h_w;

		private double _b_f;

		private double _t_w;

		/// <summary>
		/// Kept apart from t_w; setting either leaves the other unchanged.
		/// </summary>
		private double _t_w_red;

		private double _t_f;

		private double _t_p;

		private double _angleWebToPlPerp;

		private double _angleFlangeToWeb;

		private double _A_w;

		private double _A_f;

		private double _A_s;

		private double _l_stf;

		private double _l_tor;

		/// <summary>
		/// m_tor and iterations are the only int members; a caller that computes m_tor from doubles
		/// must round or truncate before assigning.
		/// </summary>
		private int _m_tor;

		/// <summary>
		/// spacPrev, spacNext and spacing are stored separately, and spacing is not derived from
		/// the other two; spacPrev 700 and spacNext 800 leave spacing at whatever was last
		/// assigned, zero on a fresh instance.
		/// </summary>
		private double _spacPrev;

		private double _spacNext;

		private double _spacing;

		private double _uProfile_b1;

		private double _alpha;

		private double _l_eff;

		private double _b_eff;

		private double _b_eff_1;

		/// <summary>
		/// E, nu, R_eH_stiff and R_eH_plate all start at zero until assigned, so any code that
		/// divides by them needs them set first.
		/// </summary>
		private double _E;

		private double _nu;

		private double _R_eH_stiff;

		private double _R_eH_plate;

		private double _y_w;

		private double _e_f;

		private double _Z;

		private double _I_P;

		private double _I_T;

		private double _I_w;

		/// <summary>
		/// I, I_minReq and I_used are three independent fields; this class never selects I_used
		/// from the other two.
		/// </summary>
		private double _I;

		private double _I_minReq;

		private double _I_used;

		private double _C_x1;

		private double _C_x2;

		/// <summary>
		/// w_0, w_na, w_1 and w are independent; w is not summed from the others here, so w_0 = 1
		/// and w_1 = 2 still leave w at 0 on a fresh instance.
		/// </summary>
		private double _w_0;

		private double _w_na;

		private double _w_1;

		private double _w;

		private double _epsilon;

		private double _sigma_warping;

		private double _sigma_b;

		/// <summary>
		/// R_eH is a separate field from R_eH_stiff and R_eH_plate; it is not chosen from either of
		/// them here.
		/// </summary>
		private double _R_eH;

		private double _sigma_a;

		/// <summary>
		/// M_0, M_1 and M_2 are plain stored doubles with no ordering or sign rule enforced between
		/// them.
		/// </summary>
		private double _M_0;

		private double _M_1;

		private double _M_2;

		private double _c_f;

		private double _c_factor;

		private double _C_i;

		private double _C_snip;

		private double _C_sl;

		private double _lambda_G;

		private double _F_E;

		private double _P_z;

		private double _P;

		private double _sigma_x;

		/// <summary>
		/// sigma_y1, sigma_y2, sigma_y and psi are stored as given; nothing here forms sigma_y or
		/// psi from sigma_y1 and sigma_y2, so the caller keeps them consistent.
		/// </summary>
		private double _sigma_y1;

		private double _sigma_y2;

		private double _sigma_y;

		private double _psi;

		private double _tau;

		/// <summary>
		/// The _cor values and tau_1 sit beside sigma_x, sigma_y and tau without being computed
		/// from them.
		/// </summary>
		private double _sigma_x_cor;

		private double _sigma_y_cor;

		private double _tau_1;

		private double _sigma_xl;

		private double _sigma_ET;

		/// <summary>
		/// Factor fields default to zero, not one, so a consumer that multiplies by an unset factor
		/// gets zero.
		/// </summary>
		private double _S_safety_fact;

		private double _gamma_ReH;

		private double _gamma_GEB;

		private double _gamma_c;

		private double _m1;

		private double _m2;

		/// <summary>
		/// The class never increments this counter; it only stores what a caller assigns.
		/// </summary>
		private int _iterations;

		/// <summary>
		/// Defaults to false, so a fresh instance reads as not valid until a caller sets it true;
		/// no member here changes it.
		/// </summary>
		private bool _validState;

		/// <summary>
		/// A long that defaults to zero; this class does not check it against any store.
		/// </summary>
		private long _plateDatabaseKey;

		/// <summary>
		/// The four edge boundaries are independent EnumPlateBoundary fields, each starting at the
		/// enum's zero value.
		/// </summary>
		private EnumPlateBoundary _boundary_long_edge1;

		private EnumPlateBoundary _boundary_long_edge2;

		private EnumPlateBoundary _boundary_short_edge1;

		private EnumPlateBoundary _boundary_short_edge2;

		/// <summary>
		/// The radii default to zero and are not tied to curvedSingleField; setting the flag
		/// neither requires nor sets a radius here.
		/// </summary>
		private double _longEdgeRadius;

		private double _shortEdgeRadius;

		private bool _curvedSingleField;

		/// <summary>
		/// Prev and Next fields pair up by suffix for profType, t_p, t_w and psi_x_plate; each is
		/// independent of the field with the same stem and no suffix, so t_p_Prev is never copied
		/// from t_p.
		/// </summary>
		private StiffenerTypeEnum _profType_Prev;

		private StiffenerTypeEnum _profType_Next;

		private double _t_p_Prev;

		private double _t_p_Next;

		private double _t_w_Prev;

		private double _t_w_Next;

		private double _psi_x_plate_Prev;

		private double _psi_x_plate_Next;

		/// <summary>
		/// The six _req_est values are kept apart from h_w, b_f, t_w, t_f, Z and t_p; assigning an
		/// estimate never overwrites the current value, nor the reverse.
		/// </summary>
		private double _h_w_req_est;

		private double _b_f_req_est;

		private double _t_w_req_est;

		private double _t_f_req_est;

		private double _Z_req_est;

		private double _t_p_req_est;

		/// <summary>
		/// loadId and stiffenerName default to null, unlike _metaDataReference, which starts empty,
		/// so code that formats them should allow for null.
		/// </summary>
		private string _loadId;

		private string _stiffenerName;

		/// <summary>
		/// This class makes no comparison between eta_all and eta_act; a caller that needs one must
		/// compute it.
		/// </summary>
		private double _eta_all;

		private double _eta_act;

		/// <summary>
		/// Starts false and no member here assigns it; IsMetaDataClass only reports it.
		/// </summary>
		private bool _isMetaDataClass = false;

		private string _metaDataReference = "";

		public StiffenerTypeEnum profileType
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

		public EnumStiffenerCategory stiffCategory
		{
			get
			{
				return _stiffCategory;
			}
			set
			{
				_stiffCategory = value;
			}
		}

		public EnumStiffenerBucklingMode bucklingMode
		{
			get
			{
				return _bucklingMode;
			}
			set
			{
				_bucklingMode = value;
			}
		}

		public EnumStiffenerEndSupport endConstraint
		{
			get
			{
				return _endConstraint;
			}
			set
			{
				_endConstraint = value;
			}
		}

		public bool exposed_local_loads
		{
			get
			{
				return _exposed_local_loads;
			}
			set
			{
				_exposed_local_loads = value;
			}
		}

		public bool bulk_carrier_stiffener
		{
			get
			{
				return _bulk_carrier_stiffener;
			}
			set
			{
				_bulk_carrier_stiffener = value;
			}
		}

		public bool isTransFramedEPPofSingleSideBC
		{
			get
			{
				return _isTransFramedEPPofSingleSideBC;
			}
			set
			{
				_isTransFramedEPPofSingleSideBC = value;
			}
		}

		public double h_w
		{
			get
			{
				return _h_w;
			}
			set
			{
				_h_w = value;
			}
		}

		public double b_f
		{
			get
			{
				return _b_f;
			}
			set
			{
				_b_f = value;
			}
		}

		public double t_w
		{
			get
			{
				return _t_w;
			}
			set
			{
				_t_w = value;
			}
		}

		public double t_w_red
		{
			get
			{
				return _t_w_red;
			}
			set
			{
				_t_w_red = value;
			}
		}

		public double t_f
		{
			get
			{
				return _t_f;
			}
			set
			{
				_t_f = value;
			}
		}

		public double t_p
		{
			get
			{
				return _t_p;
			}
			set
			{
				_t_p = value;
			}
		}

		public double angleWebToPlPerp
		{
			get
			{
				return _angleWebToPlPerp;
			}
			set
			{
				_angleWebToPlPerp = value;
			}
		}

		public double angleFlangeToWeb
		{
			get
			{
				return _angleFlangeToWeb;
			}
			set
			{
				_angleFlangeToWeb = value;
			}
		}

		public double A_w
		{
			get
			{
				return _A_w;
			}
			set
			{
				_A_w = value;
			}
		}

		public double A_f
		{
			get
			{
				return _A_f;
			}
			set
			{
				_A_f = value;
			}
		}

		public double A_s
		{
			get
			{
				return _A_s;
			}
			set
			{
				_A_s = value;
			}
		}

		public double l_stf
		{
			get
			{
				return _l_stf;
			}
			set
			{
				_l_stf = value;
			}
		}

		public double l_tor
		{
			get
			{
				return _l_tor;
			}
			set
			{
				_l_tor = value;
			}
		}

		public int m_tor
		{
			get
			{
				return _m_tor;
			}
			set
			{
				_m_tor = value;
			}
		}

		public double spacPrev
		{
			get
			{
				return _spacPrev;
			}
			set
			{
				_spacPrev = value;
			}
		}

		public double spacNext
		{
			get
			{
				return _spacNext;
			}
			set
			{
				_spacNext = value;
			}
		}

		public double spacing
		{
			get
			{
				return _spacing;
			}
			set
			{
				_spacing = value;
			}
		}

		public double uProfile_b1
		{
			get
			{
				return _uProfile_b1;
			}
			set
			{
				_uProfile_b1 = value;
			}
		}

		public double alpha
		{
			get
			{
				return _alpha;
			}
			set
			{
				_alpha = value;
			}
		}

		public double l_eff
		{
			get
			{
				return _l_eff;
			}
			set
			{
				_l_eff = value;
			}
		}

		public double b_eff
		{
			get
			{
				return _b_eff;
			}
			set
			{
				_b_eff = value;
			}
		}

		public double b_eff_1
		{
			get
			{
				return _b_eff_1;
			}
			set
			{
				_b_eff_1 = value;
			}
		}

		public double E
		{
			get
			{
				return _E;
			}
			set
			{
				_E = value;
			}
		}

		public double nu
		{
			get
			{
				return _nu;
			}
			set
			{
				_nu = value;
			}
		}

		public double R_eH_stiff
		{
			get
			{
				return _R_eH_stiff;
			}
			set
			{
				_R_eH_stiff = value;
			}
		}

		public double R_eH_plate
		{
			get
			{
				return _R_eH_plate;
			}
			set
			{
				_R_eH_plate = value;
			}
		}

		public double y_w
		{
			get
			{
				return _y_w;
			}
			set
			{
				_y_w = value;
			}
		}

		public double e_f
		{
			get
			{
				return _e_f;
			}
			set
			{
				_e_f = value;
			}
		}

		public double Z
		{
			get
			{
				return _Z;
			}
			set
			{
				_Z = value;
			}
		}

		public double I_P
		{
			get
			{
				return _I_P;
			}
			set
			{
				_I_P = value;
			}
		}

		public double I_T
		{
			get
			{
				return _I_T;
			}
			set
			{
				_I_T = value;
			}
		}

		public double I_w
		{
			get
			{
				return _I_w;
			}
			set
			{
				_I_w = value;
			}
		}

		public double I
		{
			get
			{
				return _I;
			}
			set
			{
				_I = value;
			}
		}

		public double I_minReq
		{
			get
			{
				return _I_minReq;
			}
			set
			{
				_I_minReq = value;
			}
		}

		public double I_used
		{
			get
			{
				return _I_used;
			}
			set
			{
				_I_used = value;
			}
		}

		public double C_x1
		{
			get
			{
				return _C_x1;
			}
			set
			{
				_C_x1 = value;
			}
		}

		public double C_x2
		{
			get
			{
				return _C_x2;
			}
			set
			{
				_C_x2 = value;
			}
		}

		public double w_0
		{
			get
			{
				return _w_0;
			}
			set
			{
				_w_0 = value;
			}
		}

		public double w_na
		{
			get
			{
				return _w_na;
			}
			set
			{
				_w_na = value;
			}
		}

		public double w_1
		{
			get
			{
				return _w_1;
			}
			set
			{
				_w_1 = value;
			}
		}

		public double w
		{
			get
			{
				return _w;
			}
			set
			{
				_w = value;
			}
		}

		public double epsilon
		{
			get
			{
				return _epsilon;
			}
			set
			{
				_epsilon = value;
			}
		}

		public double sigma_warping
		{
			get
			{
				return _sigma_warping;
			}
			set
			{
				_sigma_warping = value;
			}
		}

		public double sigma_b
		{
			get
			{
				return _sigma_b;
			}
			set
			{
				_sigma_b = value;
			}
		}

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

		public double sigma_a
		{
			get
			{
				return _sigma_a;
			}
			set
			{
				_sigma_a = value;
			}
		}

		public double M_0
		{
			get
			{
				return _M_0;
			}
			set
			{
				_M_0 = value;
			}
		}

		public double M_1
		{
			get
			{
				return _M_1;
			}
			set
			{
				_M_1 = value;
			}
		}

		public double M_2
		{
			get
			{
				return _M_2;
			}
			set
			{
				_M_2 = value;
			}
		}

		public double c_f
		{
			get
			{
				return _c_f;
			}
			set
			{
				_c_f = value;
			}
		}

		public double c_factor
		{
			get
			{
				return _c_factor;
			}
			set
			{
				_c_factor = value;
			}
		}

		public double C_i
		{
			get
			{
				return _C_i;
			}
			set
			{
				_C_i = value;
			}
		}

		public double C_snip
		{
			get
			{
				return _C_snip;
			}
			set
			{
				_C_snip = value;
			}
		}

		public double C_sl
		{
			get
			{
				return _C_sl;
			}
			set
			{
				_C_sl = value;
			}
		}

		public double lambda_G
		{
			get
			{
				return _lambda_G;
			}
			set
			{
				_lambda_G = value;
			}
		}

		public double F_E
		{
			get
			{
				return _F_E;
			}
			set
			{
				_F_E = value;
			}
		}

		public double P_z
		{
			get
			{
				return _P_z;
			}
			set
			{
				_P_z = value;
			}
		}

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

		public double sigma_x
		{
			get
			{
				return _sigma_x;
			}
			set
			{
				_sigma_x = value;
			}
		}

		public double sigma_y1
		{
			get
			{
				return _sigma_y1;
			}
			set
			{
				_sigma_y1 = value;
			}
		}

		public double sigma_y2
		{
			get
			{
				return _sigma_y2;
			}
			set
			{
				_sigma_y2 = value;
			}
		}

		public double sigma_y
		{
			get
			{
				return _sigma_y;
			}
			set
			{
				_sigma_y = value;
			}
		}

		public double psi
		{
			get
			{
				return _psi;
			}
			set
			{
				_psi = value;
			}
		}

		public double tau
		{
			get
			{
				return _tau;
			}
			set
			{
				_tau = value;
			}
		}

		public double sigma_x_cor
		{
			get
			{
				return _sigma_x_cor;
			}
			set
			{
				_sigma_x_cor = value;
			}
		}

		public double sigma_y_cor
		{
			get
			{
				return _sigma_y_cor;
			}
			set
			{
				_sigma_y_cor = value;
			}
		}

		public double tau_1
		{
			get
			{
				return _tau_1;
			}
			set
			{
				_tau_1 = value;
			}
		}

		public double sigma_xl
		{
			get
			{
				return _sigma_xl;
			}
			set
			{
				_sigma_xl = value;
			}
		}

		public double sigma_ET
		{
			get
			{
				return _sigma_ET;
			}
			set
			{
				_sigma_ET = value;
			}
		}

		public double S_safety_fact
		{
			get
			{
				return _S_safety_fact;
			}
			set
			{
				_S_safety_fact = value;
			}
		}

		public double gamma_ReH
		{
			get
			{
				return _gamma_ReH;
			}
			set
			{
				_gamma_ReH = value;
			}
		}

		public double gamma_GEB
		{
			get
			{
				return _gamma_GEB;
			}
			set
			{
				_gamma_GEB = value;
			}
		}

		public double gamma_c
		{
			get
			{
				return _gamma_c;
			}
			set
			{
				_gamma_c = value;
			}
		}

		public double m1
		{
			get
			{
				return _m1;
			}
			set
			{
				_m1 = value;
			}
		}

		public double m2
		{
			get
			{
				return _m2;
			}
			set
			{
				_m2 = value;
			}
		}

		public int iterations
		{
			get
			{
				return _iterations;
			}
			set
			{
				_iterations = value;
			}
		}

		public bool validState
		{
			get
			{
				return _validState;
			}
			set
			{
				_validState = value;
			}
		}

		public long plateDatabaseKey
		{
			get
			{
				return _plateDatabaseKey;
			}
			set
			{
				_plateDatabaseKey = value;
			}
		}

		public EnumPlateBoundary boundary_long_edge1
		{
			get
			{
				return _boundary_long_edge1;
			}
			set
			{
				_boundary_long_edge1 = value;
			}
		}

		public EnumPlateBoundary boundary_long_edge2
		{
			get
			{
				return _boundary_long_edge2;
			}
			set
			{
				_boundary_long_edge2 = value;
			}
		}

		public EnumPlateBoundary boundary_short_edge1
		{
			get
			{
				return _boundary_short_edge1;
			}
			set
			{
				_boundary_short_edge1 = value;
			}
		}

		public EnumPlateBoundary boundary_short_edge2
		{
			get
			{
				return _boundary_short_edge2;
			}
			set
			{
				_boundary_short_edge2 = value;
			}
		}

		public double longEdgeRadius
		{
			get
			{
				return _longEdgeRadius;
			}
			set
			{
				_longEdgeRadius = value;
			}
		}

		public double shortEdgeRadius
		{
			get
			{
				return _shortEdgeRadius;
			}
			set
			{
				_shortEdgeRadius = value;
			}
		}

		public bool curvedSingleField
		{
			get
			{
				return _curvedSingleField;
			}
			set
			{
				_curvedSingleField = value;
			}
		}

		public StiffenerTypeEnum profType_Prev
		{
			get
			{
				return _profType_Prev;
			}
			set
			{
				_profType_Prev = value;
			}
		}

		public StiffenerTypeEnum profType_Next
		{
			get
			{
				return _profType_Next;
			}
			set
			{
				_profType_Next = value;
			}
		}

		public double t_p_Prev
		{
			get
			{
				return _t_p_Prev;
			}
			set
			{
				_t_p_Prev = value;
			}
		}

		public double t_p_Next
		{
			get
			{
				return _t_p_Next;
			}
			set
			{
				_t_p_Next = value;
			}
		}

		public double t_w_Prev
		{
			get
			{
				return _t_w_Prev;
			}
			set
			{
				_t_w_Prev = value;
			}
		}

		public double t_w_Next
		{
			get
			{
				return _t_w_Next;
			}
			set
			{
				_t_w_Next = value;
			}
		}

		public double psi_x_plate_Prev
		{
			get
			{
				return _psi_x_plate_Prev;
			}
			set
			{
				_psi_x_plate_Prev = value;
			}
		}

		public double psi_x_plate_Next
		{
			get
			{
				return _psi_x_plate_Next;
			}
			set
			{
				_psi_x_plate_Next = value;
			}
		}

		public double h_w_req_est
		{
			get
			{
				return _h_w_req_est;
			}
			set
			{
				_h_w_req_est = value;
			}
		}

		public double b_f_req_est
		{
			get
			{
				return _b_f_req_est;
			}
			set
			{
				_b_f_req_est = value;
			}
		}

		public double t_w_req_est
		{
			get
			{
				return _t_w_req_est;
			}
			set
			{
				_t_w_req_est = value;
			}
		}

		public double t_f_req_est
		{
			get
			{
				return _t_f_req_est;
			}
			set
			{
				_t_f_req_est = value;
			}
		}

		public double Z_req_est
		{
			get
			{
				return _Z_req_est;
			}
			set
			{
				_Z_req_est = value;
			}
		}

		public double t_p_req_est
		{
			get
			{
				return _t_p_req_est;
			}
			set
			{
				_t_p_req_est = value;
			}
		}

		public string loadId
		{
			get
			{
				return _loadId;
			}
			set
			{
				_loadId = value;
			}
		}

		public string stiffenerName
		{
			get
			{
				return _stiffenerName;
			}
			set
			{
				_stiffenerName = value;
			}
		}

		public double eta_all
		{
			get
			{
				return _eta_all;
			}
			set
			{
				_eta_all = value;
			}
		}

		public double eta_act
		{
			get
			{
				return _eta_act;
			}
			set
			{
				_eta_act = value;
			}
		}

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// Returns the empty string on a fresh instance, since no member here assigns the field.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}
