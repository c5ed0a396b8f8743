/*
 * Holds one record per row in HotSpotLoadCase: identifying strings, section dimensions and a large
 * set of double values. ListHotSpotLoadCase collects these records, casting untyped object lists
 * into the typed list and flattening it back to an object array. Besides the row and script
 * identifiers, each record carries LoadCond, LoadCase and LoadCondId strings. Nothing in the class
 * enforces that any combination of these is unique, so many records may share a RowID and hot
 * spot. Every property is an independent stored value: no property is derived from another and
 * none is range-checked.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Serializable lets runtime serializers capture all private fields; a new record starts with
	/// null strings and zero numbers.
	/// </summary>
	[Serializable]
	public class HotSpotLoadCase
	{
		#region Public Properties

		/// <summary>
		/// The identifier strings are free text: no format, null or uniqueness check is applied
		/// when they are set.
		/// </summary>
		private string _RowID;
		public string RowID { get { return _RowID; } set { _RowID = value; } }
		private string _PanelScriptID;
		public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } }
		private string _StiffenerScriptID;
		public string StiffenerScriptID { get { return _StiffenerScriptID; } set { _StiffenerScriptID = value; } }
		private string _Panel;
		public string Panel { get { return _Panel; } set { _Panel = value; } }
		private string _Stiffener;
		public string Stiffener { get { return _Stiffener; } set { _Stiffener = value; } }
		private double _XPos;
		public double XPos { get { return _XPos; } set { _XPos = value; } }
		private double _y;
		public double y { get { return _y; } set { _y = value; } }
		private double _z;
		public double z { get { return _z; } set { _z = value; } }
		private string _StiffenerType;
		public string StiffenerType { get { return _StiffenerType; } set { _StiffenerType = value; } }
		private double _StiffenerHeight;
		public double StiffenerHeight { get { return _StiffenerHeight; } set { _StiffenerHeight = value; } }
		private double _WebThickness;
		public double WebThickness { get { return _WebThickness; } set { _WebThickness = value; } }
		private double _FlangeWidth;
		public double FlangeWidth { get { return _FlangeWidth; } set { _FlangeWidth = value; } }
		private double _FlangeThickness;
		public double FlangeThickness { get { return _FlangeThickness; } set { _FlangeThickness = value; } }
		/// <summary>
		/// Stored as an int, unlike the double coordinates above, and any int is accepted.
		/// </summary>
		private int _HotSpot;
		public int HotSpot { get { return _HotSpot; } set { _HotSpot = value; } }
		/// <summary>
		/// LoadCond, LoadCase and the LoadCondId further down are three separate strings; assigning
		/// one never updates the others.
		/// </summary>
		private string _LoadCond;
		public string LoadCond { get { return _LoadCond; } set { _LoadCond = value; } }
		private string _LoadCase;
		public string LoadCase { get { return _LoadCase; } set { _LoadCase = value; } }
		private double _delta_sigma_FS_ij;
		public double delta_sigma_FS_ij { get { return _delta_sigma_FS_ij; } set { _delta_sigma_FS_ij = value; } }
		private double _f_mean_ij;
		public double f_mean_ij { get { return _f_mean_ij; } set { _f_mean_ij = value; } }
		private double _f_thick;
		public double f_thick { get { return _f_thick; } set { _f_thick = value; } }
		private double _f_warp;
		public double f_warp { get { return _f_warp; } set { _f_warp = value; } }
		private double _sigma_mCor_ij;
		public double sigma_mCor_ij { get { return _sigma_mCor_ij; } set { _sigma_mCor_ij = value; } }
		private double _sigma_max;
		public double sigma_max { get { return _sigma_max; } set { _sigma_max = value; } }
		private double _R_eEq;
		public double R_eEq { get { return _R_eEq; } set { _R_eEq = value; } }
		private double _delta_sigma_HS_ij;
		public double delta_sigma_HS_ij { get { return _delta_sigma_HS_ij; } set { _delta_sigma_HS_ij = value; } }
		private double _sigma_mean_ij;
		public double sigma_mean_ij { get { return _sigma_mean_ij; } set { _sigma_mean_ij = value; } }
		private double _sigma_GS_j;
		public double sigma_GS_j { get { return _sigma_GS_j; } set { _sigma_GS_j = value; } }
		private double _sigma_LS_j;
		public double sigma_LS_j { get { return _sigma_LS_j; } set { _sigma_LS_j = value; } }
		private double _sigma_dS_j;
		public double sigma_dS_j { get { return _sigma_dS_j; } set { _sigma_dS_j = value; } }
		private double _sigma_mLD_ij;
		public double sigma_mLD_ij { get { return _sigma_mLD_ij; } set { _sigma_mLD_ij = value; } }
		private double _sigma_mGD_ij;
		public double sigma_mGD_ij { get { return _sigma_mGD_ij; } set { _sigma_mGD_ij = value; } }
		/// <summary>
		/// The members ending in i1j and i2j come in pairs, as do the i1 and i2 moment values
		/// below. Each half is stored on its own and nothing keeps a pair consistent, so both
		/// halves must be assigned explicitly.
		/// </summary>
		private double _sigma_GD_i1j;
		public double sigma_GD_i1j { get { return _sigma_GD_i1j; } set { _sigma_GD_i1j = value; } }
		private double _sigma_GD_i2j;
		public double sigma_GD_i2j { get { return _sigma_GD_i2j; } set { _sigma_GD_i2j = value; } }
		private double _sigma_LD_i1j;
		public double sigma_LD_i1j { get { return _sigma_LD_i1j; } set { _sigma_LD_i1j = value; } }
		private double _sigma_LD_i2j;
		public double sigma_LD_i2j { get { return _sigma_LD_i2j; } set { _sigma_LD_i2j = value; } }
		private double _sigma_dD_i1j;
		public double sigma_dD_i1j { get { return _sigma_dD_i1j; } set { _sigma_dD_i1j = value; } }
		private double _sigma_dD_i2j;
		public double sigma_dD_i2j { get { return _sigma_dD_i2j; } set { _sigma_dD_i2j = value; } }
		private double _h_w1;
		public double h_w1 { get { return _h_w1; } set { _h_w1 = value; } }
		private double _h_w2;
		public double h_w2 { get { return _h_w2; } set { _h_w2 = value; } }
		private double _f_NL1;
		public double f_NL1 { get { return _f_NL1; } set { _f_NL1 = value; } }
		private double _f_NL2;
		public double f_NL2 { get { return _f_NL2; } set { _f_NL2 = value; } }
		private double _eta_W_P_W_i1j;
		public double eta_W_P_W_i1j { get { return _eta_W_P_W_i1j; } set { _eta_W_P_W_i1j = value; } }
		private double _eta_W_P_W_i2j;
		public double eta_W_P_W_i2j { get { return _eta_W_P_W_i2j; } set { _eta_W_P_W_i2j = value; } }
		private double _eta_ld_P_ld_i1j;
		public double eta_ld_P_ld_i1j { get { return _eta_ld_P_ld_i1j; } set { _eta_ld_P_ld_i1j = value; } }
		private double _eta_ld_P_ld_i2j;
		public double eta_ld_P_ld_i2j { get { return _eta_ld_P_ld_i2j; } set { _eta_ld_P_ld_i2j = value; } }
		private double _eta_bd_P_bd_i1j;
		public double eta_bd_P_bd_i1j { get { return _eta_bd_P_bd_i1j; } set { _eta_bd_P_bd_i1j = value; } }
		private double _eta_bd_P_bd_i2j;
		public double eta_bd_P_bd_i2j { get { return _eta_bd_P_bd_i2j; } set { _eta_bd_P_bd_i2j = value; } }
		private double _eta_S_P_S_j;
		public double eta_S_P_S_j { get { return _eta_S_P_S_j; } set { _eta_S_P_S_j = value; } }
		private double _eta_ls_P_ls_j;
		public double eta_ls_P_ls_j { get { return _eta_ls_P_ls_j; } set { _eta_ls_P_ls_j = value; } }
		private double _eta_bs_P_bs_j;
		public double eta_bs_P_bs_j { get { return _eta_bs_P_bs_j; } set { _eta_bs_P_bs_j = value; } }
		private double _M_wv_LC_i1;
		public double M_wv_LC_i1 { get { return _M_wv_LC_i1; } set { _M_wv_LC_i1 = value; } }
		private double _M_wv_LC_i2;
		public double M_wv_LC_i2 { get { return _M_wv_LC_i2; } set { _M_wv_LC_i2 = value; } }
		private double _M_wh_LC_i1;
		public double M_wh_LC_i1 { get { return _M_wh_LC_i1; } set { _M_wh_LC_i1 = value; } }
		private double _M_wh_LC_i2;
		public double M_wh_LC_i2 { get { return _M_wh_LC_i2; } set { _M_wh_LC_i2 = value; } }
		private double _Kd;
		public double Kd { get { return _Kd; } set { _Kd = value; } }
		private double _beta_j;
		public double beta_j { get { return _beta_j; } set { _beta_j = value; } }
		private double _M_SW;
		public double M_SW { get { return _M_SW; } set { _M_SW = value; } }
		/// <summary>
		/// Not computed from M_SW and beta_j; changing either of those leaves this value as it was
		/// last set.
		/// </summary>
		private double _M_sw_beta_j;
		public double M_sw_beta_j { get { return _M_sw_beta_j; } set { _M_sw_beta_j = value; } }
		private string _LoadCondId;
		public string LoadCondId { get { return _LoadCondId; } set { _LoadCondId = value; } }
		private double _Ti;
		public double Ti { get { return _Ti; } set { _Ti = value; } }
		/// <summary>
		/// Also stored rather than computed. After setting Ti to 2 and delta_sigma_FS_ij to 10 on a
		/// new record, the getter still returns 0 until this property is assigned.
		/// </summary>
		private double _deltaFS3dividedTi;
		public double deltaFS3dividedTi { get { return _deltaFS3dividedTi; } set { _deltaFS3dividedTi = value; } }

		#endregion

		/// <summary>
		/// Always false: the field is private, initialised to false and never written inside the
		/// class.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns the initial value of _metaDataReference; no code in the class changes it.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		private string _metaDataReference = "";
		private bool _isMetaDataClass = false;
	}

	public class ListHotSpotLoadCase : List<HotSpotLoadCase>
	{
		/// <summary>
		/// _addLock is taken only here. Plain Add and AddObjectList bypass it, so concurrent use
		/// must go through this method. A wrongly typed object throws InvalidCastException before
		/// anything is added.
		/// </summary>
		public void AddLocked(Object objEntry)
		{
			lock (_addLock)
			{
				this.Add((HotSpotLoadCase)objEntry);
			}
		}

		// The static function for converting an 
		// Object List to a typed List
		static public ListHotSpotLoadCase FromObjectList(List<Object> objectList)
		{
			// A new list is built, so the source list is untouched. A null source makes the
			// foreach throw, and a bad element aborts the whole conversion.
			ListHotSpotLoadCase typeList = new ListHotSpotLoadCase();
			foreach (Object o in objectList)
			{
				typeList.Add((HotSpotLoadCase)o);
			}
			return typeList;
		}

		// Normal (non static) version of the above function
		public void AddObjectList(List<Object> objectList)
		{
			// Adds in source order with no locking; if a cast fails midway, the elements already
			// cast stay in this list.
			foreach (Object o in objectList)
			{
				this.Add((HotSpotLoadCase)o);
			}
		}

		// The static function for converting an 
		// typed List to an object array
		static public Object[] ToObjectArray(List<HotSpotLoadCase> typeList)
		{
			// The array length equals Count, so an empty list gives an empty array. Slot i holds
			// the same reference as typeList[i]; for example, two records give a two-slot array in
			// the same order.
			Object[] objArray = new Object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				Object o = typeList[i];
				objArray[i] = o;
			}
			return objArray;
		}

		// Normal (non static) version of the above function
		public Object[] ToObjectArray() { return ListHotSpotLoadCase.ToObjectArray(this); }

		/// <summary>
		/// Private and never handed out, so code outside the list cannot lock on it. Each list
		/// instance gets its own lock object.
		/// </summary>
		private Object _addLock = new Object();
	}
}
