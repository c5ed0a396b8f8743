/*
 * Wraps a List of HGMaxSM with a locked single add, bulk adds that cast untyped objects, and
 * conversion of the list to an object array.
 */
using System;
using System.Collections.Generic;

namespace BriraTor.Interfaces 
{
  public class ListHGMaxSM: List<HGMaxSM>
  {
public  void AddLocked(Object objEntry)
{	lock(_addLock) {	Add((HGMaxSM)objEntry);	}}
public  static  ListHGMaxSM  FromObjectList(List< object>  objectList)
{	ListHGMaxSM objList= new ListHGMaxSM();	foreach (object objEntry in objectList)	{	objList.Add((HGMaxSM)objEntry);	}
	return objList;}
public  void AddObjectList(List< object>  objectList)
{	foreach (object objEntry in objectList)	{	Add((HGMaxSM)objEntry);	}}
public  static  object[]  ToObjectArray(List<HGMaxSM>  typeList)
{	object[] objArray = new object[typeList.Count];	for (int i=0; i <typeList.Count; i++)	{	object objEntry = typeList[i];	objArray[i] = objEntry;	}
	return objArray;}
public  object[]  ToObjectArray()
{	return  ToObjectArray(this);}
/// <summary>
/// One lock object per list, so AddLocked calls on separate lists never wait on each other.
/// </summary>
private readonly Object _addLock = new Object();

  }
}
