namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    /// <summary>
    /// A List&lt;StiffReq&gt; that fills itself from untyped object lists by casting each entry,
    /// and converts back to an object array with the same references in the same order.
    /// </summary>
    public class ListStiffReq: List<StiffReq>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			lock (this._addLock)
			{
				this.Add((StiffReq)objEntry);
			}
		}

		public static ListStiffReq FromObjectList(List<object> objectList)
		{
			ListStiffReq typedList = new ListStiffReq();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((StiffReq)objectEntry);
			}

			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			// Appends after the existing entries without clearing them, so calling this twice with
			// one source list adds each entry twice.
			foreach (object objectEntry in objectList)
			{
				this.Add((StiffReq)objectEntry);
			}
		}

		public static object[] ToObjectArray(List<StiffReq> typeList)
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
		/// Delegates to the static overload with this list. Elements in the result remain live
		/// StiffReq objects that callers can mutate.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ListStiffReq.ToObjectArray(this);
		}
	}
}
