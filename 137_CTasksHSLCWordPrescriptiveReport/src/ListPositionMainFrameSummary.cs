/*
 * Typed list of PositionMainFrameSummary entries that converts to and from untyped object lists
 * and arrays, with one add method guarded by a lock for use from several threads.
 */
using System;
using System.Collections.Generic;
namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
	public class ListPositionMainFrameSummary : List<PositionMainFrameSummary>
	{
		object _addLock = new object();
		/// <summary>
		/// Only calls that go through AddLocked are serialized by _addLock; Add and AddObjectList
		/// bypass it. An entry of another type throws InvalidCastException and nothing is added.
		/// </summary>
		public void AddLocked(Object objEntry)
		{
			lock (_addLock)
			{
				this.Add((PositionMainFrameSummary)objEntry);
			}
		}

		public static ListPositionMainFrameSummary FromObjectList(List<object> objectList)
		{
			ListPositionMainFrameSummary listType = new ListPositionMainFrameSummary();

			foreach (object objectData in objectList)
			{
				listType.Add((PositionMainFrameSummary)objectData);
			}

			return listType;

		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectData in objectList)
			{
				this.Add((PositionMainFrameSummary)objectData);
			}
		}

		public static object[] ToObjectArray(List<PositionMainFrameSummary> typeList)
		{
			object[] returnObjects = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				object objectData = typeList[i];
				returnObjects[i] = objectData;
			}

			return returnObjects;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
