using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// List of MemberAxiaInputForOneSegment items that converts to and from plain object lists. It
	/// has one Add variant guarded by a lock.
	/// </summary>
	public class ListMemberAxiaInputForOneSegment : List<MemberAxiaInputForOneSegment>
	{
		object _addLock = new object();

		/// <summary>
		/// The lock only orders concurrent AddLocked calls. Add, AddObjectList and enumeration do
		/// not take it. An entry of another type throws InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((MemberAxiaInputForOneSegment)objEntry);
			}
		}

		/// <summary>
		/// Static method for coonvertion of object list to ListMemberAxiaInputForOneSegment class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		/// <returns>Instance of ListMemberAxiaInputForOneSegment class filled with objects from the list</returns>
		public static ListMemberAxiaInputForOneSegment FromObjectList(List<object> objectList)
		{
			ListMemberAxiaInputForOneSegment objectOfType = new ListMemberAxiaInputForOneSegment();


			// The first wrong-typed entry throws, and no list is returned. A null objectList
			// throws before the loop.
			foreach (object objEntry in objectList)
			{
				objectOfType.Add((MemberAxiaInputForOneSegment)objEntry);
			}

			return objectOfType;
		}

		/// <summary>
		/// Adding new of objects to the list and convert it from Objects list to ListMemberAxiaInputForOneSegment class
		/// </summary>
		/// <param name="objectList">List of objects</param>
		public void AddObjectList(List<object> objectList)
		{
			// When a cast throws partway through, the earlier entries stay added.
			foreach (object objEntry in objectList)
			{
				this.Add((MemberAxiaInputForOneSegment)objEntry);
			}
		}

		/// <summary>
		/// Static method for conversion from list ListMemberAxiaInputForOneSegment instances to array of objects
		/// </summary>
		/// <param name="typeList">List of ListMemberAxiaInputForOneSegment instance</param>
		/// <returns>Array of objects</returns>
		public static object[] ToObjectArray(List<MemberAxiaInputForOneSegment> typeList)
		{
			// The array shares the segment instances with the list. An empty list gives an empty
			// array.
			object[] objArray = new object[typeList.Count];
			for (int index = 0; index < typeList.Count; index++)
			{
				MemberAxiaInputForOneSegment instance = typeList[index];
				objArray[index] = instance;
			}
			return objArray;
		}

		/// <summary>
		/// Method for conversion from ListMemberAxiaInputForOneSegment (this) to array of objects
		/// </summary>
		/// <returns>Array of objects</returns>
		public object[] ToObjectArray()
		{
			return ListMemberAxiaInputForOneSegment.ToObjectArray(this);
		}
	}
}
