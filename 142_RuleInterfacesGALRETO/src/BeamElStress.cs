/*
 * Stores one value record per element and load case (ElNo, LoadCase, LoadCond, sigX), with a list
 * type for moving such records between untyped object lists and object arrays. Properties pass
 * values straight through without checks. Every entry that arrives as object is cast to
 * BeamElStress, so a wrong type throws InvalidCastException.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  [Serializable()]
  public class BeamElStress
	{
    private string _LoadCase;
    private int _ElNo;
    private double _sigX;
    private string _LoadCond;
    public string LoadCase
    {
      get { return _LoadCase; }
      set { _LoadCase = value; }
    }
    public int ElNo
    {
      get { return _ElNo; }
      set { _ElNo = value; }
    }
    public double sigX
    {
      get { return _sigX; }
      set { _sigX = value; }
    }
    public string LoadCond
    {
      get { return _LoadCond; }
      set { _LoadCond = value; }
    }
    private bool _isMetaDataClass = false;
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
    private string _metaDataReference = "";
  }

  public class ListBeamElStress : List<BeamElStress>
  {
    private object _addLock = new object();
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((BeamElStress)objEntry);
      }
    }
    /// <summary>
    /// Builds a new list in input order; a null objectList throws at the foreach, and an empty one
    /// yields an empty list.
    /// </summary>
    public static ListBeamElStress FromObjectList(List<Object> objectList)
    {
      ListBeamElStress returnList = new ListBeamElStress();

      foreach (Object obj in objectList)
      {
        returnList.Add((BeamElStress)obj);
      }

      return returnList;
    }

    /// <summary>
    /// Appends in order without the lock; if a cast fails partway, the entries before it stay
    /// added.
    /// </summary>
    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((BeamElStress)obj);
      }
    }

    /// <summary>
    /// Example: a list of 2 records gives an array of length 2 whose elements are the same two
    /// instances.
    /// </summary>
    public static Object[] ToObjectArray(List<BeamElStress> typeList)
    {
      Object[] returnArray = new Object[typeList.Count];
      for (int iIndex = 0; iIndex < typeList.Count; iIndex++)
      {
        Object tempEntry = typeList[iIndex];
        returnArray[iIndex] = tempEntry;
      }
      return returnArray;
    }

    /// <summary>
    /// Convert typed list to array of objects.
    /// </summary>
    /// <returns>Array of objects.</returns>
    public Object[] ToObjectArray()
    {
      return ListBeamElStress.ToObjectArray(this);
    }
  }
}
