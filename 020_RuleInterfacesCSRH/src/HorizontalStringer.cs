/*
 * Carries one serializable record of strings, integers and doubles, and a typed list that gathers
 * such records. Every field is set and read through a matching property, so the class applies no
 * calculation or validation of its own. Numbers start at 0, strings at null, and thisType at its
 * type's default. The list moves entries between untyped object lists, object arrays and typed
 * form by casting, and offers AddLocked for appends from several threads onto one list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
#region [ HorizontalStringer ]

[Serializable]
public class HorizontalStringer 
{
	#region ** Member Variables  **************************************************

	private PSMtype _thisType;
	private double _Xm = 0;
	/// <summary>
	/// Frame, the component names, the two strings beside them, DSLS and CompFull have no
	/// initializer and read as null until set, so callers that handle these strings need a null
	/// check.
	/// </summary>
	private string _Frame;
	private string _Comp1Name;
	private string _C_OID1;
	private int _Comp1Pos = 0;
	private string _Comp2Name;
	private string _C_OID2;
	private int _Comp2Pos = 0;
	private double _Spacing = 0;
	private double _R_EH = 0;
	private double _l_shr = 0;
	private double _lbdg_hs = 0;
	private double _zBL = 0;
	/// <summary>
	/// An integer, not an enum, so any int is accepted; the class does not restrict its range.
	/// </summary>
	private int _CrossSectionType = 0;
	private double _WebDepth = 0;
	private double _Ashr = 0;
	private double _Ashr_mid = 0;
	private double _Q = 0;
	private double _Ct_pr = 0;
	private double _Znet = 0;
	private double _Znet_mid = 0;
	private double _M = 0;
	private double _Coeff = 0;
	private double _Cs_pr = 0;
	private double _P = 0;
	private string _DSLS;
	private string _CompFull;

	#endregion ** Member Variables  **************************************************

	#region ** public Interface  **************************************************

	public PSMtype thisType { get { return _thisType; } set { _thisType = value; } }
	public double Xm { get { return _Xm; } set { _Xm = value; } }
	public string Frame { get { return _Frame; } set { _Frame = value; } }
	public string Comp1Name { get { return _Comp1Name; } set { _Comp1Name = value; } }
	public string C_OID1 { get { return _C_OID1; } set { _C_OID1 = value; } }
	public int Comp1Pos { get { return _Comp1Pos; } set { _Comp1Pos = value; } }
	public string Comp2Name { get { return _Comp2Name; } set { _Comp2Name = value; } }
	public string C_OID2 { get { return _C_OID2; } set { _C_OID2 = value; } }
	public int Comp2Pos { get { return _Comp2Pos; } set { _Comp2Pos = value; } }
	public double Spacing { get { return _Spacing; } set { _Spacing = value; } }
	public double R_EH { get { return _R_EH; } set { _R_EH = value; } }
	public double l_shr { get { return _l_shr; } set { _l_shr = value; } }
	public double lbdg_hs { get { return _lbdg_hs; } set { _lbdg_hs = value; } }
	public double zBL { get { return _zBL; } set { _zBL = value; } }
	public int CrossSectionType { get { return _CrossSectionType; } set { _CrossSectionType = value; } }
	public double WebDepth { get { return _WebDepth; } set { _WebDepth = value; } }
	public double Ashr { get { return _Ashr; } set { _Ashr = value; } }
	public double Ashr_mid { get { return _Ashr_mid; } set { _Ashr_mid = value; } }
	public double Q { get { return _Q; } set { _Q = value; } }
	public double Ct_pr { get { return _Ct_pr; } set { _Ct_pr = value; } }
	public double Znet { get { return _Znet; } set { _Znet = value; } }
	public double Znet_mid { get { return _Znet_mid; } set { _Znet_mid = value; } }
	public double M { get { return _M; } set { _M = value; } }
	public double Coeff { get { return _Coeff; } set { _Coeff = value; } }
	public double Cs_pr { get { return _Cs_pr; } set { _Cs_pr = value; } }
	public double P { get { return _P; } set { _P = value; } }
	public string DSLS { get { return _DSLS; } set { _DSLS = value; } }
	public string CompFull { get { return _CompFull; } set { _CompFull = value; } }

	private bool _isMetaDataClass;

	public bool IsMetaDataClass()
	{
		return _isMetaDataClass;
	}

	/// <summary>
	/// Starts as an empty string, so the getter hands back a non-null string. Like
	/// _isMetaDataClass, it is reached only through a getter method and is not a read/write
	/// property.
	/// </summary>
	private string _metaDataReference = "";

	public string GetMetaDataReference()
	{
		return _metaDataReference;
	}

	#endregion ** public Interface  **************************************************


}

#endregion [ HorizontalStringer ]

#region [ ListHorizontalStringer ]

/// <summary>
/// List of HorizontalStringer
/// </summary>
public class ListHorizontalStringer : System.Collections.Generic.List<HorizontalStringer> 
{

	#region ** Variables  **************************************************
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	/// <summary>
	/// The cast runs inside the lock, so a bad entry throws while the lock is held; the lock
	/// statement releases it as the exception leaves the method.
	/// </summary>
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((HorizontalStringer)objEntry);
	}	
	public static ListHorizontalStringer FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListHorizontalStringer list = new ListHorizontalStringer();
		foreach (var obj in objectList)
			list.Add((HorizontalStringer)obj);

		return list;
	}
	/// <summary>
	/// Adds in objectList order without taking _addLock. A failing cast stops the loop and keeps
	/// the entries already appended.
	/// </summary>
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((HorizontalStringer)obj);
	}	
	/// <summary>
	/// Static, so it also serves a plain List&lt;HorizontalStringer&gt;; the instance ToObjectArray
	/// below passes this list to it. For a list [a, b], the result is an object[2] with a at index
	/// 0 and b at index 1, the same instances.
	/// </summary>
	public static object[] ToObjectArray(System.Collections.Generic.List<HorizontalStringer> typeList)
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

#endregion [ ListHorizontalStringer ]

}
