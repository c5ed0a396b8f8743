/*
 * Extends List<CorrosionAdditionPcPlateEx> with conversions between untyped object lists or arrays
 * and the typed list, plus an Add that serialises callers on a lock. Conversions go in both
 * directions: FromObjectList and AddObjectList cast each incoming element, and ToObjectArray
 * copies references out.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	// Collection class that implements IList
	public class ListCorrosionAdditionPcPlateEx: List<CorrosionAdditionPcPlateEx>
	{
		    // thread-safe
   		public void AddLocked(object objEntry) { lock(_addLock) Add((CorrosionAdditionPcPlateEx)objEntry); }
		/// <summary>
		/// Each element is cast to CorrosionAdditionPcPlateEx. An element of any other type throws
		/// InvalidCastException, so no list is returned; null elements are added as null. A null
		/// objectList throws NullReferenceException.
		/// </summary>
		public static ListCorrosionAdditionPcPlateEx FromObjectList(List<object> objectList)
		{
			ListCorrosionAdditionPcPlateEx typeList = new ListCorrosionAdditionPcPlateEx();
			foreach (CorrosionAdditionPcPlateEx typeItem in objectList) {
				typeList.Add(typeItem);
			}
			return typeList;
		}
				
		/// <summary>
		/// Appends to the end in source order. If a cast fails partway, the items added before it
		/// stay in the list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (CorrosionAdditionPcPlateEx typeItem in objectList) {
				this.Add(typeItem);
			}
		}
		
		/// <summary>
		/// Copies references into a new array of the same length and order, so an empty list gives
		/// an empty array. It accepts any List&lt;CorrosionAdditionPcPlateEx&gt;, not only this
		/// subclass.
		/// </summary>
		public static object [] ToObjectArray(List<CorrosionAdditionPcPlateEx> typeList) {
		
			object [] objList = new object[typeList.Count];

			for (int cc = 0; cc != typeList.Count; ++cc ) {
				CorrosionAdditionPcPlateEx typeItem = typeList[cc];
				objList[cc] = typeItem;
			}
			return objList;
		}
		public object [] ToObjectArray() {
		 	return ToObjectArray(this);
		}
		/// <summary>
		/// The lock object is per instance, and only AddLocked takes it; Add, AddObjectList and the
		/// other List members run without it.
		/// </summary>
		private Object _addLock = new Object();

	}
}
