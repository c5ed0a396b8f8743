/*
 * Wraps a typed list of StiffenerBucklingResults and converts it to and from untyped object lists
 * and arrays by casting each entry, with a locked add for callers working concurrently.
 */
namespace RuleInterfaces.HSLC
{
	using System.Collections.Generic;

	/// <summary>
	/// Declare containment class for collecting type objects in one batch.
	/// </summary>
	public class ListStiffenerBucklingResults : List<StiffenerBucklingResults>
	{
		/// <summary>
		/// The lock is per instance and only serializes other AddLocked calls, not plain Add or
		/// reads.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				Add((StiffenerBucklingResults)objEntry);
			}
		}

		private object _addLock = new object();

    public static ListStiffenerBucklingResults FromObjectList(List<object> objectList)
    {
      var typeList = new ListStiffenerBucklingResults();
      foreach (object tmpObject in objectList)
      {
        // A non-matching entry throws InvalidCastException; a null passes the cast and is stored.
        typeList.Add((StiffenerBucklingResults)tmpObject);
      }
      return typeList;
    }

	public void AddObjectList(List<object> objectList)
	{
		foreach (object tmpObject in objectList)
		{
			this.Add((StiffenerBucklingResults)tmpObject);
		}
	}

    public static object[] ToObjectArray(List<StiffenerBucklingResults> typeList)
    {
      // References are copied in index order, so an empty list gives an empty array.
      object[] objectArray = new object[typeList.Count];
      for (int count = 0; count < typeList.Count; count++)
      {
        StiffenerBucklingResults tmp = typeList[count];
        objectArray[count] = tmp;
      }
      return objectArray;
    }

    public object[] ToObjectArray()
    {
      return ToObjectArray(this);
    }

	}
}
