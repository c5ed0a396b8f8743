/*
 * Groups four HighTensionSteel values with the SagStr and HogStr strings into one serializable
 * record, and provides a list of such records that converts to and from untyped object
 * collections. Every property is a plain get/set pair with no checks, so any value, including
 * null, is stored as given.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HGReq_HTSteel
    {
    private string _SagStr ;
    private string _HogStr ;
    private HighTensionSteel _HTsteelBottSag ;
    private HighTensionSteel _HTsteelEqDeckSag ;
    private HighTensionSteel _HTsteelBottHog ;
    private HighTensionSteel _HTsteelEqDeckHog ;
/// <summary>
/// Readonly and never assigned in a constructor, so this record never reports itself as a metadata
/// class.
/// </summary>
private readonly bool _isMetaDataClass = false;
private readonly string _metaDataReference = "";

public string  SagStr
{
	get { return _SagStr ; }
	set { _SagStr  = value ; }
}

public string  HogStr
{
	get { return _HogStr ; }
	set { _HogStr  = value ; }
}

public HighTensionSteel  HTsteelBottSag
{
	get { return _HTsteelBottSag ; }
	set { _HTsteelBottSag  = value ; }
}

public HighTensionSteel  HTsteelEqDeckSag
{
	get { return _HTsteelEqDeckSag ; }
	set { _HTsteelEqDeckSag  = value ; }
}

public HighTensionSteel  HTsteelBottHog
{
	get { return _HTsteelBottHog ; }
	set { _HTsteelBottHog  = value ; }
}

public HighTensionSteel  HTsteelEqDeckHog
{
	get { return _HTsteelEqDeckHog ; }
	set { _HTsteelEqDeckHog  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHGReq_HTSteel: List<HGReq_HTSteel>
  {
/// <summary>
/// The cast runs inside the lock, so a wrong-typed entry throws InvalidCastException there and the
/// lock is released as the exception leaves the block.
/// </summary>
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGReq_HTSteel)objEntry);	}}
public  static  ListHGReq_HTSteel  FromObjectList(List< object>  objectList)
{	ListHGReq_HTSteel objList= new ListHGReq_HTSteel();	foreach (object objEntry in objectList)	{	objList.Add((HGReq_HTSteel)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGReq_HTSteel)objEntry);	}}
/// <summary>
/// Accepts any List of these records, including this derived list, which the instance overload
/// passes as itself.
/// </summary>
public  static  object[]  ToObjectArray(List<HGReq_HTSteel>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
