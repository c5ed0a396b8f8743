namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    /// <summary>
    /// A List&lt;WeldingStiffenerResults&gt; that casts untyped entries into itself, guards single
    /// adds with a private lock, and returns its contents as an object array sharing the same
    /// references and order.
    /// </summary>
    public class ListWeldingStiffenerResults: List<WeldingStiffenerResults>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			// The lock covers only this Add; base List methods and AddObjectList run unlocked.
			lock (this._addLock)
			{
				this.Add((WeldingStiffenerResults)objEntry);
			}
		}

		/// <summary>
		/// Builds a fresh list and fills it in source order. An entry of another type throws
		/// InvalidCastException before anything is returned.
		/// </summary>
		public static ListWeldingStiffenerResults FromObjectList(List<object> objectList)
		{
			ListWeldingStiffenerResults typedList = new ListWeldingStiffenerResults();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((WeldingStiffenerResults)objectEntry);
			}

			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectEntry in objectList)
			{
				this.Add((WeldingStiffenerResults)objectEntry);
			}
		}

		public static object[] ToObjectArray(List<WeldingStiffenerResults> typeList)
		{
			object[] objectList = new object[typeList.Count];

			for (int i = 0; i < typeList.Count; i++)
			{
				object entry = typeList[i];

				objectList[i] = entry;
			}

			return objectList;
		}

		public object[] ToObjectArray()
		{
			return ListWeldingStiffenerResults.ToObjectArray(this);
		}
	}
}
