/*
 * Typed list of hot-spot fatigue records that mirrors the EPP list: a locked add, building from or
 * appending a List<object> by casting each entry, and exporting to object[] with the same
 * references. A wrong-typed entry throws InvalidCastException, and a null entry is accepted.
 */
using System.Collections.Generic;
namespace RuleInterfaces.GALRETO 
{
    public class ListHotspotOffshoreFatigueResults : List<HotspotOffshoreFatigueResults>
	{
		private object _addLock = new object();

		/// <summary>
		/// Serializes only the callers that go through this method. Plain Add and AddObjectList
		/// take no lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				Add((HotspotOffshoreFatigueResults)objEntry);
			}
		}

		public static ListHotspotOffshoreFatigueResults FromObjectList(System.Collections.Generic.List<object> objectList)
		{
			ListHotspotOffshoreFatigueResults newList = new ListHotspotOffshoreFatigueResults();
			foreach (object entry in objectList)
			{
				newList.Add((HotspotOffshoreFatigueResults)entry);
			}
			return newList;
		}

		/// <summary>
		/// Appends in order. If a cast fails midway, the entries before the bad one stay in the
		/// list.
		/// </summary>
		public void AddObjectList(System.Collections.Generic.List<object> objectList)
		{
			foreach (object entry in objectList)
			{
				Add((HotspotOffshoreFatigueResults)entry);
			}
		}

		/// <summary>
		/// A shallow export: each array slot holds the same record object as the list, so a change
		/// through either one is visible in both.
		/// </summary>
		public static object[] ToObjectArray(System.Collections.Generic.List<HotspotOffshoreFatigueResults> typeList)
		{
			object[] objectArray = new object[typeList.Count];
			for (int x = 0; x < typeList.Count; x++)
			{
				object obj = typeList[x];
				objectArray[x] = obj;
			}
			return objectArray;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
