/*
 * Typed list of FreeEdgeBeam entries whose helpers accept entries as object and cast them, and
 * hand the contents back as an object array of the same instances. A wrong-typed entry throws
 * InvalidCastException at the cast.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  public class ListFreeEdgeBeam : List<FreeEdgeBeam>
  {
    private object _addLock = new object();
    /// <summary>
    /// Holds _addLock only around the cast and Add; other list members do not take it.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((FreeEdgeBeam)objEntry);
      }
    }
    public static ListFreeEdgeBeam FromObjectList(List<Object> objectList)
    {
      ListFreeEdgeBeam returnList = new ListFreeEdgeBeam();

      foreach (Object obj in objectList)
      {
        returnList.Add((FreeEdgeBeam)obj);
      }

      return returnList;
    }

    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((FreeEdgeBeam)obj);
      }
    }

    /// <summary>
    /// The array is filled by index, so element i is typeList[i].
    /// </summary>
    public static Object[] ToObjectArray(List<FreeEdgeBeam> typeList)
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
      return ListFreeEdgeBeam.ToObjectArray(this);
    }
  }
}
