/*
 * A list of StiffenerFinalResults that converts to and from untyped object collections.
 * FromObjectList and AddObjectList cast each element, so any other element type throws
 * InvalidCastException while null entries pass through. ToObjectArray copies elements into an
 * object array in the same order.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListStiffenerFinalResults : System.Collections.Generic.List<StiffenerFinalResults>
	{
		/// <summary>
		/// Only this method takes _addLock; the inherited Add and AddObjectList bypass it, so
		/// concurrent writers are serialized only if all of them call AddLocked.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((StiffenerFinalResults)objEntry);
			}
		}

		public static ListStiffenerFinalResults FromObjectList(List<object> objectList)
		{
			ListStiffenerFinalResults typeList = new ListStiffenerFinalResults();
			foreach (object o in objectList)
			{
				typeList.Add((StiffenerFinalResults)o);
			}

			return typeList;
		}
		public void AddObjectList(List<object> objectList)
		{
			foreach (object o in objectList)
			{
				this.Add((StiffenerFinalResults)o);
			}
		}

		public static object[] ToObjectArray(List<StiffenerFinalResults> typeList)
		{
			object[] o1 = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				object o2 = typeList[i];
				o1[i] = o2;
			}
			return o1;
		}

		public object[] ToObjectArray() {
			return ToObjectArray(this);
		}

		private System.Object _addLock = new System.Object();
	}
}
