/*
 * Couples an operation label with one SigmaHgRequirement in a serializable record, and keeps such
 * records in a list with cast-based helpers for untyped object lists and arrays.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HGReq_SigmaHG
    {
    private string _Operation ;
    /// <summary>
    /// Stored by reference as set; reads return the same instance, so a change made through it is
    /// visible to every holder.
    /// </summary>
    private SigmaHgRequirement _SigmaHG ;
private readonly bool _isMetaDataClass = false;
private readonly string _metaDataReference = "";

public string  Operation
{
	get { return _Operation ; }
	set { _Operation  = value ; }
}

public SigmaHgRequirement  SigmaHG
{
	get { return _SigmaHG ; }
	set { _SigmaHG  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHGReq_SigmaHG: List<HGReq_SigmaHG>
  {
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGReq_SigmaHG)objEntry);	}}
public  static  ListHGReq_SigmaHG  FromObjectList(List< object>  objectList)
{	ListHGReq_SigmaHG objList= new ListHGReq_SigmaHG();	foreach (object objEntry in objectList)	{	objList.Add((HGReq_SigmaHG)objEntry);	}
	return objList;}
/// <summary>
/// Appends to this existing list rather than replacing it, so calling it twice with the same two
/// entries leaves four.
/// </summary>
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGReq_SigmaHG)objEntry);	}}
public  static  object[]  ToObjectArray(List<HGReq_SigmaHG>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
/// <summary>
/// Private per instance, so two separate lists never block each other.
/// </summary>
private readonly Object _addLock = new Object();

  }
}
