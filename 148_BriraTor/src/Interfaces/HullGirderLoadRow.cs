/*
 * Holds one row of six text fields, namely Condition, Description, RuleValue, UserValue, fwv_uls
 * and fwv_fls, in a serializable record, plus a list that converts to and from untyped object
 * lists and arrays.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HullGirderLoadRow
    {
    private string _Condition ;
    private string _Description ;
    /// <summary>
    /// Kept as text, so the record accepts any string, numeric or not, without validation.
    /// </summary>
    private string _RuleValue ;
    private string _UserValue ;
  private string _fwv_uls;
  private string _fwv_fls;
private readonly bool _isMetaDataClass = false;
private readonly string _metaDataReference = "";

public string  Condition
{
	get { return _Condition ; }
	set { _Condition  = value ; }
}

public string  Description
{
	get { return _Description ; }
	set { _Description  = value ; }
}

public string  RuleValue
{
	get { return _RuleValue ; }
	set { _RuleValue  = value ; }
}

public string  UserValue
{
	get { return _UserValue ; }
	set { _UserValue  = value ; }
}

public string fwv_uls
{
  get { return _fwv_uls; }
  set { _fwv_uls = value; }
}

public string fwv_fls
{
  get { return _fwv_fls; }
  set { _fwv_fls = value; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHullGirderLoadRow: List<HullGirderLoadRow>
  {
/// <summary>
/// The lock is held only for the single Add, so a batch added with AddObjectList is not atomic with
/// respect to AddLocked callers.
/// </summary>
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HullGirderLoadRow)objEntry);	}}
public  static  ListHullGirderLoadRow  FromObjectList(List< object>  objectList)
{	ListHullGirderLoadRow objList= new ListHullGirderLoadRow();	foreach (object objEntry in objectList)	{	objList.Add((HullGirderLoadRow)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HullGirderLoadRow)objEntry);	}}
/// <summary>
/// The array length is fixed from typeList.Count before copying, so the list must not change size
/// on another thread while this runs.
/// </summary>
public  static  object[]  ToObjectArray(List<HullGirderLoadRow>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
