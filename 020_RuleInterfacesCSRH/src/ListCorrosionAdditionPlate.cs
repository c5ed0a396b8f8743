/*
 * Typed list of CorrosionAdditionPlate that converts to and from untyped object collections and
 * offers an Add taken under a lock. Incoming objects are cast element by element, and outgoing
 * arrays hold the same references in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	// Collection class that implements IList
	public class ListCorrosionAdditionPlate: List<CorrosionAdditionPlate>
	{
		    // thread-safe
   		public void AddLocked(object objEntry) { lock(_addLock) Add((CorrosionAdditionPlate)objEntry); }
		/// <summary>
		/// A non-plate element throws InvalidCastException before the new list is returned. A null
		/// entry is kept as null.
		/// </summary>
		public static ListCorrosionAdditionPlate FromObjectList(List<object> objectList)
		{
			ListCorrosionAdditionPlate typeList = new ListCorrosionAdditionPlate();
			foreach (CorrosionAdditionPlate typeItem in objectList) {
				typeList.Add(typeItem);
			}
			return typeList;
		}
				
		/// <summary>
		/// Appends in source order. A failing cast stops the loop, and the items already appended
		/// remain.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (CorrosionAdditionPlate typeItem in objectList) {
				this.Add(typeItem);
			}
		}
		
		/// <summary>
		/// Works on any List&lt;CorrosionAdditionPlate&gt;. A count of 0 yields a zero-length
		/// array.
		/// </summary>
		public static object [] ToObjectArray(List<CorrosionAdditionPlate> typeList) {
		
			object [] objList = new object[typeList.Count];

			for (int cc = 0; cc != typeList.Count; ++cc ) {
				CorrosionAdditionPlate typeItem = typeList[cc];
				objList[cc] = typeItem;
			}
			return objList;
		}
		public object [] ToObjectArray() {
		 	return ToObjectArray(this);
		}
		/// <summary>
		/// The lock is held only by AddLocked, so calls to plain Add can still run alongside it.
		/// </summary>
		private Object _addLock = new Object();

	}
}
