using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// List of AxialCapacitySegment items that converts to and from plain object lists. It has one
    /// Add variant guarded by a lock.
    /// </summary>
    public class ListAxialCapacitySegment : List<AxialCapacitySegment>
	{
		object _addLock = new object();

		/// <summary>
		/// The lock covers only concurrent AddLocked calls, not Add, AddObjectList or reads. An
		/// entry of another type throws InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((AxialCapacitySegment)objEntry);
			}
		}

		/// <summary>
		/// Static method for coonvertion of object list to ListAxialCapacitySegment class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		/// <returns>Instance of ListAxialCapacitySegment class filled with objects from the list</returns>
		public static ListAxialCapacitySegment FromObjectList(List<object> objectList)
		{
			ListAxialCapacitySegment objectOfType = new ListAxialCapacitySegment();


			// The first entry that is not an AxialCapacitySegment throws, and no list is returned.
			foreach (object objEntry in objectList)
			{
				objectOfType.Add((AxialCapacitySegment)objEntry);
			}

			return objectOfType;
		}

		/// <summary>
		/// Adding new of objects to the list and convert it from Objects list to ListAxialCapacitySegment class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		public void AddObjectList(List<object> objectList)
		{
			// A failing cast leaves the entries added before it in place.
			foreach (object objEntry in objectList)
			{
				this.Add((AxialCapacitySegment)objEntry);
			}
		}

		/// <summary>
		/// Static method for conversion from list ListAxialCapacitySegment instances to array of objects
		/// </summary>
		/// <param name="typeList">List of ListAxialCapacitySegment instance</param>
		/// <returns>Array of objects</returns>
		public static object[] ToObjectArray(List<AxialCapacitySegment> typeList)
		{
			// The array references the same segment objects. An empty list yields an empty array.
			object[] objArray = new object[typeList.Count];
			for (int index = 0; index < typeList.Count; index++)
			{
				AxialCapacitySegment instance = typeList[index];
				objArray[index] = instance;
			}
			return objArray;
		}

		/// <summary>
		/// Method for conversion from ListAxialCapacitySegment (this) to array of objects
		/// </summary>
		/// <returns>Array of objects</returns>
		public object[] ToObjectArray()
		{
			return ListAxialCapacitySegment.ToObjectArray(this);
		}
	}
}
