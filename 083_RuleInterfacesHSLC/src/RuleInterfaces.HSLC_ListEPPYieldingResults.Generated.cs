using System;
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
   /// <summary>
   /// List of EPPYieldingResults that converts to and from plain object lists so results can pass
   /// between rule services.
   /// </summary>
   public class ListEPPYieldingResults : List<RuleInterfaces.HSLC.EPPYieldingResults> {
    
		private Object _addLock = new Object();
		/// <summary>
		/// Only calls made through this method are serialized against each other; Add,
		/// AddObjectList and FromObjectList take no lock.
		/// </summary>
		public void AddLocked(System.Object objEntry)
		{
			lock (_addLock) {
				// Throws InvalidCastException if the entry is not an EPPYieldingResults; a null
				// entry is added as null.
				Add((RuleInterfaces.HSLC.EPPYieldingResults)objEntry);
			}
		}

		/// <summary>
		/// Converts from someone calling this assembly to this parameter list data structure
		/// </summary>
		public static RuleInterfaces.HSLC.ListEPPYieldingResults FromObjectList(List<Object> objectList)
		{
			RuleInterfaces.HSLC.ListEPPYieldingResults oRuleInterfaces_HSLC_ListEPPYieldingResults = new RuleInterfaces.HSLC.ListEPPYieldingResults();
			foreach (var _tt in objectList) {
				// A wrong element type throws partway through; the new list is then dropped and
				// nothing reaches the caller.
				oRuleInterfaces_HSLC_ListEPPYieldingResults.Add((RuleInterfaces.HSLC.EPPYieldingResults)_tt);
			}
			return oRuleInterfaces_HSLC_ListEPPYieldingResults;
		}

		/// <summary>
		/// Adds what is passed to this assembly to this list, without creating a new list
		/// </summary>
		public void AddObjectList(List<Object> objectList)
		{
			foreach (var _tt in objectList) {
				// Elements added before a failing cast stay in this list, so a bad input can leave
				// it partly extended.
				this.Add((RuleInterfaces.HSLC.EPPYieldingResults)_tt);
			}
		}

		public static System.Object[] ToObjectArray(List<RuleInterfaces.HSLC.EPPYieldingResults> typeList) 
		{
			// Copies references only, so the array shares its result objects with the list; an
			// empty list gives an empty array.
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
