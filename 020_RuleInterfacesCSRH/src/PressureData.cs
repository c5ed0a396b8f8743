/*
 * Carries one row of pressure input for a panel and stiffener location, hot spot and load case, as
 * plain settable values. Nothing is computed or checked: every property reads and writes only its
 * own backing field. Any relation between values, such as between a _curr value and its _adj
 * partner, must be kept by the code that fills the row. Unset doubles read 0 and unset strings
 * read null. Because the class is [Serializable], its private fields make up the serialized state,
 * so renaming any of them changes that state.
 */
using System;

namespace RuleInterfaces.CSRH
{
	[Serializable]
	public class PressureData
	{
		/// <summary>
		/// Identity and label strings. None is checked for null, empty or duplicate values, so two
		/// rows may carry the same ids.
		/// </summary>
		private string _RowID;
		private string _PanelScriptID;
		private string _StiffenerScriptID;
		private string _Panel;
		private string _Stiffener;
		/// <summary>
		/// XPos, y and z are independent doubles with no unit conversion or range check. Only XPos
		/// carries the Pos suffix, so code that matches columns by name must use these exact
		/// spellings.
		/// </summary>
		private double _XPos;
		private double _y;
		private double _z;
		/// <summary>
		/// HotSpot has no range check, and 0 is both its default and a value a caller may set, so a
		/// 0 cannot tell an unset row from a set one.
		/// </summary>
		private int _HotSpot;
		/// <summary>
		/// The LoadCondition property in FatigueIntermediateResult is spelled LoadCond here, so
		/// copying between the two classes needs an explicit mapping.
		/// </summary>
		private string _LoadCond;
		private string _LoadCase;
		/// <summary>
		/// The pressure values come in three families of six fields, each with the same layout.
		/// First come two eta values with i1j and i2j suffixes, then a 1 value and a 2 value, each
		/// with a _curr and an _adj variant. For example, the ld family is eta_ld_P_ld_i1j,
		/// eta_ld_P_ld_i2j, Pld1_curr, Pld1_adj, Pld2_curr and Pld2_adj.
		/// </summary>
		private double _eta_ld_P_ld_i1j;
		private double _eta_ld_P_ld_i2j;
		private double _Pld1_curr;
		private double _Pld1_adj;
		private double _Pld2_curr;
		private double _Pld2_adj;
		/// <summary>
		/// The W family follows the same six-field layout as ld.
		/// </summary>
		private double _eta_W_P_W_i1j;
		private double _eta_W_P_W_i2j;
		private double _PW1_curr;
		private double _PW1_adj;
		private double _PW2_curr;
		private double _PW2_adj;
		/// <summary>
		/// The bd family has the same layout. Adding a further family means adding a field and a
		/// property for each of the six slots.
		/// </summary>
		private double _eta_bd_P_bd_i1j;
		private double _eta_bd_P_bd_i2j;
		private double _Pbd1_curr;
		private double _Pbd1_adj;
		private double _Pbd2_curr;
		private double _Pbd2_adj;
		/// <summary>
		/// PS, Pls and Pbs have no 1/2 index and exist only as _curr and _adj pairs.
		/// </summary>
		private double _PS_curr;
		private double _PS_adj;
		private double _Pls_curr;
		private double _Pls_adj;
		private double _Pbs_curr;
		private double _Pbs_adj;
		/// <summary>
		/// Four blocks of 14 doubles follow, in the order curr_1, adj_1, curr_2, adj_2. Each block
		/// holds the same parameters: fbeta, rho_l, x0, y0, z0, f_ull_l, l_fs, phi, f_ull_t, b_top,
		/// theta, a_x, a_y and a_z. That makes 4 × 14 = 56 fields, and a new parameter must be
		/// added to all four blocks to keep them parallel.
		/// </summary>
		private double _fbeta_curr_1;
		private double _rho_l_curr_1;
		private double _x0_curr_1;
		private double _y0_curr_1;
		private double _z0_curr_1;
		private double _f_ull_l_curr_1;
		private double _l_fs_curr_1;
		private double _phi_curr_1;
		private double _f_ull_t_curr_1;
		private double _b_top_curr_1;
		private double _theta_curr_1;
		private double _a_x_curr_1;
		private double _a_y_curr_1;
		private double _a_z_curr_1;
		/// <summary>
		/// The adj_1 block holds the same 14 parameters as curr_1 but stores them separately, so
		/// setting a curr value never updates its adj partner.
		/// </summary>
		private double _fbeta_adj_1;
		private double _rho_l_adj_1;
		private double _x0_adj_1;
		private double _y0_adj_1;
		private double _z0_adj_1;
		private double _f_ull_l_adj_1;
		private double _l_fs_adj_1;
		private double _phi_adj_1;
		private double _f_ull_t_adj_1;
		private double _b_top_adj_1;
		private double _theta_adj_1;
		private double _a_x_adj_1;
		private double _a_y_adj_1;
		private double _a_z_adj_1;
		/// <summary>
		/// The curr_2 block is the index-2 counterpart of curr_1, in the same parameter order.
		/// </summary>
		private double _fbeta_curr_2;
		private double _rho_l_curr_2;
		private double _x0_curr_2;
		private double _y0_curr_2;
		private double _z0_curr_2;
		private double _f_ull_l_curr_2;
		private double _l_fs_curr_2;
		private double _phi_curr_2;
		private double _f_ull_t_curr_2;
		private double _b_top_curr_2;
		private double _theta_curr_2;
		private double _a_x_curr_2;
		private double _a_y_curr_2;
		private double _a_z_curr_2;
		/// <summary>
		/// The adj_2 block completes the set of 56 block fields.
		/// </summary>
		private double _fbeta_adj_2;
		private double _rho_l_adj_2;
		private double _x0_adj_2;
		private double _y0_adj_2;
		private double _z0_adj_2;
		private double _f_ull_l_adj_2;
		private double _l_fs_adj_2;
		private double _phi_adj_2;
		private double _f_ull_t_adj_2;
		private double _b_top_adj_2;
		private double _theta_adj_2;
		private double _a_x_adj_2;
		private double _a_y_adj_2;
		private double _a_z_adj_2;
		private bool _isMetaDataClass;

		/// <summary>
		/// The properties mirror the fields one to one and in the same order, with no logic in any
		/// getter or setter.
		/// </summary>
		public string RowID
		{
			get
			{
				return _RowID;
			}
			set
			{
				_RowID = value;
			}
		}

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

		public string Stiffener
		{
			get
			{
				return _Stiffener;
			}
			set
			{
				_Stiffener = value;
			}
		}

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
		/// y and z are named only by these letters and hold whatever double the caller sets.
		/// </summary>
		public double y
		{
			get
			{
				return _y;
			}
			set
			{
				_y = value;
			}
		}

		public double z
		{
			get
			{
				return _z;
			}
			set
			{
				_z = value;
			}
		}

		public int HotSpot
		{
			get
			{
				return _HotSpot;
			}
			set
			{
				_HotSpot = value;
			}
		}

		public string LoadCond
		{
			get
			{
				return _LoadCond;
			}
			set
			{
				_LoadCond = value;
			}
		}

		public string LoadCase
		{
			get
			{
				return _LoadCase;
			}
			set
			{
				_LoadCase = value;
			}
		}

		/// <summary>
		/// The pressure-family properties start here. Each setter stores the value unchanged,
		/// including NaN or infinities, so a bad value reaches the reader unnoticed.
		/// </summary>
		public double eta_ld_P_ld_i1j
		{
			get
			{
				return _eta_ld_P_ld_i1j;
			}
			set
			{
				_eta_ld_P_ld_i1j = value;
			}
		}

		public double eta_ld_P_ld_i2j
		{
			get
			{
				return _eta_ld_P_ld_i2j;
			}
			set
			{
				_eta_ld_P_ld_i2j = value;
			}
		}

		public double Pld1_curr
		{
			get
			{
				return _Pld1_curr;
			}
			set
			{
				_Pld1_curr = value;
			}
		}

		public double Pld1_adj
		{
			get
			{
				return _Pld1_adj;
			}
			set
			{
				_Pld1_adj = value;
			}
		}

		public double Pld2_curr
		{
			get
			{
				return _Pld2_curr;
			}
			set
			{
				_Pld2_curr = value;
			}
		}

		public double Pld2_adj
		{
			get
			{
				return _Pld2_adj;
			}
			set
			{
				_Pld2_adj = value;
			}
		}

		public double eta_W_P_W_i1j
		{
			get
			{
				return _eta_W_P_W_i1j;
			}
			set
			{
				_eta_W_P_W_i1j = value;
			}
		}

		public double eta_W_P_W_i2j
		{
			get
			{
				return _eta_W_P_W_i2j;
			}
			set
			{
				_eta_W_P_W_i2j = value;
			}
		}

		public double PW1_curr
		{
			get
			{
				return _PW1_curr;
			}
			set
			{
				_PW1_curr = value;
			}
		}

		public double PW1_adj
		{
			get
			{
				return _PW1_adj;
			}
			set
			{
				_PW1_adj = value;
			}
		}

		public double PW2_curr
		{
			get
			{
				return _PW2_curr;
			}
			set
			{
				_PW2_curr = value;
			}
		}

		public double PW2_adj
		{
			get
			{
				return _PW2_adj;
			}
			set
			{
				_PW2_adj = value;
			}
		}

		public double eta_bd_P_bd_i1j
		{
			get
			{
				return _eta_bd_P_bd_i1j;
			}
			set
			{
				_eta_bd_P_bd_i1j = value;
			}
		}

		public double eta_bd_P_bd_i2j
		{
			get
			{
				return _eta_bd_P_bd_i2j;
			}
			set
			{
				_eta_bd_P_bd_i2j = value;
			}
		}

		public double Pbd1_curr
		{
			get
			{
				return _Pbd1_curr;
			}
			set
			{
				_Pbd1_curr = value;
			}
		}

		public double Pbd1_adj
		{
			get
			{
				return _Pbd1_adj;
			}
			set
			{
				_Pbd1_adj = value;
			}
		}

		public double Pbd2_curr
		{
			get
			{
				return _Pbd2_curr;
			}
			set
			{
				_Pbd2_curr = value;
			}
		}

		public double Pbd2_adj
		{
			get
			{
				return _Pbd2_adj;
			}
			set
			{
				_Pbd2_adj = value;
			}
		}

		/// <summary>
		/// These are the PS, Pls and Pbs properties, offered only as _curr/_adj variants with no
		/// 1/2 index.
		/// </summary>
		public double PS_curr
		{
			get
			{
				return _PS_curr;
			}
			set
			{
				_PS_curr = value;
			}
		}

		public double PS_adj
		{
			get
			{
				return _PS_adj;
			}
			set
			{
				_PS_adj = value;
			}
		}

		public double Pls_curr
		{
			get
			{
				return _Pls_curr;
			}
			set
			{
				_Pls_curr = value;
			}
		}

		public double Pls_adj
		{
			get
			{
				return _Pls_adj;
			}
			set
			{
				_Pls_adj = value;
			}
		}

		public double Pbs_curr
		{
			get
			{
				return _Pbs_curr;
			}
			set
			{
				_Pbs_curr = value;
			}
		}

		public double Pbs_adj
		{
			get
			{
				return _Pbs_adj;
			}
			set
			{
				_Pbs_adj = value;
			}
		}

		/// <summary>
		/// These are the properties of the curr_1 block. The same 14 names repeat below with the
		/// _adj_1, _curr_2 and _adj_2 suffixes.
		/// </summary>
		public double fbeta_curr_1
		{
			get
			{
				return _fbeta_curr_1;
			}
			set
			{
				_fbeta_curr_1 = value;
			}
		}

		public double rho_l_curr_1
		{
			get
			{
				return _rho_l_curr_1;
			}
			set
			{
				_rho_l_curr_1 = value;
			}
		}

		public double x0_curr_1
		{
			get
			{
				return _x0_curr_1;
			}
			set
			{
				_x0_curr_1 = value;
			}
		}

		public double y0_curr_1
		{
			get
			{
				return _y0_curr_1;
			}
			set
			{
				_y0_curr_1 = value;
			}
		}

		public double z0_curr_1
		{
			get
			{
				return _z0_curr_1;
			}
			set
			{
				_z0_curr_1 = value;
			}
		}

		public double f_ull_l_curr_1
		{
			get
			{
				return _f_ull_l_curr_1;
			}
			set
			{
				_f_ull_l_curr_1 = value;
			}
		}

		public double l_fs_curr_1
		{
			get
			{
				return _l_fs_curr_1;
			}
			set
			{
				_l_fs_curr_1 = value;
			}
		}

		public double phi_curr_1
		{
			get
			{
				return _phi_curr_1;
			}
			set
			{
				_phi_curr_1 = value;
			}
		}

		public double f_ull_t_curr_1
		{
			get
			{
				return _f_ull_t_curr_1;
			}
			set
			{
				_f_ull_t_curr_1 = value;
			}
		}

		public double b_top_curr_1
		{
			get
			{
				return _b_top_curr_1;
			}
			set
			{
				_b_top_curr_1 = value;
			}
		}

		public double theta_curr_1
		{
			get
			{
				return _theta_curr_1;
			}
			set
			{
				_theta_curr_1 = value;
			}
		}

		public double a_x_curr_1
		{
			get
			{
				return _a_x_curr_1;
			}
			set
			{
				_a_x_curr_1 = value;
			}
		}

		public double a_y_curr_1
		{
			get
			{
				return _a_y_curr_1;
			}
			set
			{
				_a_y_curr_1 = value;
			}
		}

		public double a_z_curr_1
		{
			get
			{
				return _a_z_curr_1;
			}
			set
			{
				_a_z_curr_1 = value;
			}
		}

		/// <summary>
		/// The adj_1 properties match the curr_1 properties name for name. The two sets do not read
		/// from each other.
		/// </summary>
		public double fbeta_adj_1
		{
			get
			{
				return _fbeta_adj_1;
			}
			set
			{
				_fbeta_adj_1 = value;
			}
		}

		public double rho_l_adj_1
		{
			get
			{
				return _rho_l_adj_1;
			}
			set
			{
				_rho_l_adj_1 = value;
			}
		}

		public double x0_adj_1
		{
			get
			{
				return _x0_adj_1;
			}
			set
			{
				_x0_adj_1 = value;
			}
		}

		public double y0_adj_1
		{
			get
			{
				return _y0_adj_1;
			}
			set
			{
				_y0_adj_1 = value;
			}
		}

		public double z0_adj_1
		{
			get
			{
				return _z0_adj_1;
			}
			set
			{
				_z0_adj_1 = value;
			}
		}

		public double f_ull_l_adj_1
		{
			get
			{
				return _f_ull_l_adj_1;
			}
			set
			{
				_f_ull_l_adj_1 = value;
			}
		}

		public double l_fs_adj_1
		{
			get
			{
				return _l_fs_adj_1;
			}
			set
			{
				_l_fs_adj_1 = value;
			}
		}

		public double phi_adj_1
		{
			get
			{
				return _phi_adj_1;
			}
			set
			{
				_phi_adj_1 = value;
			}
		}

		public double f_ull_t_adj_1
		{
			get
			{
				return _f_ull_t_adj_1;
			}
			set
			{
				_f_ull_t_adj_1 = value;
			}
		}

		public double b_top_adj_1
		{
			get
			{
				return _b_top_adj_1;
			}
			set
			{
				_b_top_adj_1 = value;
			}
		}

		public double theta_adj_1
		{
			get
			{
				return _theta_adj_1;
			}
			set
			{
				_theta_adj_1 = value;
			}
		}

		public double a_x_adj_1
		{
			get
			{
				return _a_x_adj_1;
			}
			set
			{
				_a_x_adj_1 = value;
			}
		}

		public double a_y_adj_1
		{
			get
			{
				return _a_y_adj_1;
			}
			set
			{
				_a_y_adj_1 = value;
			}
		}

		public double a_z_adj_1
		{
			get
			{
				return _a_z_adj_1;
			}
			set
			{
				_a_z_adj_1 = value;
			}
		}

		/// <summary>
		/// The curr_2 properties, in the same parameter order as curr_1.
		/// </summary>
		public double fbeta_curr_2
		{
			get
			{
				return _fbeta_curr_2;
			}
			set
			{
				_fbeta_curr_2 = value;
			}
		}

		public double rho_l_curr_2
		{
			get
			{
				return _rho_l_curr_2;
			}
			set
			{
				_rho_l_curr_2 = value;
			}
		}

		public double x0_curr_2
		{
			get
			{
				return _x0_curr_2;
			}
			set
			{
				_x0_curr_2 = value;
			}
		}

		public double y0_curr_2
		{
			get
			{
				return _y0_curr_2;
			}
			set
			{
				_y0_curr_2 = value;
			}
		}

		public double z0_curr_2
		{
			get
			{
				return _z0_curr_2;
			}
			set
			{
				_z0_curr_2 = value;
			}
		}

		public double f_ull_l_curr_2
		{
			get
			{
				return _f_ull_l_curr_2;
			}
			set
			{
				_f_ull_l_curr_2 = value;
			}
		}

		public double l_fs_curr_2
		{
			get
			{
				return _l_fs_curr_2;
			}
			set
			{
				_l_fs_curr_2 = value;
			}
		}

		public double phi_curr_2
		{
			get
			{
				return _phi_curr_2;
			}
			set
			{
				_phi_curr_2 = value;
			}
		}

		public double f_ull_t_curr_2
		{
			get
			{
				return _f_ull_t_curr_2;
			}
			set
			{
				_f_ull_t_curr_2 = value;
			}
		}

		public double b_top_curr_2
		{
			get
			{
				return _b_top_curr_2;
			}
			set
			{
				_b_top_curr_2 = value;
			}
		}

		public double theta_curr_2
		{
			get
			{
				return _theta_curr_2;
			}
			set
			{
				_theta_curr_2 = value;
			}
		}

		public double a_x_curr_2
		{
			get
			{
				return _a_x_curr_2;
			}
			set
			{
				_a_x_curr_2 = value;
			}
		}

		public double a_y_curr_2
		{
			get
			{
				return _a_y_curr_2;
			}
			set
			{
				_a_y_curr_2 = value;
			}
		}

		public double a_z_curr_2
		{
			get
			{
				return _a_z_curr_2;
			}
			set
			{
				_a_z_curr_2 = value;
			}
		}

		/// <summary>
		/// The adj_2 properties, the last block before the metadata members.
		/// </summary>
		public double fbeta_adj_2
		{
			get
			{
				return _fbeta_adj_2;
			}
			set
			{
				_fbeta_adj_2 = value;
			}
		}

		public double rho_l_adj_2
		{
			get
			{
				return _rho_l_adj_2;
			}
			set
			{
				_rho_l_adj_2 = value;
			}
		}

		public double x0_adj_2
		{
			get
			{
				return _x0_adj_2;
			}
			set
			{
				_x0_adj_2 = value;
			}
		}

		public double y0_adj_2
		{
			get
			{
				return _y0_adj_2;
			}
			set
			{
				_y0_adj_2 = value;
			}
		}

		public double z0_adj_2
		{
			get
			{
				return _z0_adj_2;
			}
			set
			{
				_z0_adj_2 = value;
			}
		}

		public double f_ull_l_adj_2
		{
			get
			{
				return _f_ull_l_adj_2;
			}
			set
			{
				_f_ull_l_adj_2 = value;
			}
		}

		public double l_fs_adj_2
		{
			get
			{
				return _l_fs_adj_2;
			}
			set
			{
				_l_fs_adj_2 = value;
			}
		}

		public double phi_adj_2
		{
			get
			{
				return _phi_adj_2;
			}
			set
			{
				_phi_adj_2 = value;
			}
		}

		public double f_ull_t_adj_2
		{
			get
			{
				return _f_ull_t_adj_2;
			}
			set
			{
				_f_ull_t_adj_2 = value;
			}
		}

		public double b_top_adj_2
		{
			get
			{
				return _b_top_adj_2;
			}
			set
			{
				_b_top_adj_2 = value;
			}
		}

		public double theta_adj_2
		{
			get
			{
				return _theta_adj_2;
			}
			set
			{
				_theta_adj_2 = value;
			}
		}

		public double a_x_adj_2
		{
			get
			{
				return _a_x_adj_2;
			}
			set
			{
				_a_x_adj_2 = value;
			}
		}

		public double a_y_adj_2
		{
			get
			{
				return _a_y_adj_2;
			}
			set
			{
				_a_y_adj_2 = value;
			}
		}

		public double a_z_adj_2
		{
			get
			{
				return _a_z_adj_2;
			}
			set
			{
				_a_z_adj_2 = value;
			}
		}

		/// <summary>
		/// Reports the _isMetaDataClass flag. Unlike the data values, it is exposed through a
		/// method, so property-based readers do not see it as a column.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// Returns the stored _metaDataReference value. No member of this class reassigns it.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}

		private string _metaDataReference = "";
	}
}
