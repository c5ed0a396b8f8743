/*
 * Keeps a typed list of PositionHGStrengthSummary rows and converts between it and plain object
 * lists and arrays. Each incoming object is cast, so an element of another type throws
 * InvalidCastException. In AddObjectList the elements added before that one stay in the list.
 */
namespace RuleInterfaces.CSRH
{
	using System;
	using System.Collections.Generic;
	
	
	#region Class ListPositionHGStrengthSummary
	public class ListPositionHGStrengthSummary : List<PositionHGStrengthSummary>
	{
		/// <summary>
		/// Only adds made through this method are serialized on _addLock; Add, AddObjectList and
		/// FromObjectList take no lock.
		/// </summary>
		public void AddLocked(Object objEntry)
		{
			lock(_addLock)
			{
				Add((PositionHGStrengthSummary)objEntry);
			}
		}
	
		public static ListPositionHGStrengthSummary FromObjectList(List<object> objectList)
		{
			ListPositionHGStrengthSummary list = new ListPositionHGStrengthSummary();
			foreach(object obj in objectList)
			{
				list.Add((PositionHGStrengthSummary)obj);
			}
			return list;
		}
		
		public void AddObjectList(List<object> objectList)
		{
			foreach(object obj in objectList)
			{
				this.Add((PositionHGStrengthSummary)obj);
			}
		}
		
		public static object[] ToObjectArray(List<PositionHGStrengthSummary> typeList)
		{
			object[] arr = new object[typeList.Count];
		
			for(int i=0; i<typeList.Count; i++)
			{
				PositionHGStrengthSummary t = (PositionHGStrengthSummary)typeList[i];
				arr[i] = t;
			}
			return arr;
		}
		
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	
		private object _addLock = new object();
	}
	#endregion
}
