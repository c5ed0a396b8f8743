/*
 * Couples an operation label with one SigmaVRequirement in a serializable record, and keeps such
 * records in a list that converts to and from untyped object lists and arrays.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HGReq_SigmaV
    {
    /// <summary>
    /// Starts as null and may stay so; nothing here checks it.
    /// </summary>
    private string _Operation ;
    private SigmaVRequirement _SigmaV ;
private readonly bool _isMetaDataClass = false;
private readonly string _metaDataReference = "";

public string  Operation
{
	get { return _Operation ; }
	set { _Operation  = value ; }
}

public SigmaVRequirement  SigmaV
{
	get { return _SigmaV ; }
	set { _SigmaV  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHGReq_SigmaV: List<HGReq_SigmaV>
  {
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGReq_SigmaV)objEntry);	}}
public  static  ListHGReq_SigmaV  FromObjectList(List< object>  objectList)
{	ListHGReq_SigmaV objList= new ListHGReq_SigmaV();	foreach (object objEntry in objectList)	{	objList.Add((HGReq_SigmaV)objEntry);	}
	return objList;}
/// <summary>
/// A null objectList throws NullReferenceException from the foreach before any entry is added.
/// </summary>
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGReq_SigmaV)objEntry);	}}
/// <summary>
/// For an empty list the loop body never runs and a zero-length array is returned.
/// </summary>
public  static  object[]  ToObjectArray(List<HGReq_SigmaV>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
