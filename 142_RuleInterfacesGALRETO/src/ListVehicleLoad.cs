namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    /// <summary>
    /// A List&lt;VehicleLoad&gt; with helpers to cast untyped object lists into typed entries and
    /// to return its entries as an object array of the same references.
    /// </summary>
    public class ListVehicleLoad: List<VehicleLoad>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			lock (this._addLock)
			{
				// A null objEntry is added as a null element, since casting null to a class type
				// succeeds.
				this.Add((VehicleLoad)objEntry);
			}
		}

		public static ListVehicleLoad FromObjectList(List<object> objectList)
		{
			ListVehicleLoad typedList = new ListVehicleLoad();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((VehicleLoad)objectEntry);
			}

			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectEntry in objectList)
			{
				this.Add((VehicleLoad)objectEntry);
			}
		}

		/// <summary>
		/// The result is a new array, so resizing the list later does not change it, but its
		/// VehicleLoad objects are shared with the list.
		/// </summary>
		public static object[] ToObjectArray(List<VehicleLoad> typeList)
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
			return ListVehicleLoad.ToObjectArray(this);
		}
	}
}
