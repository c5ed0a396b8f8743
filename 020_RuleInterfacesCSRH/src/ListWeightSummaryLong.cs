/*
 * Lets code that only handles object values fill and read a list of WeightSummaryLong rows, with
 * each input cast to the row type.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace RuleInterfaces.CSRH
{
	public class ListWeightSummaryLong : List<WeightSummaryLong>
	{
		#region Added public accessors, used by MDS_Access
		private object _addLock = new object();
		/// <summary>
		/// Only calls that go through this method share _addLock; Add, AddObjectList and
		/// FromObjectList do not lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				Add((WeightSummaryLong) objEntry);
			}
		}

		/// <summary>
		/// Builds a new list; an empty input gives an empty list, and a null input list makes the
		/// foreach throw.
		/// </summary>
		public static ListWeightSummaryLong FromObjectList(List<object> objectList)
		{
			ListWeightSummaryLong typeList = new ListWeightSummaryLong();
			foreach(object obj in objectList)
			{
				typeList.Add((WeightSummaryLong) obj);
			}

			return typeList;
		}

        public void AddObjectList(List<object> objectList)
        {
			foreach (object obj in objectList)
			{
				Add((WeightSummaryLong)obj);
			}
		}
		 
		public static object[] ToObjectArray(List<WeightSummaryLong> typeList)
		{
			var objArray = new object[typeList.Count];
			for(var i=0; i<typeList.Count; i++)
			{
				var typedObject = typeList[i];
				objArray[i] = typedObject;
			}

			return objArray;
		}
		/// <summary>
		/// Passes this instance to the static overload, which works because the class is itself a
		/// List&lt;WeightSummaryLong&gt;.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this); 
		}
		#endregion


	}
}
