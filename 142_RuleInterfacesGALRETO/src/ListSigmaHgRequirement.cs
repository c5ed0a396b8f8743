using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Class that implements a thread safe typed generic List.
	/// </summary>
	public class ListSigmaHgRequirement : List<SigmaHgRequirement>
	{
		
		/// <summary>
		/// Only AddLocked takes this lock. Add, AddObjectList and reads through the List members do
		/// not, so callers are serialized against each other only when every writer goes through
		/// AddLocked.
		/// </summary>
		private Object _addLock = new Object();

		/// <summary>
		/// Method to add an Object to the list
		/// </summary>
		/// <param name="objEntry">Object to be added as a Object type</param>
		public void  AddLocked(Object objEntry)
		{
			lock(_addLock)
			{
				// The cast runs inside the lock. An entry that is not a SigmaHgRequirement throws
				// InvalidCastException, the lock is released, and the list is left unchanged.
				this.Add((SigmaHgRequirement)objEntry);
			}
			
		}

		/// <summary>
		/// Converts a ListObject to a ListSigmaHgRequirement.
		/// </summary>
		/// <param name="objectList"></param>
		/// <returns>List of type SigmaHgRequirement</returns>
		public static ListSigmaHgRequirement FromObjectList(List<object> objectList)
		{
			ListSigmaHgRequirement returnList = new ListSigmaHgRequirement();
			foreach (object entry in objectList)
			{
				// Any entry of another type throws here, and the list built so far is discarded. A
				// null entry casts to null and is added.
				returnList.Add((SigmaHgRequirement)entry);
			}
			return returnList;
		}

		/// <summary>
		/// Method to add an array of objects to the list
		/// </summary>
		/// <param name="objectList">Array that contain objects to be added to the list.</param>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object entry in objectList)
			{
				// Entries are added one by one without the lock. A bad cast partway through leaves
				// the earlier entries already in this list.
				this.Add((SigmaHgRequirement)entry);
			}
		}

		/// <summary>
		/// Converts a list of any type and converts each entry to an object type and returns an object array on the same order as the type list input.
		/// </summary>
		/// <param name="typeList">List of any type</param>
		/// <returns>Typed convertion of an list of any type.</returns>
		public static object[] ToObjectArray(List<SigmaHgRequirement> typeList)
		{
		    Object[] objs = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count;i++)
			{
				// Only the references are copied into the array, so the array and the list share
				// the same requirement objects.
				object entry = typeList[i];
				objs[i] =  entry;
			}
			
			return objs;
		}

		public object[] ToObjectArray()
		{
 			return ToObjectArray(this);
		}
	}

}
