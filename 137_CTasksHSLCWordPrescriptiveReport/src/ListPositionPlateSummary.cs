/*
 * Holds PositionPlateSummary entries and converts them to and from untyped object lists and
 * arrays.
 */
using System.Collections.Generic;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
	public class ListPositionPlateSummary : List<PositionPlateSummary>
	{
		/// <summary>
		/// Serializes AddLocked calls on this instance; the other add methods don't take it.
		/// </summary>
		private object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((PositionPlateSummary)objEntry);
			}
		}

		//Note: Attributes and methods starting with "static" represent class (and not instance) members

		public static ListPositionPlateSummary FromObjectList(List<object> objectList)
		{
			ListPositionPlateSummary list = new ListPositionPlateSummary();
			// An item of another type throws InvalidCastException, and the partly built list is
			// discarded.
			foreach (var listItem in objectList) { list.Add((PositionPlateSummary)listItem); }
			return list;
		}
		public void AddObjectList(List<object> objectList)
		{
			// If a cast fails, items added before it stay in this list.
			foreach (var listItem in objectList) { this.Add((PositionPlateSummary)listItem); }
		}
		public static object[] ToObjectArray(List<PositionPlateSummary> typeList)
		{
			object[] list = new object[typeList.Count];
			int lineNr = 0;
			// Copies in enumeration order, so slot i holds typeList[i].
			foreach (var listItem in typeList) { list[lineNr] = listItem; lineNr += 1; }
			return list;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}

	}
}
