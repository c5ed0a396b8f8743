using System;
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent
{
	/// <summary>
	/// List of MultiStepElementInterface items that converts to and from plain object lists. It has
	/// one Add variant guarded by a lock.
	/// </summary>
	public class ListMultiStepElementInterface : List<MultiStepElementInterface>
	{
		object _addLock = new object();

		/// <summary>
		/// The lock only orders calls to AddLocked with each other. Plain Add, AddObjectList and
		/// enumeration are not guarded. An entry of another type throws InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((MultiStepElementInterface)objEntry);
			}
		}

		/// <summary>
		/// Static method for coonvertion of object list to ListMultiStepElementInterface class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		/// <returns>Instance of ListMultiStepElementInterface class filled with objects from the list</returns>
		public static ListMultiStepElementInterface FromObjectList(List<object> objectList)
		{
			ListMultiStepElementInterface objectOfType = new ListMultiStepElementInterface();


			// Every entry must be a MultiStepElementInterface or null. The first bad entry aborts
			// the whole conversion.
			foreach (object objEntry in objectList)
			{
				objectOfType.Add((MultiStepElementInterface)objEntry);
			}

			return objectOfType;
		}

		/// <summary>
		/// Adding new of objects to the list and convert it from Objects list to ListMultiStepElementInterface class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		public void AddObjectList(List<object> objectList)
		{
			// A failing cast leaves the entries added before it in this list.
			foreach (object objEntry in objectList)
			{
				this.Add((MultiStepElementInterface)objEntry);
			}
		}

		/// <summary>
		/// Static method for conversion from list ListMultiStepElementInterface instances to array of objects
		/// </summary>
		/// <param name="typeList">List of ListMultiStepElementInterface instance</param>
		/// <returns>Array of objects</returns>
		public static object[] ToObjectArray(List<MultiStepElementInterface> typeList)
		{
			// The array shares the element instances with the list. It does not clone them. An
			// empty list yields a zero-length array.
			object[] objArray = new object[typeList.Count];
			for (int index = 0; index < typeList.Count; index++)
			{
				MultiStepElementInterface instance = typeList[index];
				objArray[index] = instance;
			}
			return objArray;
		}

		/// <summary>
		/// Method for conversion from ListMultiStepElementInterface (this) to array of objects
		/// </summary>
		/// <returns>Array of objects</returns>
		public object[] ToObjectArray()
		{
			return ListMultiStepElementInterface.ToObjectArray(this);
		}
	}
}
