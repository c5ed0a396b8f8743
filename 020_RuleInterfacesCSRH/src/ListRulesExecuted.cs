/*
 * Wraps a list of RulesExecuted so that callers holding plain objects can add entries, build a
 * list from a List<object>, or get back an object[] in the same order.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace RuleInterfaces.CSRH
{
	public class ListRulesExecuted : List<RulesExecuted>
	{
		#region Added public accessors, used by MDS_Access
		private object _addLock = new object();
		/// <summary>
		/// Serializes only against other AddLocked calls on the same list, through the private
		/// _addLock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				Add((RulesExecuted) objEntry);
			}
		}

		public static ListRulesExecuted FromObjectList(List<object> objectList)
		{
			ListRulesExecuted typeList = new ListRulesExecuted();
			foreach(object obj in objectList)
			{
				typeList.Add((RulesExecuted) obj);
			}

			return typeList;
		}

        /// <summary>
        /// Appends in order after the existing entries; if an entry is not a RulesExecuted, the
        /// cast throws and the entries before it stay added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
			foreach (object obj in objectList)
			{
				Add((RulesExecuted)obj);
			}
		}
		 
		public static object[] ToObjectArray(List<RulesExecuted> typeList)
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
