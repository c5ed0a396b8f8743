/*
 * List of ICorrStiffener, an interface type, so it can hold any implementation, mixed in one list.
 * It has the same helpers as the other corrosion lists: casting in from List<object>, exporting to
 * object[] in order, and an AddLocked that serialises its callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	// Collection class that implements IList
	public class ListICorrStiffener: List<ICorrStiffener>
	{
		    // thread-safe
   		public void AddLocked(object objEntry) { lock(_addLock) Add((ICorrStiffener)objEntry); }
		/// <summary>
		/// Each element is cast to the interface. An element that does not implement ICorrStiffener
		/// throws InvalidCastException, and null is accepted.
		/// </summary>
		public static ListICorrStiffener FromObjectList(List<object> objectList)
		{
			ListICorrStiffener typeList = new ListICorrStiffener();
			foreach (ICorrStiffener typeItem in objectList) {
				typeList.Add(typeItem);
			}
			return typeList;
		}
				
		/// <summary>
		/// Items appended before a failed cast remain in the list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (ICorrStiffener typeItem in objectList) {
				this.Add(typeItem);
			}
		}
		
		/// <summary>
		/// The array holds the same references, in list order.
		/// </summary>
		public static object [] ToObjectArray(List<ICorrStiffener> typeList) {
		
			object [] objList = new object[typeList.Count];

			for (int cc = 0; cc != typeList.Count; ++cc ) {
				ICorrStiffener typeItem = typeList[cc];
				objList[cc] = typeItem;
			}
			return objList;
		}
		public object [] ToObjectArray() {
		 	return ToObjectArray(this);
		}
		/// <summary>
		/// Only AddLocked uses this per-instance lock.
		/// </summary>
		private Object _addLock = new Object();

	}
}
