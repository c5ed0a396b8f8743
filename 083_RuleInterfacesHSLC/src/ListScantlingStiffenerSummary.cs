/*
 * Holds ScantlingStiffenerSummary entries and converts them to and from untyped object lists and
 * arrays, casting each object on the way in.
 */
namespace RuleInterfaces.HSLC
{
	#region using

	using System.Collections.Generic;

	#endregion

	public class ListScantlingStiffenerSummary : List<ScantlingStiffenerSummary>
	{
		public void AddLocked(object objEntry)
		{
			// Only this method takes the lock; plain Add and AddObjectList do not, so concurrent
			// writers must all go through here.
			lock (this._addLock)
			{
				this.Add((ScantlingStiffenerSummary)objEntry);
			}
		}

		private object _addLock = new object();

		public static ListScantlingStiffenerSummary FromObjectList(List<object> objectList)
		{
			ListScantlingStiffenerSummary retVal = new ListScantlingStiffenerSummary();
			foreach (var obj in objectList)
			{
				retVal.Add((ScantlingStiffenerSummary)obj);
			}
			
			return retVal;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (var obj in objectList)
			{
				// A wrong-typed entry throws InvalidCastException midway, leaving the items before
				// it already added.
				this.Add((ScantlingStiffenerSummary)obj);
			}
		}

		public static object[] ToObjectArray(List<ScantlingStiffenerSummary> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; ++i)
			{
				object obj = typeList[i];
				objArray[i] = obj;
			}

			return objArray;
		}

		public object[] ToObjectArray() => ToObjectArray(this);
	}
}
