/*
 * Holds four SigmaLRequirement values, split by the Sag and Hog suffixes of their names, in a
 * serializable record with no logic beyond get and set. Such records are kept in a list with
 * helpers for untyped object lists and arrays.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    [Serializable]
    public class HGReq_SigmaL
    {
    private SigmaLRequirement _SigLBotSag ;
    private SigmaLRequirement _SigLBotHog ;
    private SigmaLRequirement _SigLEqDkSag ;
    private SigmaLRequirement _SigLEqDkHog ;
/// <summary>
/// Neither metadata field is assigned anywhere else, so both accessors always return their declared
/// values.
/// </summary>
private readonly bool _isMetaDataClass = false;
private readonly string _metaDataReference = "";

public SigmaLRequirement  SigLBotSag
{
	get { return _SigLBotSag ; }
	set { _SigLBotSag  = value ; }
}

public SigmaLRequirement  SigLBotHog
{
	get { return _SigLBotHog ; }
	set { _SigLBotHog  = value ; }
}

public SigmaLRequirement  SigLEqDkSag
{
	get { return _SigLEqDkSag ; }
	set { _SigLEqDkSag  = value ; }
}

public SigmaLRequirement  SigLEqDkHog
{
	get { return _SigLEqDkHog ; }
	set { _SigLEqDkHog  = value ; }
}

public bool  IsMetaDataClass()
{	return _isMetaDataClass;}
public string  GetMetaDataReference()
{	return _metaDataReference;}
    }
public class ListHGReq_SigmaL: List<HGReq_SigmaL>
  {
/// <summary>
/// Takes object so that callers holding untyped entries can add under a lock; a null entry passes
/// the cast and is stored as null.
/// </summary>
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGReq_SigmaL)objEntry);	}}
public  static  ListHGReq_SigmaL  FromObjectList(List< object>  objectList)
{	ListHGReq_SigmaL objList= new ListHGReq_SigmaL();	foreach (object objEntry in objectList)	{	objList.Add((HGReq_SigmaL)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGReq_SigmaL)objEntry);	}}
public  static  object[]  ToObjectArray(List<HGReq_SigmaL>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
/// <summary>
/// Delegates to the static overload with this list, since the derived list is itself a List of
/// these records.
/// </summary>
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
private readonly Object _addLock = new Object();

  }
}
