using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// List of Assessment items that converts to and from plain object lists. It has one Add
	/// variant guarded by a lock.
	/// </summary>
	public class ListAssessment : List<Assessment>
	{
		object _addLock = new object();

		/// <summary>
		/// Only AddLocked callers are serialized against each other. Any other write to the list
		/// bypasses the lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((Assessment)objEntry);
			}
		}

		/// <summary>
		/// Static method for coonvertion of object list to ListAssessment class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		/// <returns>Instance of ListAssessment class filled with objects from the list</returns>
		public static ListAssessment FromObjectList(List<object> objectList)
		{
			ListAssessment objectOfType = new ListAssessment();


			// One entry of the wrong type throws InvalidCastException, and no list is returned.
			foreach (object objEntry in objectList)
			{
				objectOfType.Add((Assessment)objEntry);
			}

			return objectOfType;
		}

		/// <summary>
		/// Adding new of objects to the list and convert it from Objects list to ListAssessment class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		public void AddObjectList(List<object> objectList)
		{
			// If a cast throws, entries added earlier in the loop remain.
			foreach (object objEntry in objectList)
			{
				this.Add((Assessment)objEntry);
			}
		}

		/// <summary>
		/// Static method for conversion from list ListAssessment instances to array of objects
		/// </summary>
		/// <param name="typeList">List of ListAssessment instance</param>
		/// <returns>Array of objects</returns>
		public static object[] ToObjectArray(List<Assessment> typeList)
		{
			// Shallow copy: elements are the same Assessment instances. An empty list gives an
			// empty array.
			object[] objArray = new object[typeList.Count];
			for (int index = 0; index < typeList.Count; index++)
			{
				Assessment instance = typeList[index];
				objArray[index] = instance;
			}
			return objArray;
		}

		/// <summary>
		/// Method for conversion from ListAssessment (this) to array of objects
		/// </summary>
		/// <returns>Array of objects</returns>
		public object[] ToObjectArray()
		{
			return ListAssessment.ToObjectArray(this);
		}
	}
}
