/*
 * Couples an operation label with one TauHgRequirement in a serializable record, and keeps such
 * records in a list with cast-based helpers for untyped object lists and arrays.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HGReq_TauHG
    {
    private string _Operation ;
    private TauHgRequirement _TauHG ;
/// <summary>
/// IsMetaDataClass reads this readonly field, which no constructor changes, so it returns false for
/// every record.
/// </summary>
private readonly bool _isMetaDataClass = false;
private readonly string _metaDataReference = "";

public string  Operation
{
	get { return _Operation ; }
	set { _Operation  = value ; }
}

public TauHgRequirement  TauHG
{
	get { return _TauHG ; }
	set { _TauHG  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHGReq_TauHG: List<HGReq_TauHG>
  {
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGReq_TauHG)objEntry);	}}
/// <summary>
/// Each entry is cast, so a record of any other type fails with InvalidCastException at that entry
/// and the partly filled list is dropped.
/// </summary>
public  static  ListHGReq_TauHG  FromObjectList(List< object>  objectList)
{	ListHGReq_TauHG objList= new ListHGReq_TauHG();	foreach (object objEntry in objectList)	{	objList.Add((HGReq_TauHG)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGReq_TauHG)objEntry);	}}
public  static  object[]  ToObjectArray(List<HGReq_TauHG>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
