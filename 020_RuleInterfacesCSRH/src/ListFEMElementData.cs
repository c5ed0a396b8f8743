/*
 * Typed list of FEMElementData with conversions to and from object collections and one add path
 * guarded by a private lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListFEMElementData : List<FEMElementData>
	{
		private object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			// The lock only serialises AddLocked callers against each other; Add, AddObjectList
			// and reads don't take it.
			lock (_addLock)
			{
				Add((FEMElementData)objEntry);
			}
		}

		public static ListFEMElementData FromObjectList(List<object> objectList)
		{
			ListFEMElementData listFEMElementData = new ListFEMElementData();
			foreach (object @object in objectList)
			{
				listFEMElementData.Add((FEMElementData)@object);
			}
			return listFEMElementData;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object @object in objectList)
			{
				Add((FEMElementData)@object);
			}
		}

		/// <summary>
		/// Copies references in list order into a new array of the same length; an empty list gives
		/// an empty array.
		/// </summary>
		public static object[] ToObjectArray(List<FEMElementData> typeList)
		{
			object[] array = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				FEMElementData fEMElementData = typeList[i];
				array[i] = fEMElementData;
			}
			return array;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
