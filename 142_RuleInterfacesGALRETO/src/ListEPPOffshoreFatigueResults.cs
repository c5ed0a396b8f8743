/*
 * Typed list of EPP fatigue rows with helpers that convert to and from object collections. Each
 * conversion casts entries one at a time, so an entry of another type throws InvalidCastException,
 * while a null entry passes the cast and is stored as null.
 */
using System.Collections.Generic;
namespace RuleInterfaces.GALRETO 
{
    public class ListEPPOffshoreFatigueResults : List<EPPOffshoreFatigueResults>
	{
		private object _addLock = new object();

		/// <summary>
		/// The lock only covers calls made through AddLocked. Add, AddObjectList and the other List
		/// members ignore _addLock, so concurrent writers are serialized only if all of them use
		/// this method.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				Add((EPPOffshoreFatigueResults)objEntry);
			}
		}

		/// <summary>
		/// A null objectList throws on the foreach. If an entry fails the cast partway through, the
		/// exception escapes and the partly built list is lost.
		/// </summary>
		public static ListEPPOffshoreFatigueResults FromObjectList(System.Collections.Generic.List<object> objectList)
		{
			ListEPPOffshoreFatigueResults newList = new ListEPPOffshoreFatigueResults();
			foreach (object entry in objectList)
			{
				newList.Add((EPPOffshoreFatigueResults)entry);
			}
			return newList;
		}

		public void AddObjectList(System.Collections.Generic.List<object> objectList)
		{
			foreach (object entry in objectList)
			{
				Add((EPPOffshoreFatigueResults)entry);
			}
		}

		/// <summary>
		/// Copies references, not rows, so the array and the list share the same record instances.
		/// An empty list gives an empty array.
		/// </summary>
		public static object[] ToObjectArray(System.Collections.Generic.List<EPPOffshoreFatigueResults> typeList)
		{
			object[] objectArray = new object[typeList.Count];
			for (int x = 0; x < typeList.Count; x++)
			{
				object obj = typeList[x];
				objectArray[x] = obj;
			}
			return objectArray;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
