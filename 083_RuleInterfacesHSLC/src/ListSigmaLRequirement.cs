/*
 * Extends List<SigmaLRequirement> with conversions between untyped object lists or arrays and the
 * typed list, casting each element as it comes in. Each cast throws InvalidCastException for an
 * object of another type, and a null entry is added as null. AddLocked takes a per-instance lock
 * that the other adding methods do not take.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
  public class ListSigmaLRequirement : List<SigmaLRequirement>
  {
    private object _addLock = new object();
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        Add((SigmaLRequirement)objEntry);
      }
    }

    public static ListSigmaLRequirement FromObjectList(List<object> objectList)
    {
      ListSigmaLRequirement result = new ListSigmaLRequirement();
      foreach (object obj in objectList)
      {
        result.Add((SigmaLRequirement)obj);
      }
      return result;
    }

    /// <summary>
    /// If a cast fails partway, the entries already added stay in the list, since nothing here
    /// removes them.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
      foreach (object obj in objectList)
      {
        Add((SigmaLRequirement)obj);
      }
    }

    /// <summary>
    /// Copies entries in list order into an array of the same length, so an empty list gives an
    /// empty array.
    /// </summary>
    public static object[] ToObjectArray(System.Collections.Generic.List<SigmaLRequirement> typeList)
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
      return ToObjectArray((System.Collections.Generic.List<SigmaLRequirement>)this);
    }
  }
}
