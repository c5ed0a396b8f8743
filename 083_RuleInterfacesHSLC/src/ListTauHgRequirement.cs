/*
 * Extends List<TauHgRequirement> with helpers that turn object lists into typed entries and typed
 * entries back into an object array. Every incoming element is cast, so an object of another type
 * throws InvalidCastException and a null goes in as null. Only AddLocked takes the per-instance
 * lock; the other adding methods do not.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
  public class ListTauHgRequirement : List<TauHgRequirement>
  {
    private object _addLock = new object();
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        Add((TauHgRequirement)objEntry);
      }
    }

    public static ListTauHgRequirement FromObjectList(List<object> objectList)
    {
      ListTauHgRequirement result = new ListTauHgRequirement();
      foreach (object obj in objectList)
      {
        result.Add((TauHgRequirement)obj);
      }
      return result;
    }

    /// <summary>
    /// Appends in input order; entries added before a failing cast remain in the list.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
      foreach (object obj in objectList)
      {
        Add((TauHgRequirement)obj);
      }
    }

    /// <summary>
    /// Returns a new array whose index i holds typeList[i]; an empty list yields an empty array.
    /// </summary>
    public static object[] ToObjectArray(System.Collections.Generic.List<TauHgRequirement> typeList)
    {
      object[] result = new object[typeList.Count];

      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = (object)typeList[i];
        result[i] = (object)obj;
      }

      return result;
    }
    public object[] ToObjectArray()
    {
      return ToObjectArray((System.Collections.Generic.List<TauHgRequirement>)this);
    }
  }
}
