/*
 * A List<DesignPressure> that adds untyped entries by casting, under a private lock for AddLocked,
 * and turns its contents back into an object array holding the same references.
 */
namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    public class ListDesignPressure: List<DesignPressure>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			lock (this._addLock)
			{
				this.Add((DesignPressure)objEntry);
			}
		}

		/// <summary>
		/// A null objectList makes the foreach throw. A wrongly typed entry throws
		/// InvalidCastException, and no list is returned, so the caller never sees a partly filled
		/// result.
		/// </summary>
		public static ListDesignPressure FromObjectList(List<object> objectList)
		{
			ListDesignPressure typedList = new ListDesignPressure();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((DesignPressure)objectEntry);
			}

			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectEntry in objectList)
			{
				this.Add((DesignPressure)objectEntry);
			}
		}

		/// <summary>
		/// With 3 entries, the array has length 3, and objectList[i] is the same object as
		/// typeList[i]. An empty list gives a zero-length array.
		/// </summary>
		public static object[] ToObjectArray(List<DesignPressure> typeList)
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
			return ListDesignPressure.ToObjectArray(this);
		}
	}
}
