/*
 * Defines one serializable record of eighteen double values and a typed list for such records.
 * Every value starts at 0 and is set and read through a property of the same name, so the record
 * computes nothing itself. The list casts untyped objects into typed entries and copies entries
 * out to object arrays in list order. Its private lock serializes only AddLocked callers.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
#region [ PSM_props ]

[Serializable]
public class PSM_props
{
	#region ** Member Variables  **************************************************

	/// <summary>
	/// The five hw fields are separate doubles; nothing in the class relates hw to hw1 through hw4.
	/// </summary>
	private double _hw = 0;
	private double _hw1 = 0;
	private double _hw2 = 0;
	private double _hw3 = 0;
	private double _hw4 = 0;
	private double _tw_gr = 0;
	private double _bf_gr = 0;
	private double _tf_gr = 0;
	private double _fi_w = 0;
	private double _teta = 0;
	private double _tp_gr = 0;
	private double _Spacing = 0;
	private double _l_bdg = 0;
	private double _tc_pl = 0;
	private double _tc_st = 0;
	private double _b_eff = 0;
	private double _h_eff = 0;
	private double _Ash_n50 = 0;

	#endregion ** Member Variables  **************************************************

	#region ** public Interface  **************************************************

	public double hw { get { return _hw; } set { _hw = value; } }
	public double hw1 { get { return _hw1; } set { _hw1 = value; } }
	public double hw2 { get { return _hw2; } set { _hw2 = value; } }
	public double hw3 { get { return _hw3; } set { _hw3 = value; } }
	public double hw4 { get { return _hw4; } set { _hw4 = value; } }
	public double tw_gr { get { return _tw_gr; } set { _tw_gr = value; } }
	public double bf_gr { get { return _bf_gr; } set { _bf_gr = value; } }
	public double tf_gr { get { return _tf_gr; } set { _tf_gr = value; } }
	public double fi_w { get { return _fi_w; } set { _fi_w = value; } }
	public double teta { get { return _teta; } set { _teta = value; } }
	public double tp_gr { get { return _tp_gr; } set { _tp_gr = value; } }
	public double Spacing { get { return _Spacing; } set { _Spacing = value; } }
	public double l_bdg { get { return _l_bdg; } set { _l_bdg = value; } }
	public double tc_pl { get { return _tc_pl; } set { _tc_pl = value; } }
	public double tc_st { get { return _tc_st; } set { _tc_st = value; } }
	public double b_eff { get { return _b_eff; } set { _b_eff = value; } }
	public double h_eff { get { return _h_eff; } set { _h_eff = value; } }
	public double Ash_n50 { get { return _Ash_n50; } set { _Ash_n50 = value; } }

	/// <summary>
	/// Serializable copies this private flag and _metaDataReference with the record; both are read
	/// through methods, not properties.
	/// </summary>
	private bool _isMetaDataClass;

	public bool IsMetaDataClass()
	{
		return _isMetaDataClass;
	}

	private string _metaDataReference = "";

	public string GetMetaDataReference()
	{
		return _metaDataReference;
	}

	#endregion ** public Interface  **************************************************

}

#endregion [ PSM_props ]

#region [ ListPSM_props ]

/// <summary>
/// List of PSM_props
/// </summary>
public class ListPSM_props : System.Collections.Generic.List<PSM_props> 
{

	#region ** Variables  **************************************************
	/// <summary>
	/// Private to each list, so locking it cannot interfere with code that locks the list object
	/// itself.
	/// </summary>
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((PSM_props)objEntry);
	}	
	public static ListPSM_props FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListPSM_props list = new ListPSM_props();
		foreach (var obj in objectList)
			list.Add((PSM_props)obj);

		return list;
	}
	/// <summary>
	/// Keeps the current entries and appends in input order; a null objectList throws
	/// NullReferenceException when the loop starts.
	/// </summary>
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((PSM_props)obj);
	}	
	/// <summary>
	/// Returns a new array of typeList.Count references. Changing the array later does not change
	/// the list, but changes made to a PSM_props through either one are seen through both.
	/// </summary>
	public static object[] ToObjectArray(System.Collections.Generic.List<PSM_props> typeList)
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
	/// Applies the same conversion as the static overload to this list.
	/// </summary>
	public object[] ToObjectArray()
	{
		return ToObjectArray(this);
	}	
	#endregion ** public Interface  **************************************************
}

#endregion [ ListPSM_props ]

}
