/*
 * A list of CorrosionAdditionPcStiffenerEx rows, with helpers that convert to and from untyped
 * object lists and arrays and a locked add for concurrent callers.
 */
using System.Collections.Generic;
using System.Xml.Serialization; 


namespace RuleInterfaces.GALRETO
{
	public class ListCorrosionAdditionPcStiffenerEx : List<CorrosionAdditionPcStiffenerEx>
	{
		/// <summary>
		/// Only AddLocked takes _addLock, so it serializes these calls against each other but not
		/// against Add, AddObjectList or reads; an entry of another type throws
		/// InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				Add((CorrosionAdditionPcStiffenerEx)objEntry);
			}
		}
		object _addLock = new object();
		/// <summary>
		/// Casts each element in order, so an element of the wrong type throws partway through, and
		/// a null list throws before any element is read.
		/// </summary>
		public static ListCorrosionAdditionPcStiffenerEx FromObjectList(List<object> objectList)
		{
			ListCorrosionAdditionPcStiffenerEx list = new ListCorrosionAdditionPcStiffenerEx();
			foreach (object o in objectList)
			{
				list.Add((CorrosionAdditionPcStiffenerEx)o);
			}

			return list;
		}
		public void AddObjectList(List<object> objectList)
		{
			foreach (object o in objectList)
			{
				Add((CorrosionAdditionPcStiffenerEx)o);
			}
		}
		/// <summary>
		/// Copies the references into a new array in the same order; an empty list gives an empty
		/// array.
		/// </summary>
		public static object[] ToObjectArray(List<CorrosionAdditionPcStiffenerEx> typeList)
		{
			object[] objectArray = new object[typeList.Count];

			for (int i = 0; i < typeList.Count; i++)
			{
				object o = (object)(typeList[i]);
				objectArray[i] = o;
			}

			return objectArray;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
