/*
 * Keeps two integer values, TypeNo and ProgVersion, in one serializable record, and wraps a List
 * of those records with helpers that convert to and from untyped object lists and arrays. Callers
 * that hold only object references use FromObjectList or AddObjectList to get typed entries back,
 * and ToObjectArray to hand the entries out again. AddLocked lets several threads append to one
 * shared list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
#region [ AnalysisInfo ]

/// <summary>
/// Marked Serializable, so runtime serialization copies every field with the record, including the
/// private metadata flag and reference, not only the public properties.
/// </summary>
[Serializable]
public class AnalysisInfo
{
	#region ** Member Variables  **************************************************

	private int _TypeNo = 0;
	private int _ProgVersion = 0;

	#endregion ** Member Variables  **************************************************

	#region ** public Interface  **************************************************

	public int TypeNo { get { return _TypeNo; } set { _TypeNo = value; } }
	public int ProgVersion { get { return _ProgVersion; } set { _ProgVersion = value; } }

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

#endregion [ AnalysisInfo ]

#region [ ListAnalysisInfo ]

/// <summary>
/// List of AnalysisInfo
/// </summary>
public class ListAnalysisInfo : System.Collections.Generic.List<AnalysisInfo> 
{

	#region ** Variables  **************************************************
	/// <summary>
	/// Each list instance has its own lock object, so two lists never block each other. Only calls
	/// made through AddLocked are serialized; Add, AddObjectList and reads take no lock.
	/// </summary>
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((AnalysisInfo)objEntry);
	}	
	public static ListAnalysisInfo FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListAnalysisInfo list = new ListAnalysisInfo();
		foreach (var obj in objectList)
			list.Add((AnalysisInfo)obj);

		return list;
	}
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((AnalysisInfo)obj);
	}	
	public static object[] ToObjectArray(System.Collections.Generic.List<AnalysisInfo> typeList)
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

#endregion [ ListAnalysisInfo ]

}
