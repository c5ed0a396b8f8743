/*
 * Defines two serializable parameter records and a typed list for each. rCurves holds three
 * integer settings and two doubles; rCombStress holds four ArrayList sequences alongside an
 * integer point count. Both list types follow the same pattern: they turn untyped object lists
 * into typed lists by casting, and turn typed lists back into object arrays in the same order.
 * AddLocked is the only append that takes the list's private lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
#region [ rCurves ]

[Serializable]
public class rCurves
{
	#region ** Member Variables  **************************************************

	/// <summary>
	/// A plain integer; rCurves stores no point collection, so nothing in this class ties nPoints
	/// to stored data.
	/// </summary>
	private int _nPoints = 0;
	private int _form = 0;
	private int _curveOpt = 0;
	private double _maxValue = 0;
	private double _kScale = 0;

	#endregion ** Member Variables  **************************************************

	#region ** public Interface  **************************************************

	public int nPoints { get { return _nPoints; } set { _nPoints = value; } }
	public int form { get { return _form; } set { _form = value; } }
	public int curveOpt { get { return _curveOpt; } set { _curveOpt = value; } }
	public double maxValue { get { return _maxValue; } set { _maxValue = value; } }
	public double kScale { get { return _kScale; } set { _kScale = value; } }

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

#endregion [ rCurves ]

#region [ ListrCurves ]

/// <summary>
/// List of rCurves
/// </summary>
public class ListrCurves : System.Collections.Generic.List<rCurves> 
{

	#region ** Variables  **************************************************
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	/// <summary>
	/// Only this method takes _addLock. Callers that use Add or AddObjectList on the same list at
	/// the same time are not serialized with it.
	/// </summary>
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((rCurves)objEntry);
	}	
	/// <summary>
	/// A null element passes the cast and is stored as a null entry. An element of any other type
	/// throws InvalidCastException, and the new list is discarded.
	/// </summary>
	public static ListrCurves FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListrCurves list = new ListrCurves();
		foreach (var obj in objectList)
			list.Add((rCurves)obj);

		return list;
	}
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((rCurves)obj);
	}	
	public static object[] ToObjectArray(System.Collections.Generic.List<rCurves> typeList)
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

#endregion [ ListrCurves ]

#region [ rCombStress ]

[Serializable]
public class rCombStress
{
	#region ** Member Variables  **************************************************

	/// <summary>
	/// The four ArrayList fields start as null, not as empty lists, so a reader must check for null
	/// before counting or indexing them. They are untyped, so entries come back as object.
	/// </summary>
	private System.Collections.ArrayList _dxAP = null;
	private System.Collections.ArrayList _Mbst = null;
	private System.Collections.ArrayList _Mbwt = null;
	private System.Collections.ArrayList _Mwh = null;
	/// <summary>
	/// Nothing in this class checks that nPoints matches the Count of dxAP, Mbst, Mbwt or Mwh; any
	/// such agreement is left to the code that fills the record.
	/// </summary>
	private int _nPoints = 0;

	#endregion ** Member Variables  **************************************************

	#region ** public Interface  **************************************************

	public System.Collections.ArrayList dxAP { get { return _dxAP; } set { _dxAP = value; } }
	public System.Collections.ArrayList Mbst { get { return _Mbst; } set { _Mbst = value; } }
	public System.Collections.ArrayList Mbwt { get { return _Mbwt; } set { _Mbwt = value; } }
	public System.Collections.ArrayList Mwh { get { return _Mwh; } set { _Mwh = value; } }
	public int nPoints { get { return _nPoints; } set { _nPoints = value; } }

	/// <summary>
	/// Serializable makes runtime serialization copy this private flag with the rest of the object.
	/// It is read through IsMetaDataClass and has no public setter.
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

#endregion [ rCombStress ]

#region [ ListrCombStress ]

/// <summary>
/// List of rCombStress
/// </summary>
public class ListrCombStress : System.Collections.Generic.List<rCombStress> 
{

	#region ** Variables  **************************************************
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((rCombStress)objEntry);
	}	
	public static ListrCombStress FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListrCombStress list = new ListrCombStress();
		foreach (var obj in objectList)
			list.Add((rCombStress)obj);

		return list;
	}
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((rCombStress)obj);
	}	
	/// <summary>
	/// Copies references only, so the ArrayLists inside each rCombStress are shared between the
	/// list and the returned array. An input of 2 entries yields object[2].
	/// </summary>
	public static object[] ToObjectArray(System.Collections.Generic.List<rCombStress> typeList)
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

#endregion [ ListrCombStress ]

}
