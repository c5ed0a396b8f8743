/*
 * Declares three typed lists over types from the referenced metadata libraries. Each has a static
 * FromObjectList that builds the typed list by casting every element of an untyped list.
 * ListRowMetaData also carries the lock-guarded append, the bulk append and the object-array
 * conversions used by the record lists, while the two column lists offer only the factory.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
#region [ ListEnumColumnType ]

/// <summary>
/// List of EnumColumnType
/// </summary>
public class ListEnumColumnType : System.Collections.Generic.List<EnumColumnType> 
{
	/// <summary>
	/// Returns a new list. A null objectList throws when the loop starts, before any element is
	/// added. An element that cannot be cast to EnumColumnType stops the loop with an exception, so
	/// no partial list is returned.
	/// </summary>
	public static ListEnumColumnType FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListEnumColumnType list = new ListEnumColumnType();
		foreach (var obj in objectList)
			list.Add((EnumColumnType)obj);

		return list;
	}
}

#endregion [ ListEnumColumnType ]

#region [ ListEnumColumnVisible ]

/// <summary>
/// List of EnumColumnVisible
/// </summary>
public class ListEnumColumnVisible : System.Collections.Generic.List<EnumColumnVisible> 
{
	public static ListEnumColumnVisible FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListEnumColumnVisible list = new ListEnumColumnVisible();
		foreach (var obj in objectList)
			list.Add((EnumColumnVisible)obj);

		return list;
	}
}

#endregion [ ListEnumColumnVisible ]

#region [ ListRowMetaData ]

/// <summary>
/// List of RowMetaData
/// </summary>
public class ListRowMetaData : System.Collections.Generic.List<RowMetaData> 
{

	#region ** Variables  **************************************************
	/// <summary>
	/// Each list instance locks its own object, so only AddLocked calls on the same list wait for
	/// one another.
	/// </summary>
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((RowMetaData)objEntry);
	}	
	public static ListRowMetaData FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListRowMetaData list = new ListRowMetaData();
		foreach (var obj in objectList)
			list.Add((RowMetaData)obj);

		return list;
	}
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((RowMetaData)obj);
	}	
	public static object[] ToObjectArray(System.Collections.Generic.List<RowMetaData> typeList)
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

#endregion [ ListRowMetaData ]

}
