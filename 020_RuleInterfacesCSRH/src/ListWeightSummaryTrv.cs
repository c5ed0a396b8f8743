/*
 * Adds object-based add and convert methods to a list of WeightSummaryTrv rows; every incoming
 * object is cast, and a wrong type throws InvalidCastException.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace RuleInterfaces.CSRH
{
	public class ListWeightSummaryTrv : List<WeightSummaryTrv>
	{
		#region Added public accessors, used by MDS_Access
		private object _addLock = new object();
		/// <summary>
		/// Concurrent AddLocked calls on the same list wait on _addLock, and other ways of adding
		/// skip it.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				Add((WeightSummaryTrv) objEntry);
			}
		}

		public static ListWeightSummaryTrv FromObjectList(List<object> objectList)
		{
			ListWeightSummaryTrv typeList = new ListWeightSummaryTrv();
			foreach(object obj in objectList)
			{
				typeList.Add((WeightSummaryTrv) obj);
			}

			return typeList;
		}

        public void AddObjectList(List<object> objectList)
        {
			foreach (object obj in objectList)
			{
				Add((WeightSummaryTrv)obj);
			}
		}
		 
		/// <summary>
		/// Keeps list order: entry 0 of the list becomes element 0 of the array, and the array
		/// length equals Count.
		/// </summary>
		public static object[] ToObjectArray(List<WeightSummaryTrv> typeList)
		{
			var objArray = new object[typeList.Count];
			for(var i=0; i<typeList.Count; i++)
			{
				var typedObject = typeList[i];
				objArray[i] = typedObject;
			}

			return objArray;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this); 
		}
		#endregion


	}
}
