/*
 * Collects four HGSectModReq results with the SagStr, HogStr and Operation strings into a
 * serializable record, and keeps such records in a list that converts to and from untyped object
 * lists and arrays. The setters do no checking, so fields stay null until assigned.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HGReq_SecMod
    {
    private string _SagStr ;
    private string _HogStr ;
    private string _Operation ;
    private HGSectModReq _SMBtSag ;
    private HGSectModReq _SMBtHog ;
    private HGSectModReq _SMEqDkSag ;
    private HGSectModReq _SMEqDkHog ;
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

public string  Operation
{
	get { return _Operation ; }
	set { _Operation  = value ; }
}

public HGSectModReq  SMBtSag
{
	get { return _SMBtSag ; }
	set { _SMBtSag  = value ; }
}

public HGSectModReq  SMBtHog
{
	get { return _SMBtHog ; }
	set { _SMBtHog  = value ; }
}

public HGSectModReq  SMEqDkSag
{
	get { return _SMEqDkSag ; }
	set { _SMEqDkSag  = value ; }
}

public HGSectModReq  SMEqDkHog
{
	get { return _SMEqDkHog ; }
	set { _SMEqDkHog  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHGReq_SecMod: List<HGReq_SecMod>
  {
/// <summary>
/// Concurrent AddLocked calls are serialised against each other, which List&lt;T&gt; does not do by
/// itself; this holds only while every writer goes through AddLocked.
/// </summary>
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGReq_SecMod)objEntry);	}}
public  static  ListHGReq_SecMod  FromObjectList(List< object>  objectList)
{	ListHGReq_SecMod objList= new ListHGReq_SecMod();	foreach (object objEntry in objectList)	{	objList.Add((HGReq_SecMod)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGReq_SecMod)objEntry);	}}
/// <summary>
/// Each slot i receives typeList[i], so order is kept; a null typeList throws on reading Count
/// before the array is created.
/// </summary>
public  static  object[]  ToObjectArray(List<HGReq_SecMod>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
