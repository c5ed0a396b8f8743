/*
 * Keeps RHULLGIR entries in a typed list and bridges it to untyped code. FromObjectList and
 * AddObjectList cast each incoming object, ToObjectArray copies entries out in list order, and
 * AddLocked lets its concurrent callers append one at a time.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH {
	public class ListRHULLGIR : List<RHULLGIR> {
		/// <summary>
		/// Only AddLocked takes this lock. AddObjectList and the inherited List methods add without
		/// it.
		/// </summary>
		private object _addLock = new object();
		public void AddLocked(object objEntry) {
			lock (_addLock) {
				this.Add((RHULLGIR)objEntry);
			}
		}

		public static ListRHULLGIR FromObjectList(List<object> objectList) {
			ListRHULLGIR ListRHULLGIR = new ListRHULLGIR();
			foreach (object obj in objectList) {
				ListRHULLGIR.Add((RHULLGIR)obj);
			}
			return ListRHULLGIR;
		}
		
		public void AddObjectList(List<object> objectList) {
			foreach (object obj in objectList) {
				this.Add((RHULLGIR)obj);
			}
		}
			
		public static object[] ToObjectArray(List<RHULLGIR> typeList)
		{
			object[] objectList = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++) {
				RHULLGIR item = typeList[i];
				objectList[i] = item; 
			}
			return objectList;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this); 
		}
	}
	
	
	
}
