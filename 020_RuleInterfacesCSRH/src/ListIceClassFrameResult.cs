using System;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListIceClassFrameResult: List<IceClassFrameResult>
	{
		/// <summary>
		/// Add an IceClassFrameResult object to the list in a thread-safe way
		/// </summary>
		public void AddLocked(object objEntry)
		{
			// Only callers of AddLocked are serialized against each other; Add and AddObjectList
			// do not take this lock.
			lock (_addLock)
			{
				// A non-IceClassFrameResult entry throws InvalidCastException, while null is added
				// as a null element.
				this.Add((IceClassFrameResult)objEntry);
			}
		}

		/// <summary>
		/// Convert an object list (should be of the correct child type) to a ListXXX
		/// </summary>
		public static ListIceClassFrameResult FromObjectList(List<object> objectList)
		{
			// create the new typed list
			ListIceClassFrameResult list = new ListIceClassFrameResult();

			foreach (object obj in objectList)
			{
				// One entry of the wrong type throws, and no list is returned.
				list.Add((IceClassFrameResult)obj);
			}

			return list;
		}

		/// <summary>
		/// Add an object list (should be of the correct child type) to a ListXXX
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				// If an entry fails the cast, the entries before it stay in this list.
				this.Add((IceClassFrameResult)obj);
			}
		}

		/// <summary>
		/// Convert the list to an object array of IceClassFrameResult objects
		/// </summary>
		public static object[] ToObjectArray(List<IceClassFrameResult> typeList)
		{
			// get the array and populate
			var array = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				IceClassFrameResult obj = typeList[i];
				array[i] = obj;
			}
			return array;
		}

		/// <summary>
		/// Convert the list to an object array of IceClassFrameResult objects
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}

		/// <summary>
		/// The lock is per instance, so separate lists never block each other.
		/// </summary>
		private object _addLock = new object();
	}
}
