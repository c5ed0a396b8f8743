/*
 * Keeps one serializable record of an integer FacePlateType and nine double values, with a typed
 * list for collecting such records. The values are plain stored fields with matching properties,
 * and they default to 0. The list converts from untyped object lists by casting each element, and
 * back to object arrays in list order. AddLocked is the one append that takes the list's lock.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
#region [ PSM_curved ]

[Serializable]
public class PSM_curved
{
	#region ** Member Variables  **************************************************

	/// <summary>
	/// An int field, so any integer is accepted, and 0 is the value a new record reads.
	/// </summary>
	private int _FacePlateType = 0;
	private double _bf = 0;
	private double _rf = 0;
	private double _sr = 0;
	private double _tf_gr = 0;
	private double _tw_gr = 0;
	private double _tcorr = 0;
	private double _sw = 0;
	private double _Aeff_n50 = 0;
	private double _Aeff_n50_radial = 0;

	#endregion ** Member Variables  **************************************************

	#region ** public Interface  **************************************************

	public int FacePlateType { get { return _FacePlateType; } set { _FacePlateType = value; } }
	public double bf { get { return _bf; } set { _bf = value; } }
	public double rf { get { return _rf; } set { _rf = value; } }
	public double sr { get { return _sr; } set { _sr = value; } }
	public double tf_gr { get { return _tf_gr; } set { _tf_gr = value; } }
	public double tw_gr { get { return _tw_gr; } set { _tw_gr = value; } }
	public double tcorr { get { return _tcorr; } set { _tcorr = value; } }
	public double sw { get { return _sw; } set { _sw = value; } }
	public double Aeff_n50 { get { return _Aeff_n50; } set { _Aeff_n50 = value; } }
	public double Aeff_n50_radial { get { return _Aeff_n50_radial; } set { _Aeff_n50_radial = value; } }

	private bool _isMetaDataClass;

	public bool IsMetaDataClass()
	{
		return _isMetaDataClass;
	}

	/// <summary>
	/// Starts as an empty string and is reachable only through GetMetaDataReference.
	/// </summary>
	private string _metaDataReference = "";

	public string GetMetaDataReference()
	{
		return _metaDataReference;
	}

	#endregion ** public Interface  **************************************************

}

#endregion [ PSM_curved ]

#region [ ListPSM_curved ]

/// <summary>
/// List of PSM_curved
/// </summary>
public class ListPSM_curved : System.Collections.Generic.List<PSM_curved> 
{

	#region ** Variables  **************************************************
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	/// <summary>
	/// Casts first, so a wrong-typed entry throws InvalidCastException before anything is added; a
	/// null entry is stored as null.
	/// </summary>
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((PSM_curved)objEntry);
	}	
	public static ListPSM_curved FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListPSM_curved list = new ListPSM_curved();
		foreach (var obj in objectList)
			list.Add((PSM_curved)obj);

		return list;
	}
	/// <summary>
	/// Appends onto the existing contents without clearing them and without taking _addLock. A
	/// failing cast keeps the entries already appended.
	/// </summary>
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((PSM_curved)obj);
	}	
	/// <summary>
	/// Sizes the array from typeList.Count, so an empty list gives a zero-length array and three
	/// entries give object[3] holding the same instances.
	/// </summary>
	public static object[] ToObjectArray(System.Collections.Generic.List<PSM_curved> typeList)
	{
		object[] arr = new object[typeList.Count];
		for (int i = 0; i < typeList.Count; i++)
		{
			object o = typeList[i];
			arr[i] = (object)o;
		}
		return arr;
	}	
	public object[] ToObjectArray()
	{
		return ToObjectArray(this);
	}	
	#endregion ** public Interface  **************************************************
}

#endregion [ ListPSM_curved ]

}
