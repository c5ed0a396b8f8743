/*
 * Stores one record of named values as a serializable object, plus a list type that collects such
 * records. The record holds position and frame fields, two component names each paired with a
 * string and an integer position, and a run of double results. The list converts between untyped
 * object lists, object arrays and typed entries by casting each element, so every element handed
 * in must be a CrossTie or null. AddLocked is the only append guarded by a lock; bulk adds and
 * reads are not.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
#region [ CrossTie ]

[Serializable]
public class CrossTie
{
	#region ** Member Variables  **************************************************

	/// <summary>
	/// Has no initializer, so it keeps the default of PSMtype until a caller sets thisType.
	/// </summary>
	private PSMtype _thisType;
	private double _Xm = 0;
	/// <summary>
	/// The string fields have no initializer and stay null until set, unlike the numeric fields,
	/// which start at 0.
	/// </summary>
	private string _Frame;
	private string _Comp1Name;
	private string _C_OID1;
	private int _Comp1Pos = 0;
	private string _Comp2Name;
	private string _C_OID2;
	private int _Comp2Pos = 0;
	private double _Spacing = 0;
	private double _zBL = 0;
	private double _R_EH = 0;
	private double _Act = 0;
	private double _Sig_cr = 0;
	private int _CSecIdNo = 0;
	private int _CrossSectionType = 0;
	private double _P = 0;
	private double _P1 = 0;
	private double _P2 = 0;
	private double _Wct_perm = 0;
	private double _Wct = 0;
	private double _Wct_margin = 0;
	private double _b_ct1 = 0;
	private double _b_ct2 = 0;
	private double _Eta_all = 0;
	private string _DSLS;
	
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
	public double zBL { get { return _zBL; } set { _zBL = value; } }
	public double R_EH { get { return _R_EH; } set { _R_EH = value; } }
	public double Act { get { return _Act; } set { _Act = value; } }
	public double Sig_cr { get { return _Sig_cr; } set { _Sig_cr = value; } }
	public int CSecIdNo { get { return _CSecIdNo; } set { _CSecIdNo = value; } }
	public int CrossSectionType { get { return _CrossSectionType; } set { _CrossSectionType = value; } }
	public double P { get { return _P; } set { _P = value; } }
	public double P1 { get { return _P1; } set { _P1 = value; } }
	public double P2 { get { return _P2; } set { _P2 = value; } }
	public double Wct_perm { get { return _Wct_perm; } set { _Wct_perm = value; } }
	public double Wct { get { return _Wct; } set { _Wct = value; } }
	public double Wct_margin { get { return _Wct_margin; } set { _Wct_margin = value; } }
	public double b_ct1 { get { return _b_ct1; } set { _b_ct1 = value; } }
	public double b_ct2 { get { return _b_ct2; } set { _b_ct2 = value; } }
	public double Eta_all { get { return _Eta_all; } set { _Eta_all = value; } }
	public string DSLS { get { return _DSLS; } set { _DSLS = value; } }

	private bool _isMetaDataClass;

	public bool IsMetaDataClass()
	{
		return _isMetaDataClass;
	}

	/// <summary>
	/// Starts as an empty string rather than null, so GetMetaDataReference returns a non-null
	/// string.
	/// </summary>
	private string _metaDataReference = "";

	public string GetMetaDataReference()
	{
		return _metaDataReference;
	}

	#endregion ** public Interface  **************************************************

}

#endregion [ CrossTie ]

#region [ ListCrossTie ]

/// <summary>
/// List of CrossTie
/// </summary>
public class ListCrossTie : System.Collections.Generic.List<CrossTie> 
{

	#region ** Variables  **************************************************
	private object _addLock = new object();	
	 #endregion ** Variables  **************************************************

	#region ** public Interface  **************************************************
	/// <summary>
	/// Casts before adding, so a non-CrossTie entry throws InvalidCastException and leaves the list
	/// unchanged. A null entry passes the cast and is stored as null.
	/// </summary>
	public void AddLocked(object objEntry) 
	{
		lock(this._addLock)
			this.Add((CrossTie)objEntry);
	}	
	public static ListCrossTie FromObjectList(System.Collections.Generic.List<object> objectList)
	{
		ListCrossTie list = new ListCrossTie();
		foreach (var obj in objectList)
			list.Add((CrossTie)obj);

		return list;
	}
	/// <summary>
	/// Appends in the order of objectList; if a cast fails part way, the entries before the failing
	/// one stay in this list.
	/// </summary>
	public void AddObjectList(System.Collections.Generic.List<object> objectList) 
	{
		foreach (var obj in objectList)
			this.Add((CrossTie)obj);
	}	
	/// <summary>
	/// Builds an array of exactly typeList.Count slots holding the same references in the same
	/// order. A list of 3 entries gives object[3] with indexes 0 to 2, and an empty list gives a
	/// zero-length array. Objects reached through the array are the list's own instances.
	/// </summary>
	public static object[] ToObjectArray(System.Collections.Generic.List<CrossTie> typeList)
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

#endregion [ ListCrossTie ]

}
