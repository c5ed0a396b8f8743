/*
 * Typed list of FEMLoadCondition with casts from object lists, an object-array export and an add
 * method guarded by a per-instance lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListFEMLoadCondition : List<FEMLoadCondition>
	{
		private object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			// Only other AddLocked calls wait on this lock; plain Add and AddObjectList can still
			// run alongside it.
			lock (_addLock)
			{
				Add((FEMLoadCondition)objEntry);
			}
		}

		public static ListFEMLoadCondition FromObjectList(List<object> objectList)
		{
			ListFEMLoadCondition listFEMLoadCondition = new ListFEMLoadCondition();
			foreach (object @object in objectList)
			{
				listFEMLoadCondition.Add((FEMLoadCondition)@object);
			}
			return listFEMLoadCondition;
		}

		/// <summary>
		/// Appends after any existing entries without clearing; a bad element throws midway and
		/// leaves the earlier ones added.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object @object in objectList)
			{
				Add((FEMLoadCondition)@object);
			}
		}

		public static object[] ToObjectArray(List<FEMLoadCondition> typeList)
		{
			object[] array = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				FEMLoadCondition fEMLoadCondition = typeList[i];
				array[i] = fEMLoadCondition;
			}
			return array;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
