/*
 * Wraps a list of PlateBucklingResults with conversions to and from untyped object lists and
 * arrays, casting each incoming object to PlateBucklingResults. AddLocked lets threads add to one
 * instance under a per-instance lock.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{
  public class ListPlateBucklingResults : List<PlateBucklingResults>
  {
    #region Methods

    public void AddLocked(object objEntry)
    {
      // Concurrent AddLocked calls on one instance run one at a time; plain Add calls do not take
      // this lock.
      lock (_addLock) {
        Add((PlateBucklingResults)objEntry);
      }
    }

    public static ListPlateBucklingResults FromObjectList(List<Object> objectList)
    {
      ListPlateBucklingResults typeList = new ListPlateBucklingResults();
      foreach (Object objectValue in objectList) {
        // A wrong-typed entry throws InvalidCastException and no list is returned; a null entry is
        // added as null.
        typeList.Add((PlateBucklingResults)objectValue);
      }
      return typeList;
    }

    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object objectValue in objectList) {
        // When a cast throws here, the entries added before it stay in the list.
        Add((PlateBucklingResults)objectValue);
      }
    }

    public static Object[] ToObjectArray(List<PlateBucklingResults> typeList)
    {
      // An empty input list yields an empty array.
      Object[] objectArray = new Object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++) {
        Object objectValue = typeList[i];
        objectArray[i] = objectValue;
      }
      return objectArray;
    }

    public Object[] ToObjectArray()
    {
      return ToObjectArray(this);
    }

    #endregion Methods

    #region Constructors

    public ListPlateBucklingResults()
    {
    }

    #endregion Constructors

    #region Fields

    private object _addLock = new object();

    #endregion Fields
  }
}
