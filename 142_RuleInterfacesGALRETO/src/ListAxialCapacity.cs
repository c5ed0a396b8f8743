using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// List of AxialCapacity items that converts to and from plain object lists. It has one Add
	/// variant guarded by a lock.
	/// </summary>
	public class ListAxialCapacity : List<AxialCapacity>
	{
		object _addLock = new object();

		/// <summary>
		/// Only calls through AddLocked are serialized. Other writes race with them.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((AxialCapacity)objEntry);
			}
		}

		/// <summary >
		/// Static method for coonvertion of object list to ListAxialCapacity class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		/// <returns>Instance of ListAxialCapacity class filled with objects from the list</returns>
		public static ListAxialCapacity FromObjectList(List<object> objectList)
		{
			ListAxialCapacity objectOfType = new ListAxialCapacity();


			// One wrong-typed entry throws InvalidCastException, and no list is returned.
			foreach (object objEntry in objectList)
			{
				objectOfType.Add((AxialCapacity)objEntry);
			}

			return objectOfType;
		}

		/// <summary>
		/// Adding new of objects to the list and convert it from Objects list to ListAxialCapacity class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		public void AddObjectList(List<object> objectList)
		{
			// Entries added before a failing cast remain in this list.
			foreach (object objEntry in objectList)
			{
				this.Add((AxialCapacity)objEntry);
			}
		}

		/// <summary>
		/// Static method for conversion from list ListAxialCapacity instances to array of objects
		/// </summary>
		/// <param name="typeList">List of ListAxialCapacity instance</param>
		/// <returns>Array of objects</returns>
		public static object[] ToObjectArray(List<AxialCapacity> typeList)
		{
			// Shallow copy: each AxialCapacity, including its segmentData list, is shared with the
			// source.
			object[] objArray = new object[typeList.Count];
			for (int index = 0; index < typeList.Count; index++)
			{
				AxialCapacity instance = typeList[index];
				objArray[index] = instance;
			}
			return objArray;
		}

		/// <summary>
		/// Method for conversion from ListAxialCapacity (this) to array of objects
		/// </summary>
		/// <returns>Array of objects</returns>
		public object[] ToObjectArray()
		{
			return ListAxialCapacity.ToObjectArray(this);
		}
	}
}
