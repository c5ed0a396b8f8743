namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    /// <summary>
    /// A List&lt;ThickReq&gt; that converts to and from untyped object lists and arrays, casting
    /// each entry and keeping references and order unchanged.
    /// </summary>
    public class ListThickReq: List<ThickReq>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			// A wrong type throws InvalidCastException inside the lock, and lock releases the lock
			// as the exception leaves, so later AddLocked calls still proceed.
			lock (this._addLock)
			{
				this.Add((ThickReq)objEntry);
			}
		}

		public static ListThickReq FromObjectList(List<object> objectList)
		{
			ListThickReq typedList = new ListThickReq();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((ThickReq)objectEntry);
			}

			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectEntry in objectList)
			{
				this.Add((ThickReq)objectEntry);
			}
		}

		public static object[] ToObjectArray(List<ThickReq> typeList)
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
			return ListThickReq.ToObjectArray(this);
		}
	}
}
