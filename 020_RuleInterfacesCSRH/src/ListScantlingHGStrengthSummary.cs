/*
 * A typed list of ScantlingHGStrengthSummary rows with conversion to and from object lists and a
 * lock-guarded add.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListScantlingHGStrengthSummary : List<ScantlingHGStrengthSummary>
	{
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				Add((ScantlingHGStrengthSummary)objEntry);
			}
		}

		public static ListScantlingHGStrengthSummary FromObjectList(List<object> objectList)
		{
			ListScantlingHGStrengthSummary objList = new ListScantlingHGStrengthSummary();
			foreach (object hullItem in objectList)
			{
				objList.Add((ScantlingHGStrengthSummary)hullItem);
			}
			return objList;
		}

		/// <summary>
		/// Appends in source order without clearing the list first. Unlike FromObjectList, a cast
		/// failure midway leaves the items before it already added to this list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object item in objectList)
			{
				Add((ScantlingHGStrengthSummary)item);
			}
		}

		public static object[] ToObjectArray(List<ScantlingHGStrengthSummary> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				object typeItem = typeList[i];
				objArray[i] = typeItem;
			}
			return objArray;
		}

		/// <summary>
		/// Passes this list to the static overload, so both forms produce the same array of shared
		/// references.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}

		private object _addLock = new object();
	}
}
