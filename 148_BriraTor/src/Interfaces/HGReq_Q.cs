/*
 * Couples an operation label with one ShearStressRequirement in a serializable record, and keeps
 * such records in a list that converts to and from untyped object lists and arrays.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HGReq_Q
    {
    private string _Operation;
    private ShearStressRequirement _Q;
    /// <summary>
    /// Fixed at declaration and never reassigned, so GetMetaDataReference returns the same string
    /// for every instance.
    /// </summary>
    private readonly bool _isMetaDataClass = false;
    private readonly string _metaDataReference = "";

    public string Operation
{
	get { return _Operation ; }
	set { _Operation  = value ; }
}

public ShearStressRequirement  Q
{
	get { return _Q ; }
	set { _Q  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHGReq_Q: List<HGReq_Q>
  {
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGReq_Q)objEntry);	}}
/// <summary>
/// The returned list is separate from objectList, but its entries are the same instances, so a
/// change to a record shows through both.
/// </summary>
public  static  ListHGReq_Q  FromObjectList(List< object>  objectList)
{	ListHGReq_Q objList= new ListHGReq_Q();	foreach (object objEntry in objectList)	{	objList.Add((HGReq_Q)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGReq_Q)objEntry);	}}
public  static  object[]  ToObjectArray(List<HGReq_Q>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
