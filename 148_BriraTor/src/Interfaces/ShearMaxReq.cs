/*
 * Holds three ShearStressRequirement values, Sea, Har and Flo, in a serializable record, and keeps
 * such records in a list with cast-based helpers for untyped object lists and arrays.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
  public class ShearMaxReq
  {
  /// <summary>
  /// All three fields start as null and change only through their properties.
  /// </summary>
  private ShearStressRequirement _Sea ;
  private ShearStressRequirement _Har ;
  private ShearStressRequirement _Flo ;
private readonly bool _isMetaDataClass = false;
private readonly string _metaDataReference = "";

public ShearStressRequirement  Sea
{
	get { return _Sea ; }
	set { _Sea  = value ; }
}

public ShearStressRequirement  Har
{
	get { return _Har ; }
	set { _Har  = value ; }
}

public ShearStressRequirement  Flo
{
	get { return _Flo ; }
	set { _Flo  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
  }
public class ListShearMaxReq: List<ShearMaxReq>
  {
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((ShearMaxReq)objEntry);	}}
public  static  ListShearMaxReq  FromObjectList(List< object>  objectList)
{	ListShearMaxReq objList= new ListShearMaxReq();	foreach (object objEntry in objectList)	{	objList.Add((ShearMaxReq)objEntry);	}
	return objList;}
/// <summary>
/// Keeps any entries already in the list and appends the new ones after them, in the same order.
/// </summary>
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((ShearMaxReq)objEntry);	}}
public  static  object[]  ToObjectArray(List<ShearMaxReq>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
/// <summary>
/// Returns a new array on each call, so writing into that array does not change the list.
/// </summary>
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
