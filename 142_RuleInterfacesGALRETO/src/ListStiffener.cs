namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    /// <summary>
    /// A List&lt;Stiffener&gt; offering a locked single add, cast-based bulk adds from object
    /// lists, and conversion to an object array holding the same Stiffener references.
    /// </summary>
    public class ListStiffener: List<Stiffener>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			// AddLocked serializes only callers that go through it. Add and AddObjectList take no
			// lock at all.
			lock (this._addLock)
			{
				this.Add((Stiffener)objEntry);
			}
		}

		public static ListStiffener FromObjectList(List<object> objectList)
		{
			ListStiffener typedList = new ListStiffener();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((Stiffener)objectEntry);
			}

			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectEntry in objectList)
			{
				this.Add((Stiffener)objectEntry);
			}
		}

		/// <summary>
		/// Copies references one by one in index order; for 2 entries, objectList[0] and
		/// objectList[1] point at the same Stiffener objects as the list does.
		/// </summary>
		public static object[] ToObjectArray(List<Stiffener> typeList)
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
			return ListStiffener.ToObjectArray(this);
		}
	}
}
