/*
 * Pairs two MinHullGirderSectionReqRep rows, one under MinHGReqBott and one under MinHGReqEqDeck,
 * in a serializable record, with a list type that converts to and from untyped object lists and
 * arrays.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HGReq_MinHGReq
    {
    /// <summary>
    /// The setter stores the reference it is given, so the row is shared with the caller, not
    /// copied.
    /// </summary>
    private MinHullGirderSectionReqRep _MinHGReqBott ;
    private MinHullGirderSectionReqRep _MinHGReqEqDeck ;
private readonly bool _isMetaDataClass = false;
private readonly string _metaDataReference = "";

public MinHullGirderSectionReqRep  MinHGReqBott
{
	get { return _MinHGReqBott ; }
	set { _MinHGReqBott  = value ; }
}

public MinHullGirderSectionReqRep  MinHGReqEqDeck
{
	get { return _MinHGReqEqDeck ; }
	set { _MinHGReqEqDeck  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHGReq_MinHGReq: List<HGReq_MinHGReq>
  {
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGReq_MinHGReq)objEntry);	}}
/// <summary>
/// Builds a new list on each call; a null objectList throws before anything is added, and a failed
/// cast discards the partly filled list.
/// </summary>
public  static  ListHGReq_MinHGReq  FromObjectList(List< object>  objectList)
{	ListHGReq_MinHGReq objList= new ListHGReq_MinHGReq();	foreach (object objEntry in objectList)	{	objList.Add((HGReq_MinHGReq)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGReq_MinHGReq)objEntry);	}}
public  static  object[]  ToObjectArray(List<HGReq_MinHGReq>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
