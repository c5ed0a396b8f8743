/*
 * A typed list of FatigueIntermediateResult that converts to and from untyped object collections
 * and offers an add guarded by a per-instance lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListFatigueIntermediateResult : List<FatigueIntermediateResult>
	{
		/// <summary>
		/// The lock only orders callers that all use AddLocked. Add, AddObjectList and reads take
		/// no lock. An object of another type throws InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				Add((FatigueIntermediateResult)objEntry);
			}
		}

		public static ListFatigueIntermediateResult FromObjectList(List<object> objectList)
		{
			ListFatigueIntermediateResult objList = new ListFatigueIntermediateResult();
			foreach (object hullItem in objectList)
			{
				objList.Add((FatigueIntermediateResult)hullItem);
			}
			return objList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object item in objectList)
			{
				Add((FatigueIntermediateResult)item);
			}
		}

		/// <summary>
		/// Copies references, not records, so the array shares its objects with the list. An empty
		/// list gives an empty array.
		/// </summary>
		public static object[] ToObjectArray(List<FatigueIntermediateResult> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				object typeItem = typeList[i];
				objArray[i] = typeItem;
			}
			return objArray;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}

		private object _addLock = new object();
	}
}
