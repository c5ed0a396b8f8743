/*
 * List of CorrosionAdditionStiffener with helpers to build it from, or append, an untyped
 * List<object>, and to export its contents as object[] in the same order. AddLocked makes
 * concurrent AddLocked callers take turns on a per-instance lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	// Collection class that implements IList
	public class ListCorrosionAdditionStiffener: List<CorrosionAdditionStiffener>
	{
		    // thread-safe
   		public void AddLocked(object objEntry) { lock(_addLock) Add((CorrosionAdditionStiffener)objEntry); }
		/// <summary>
		/// The foreach casts each element, so any element that is not a CorrosionAdditionStiffener
		/// aborts the whole build with InvalidCastException.
		/// </summary>
		public static ListCorrosionAdditionStiffener FromObjectList(List<object> objectList)
		{
			ListCorrosionAdditionStiffener typeList = new ListCorrosionAdditionStiffener();
			foreach (CorrosionAdditionStiffener typeItem in objectList) {
				typeList.Add(typeItem);
			}
			return typeList;
		}
				
		/// <summary>
		/// Items appended before a failed cast are not removed.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (CorrosionAdditionStiffener typeItem in objectList) {
				this.Add(typeItem);
			}
		}
		
		/// <summary>
		/// The array shares the element references with the list rather than copying the objects.
		/// For example, a list of three gives an array of length 3 with index 0 holding the list's
		/// first item.
		/// </summary>
		public static object [] ToObjectArray(List<CorrosionAdditionStiffener> typeList) {
		
			object [] objList = new object[typeList.Count];

			for (int cc = 0; cc != typeList.Count; ++cc ) {
				CorrosionAdditionStiffener typeItem = typeList[cc];
				objList[cc] = typeItem;
			}
			return objList;
		}
		public object [] ToObjectArray() {
		 	return ToObjectArray(this);
		}
		/// <summary>
		/// Only AddLocked synchronises on this object.
		/// </summary>
		private Object _addLock = new Object();

	}
}
