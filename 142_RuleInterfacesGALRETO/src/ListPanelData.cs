namespace RuleInterfaces.GALRETO
{
	using System;
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model.MetaData;

    /// <summary>
    /// A List&lt;PanelData&gt; with cast-based conversions from object lists and back to object
    /// arrays, keeping entry order and sharing the PanelData references.
    /// </summary>
    public class ListPanelData: List<PanelData>
	{
		private object _addLock = new object();

		public void AddLocked(Object objEntry)
		{
			// The lock object is private to this instance, so outside code cannot contend on it.
			// Only AddLocked uses it.
			lock (this._addLock)
			{
				this.Add((PanelData)objEntry);
			}
		}

		public static ListPanelData FromObjectList(List<object> objectList)
		{
			ListPanelData typedList = new ListPanelData();

			foreach (object objectEntry in objectList)
			{
				typedList.Add((PanelData)objectEntry);
			}

			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object objectEntry in objectList)
			{
				this.Add((PanelData)objectEntry);
			}
		}

		/// <summary>
		/// Accepts any List&lt;PanelData&gt;, not only a ListPanelData. The instance overload
		/// passes this list.
		/// </summary>
		public static object[] ToObjectArray(List<PanelData> typeList)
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
			return ListPanelData.ToObjectArray(this);
		}
	}
}
