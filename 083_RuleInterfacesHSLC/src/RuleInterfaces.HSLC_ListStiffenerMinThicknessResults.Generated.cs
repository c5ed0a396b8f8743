using System;
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
   /// <summary>
   /// List of StiffenerMinThicknessResults that converts to and from plain object lists so results
   /// can pass between rule services.
   /// </summary>
   public class ListStiffenerMinThicknessResults : List<RuleInterfaces.HSLC.StiffenerMinThicknessResults> {
    
		private Object _addLock = new Object();
		/// <summary>
		/// Only callers that all use this method are serialized; plain Add and AddObjectList on the
		/// same list are not locked.
		/// </summary>
		public void AddLocked(System.Object objEntry)
		{
			lock (_addLock) {
				// Throws InvalidCastException for any other type; a null entry is added as null.
				Add((RuleInterfaces.HSLC.StiffenerMinThicknessResults)objEntry);
			}
		}

		/// <summary>
		/// Converts from someone calling this assembly to this parameter list data structure
		/// </summary>
		public static RuleInterfaces.HSLC.ListStiffenerMinThicknessResults FromObjectList(List<Object> objectList)
		{
			RuleInterfaces.HSLC.ListStiffenerMinThicknessResults oRuleInterfaces_HSLC_ListStiffenerMinThicknessResults = new RuleInterfaces.HSLC.ListStiffenerMinThicknessResults();
			foreach (var _tt in objectList) {
				// One element of the wrong type makes the whole call throw, and no partial list is
				// returned.
				oRuleInterfaces_HSLC_ListStiffenerMinThicknessResults.Add((RuleInterfaces.HSLC.StiffenerMinThicknessResults)_tt);
			}
			return oRuleInterfaces_HSLC_ListStiffenerMinThicknessResults;
		}

		/// <summary>
		/// Adds what is passed to this assembly to this list, without creating a new list
		/// </summary>
		public void AddObjectList(List<Object> objectList)
		{
			foreach (var _tt in objectList) {
				// If a cast fails midway, the earlier elements remain added to this list.
				this.Add((RuleInterfaces.HSLC.StiffenerMinThicknessResults)_tt);
			}
		}

		public static System.Object[] ToObjectArray(List<RuleInterfaces.HSLC.StiffenerMinThicknessResults> typeList) 
		{
			// Copies references only, so changes to a result object show through both the list and
			// the array.
			System.Object[] returnArray= new System.Object[typeList.Count];
			for (int i=0;i<typeList.Count;i++)
			{
				System.Object o1 = typeList[i];
				returnArray[i] = o1;
			}

			return returnArray;
		}

		public System.Object[] ToObjectArray() {
			return ToObjectArray(this);
		}
	}
}
