/*
 * Typed list of IStiffenerBucklingFEA that converts to and from object collections and offers
 * AddLocked, whose private lock guards only calls made through that method.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListIStiffenerBucklingFEA : List<IStiffenerBucklingFEA>
	{
		private object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				Add((IStiffenerBucklingFEA)objEntry);
			}
		}

		/// <summary>
		/// Casts each element in order; null entries are added as null, while an element of another
		/// type throws InvalidCastException.
		/// </summary>
		public static ListIStiffenerBucklingFEA FromObjectList(List<object> objectList)
		{
			ListIStiffenerBucklingFEA listIStiffenerBucklingFEA = new ListIStiffenerBucklingFEA();
			foreach (object @object in objectList)
			{
				listIStiffenerBucklingFEA.Add((IStiffenerBucklingFEA)@object);
			}
			return listIStiffenerBucklingFEA;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object @object in objectList)
			{
				Add((IStiffenerBucklingFEA)@object);
			}
		}

		public static object[] ToObjectArray(List<IStiffenerBucklingFEA> typeList)
		{
			object[] array = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				IStiffenerBucklingFEA iStiffenerBucklingFEA = typeList[i];
				array[i] = iStiffenerBucklingFEA;
			}
			return array;
		}

		/// <summary>
		/// Forwards this list to the static overload, so both forms return the same references in
		/// the same order.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
