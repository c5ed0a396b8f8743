namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    /// <summary>
    /// A List&lt;WeldingPlateResults&gt; that builds itself from untyped object lists by casting
    /// each entry and converts back to an object array with the same references, in index order.
    /// </summary>
    public class ListWeldingPlateResults: List<WeldingPlateResults>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			lock (this._addLock)
			{
				this.Add((WeldingPlateResults)objEntry);
			}
		}

		public static ListWeldingPlateResults FromObjectList(List<object> objectList)
		{
			ListWeldingPlateResults typedList = new ListWeldingPlateResults();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((WeldingPlateResults)objectEntry);
			}

			return typedList;
		}

		/// <summary>
		/// Existing entries are kept and new ones appended in source order. A bad cast stops the
		/// loop and leaves the entries added so far.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectEntry in objectList)
			{
				this.Add((WeldingPlateResults)objectEntry);
			}
		}

		public static object[] ToObjectArray(List<WeldingPlateResults> typeList)
		{
			object[] objectList = new object[typeList.Count];

			for (int i = 0; i < typeList.Count; i++)
			{
				object entry = typeList[i];

				objectList[i] = entry;
			}

			return objectList;
		}

		/// <summary>
		/// Passes this to the static overload. An empty list yields a zero-length array rather than
		/// null.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ListWeldingPlateResults.ToObjectArray(this);
		}
	}
}
