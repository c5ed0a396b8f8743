/*
 * The same shape as the other typed lists: a List of PressureData with object-list conversion and
 * a lock-guarded add.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListPressureData : List<PressureData>
	{
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				Add((PressureData)objEntry);
			}
		}

		/// <summary>
		/// Stops at the first item that is not a PressureData. It throws InvalidCastException and
		/// discards the partly built list.
		/// </summary>
		public static ListPressureData FromObjectList(List<object> objectList)
		{
			ListPressureData objList = new ListPressureData();
			foreach (object hullItem in objectList)
			{
				objList.Add((PressureData)hullItem);
			}
			return objList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object item in objectList)
			{
				Add((PressureData)item);
			}
		}

		public static object[] ToObjectArray(List<PressureData> typeList)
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

		/// <summary>
		/// Each list instance owns its own lock, so AddLocked calls on two different lists never
		/// block each other.
		/// </summary>
		private object _addLock = new object();
	}
}
