/*
 * Holds one serializable record of mostly double values, together with an integer StiffenerType, a
 * boolean bMidspanTrippingBracket and an integer n_hinges, plus a typed list of such records. The
 * record only stores what callers assign and derives nothing. The list turns untyped object lists
 * into typed entries by casting and returns entries as object arrays in list order. Its lock
 * guards only AddLocked.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
#region [ LSM_props ]

[Serializable]
public class LSM_props
{
	#region ** Member Variables  **************************************************

	/// <summary>
	/// Stored as an int, so the class accepts any value; which numbers are meaningful is decided by
	/// the code that reads it.
	/// </summary>
	private int _StiffenerType = 0;
	private double _Lenght = 0;
	private double _Spacing = 0;
	private double _h_stf = 0;
	private double _tp = 0;
	private double _fi_w = 0;
	private double _l_shr = 0;
	/// <summary>
	/// Defaults to false, so a record that never has bMidspanTrippingBracket assigned reads as
	/// false.
	/// </summary>
	private bool _bMidspanTrippingBracket = false;
	private double _tw_gr = 0;
	private double _bf_gr = 0;
	private double _tf_gr = 0;
	private double _de_gr = 0;
	private double _tc_pl = 0;
	private double _tc_st = 0;
	/// <summary>
	/// An integer count starting at 0; nothing here rejects negative values.
	/// </summary>
	private int _n_hinges = 0;
	private double _fb = 0;
	private double _b_eff = 0;
	private double _Ashr = 0;
	private double _d_shr = 0;
	private double _Ashr_pl = 0;
	private double _Z_el = 0;
	private double _Z_pl = 0;
	#endregion ** Member Variables  **************************************************

	#region ** public Interface  **************************************************

	public int StiffenerType { get { return _StiffenerType; } set { _StiffenerType = value; } }
	public double Lenght { get { return _Lenght; } set { _Lenght = value; } }
	public double Spacing { get { return _Spacing; } set { _Spacing = value; } }
	public double h_stf { get { return _h_stf; } set { _h_stf = value; } }
	public double tp { get { return _tp; } set { _tp = value; } }
	public double fi_w { get { return _fi_w; } set { _fi_w = value; } }
	public double l_shr { get { return _l_shr; } set { _l_shr = value; } }
	public bool bMidspanTrippingBracket { get { return _bMidspanTrippingBracket; } set { _bMidspanTrippingBracket = value; } }
	public double tw_gr { get { return _tw_gr; } set { _tw_gr = value; } }
	public double bf_gr { get { return _bf_gr; } set { _bf_gr = value; } }
	public double tf_gr { get { return _tf_gr; } set { _tf_gr = value; } }
	public double de_gr { get { return _de_gr; } set { _de_gr = value; } }
	public double tc_pl { get { return _tc_pl; } set { _tc_pl = value; } }
	public double tc_st { get { return _tc_st; } set { _tc_st = value; } }
	public int n_hinges { get { return _n_hinges; } set { _n_hinges = value; } }
	public double fb { get { return _fb; } set { _fb = value; } }
	public double b_eff { get { return _b_eff; } set { _b_eff = value; } }
	public double Ashr { get { return _Ashr; } set { _Ashr = value; } }
	public double d_shr { get { return _d_shr; } set { _d_shr = value; } }
	public double Ashr_pl { get { return _Ashr_pl; } set { _Ashr_pl = value; } }
	public double Z_el { get { return _Z_el; } set { _Z_el = value; } }
	public double Z_pl { get { return _Z_pl; } set { _Z_pl = value; } }

	private bool _isMetaDataClass;

	public bool IsMetaDataClass()
	{
		return _isMetaDataClass;
	}

	/// <summary>
	/// Starts as an empty string rather than null and is exposed only through GetMetaDataReference,
	/// which returns the field unchanged.
	/// </summary>
	private string _metaDataReference = "";

	public string GetMetaDataReference()
	{
		return _metaDataReference;
	}

	#endregion ** public Interface  **************************************************

}

#endregion [ LSM_props ]

#region [ ListLSM_props ]

/// <summary>
/// List of LSM_props
/// </summary>
public class ListLSM_props : System.Collections.Generic.List<LSM_props> 
{

	#region ** Variables  **************************************************
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	/// <summary>
	/// Several threads may call this on one shared list; the lock keeps their List.Add calls from
	/// running at the same time, which a plain List does not do by itself. Any object that is not
	/// an LSM_props throws InvalidCastException.
	/// </summary>
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((LSM_props)objEntry);
	}	
	/// <summary>
	/// For an input of three LSM_props objects, the result holds those same three instances in
	/// input order; an empty input gives an empty list.
	/// </summary>
	public static ListLSM_props FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListLSM_props list = new ListLSM_props();
		foreach (var obj in objectList)
			list.Add((LSM_props)obj);

		return list;
	}
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((LSM_props)obj);
	}	
	public static object[] ToObjectArray(System.Collections.Generic.List<LSM_props> typeList)
	{
		object[] arr = new object[typeList.Count];
		for (int i = 0; i < typeList.Count; i++)
		{
			object o = typeList[i];
			arr[i] = (object)o;
		}
		return arr;
	}	
	/// <summary>
	/// Passes this list to the static overload, which allocates one slot per entry.
	/// </summary>
	public object[] ToObjectArray()
	{
		return ToObjectArray(this);
	}	
	#endregion ** public Interface  **************************************************
}

#endregion [ ListLSM_props ]

}
