/*
 * A List<DeckPlate> with helpers that convert between untyped object lists or arrays and typed
 * entries. Each conversion casts entry by entry and copies references, never the DeckPlate
 * objects.
 */
namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    public class ListDeckPlate: List<DeckPlate>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			// Only AddLocked takes _addLock, so it orders AddLocked calls against each other but
			// not against Add or AddObjectList.
			lock (this._addLock)
			{
				this.Add((DeckPlate)objEntry);
			}
		}

		public static ListDeckPlate FromObjectList(List<object> objectList)
		{
			ListDeckPlate typedList = new ListDeckPlate();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((DeckPlate)objectEntry);
			}

			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectEntry in objectList)
			{
				// A non-DeckPlate entry throws InvalidCastException partway through the loop, and
				// the entries already added stay in the list. A null entry passes the cast and is
				// added.
				this.Add((DeckPlate)objectEntry);
			}
		}

		public static object[] ToObjectArray(List<DeckPlate> typeList)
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
			return ListDeckPlate.ToObjectArray(this);
		}
	}
}
