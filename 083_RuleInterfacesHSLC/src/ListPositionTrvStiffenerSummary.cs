/*
 * Typed list of PositionTrvStiffenerSummary entries. It offers the same cast-based bridging to and
 * from untyped object lists and arrays, and the same locked add, as the other list wrappers.
 */
using System.Collections.Generic;
namespace RuleInterfaces.HSLC
{
	public class ListPositionTrvStiffenerSummary : List<PositionTrvStiffenerSummary>
	{
		private object _addLock = new object();
		/// <summary>
		/// Serializes only AddLocked calls on this instance. A wrong element type throws
		/// InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((PositionTrvStiffenerSummary)objEntry);
			}
		}
		public static ListPositionTrvStiffenerSummary FromObjectList(List<object> objectList)
		{
			var list = new ListPositionTrvStiffenerSummary();
			foreach (var objEntry in objectList)
			{
				list.Add((PositionTrvStiffenerSummary)objEntry);
			}
			return list;
		}
		public void AddObjectList(List<object> objectList)
		{
			foreach (var objEntry in objectList)
			{
				this.Add((PositionTrvStiffenerSummary)objEntry);
			}
		}
		/// <summary>
		/// Copies references, not entries, into an array of the same length and order.
		/// </summary>
		public static object[] ToObjectArray(List<PositionTrvStiffenerSummary> typeList)
		{
			var list = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				var itemValue = typeList[i];
				list[i] = itemValue;
			}
			return list;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
