/*
 * A list of PlateBucklingSummary entries that converts to and from plain object lists and arrays,
 * with one add method guarded by a per-instance lock.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
	//Summary: ListPlateBucklingSummary
	public class ListPlateBucklingSummary : List<PlateBucklingSummary>
	{
		public void AddLocked(Object objEntry)
		{
			// Only this method takes _addLock; the other adders here do not.
			lock (_addLock)
			{
				this.Add((PlateBucklingSummary)objEntry);
			}
		}
		public static ListPlateBucklingSummary FromObjectList(List<Object> objectList)
		{
			ListPlateBucklingSummary list = new ListPlateBucklingSummary();
			foreach (Object item in objectList)
				list.Add((PlateBucklingSummary)item);
			return list;
		}
		
		public void AddObjectList(List<Object> objectList)
		{
			foreach (Object item in objectList)
				this.Add((PlateBucklingSummary)item);
		}
		
		public static Object[] ToObjectArray(List<PlateBucklingSummary> typeList)
		{
			Object[] objectArray = new Object[typeList.Count];  
			// Copies each reference in order; an empty list gives an empty array.
			for (int i = 0; i < typeList.Count; ++i)  
			{
				Object type = typeList[i];
				objectArray[i] = type;
			}  
			return objectArray;
		}
		
		public Object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
		
		private Object _addLock = new Object();
	} 
}
