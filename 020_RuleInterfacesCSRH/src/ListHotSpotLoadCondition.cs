/*
 * Collects HotSpotLoadCondition rows in a List subclass and converts them to and from untyped
 * object lists or arrays. Each conversion casts one element at a time, so a non-matching element
 * throws InvalidCastException, and AddObjectList keeps whatever it added before that element. Null
 * elements pass the cast and are kept.
 */
using System.Collections.Generic;
#pragma warning disable CA1724

namespace RuleInterfaces.CSRH
{
	public class ListHotSpotLoadCondition : List<HotSpotLoadCondition>
	{
		#region methods
		private readonly object _addLock = new object (); 
		/// <summary>
		/// Only calls made through AddLocked are serialized with each other; plain Add,
		/// AddObjectList and reads take no lock.
		/// </summary>
		public void AddLocked (object objEntry)
		{
			lock (_addLock)
			{
				this.Add ((HotSpotLoadCondition)objEntry); 
			}
		}
		public static ListHotSpotLoadCondition FromObjectList (List<object> objectList)
		{
			var result = new ListHotSpotLoadCondition ();
			foreach (var obj in objectList)
			{
				result.Add ((HotSpotLoadCondition) obj);
			}
			return result;
		}

		public void AddObjectList (List<object> objectList)
		{
			foreach (var obj in objectList)
			{
				this.Add ((HotSpotLoadCondition) obj);
			}
		}

		public static object [] ToObjectArray (List<HotSpotLoadCondition> typeList)
		{
			var result = new object [typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				var temp = (HotSpotLoadCondition) typeList [i];
				result [i] = temp;
			}
			return result;
		}
		public object [] ToObjectArray ()
		{
			return ToObjectArray (this);
		}
		#endregion 

	} // end class
} // end namespace
#pragma warning restore CA1724
