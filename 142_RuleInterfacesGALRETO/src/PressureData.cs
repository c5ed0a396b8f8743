/*
 * Holds one panel's calculated pressure results as a serializable record, plus a list type that
 * moves those records to and from untyped object collections. PressureData is a flat set of public
 * get/set properties over private fields, with no computation or validation, and the attributes
 * only describe each value to whatever displays or stores it. Most values come in mirrored groups,
 * indexed 1 and 2 and split into _curr and _adj variants, and no member links one group to
 * another. ListPressureData is a List<PressureData> that casts each incoming object to
 * PressureData on the way in and hands out plain object references on the way out. Only AddLocked
 * takes the list's lock.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.HullModel;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// This DataItem contains all pressure data that has been calculated for each panel in the model.
	/// The number of left and right sided pressures is dependent on the type of panel
	///
	/// Last change of this description: 26-Apr-2013
	/// </summary>
	[DataClass("Pressure Data", "All pressure data", DataItemEnum.ScriptResult)]
	[Serializable]
	public partial class PressureData
	{
		/// <summary>
		/// RowID is stored exactly as assigned, with no generation or uniqueness check, so
		/// duplicate or null IDs are kept. DefaultValue("") is metadata only, so a newly
		/// constructed instance holds null here, not the empty string, until something assigns it.
		/// </summary>
		[PropertyInfo("RowID", "RowID")]
		[DefaultValue("")]
		public string RowID
		{
			get { return _RowID; }
			set { _RowID = value; }
		}
		private string _RowID;

		/// <summary>
		/// ReadOnly(true) from System.ComponentModel only marks the property as read-only for
		/// designers and property grids. The setter is still public, so code can assign
		/// PanelScriptID like any other property.
		/// </summary>
		[PropertyInfo("PanelScriptID", "PanelScriptID")]
		[ReadOnly(true)]
		[DefaultValue("")]
		public string PanelScriptID
		{
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		private string _PanelScriptID;

		[PropertyInfo("StiffenerScriptID", "StiffenerScriptID")]
		[DefaultValue("")]
		public string StiffenerScriptID
		{
			get { return _StiffenerScriptID; }
			set { _StiffenerScriptID = value; }
		}
		private string _StiffenerScriptID;

		[PropertyInfo("Panel", "Panel")]
		[ReadOnly(true)]
		[DefaultValue("")]
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}
		private string _Panel;

		[PropertyInfo("Stiffener", "Stiffener")]
		[DefaultValue("")]
		public string Stiffener
		{
			get { return _Stiffener; }
			set { _Stiffener = value; }
		}
		private string _Stiffener;

		/// <summary>
		/// This property is named XPos but displays as "x", while y and z below use the same name
		/// for both. Any lookup must use the display name or the property name consistently.
		/// </summary>
		[PropertyInfo("x", "x")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		private double _XPos;

		[PropertyInfo("y", "y")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double y
		{
			get { return _y; }
			set { _y = value; }
		}
		private double _y;

		[PropertyInfo("z", "z")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double z
		{
			get { return _z; }
			set { _z = value; }
		}
		private double _z;

		/// <summary>
		/// The CLR zero-initialises the field and DefaultValue(0) matches that, so an instance
		/// whose HotSpot was never set cannot be told apart from one that was set to 0.
		/// </summary>
		[PropertyInfo("Hot Spot", "Hot Spot")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public int HotSpot
		{
			get { return _HotSpot; }
			set { _HotSpot = value; }
		}
		private int _HotSpot;

		/// <summary>
		/// LoadCond and LoadCase are independent strings. Nothing in the class ties a load case to
		/// a load condition, so any pairing between them is whatever the producer assigned.
		/// </summary>
		[PropertyInfo("LoadCond", "LoadCond")]
		[DefaultValue("")]
		public string LoadCond
		{
			get { return _LoadCond; }
			set { _LoadCond = value; }
		}
		private string _LoadCond;

		[PropertyInfo("LoadCase", "LoadCase")]
		[ReadOnly(true)]
		[DefaultValue("")]
		public string LoadCase
		{
			get { return _LoadCase; }
			set { _LoadCase = value; }
		}
		private string _LoadCase;

		/// <summary>
		/// Each pressure kind is stored as a pair indexed 1 and 2 (i1j and i2j). The two members of
		/// a pair are separate fields with no shared logic, and the same 1/2 split continues
		/// through the _curr/_adj values and the parameter blocks further down.
		/// </summary>
		[PropertyInfo("eta_ld_P_ld_i1j", "eta_ld_P_ld_i1j")]
		[DefaultValue(0)]
		public double eta_ld_P_ld_i1j
		{
			get { return _eta_ld_P_ld_i1j; }
			set { _eta_ld_P_ld_i1j = value; }
		}
		private double _eta_ld_P_ld_i1j;

		[PropertyInfo("eta_ld_P_ld_i2j", "eta_ld_P_ld_i2j")]
		[DefaultValue(0)]
		public double eta_ld_P_ld_i2j
		{
			get { return _eta_ld_P_ld_i2j; }
			set { _eta_ld_P_ld_i2j = value; }
		}
		private double _eta_ld_P_ld_i2j;

		/// <summary>
		/// Each Pld value has a _curr and an _adj member. The class does not derive either one from
		/// the other or from the eta_ld values above, so the producer must set all of them. For
		/// example, assigning Pld1_curr = 12.5 leaves Pld1_adj at 0.
		/// </summary>
		[PropertyInfo("Pld1_curr", "Pld1_curr")]
		[DefaultValue(0)]
		public double Pld1_curr
		{
			get { return _Pld1_curr; }
			set { _Pld1_curr = value; }
		}
		private double _Pld1_curr;

		[PropertyInfo("Pld1_adj", "Pld1_adj")]
		[DefaultValue(0)]
		public double Pld1_adj
		{
			get { return _Pld1_adj; }
			set { _Pld1_adj = value; }
		}
		private double _Pld1_adj;

		[PropertyInfo("Pld2_curr", "Pld2_curr")]
		[DefaultValue(0)]
		public double Pld2_curr
		{
			get { return _Pld2_curr; }
			set { _Pld2_curr = value; }
		}
		private double _Pld2_curr;

		[PropertyInfo("Pld2_adj", "Pld2_adj")]
		[DefaultValue(0)]
		public double Pld2_adj
		{
			get { return _Pld2_adj; }
			set { _Pld2_adj = value; }
		}
		private double _Pld2_adj;

		/// <summary>
		/// The W group repeats the ld layout: two eta values followed by 1/2 values, each in _curr
		/// and _adj form. Setting a value in one group changes nothing in the others.
		/// </summary>
		[PropertyInfo("eta_W_P_W_i1j", "eta_W_P_W_i1j")]
		[DefaultValue(0)]
		public double eta_W_P_W_i1j
		{
			get { return _eta_W_P_W_i1j; }
			set { _eta_W_P_W_i1j = value; }
		}
		private double _eta_W_P_W_i1j;

		[PropertyInfo("eta_W_P_W_i2j", "eta_W_P_W_i2j")]
		[DefaultValue(0)]
		public double eta_W_P_W_i2j
		{
			get { return _eta_W_P_W_i2j; }
			set { _eta_W_P_W_i2j = value; }
		}
		private double _eta_W_P_W_i2j;

		[PropertyInfo("PW1_curr", "PW1_curr")]
		[DefaultValue(0)]
		public double PW1_curr
		{
			get { return _PW1_curr; }
			set { _PW1_curr = value; }
		}
		private double _PW1_curr;

		[PropertyInfo("PW1_adj", "PW1_adj")]
		[DefaultValue(0)]
		public double PW1_adj
		{
			get { return _PW1_adj; }
			set { _PW1_adj = value; }
		}
		private double _PW1_adj;

		[PropertyInfo("PW2_curr", "PW2_curr")]
		[DefaultValue(0)]
		public double PW2_curr
		{
			get { return _PW2_curr; }
			set { _PW2_curr = value; }
		}
		private double _PW2_curr;

		[PropertyInfo("PW2_adj", "PW2_adj")]
		[DefaultValue(0)]
		public double PW2_adj
		{
			get { return _PW2_adj; }
			set { _PW2_adj = value; }
		}
		private double _PW2_adj;

		/// <summary>
		/// The bd group is the third copy of that same layout. A field added to one group has to be
		/// added to each group by hand, because nothing here generates or checks the parallel
		/// members.
		/// </summary>
		[PropertyInfo("eta_bd_P_bd_i1j", "eta_bd_P_bd_i1j")]
		[DefaultValue(0)]
		public double eta_bd_P_bd_i1j
		{
			get { return _eta_bd_P_bd_i1j; }
			set { _eta_bd_P_bd_i1j = value; }
		}
		private double _eta_bd_P_bd_i1j;

		[PropertyInfo("eta_bd_P_bd_i2j", "eta_bd_P_bd_i2j")]
		[DefaultValue(0)]
		public double eta_bd_P_bd_i2j
		{
			get { return _eta_bd_P_bd_i2j; }
			set { _eta_bd_P_bd_i2j = value; }
		}
		private double _eta_bd_P_bd_i2j;

		[PropertyInfo("Pbd1_curr", "Pbd1_curr")]
		[DefaultValue(0)]
		public double Pbd1_curr
		{
			get { return _Pbd1_curr; }
			set { _Pbd1_curr = value; }
		}
		private double _Pbd1_curr;

		[PropertyInfo("Pbd1_adj", "Pbd1_adj")]
		[DefaultValue(0)]
		public double Pbd1_adj
		{
			get { return _Pbd1_adj; }
			set { _Pbd1_adj = value; }
		}
		private double _Pbd1_adj;

		[PropertyInfo("Pbd2_curr", "Pbd2_curr")]
		[DefaultValue(0)]
		public double Pbd2_curr
		{
			get { return _Pbd2_curr; }
			set { _Pbd2_curr = value; }
		}
		private double _Pbd2_curr;

		[PropertyInfo("Pbd2_adj", "Pbd2_adj")]
		[DefaultValue(0)]
		public double Pbd2_adj
		{
			get { return _Pbd2_adj; }
			set { _Pbd2_adj = value; }
		}
		private double _Pbd2_adj;

		/// <summary>
		/// PS, Pls and Pbs differ from the groups above. Each has a single _curr/_adj pair and no
		/// 1/2 index, so there are no separate side-1 and side-2 values for them.
		/// </summary>
		[PropertyInfo("PS_curr", "PS_curr")]
		[DefaultValue(0)]
		public double PS_curr
		{
			get { return _PS_curr; }
			set { _PS_curr = value; }
		}
		private double _PS_curr;

		[PropertyInfo("PS_adj", "PS_adj")]
		[DefaultValue(0)]
		public double PS_adj
		{
			get { return _PS_adj; }
			set { _PS_adj = value; }
		}
		private double _PS_adj;

		[PropertyInfo("Pls_curr", "Pls_curr")]
		[DefaultValue(0)]
		public double Pls_curr
		{
			get { return _Pls_curr; }
			set { _Pls_curr = value; }
		}
		private double _Pls_curr;

		[PropertyInfo("Pls_adj", "Pls_adj")]
		[DefaultValue(0)]
		public double Pls_adj
		{
			get { return _Pls_adj; }
			set { _Pls_adj = value; }
		}
		private double _Pls_adj;

		[PropertyInfo("Pbs_curr", "Pbs_curr")]
		[DefaultValue(0)]
		public double Pbs_curr
		{
			get { return _Pbs_curr; }
			set { _Pbs_curr = value; }
		}
		private double _Pbs_curr;

		[PropertyInfo("Pbs_adj", "Pbs_adj")]
		[DefaultValue(0)]
		public double Pbs_adj
		{
			get { return _Pbs_adj; }
			set { _Pbs_adj = value; }
		}
		private double _Pbs_adj;

		/// <summary>
		/// The parameter blocks start here. This _curr_1 block holds fourteen doubles (fbeta,
		/// rho_l, x0, y0, z0, f_ull_l, l_fs, phi, f_ull_t, b_top, theta, a_x, a_y, a_z). The same
		/// fourteen names repeat with the _adj_1, _curr_2 and _adj_2 suffixes, fifty-six properties
		/// in all.
		/// </summary>
		[PropertyInfo("fbeta_curr_1", "fbeta_curr_1")]
		[DefaultValue(0)]
		public double fbeta_curr_1
		{
			get { return _fbeta_curr_1; }
			set { _fbeta_curr_1 = value; }
		}
		private double _fbeta_curr_1;

		[PropertyInfo("rho_l_curr_1", "rho_l_curr_1")]
		[DefaultValue(0)]
		public double rho_l_curr_1
		{
			get { return _rho_l_curr_1; }
			set { _rho_l_curr_1 = value; }
		}
		private double _rho_l_curr_1;

		[PropertyInfo("x0_curr_1", "x0_curr_1")]
		[DefaultValue(0)]
		public double x0_curr_1
		{
			get { return _x0_curr_1; }
			set { _x0_curr_1 = value; }
		}
		private double _x0_curr_1;

		[PropertyInfo("y0_curr_1", "y0_curr_1")]
		[DefaultValue(0)]
		public double y0_curr_1
		{
			get { return _y0_curr_1; }
			set { _y0_curr_1 = value; }
		}
		private double _y0_curr_1;

		[PropertyInfo("z0_curr_1", "z0_curr_1")]
		[DefaultValue(0)]
		public double z0_curr_1
		{
			get { return _z0_curr_1; }
			set { _z0_curr_1 = value; }
		}
		private double _z0_curr_1;

		[PropertyInfo("f_ull_l_curr_1", "f_ull_l_curr_1")]
		[DefaultValue(0)]
		public double f_ull_l_curr_1
		{
			get { return _f_ull_l_curr_1; }
			set { _f_ull_l_curr_1 = value; }
		}
		private double _f_ull_l_curr_1;

		[PropertyInfo("l_fs_curr_1", "l_fs_curr_1")]
		[DefaultValue(0)]
		public double l_fs_curr_1
		{
			get { return _l_fs_curr_1; }
			set { _l_fs_curr_1 = value; }
		}
		private double _l_fs_curr_1;

		[PropertyInfo("phi_curr_1", "phi_curr_1")]
		[DefaultValue(0)]
		public double phi_curr_1
		{
			get { return _phi_curr_1; }
			set { _phi_curr_1 = value; }
		}
		private double _phi_curr_1;

		[PropertyInfo("f_ull_t_curr_1", "f_ull_t_curr_1")]
		[DefaultValue(0)]
		public double f_ull_t_curr_1
		{
			get { return _f_ull_t_curr_1; }
			set { _f_ull_t_curr_1 = value; }
		}
		private double _f_ull_t_curr_1;

		[PropertyInfo("b_top_curr_1", "b_top_curr_1")]
		[DefaultValue(0)]
		public double b_top_curr_1
		{
			get { return _b_top_curr_1; }
			set { _b_top_curr_1 = value; }
		}
		private double _b_top_curr_1;

		[PropertyInfo("theta_curr_1", "theta_curr_1")]
		[DefaultValue(0)]
		public double theta_curr_1
		{
			get { return _theta_curr_1; }
			set { _theta_curr_1 = value; }
		}
		private double _theta_curr_1;

		[PropertyInfo("a_x_curr_1", "a_x_curr_1")]
		[DefaultValue(0)]
		public double a_x_curr_1
		{
			get { return _a_x_curr_1; }
			set { _a_x_curr_1 = value; }
		}
		private double _a_x_curr_1;

		[PropertyInfo("a_y_curr_1", "a_y_curr_1")]
		[DefaultValue(0)]
		public double a_y_curr_1
		{
			get { return _a_y_curr_1; }
			set { _a_y_curr_1 = value; }
		}
		private double _a_y_curr_1;

		[PropertyInfo("a_z_curr_1", "a_z_curr_1")]
		[DefaultValue(0)]
		public double a_z_curr_1
		{
			get { return _a_z_curr_1; }
			set { _a_z_curr_1 = value; }
		}
		private double _a_z_curr_1;

		/// <summary>
		/// The _adj_1 block mirrors _curr_1 member for member. No property reads across blocks, so
		/// a value here is never kept in step with its _curr_1 counterpart automatically.
		/// </summary>
		[PropertyInfo("fbeta_adj_1", "fbeta_adj_1")]
		[DefaultValue(0)]
		public double fbeta_adj_1
		{
			get { return _fbeta_adj_1; }
			set { _fbeta_adj_1 = value; }
		}
		private double _fbeta_adj_1;

		[PropertyInfo("rho_l_adj_1", "rho_l_adj_1")]
		[DefaultValue(0)]
		public double rho_l_adj_1
		{
			get { return _rho_l_adj_1; }
			set { _rho_l_adj_1 = value; }
		}
		private double _rho_l_adj_1;

		[PropertyInfo("x0_adj_1", "x0_adj_1")]
		[DefaultValue(0)]
		public double x0_adj_1
		{
			get { return _x0_adj_1; }
			set { _x0_adj_1 = value; }
		}
		private double _x0_adj_1;

		[PropertyInfo("y0_adj_1", "y0_adj_1")]
		[DefaultValue(0)]
		public double y0_adj_1
		{
			get { return _y0_adj_1; }
			set { _y0_adj_1 = value; }
		}
		private double _y0_adj_1;

		[PropertyInfo("z0_adj_1", "z0_adj_1")]
		[DefaultValue(0)]
		public double z0_adj_1
		{
			get { return _z0_adj_1; }
			set { _z0_adj_1 = value; }
		}
		private double _z0_adj_1;

		[PropertyInfo("f_ull_l_adj_1", "f_ull_l_adj_1")]
		[DefaultValue(0)]
		public double f_ull_l_adj_1
		{
			get { return _f_ull_l_adj_1; }
			set { _f_ull_l_adj_1 = value; }
		}
		private double _f_ull_l_adj_1;

		[PropertyInfo("l_fs_adj_1", "l_fs_adj_1")]
		[DefaultValue(0)]
		public double l_fs_adj_1
		{
			get { return _l_fs_adj_1; }
			set { _l_fs_adj_1 = value; }
		}
		private double _l_fs_adj_1;

		[PropertyInfo("phi_adj_1", "phi_adj_1")]
		[DefaultValue(0)]
		public double phi_adj_1
		{
			get { return _phi_adj_1; }
			set { _phi_adj_1 = value; }
		}
		private double _phi_adj_1;

		[PropertyInfo("f_ull_t_adj_1", "f_ull_t_adj_1")]
		[DefaultValue(0)]
		public double f_ull_t_adj_1
		{
			get { return _f_ull_t_adj_1; }
			set { _f_ull_t_adj_1 = value; }
		}
		private double _f_ull_t_adj_1;

		[PropertyInfo("b_top_adj_1", "b_top_adj_1")]
		[DefaultValue(0)]
		public double b_top_adj_1
		{
			get { return _b_top_adj_1; }
			set { _b_top_adj_1 = value; }
		}
		private double _b_top_adj_1;

		[PropertyInfo("theta_adj_1", "theta_adj_1")]
		[DefaultValue(0)]
		public double theta_adj_1
		{
			get { return _theta_adj_1; }
			set { _theta_adj_1 = value; }
		}
		private double _theta_adj_1;

		[PropertyInfo("a_x_adj_1", "a_x_adj_1")]
		[DefaultValue(0)]
		public double a_x_adj_1
		{
			get { return _a_x_adj_1; }
			set { _a_x_adj_1 = value; }
		}
		private double _a_x_adj_1;

		[PropertyInfo("a_y_adj_1", "a_y_adj_1")]
		[DefaultValue(0)]
		public double a_y_adj_1
		{
			get { return _a_y_adj_1; }
			set { _a_y_adj_1 = value; }
		}
		private double _a_y_adj_1;

		[PropertyInfo("a_z_adj_1", "a_z_adj_1")]
		[DefaultValue(0)]
		public double a_z_adj_1
		{
			get { return _a_z_adj_1; }
			set { _a_z_adj_1 = value; }
		}
		private double _a_z_adj_1;

		/// <summary>
		/// The _curr_2 block repeats the same fourteen parameters for index 2. It is independent of
		/// the index-1 blocks, so a producer filling only index 1 leaves every value here at 0.
		/// </summary>
		[PropertyInfo("fbeta_curr_2", "fbeta_curr_2")]
		[DefaultValue(0)]
		public double fbeta_curr_2
		{
			get { return _fbeta_curr_2; }
			set { _fbeta_curr_2 = value; }
		}
		private double _fbeta_curr_2;

		[PropertyInfo("rho_l_curr_2", "rho_l_curr_2")]
		[DefaultValue(0)]
		public double rho_l_curr_2
		{
			get { return _rho_l_curr_2; }
			set { _rho_l_curr_2 = value; }
		}
		private double _rho_l_curr_2;

		[PropertyInfo("x0_curr_2", "x0_curr_2")]
		[DefaultValue(0)]
		public double x0_curr_2
		{
			get { return _x0_curr_2; }
			set { _x0_curr_2 = value; }
		}
		private double _x0_curr_2;

		[PropertyInfo("y0_curr_2", "y0_curr_2")]
		[DefaultValue(0)]
		public double y0_curr_2
		{
			get { return _y0_curr_2; }
			set { _y0_curr_2 = value; }
		}
		private double _y0_curr_2;

		[PropertyInfo("z0_curr_2", "z0_curr_2")]
		[DefaultValue(0)]
		public double z0_curr_2
		{
			get { return _z0_curr_2; }
			set { _z0_curr_2 = value; }
		}
		private double _z0_curr_2;

		[PropertyInfo("f_ull_l_curr_2", "f_ull_l_curr_2")]
		[DefaultValue(0)]
		public double f_ull_l_curr_2
		{
			get { return _f_ull_l_curr_2; }
			set { _f_ull_l_curr_2 = value; }
		}
		private double _f_ull_l_curr_2;

		[PropertyInfo("l_fs_curr_2", "l_fs_curr_2")]
		[DefaultValue(0)]
		public double l_fs_curr_2
		{
			get { return _l_fs_curr_2; }
			set { _l_fs_curr_2 = value; }
		}
		private double _l_fs_curr_2;

		[PropertyInfo("phi_curr_2", "phi_curr_2")]
		[DefaultValue(0)]
		public double phi_curr_2
		{
			get { return _phi_curr_2; }
			set { _phi_curr_2 = value; }
		}
		private double _phi_curr_2;

		[PropertyInfo("f_ull_t_curr_2", "f_ull_t_curr_2")]
		[DefaultValue(0)]
		public double f_ull_t_curr_2
		{
			get { return _f_ull_t_curr_2; }
			set { _f_ull_t_curr_2 = value; }
		}
		private double _f_ull_t_curr_2;

		[PropertyInfo("b_top_curr_2", "b_top_curr_2")]
		[DefaultValue(0)]
		public double b_top_curr_2
		{
			get { return _b_top_curr_2; }
			set { _b_top_curr_2 = value; }
		}
		private double _b_top_curr_2;

		[PropertyInfo("theta_curr_2", "theta_curr_2")]
		[DefaultValue(0)]
		public double theta_curr_2
		{
			get { return _theta_curr_2; }
			set { _theta_curr_2 = value; }
		}
		private double _theta_curr_2;

		[PropertyInfo("a_x_curr_2", "a_x_curr_2")]
		[DefaultValue(0)]
		public double a_x_curr_2
		{
			get { return _a_x_curr_2; }
			set { _a_x_curr_2 = value; }
		}
		private double _a_x_curr_2;

		[PropertyInfo("a_y_curr_2", "a_y_curr_2")]
		[DefaultValue(0)]
		public double a_y_curr_2
		{
			get { return _a_y_curr_2; }
			set { _a_y_curr_2 = value; }
		}
		private double _a_y_curr_2;

		[PropertyInfo("a_z_curr_2", "a_z_curr_2")]
		[DefaultValue(0)]
		public double a_z_curr_2
		{
			get { return _a_z_curr_2; }
			set { _a_z_curr_2 = value; }
		}
		private double _a_z_curr_2;

		/// <summary>
		/// The _adj_2 block is the last of the four and ends with a_z_adj_2, the final data
		/// property. A new parameter has to be added to all four blocks to keep them parallel.
		/// </summary>
		[PropertyInfo("fbeta_adj_2", "fbeta_adj_2")]
		[DefaultValue(0)]
		public double fbeta_adj_2
		{
			get { return _fbeta_adj_2; }
			set { _fbeta_adj_2 = value; }
		}
		private double _fbeta_adj_2;

		[PropertyInfo("rho_l_adj_2", "rho_l_adj_2")]
		[DefaultValue(0)]
		public double rho_l_adj_2
		{
			get { return _rho_l_adj_2; }
			set { _rho_l_adj_2 = value; }
		}
		private double _rho_l_adj_2;

		[PropertyInfo("x0_adj_2", "x0_adj_2")]
		[DefaultValue(0)]
		public double x0_adj_2
		{
			get { return _x0_adj_2; }
			set { _x0_adj_2 = value; }
		}
		private double _x0_adj_2;

		[PropertyInfo("y0_adj_2", "y0_adj_2")]
		[DefaultValue(0)]
		public double y0_adj_2
		{
			get { return _y0_adj_2; }
			set { _y0_adj_2 = value; }
		}
		private double _y0_adj_2;

		[PropertyInfo("z0_adj_2", "z0_adj_2")]
		[DefaultValue(0)]
		public double z0_adj_2
		{
			get { return _z0_adj_2; }
			set { _z0_adj_2 = value; }
		}
		private double _z0_adj_2;

		[PropertyInfo("f_ull_l_adj_2", "f_ull_l_adj_2")]
		[DefaultValue(0)]
		public double f_ull_l_adj_2
		{
			get { return _f_ull_l_adj_2; }
			set { _f_ull_l_adj_2 = value; }
		}
		private double _f_ull_l_adj_2;

		[PropertyInfo("l_fs_adj_2", "l_fs_adj_2")]
		[DefaultValue(0)]
		public double l_fs_adj_2
		{
			get { return _l_fs_adj_2; }
			set { _l_fs_adj_2 = value; }
		}
		private double _l_fs_adj_2;

		[PropertyInfo("phi_adj_2", "phi_adj_2")]
		[DefaultValue(0)]
		public double phi_adj_2
		{
			get { return _phi_adj_2; }
			set { _phi_adj_2 = value; }
		}
		private double _phi_adj_2;

		[PropertyInfo("f_ull_t_adj_2", "f_ull_t_adj_2")]
		[DefaultValue(0)]
		public double f_ull_t_adj_2
		{
			get { return _f_ull_t_adj_2; }
			set { _f_ull_t_adj_2 = value; }
		}
		private double _f_ull_t_adj_2;

		[PropertyInfo("b_top_adj_2", "b_top_adj_2")]
		[DefaultValue(0)]
		public double b_top_adj_2
		{
			get { return _b_top_adj_2; }
			set { _b_top_adj_2 = value; }
		}
		private double _b_top_adj_2;

		[PropertyInfo("theta_adj_2", "theta_adj_2")]
		[DefaultValue(0)]
		public double theta_adj_2
		{
			get { return _theta_adj_2; }
			set { _theta_adj_2 = value; }
		}
		private double _theta_adj_2;

		[PropertyInfo("a_x_adj_2", "a_x_adj_2")]
		[DefaultValue(0)]
		public double a_x_adj_2
		{
			get { return _a_x_adj_2; }
			set { _a_x_adj_2 = value; }
		}
		private double _a_x_adj_2;

		[PropertyInfo("a_y_adj_2", "a_y_adj_2")]
		[DefaultValue(0)]
		public double a_y_adj_2
		{
			get { return _a_y_adj_2; }
			set { _a_y_adj_2 = value; }
		}
		private double _a_y_adj_2;

		[PropertyInfo("a_z_adj_2", "a_z_adj_2")]
		[DefaultValue(0)]
		public double a_z_adj_2
		{
			get { return _a_z_adj_2; }
			set { _a_z_adj_2 = value; }
		}
		private double _a_z_adj_2;

		/// <summary> Returns true of this dataitem is a metadata object. </summary>
		public bool IsMetaDataClass()
		{
			// Returns the _isMetaDataClass flag, which is initialised to false and never assigned
			// anywhere in this class, so ordinary result records report false.
			return _isMetaDataClass;
		}

		/// <summary>
		/// Returns comment about data items used by the result object.
		/// </summary>
		public string GetMetaDataReference()
		{
			// Returns _metaDataReference, which is initialised to an empty string and never
			// reassigned in this class. Callers therefore get "" rather than null.
			return _metaDataReference;
		}
		/// <summary>
		/// These two fields are initialised inline, so every instance, however it is constructed,
		/// starts with the same reference text and flag value.
		/// </summary>
		private string _metaDataReference = "";
		/// <summary>
		/// Only IsMetaDataClass reads this flag.
		/// </summary>
		private bool _isMetaDataClass = false;
	}


	/// <summary>A datatype holding multiple results of class PressureData as a list. </summary>
	/// <remarks>Generated by MetaGenerator.</remarks>
	public partial class ListPressureData : List<PressureData>
	{
		/// <summary> Add an entry to the list in a thread safe manner.
		/// </summary>
		/// <param name="objEntry">Entry to add.</param>
		public void AddLocked(object objEntry)
		{
			// _addLock is private and belongs to this list instance, so two different lists never
			// block each other. The lock serializes only concurrent AddLocked calls on the same
			// list. Add, AddObjectList, FromObjectList and reads do not take it, so they are not
			// ordered against AddLocked calls running on other threads.
			lock (_addLock)
			{
				// An entry that is not a PressureData throws InvalidCastException inside the lock,
				// and the lock statement releases the lock as the exception leaves. A null entry
				// passes the cast and is stored as a null element.
				Add((PressureData) objEntry);
			}
		}

		/// <summary>Create a list of this type from a list of generic objects. </summary>
		/// <param name="objectList">The list of objects.</param>
		/// <returns>The new list of this type.</returns>
		/// <remarks>This is needed when accessing the casted values in a rule script.</remarks>
		public static ListPressureData FromObjectList(List<object> objectList)
		{
			// A new list is built and filled, and the input list is only read, never modified.
			ListPressureData typeList = new ListPressureData();
			// A null objectList throws NullReferenceException when enumeration starts. An empty
			// list returns an empty ListPressureData, not null.
			foreach(object elem in objectList)
			{
				// If any element fails the cast, the exception propagates and the partly filled
				// list is discarded. For example, given [a, b, "x"], the third element throws and
				// the caller receives no list.
				typeList.Add((PressureData) elem);
			}
			return typeList;
		}

		/// <summary>Append the list with a list of generic objects. </summary>
		/// <param name="objectList">The list of objects.</param>
		/// <remarks>This is needed when accessing the casted values in a rule script.</remarks>
		public void AddObjectList(List<object> objectList)
		{
			// Unlike FromObjectList, this appends into the current list, so elements already in it
			// are kept. A cast failure partway leaves the earlier elements added: appending [a, b,
			// "x"] to a list of 5 leaves 7 entries and then throws.
			foreach(object elem in objectList)
			{
				// Each element goes through the ordinary unlocked Add, so this method uses none of
				// the synchronization that AddLocked provides.
				Add((PressureData) elem);
			}
		}

		/// <summary>Create an array of generic objects from a list of this custom type.</summary>
		/// <param name="typeList">The object list.</param>
		/// <returns>The object array.</returns>
		/// <remarks>This method is used when assigning list of this type to a generic element of the result holder.</remarks>
		public static object[] ToObjectArray(List<PressureData> typeList)
		{
			// The array is sized once from Count. An empty list yields a zero-length array rather
			// than null, and a null typeList throws NullReferenceException here.
			object[] objList = new object[typeList.Count];
			// Indexing by position keeps the list order, so objList[i] always corresponds to
			// typeList[i].
			for(int i=0; i<typeList.Count; i++)
			{
				PressureData elem = typeList[i];
				// Because PressureData is a class, this copies references, not records. Changes
				// made through the array are visible through the list. For example, a list of
				// three entries gives an array of length 3 holding the same three objects.
				objList[i] = (object) elem;
			}
			return objList;
		}

		/// <summary>Create an array of generic objects from this list.</summary>
		/// <returns>The object array.</returns>
		/// <remarks>This method is used when assigning do default methods. The result holder elements are typed. </remarks>
		public object[] ToObjectArray()
		{
			// Passes this list as its base List<PressureData> to the static overload, so both
			// ToObjectArray paths share the one copy loop above and return the same result.
			return ToObjectArray((List<PressureData>) this);
		}

		/// <summary>
		/// The lock object is created inline with each list, so every construction path gets its
		/// own. It is never exposed, so outside code cannot lock on it or contend for it.
		/// </summary>
		private object _addLock = new Object();
	}

}
