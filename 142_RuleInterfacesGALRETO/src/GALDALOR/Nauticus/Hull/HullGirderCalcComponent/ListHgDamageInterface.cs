using System;
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent
{
	/// <summary>
	/// List of HgDamageInterface items that converts to and from plain object lists. It has one Add
	/// variant guarded by a lock.
	/// </summary>
	public class ListHgDamageInterface : List<HgDamageInterface>
	{
		object _addLock = new object();

		/// <summary>
		/// The lock only serializes calls to AddLocked with each other. Plain Add, AddObjectList
		/// and reads do not take it, so concurrent writers must all go through this method. An
		/// entry of another type throws InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((HgDamageInterface)objEntry);
			}
		}

		/// <summary>
		/// Static method for coonvertion of object list to ListHgDamageInterface class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		/// <returns>Instance of ListHgDamageInterface class filled with objects from the list</returns>
		public static ListHgDamageInterface FromObjectList(List<object> objectList)
		{
			ListHgDamageInterface objectOfType = new ListHgDamageInterface();


			// Each entry is cast, so one entry of the wrong type throws and no list is returned. A
			// null objectList throws before the loop.
			foreach (object objEntry in objectList)
			{
				objectOfType.Add((HgDamageInterface)objEntry);
			}

			return objectOfType;
		}

		/// <summary>
		/// Adding new of objects to the list and convert it from Objects list to ListHgDamageInterface class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		public void AddObjectList(List<object> objectList)
		{
			// If a cast fails partway through, the entries already added stay in this list.
			foreach (object objEntry in objectList)
			{
				this.Add((HgDamageInterface)objEntry);
			}
		}

		/// <summary>
		/// Static method for conversion from list ListHgDamageInterface instances to array of objects
		/// </summary>
		/// <param name="typeList">List of ListHgDamageInterface instance</param>
		/// <returns>Array of objects</returns>
		public static object[] ToObjectArray(List<HgDamageInterface> typeList)
		{
			// Shallow copy: the array holds the same instances as the list, so changes to an
			// element show in both. An empty list gives an empty array.
			object[] objArray = new object[typeList.Count];
			for (int index = 0; index < typeList.Count; index++)
			{
				HgDamageInterface instance = typeList[index];
				objArray[index] = instance;
			}
			return objArray;
		}

		/// <summary>
		/// Method for conversion from ListHgDamageInterface (this) to array of objects
		/// </summary>
		/// <returns>Array of objects</returns>
		public object[] ToObjectArray()
		{
			return ListHgDamageInterface.ToObjectArray(this);
		}
	}
}
