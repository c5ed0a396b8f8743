/*
 * Typed list of CorrosionAdditionTransverseStiffener with conversions to and from untyped object
 * collections. FromObjectList builds a new list, AddObjectList appends to this one, and
 * ToObjectArray returns a same-order object[] of the same references. AddLocked serialises only
 * those callers that use it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	// Collection class that implements IList
	public class ListCorrosionAdditionTransverseStiffener: List<CorrosionAdditionTransverseStiffener>
	{
		    // thread-safe
   		public void AddLocked(object objEntry) { lock(_addLock) Add((CorrosionAdditionTransverseStiffener)objEntry); }
		/// <summary>
		/// Each element must be a CorrosionAdditionTransverseStiffener or null. Anything else
		/// throws InvalidCastException, and no partial list is returned.
		/// </summary>
		public static ListCorrosionAdditionTransverseStiffener FromObjectList(List<object> objectList)
		{
			ListCorrosionAdditionTransverseStiffener typeList = new ListCorrosionAdditionTransverseStiffener();
			foreach (CorrosionAdditionTransverseStiffener typeItem in objectList) {
				typeList.Add(typeItem);
			}
			return typeList;
		}
				
		/// <summary>
		/// Appends at the end in the source's order. On a cast failure, the earlier items remain in
		/// this list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (CorrosionAdditionTransverseStiffener typeItem in objectList) {
				this.Add(typeItem);
			}
		}
		
		/// <summary>
		/// An empty list gives a zero-length array, and a null argument throws when Count is read.
		/// </summary>
		public static object [] ToObjectArray(List<CorrosionAdditionTransverseStiffener> typeList) {
		
			object [] objList = new object[typeList.Count];

			for (int cc = 0; cc != typeList.Count; ++cc ) {
				CorrosionAdditionTransverseStiffener typeItem = typeList[cc];
				objList[cc] = typeItem;
			}
			return objList;
		}
		public object [] ToObjectArray() {
		 	return ToObjectArray(this);
		}
		/// <summary>
		/// The lock belongs to each list instance, and no member other than AddLocked takes it.
		/// </summary>
		private Object _addLock = new Object();

	}
}
