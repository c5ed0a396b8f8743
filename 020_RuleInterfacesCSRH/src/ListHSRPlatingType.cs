/*
 * Converts between plain object lists or arrays and a typed list of HSRPlatingType, casting each
 * element on the way in.
 */
namespace RuleInterfaces.CSRH
{
	public class ListHSRPlatingType : System.Collections.Generic.List<HSRPlatingType>
	{
		private object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			// The lock belongs to this list instance and only AddLocked takes it, so it orders
			// concurrent AddLocked calls on one list against each other and nothing else.
			lock (_addLock)
			{
				this.Add((HSRPlatingType)objEntry);
			}
		}
		
		public static ListHSRPlatingType FromObjectList(System.Collections.Generic.List<object> objectList)
		{
			ListHSRPlatingType newList = new ListHSRPlatingType();
			foreach (object obj in objectList)
			{
				newList.Add((HSRPlatingType)obj);
			}
			return newList;
		}
		
		public void AddObjectList(System.Collections.Generic.List<object> objectList)
		{
			// A failing cast throws partway through the loop, and the elements before it stay
			// appended.
			foreach (object obj in objectList)
			{
				this.Add((HSRPlatingType)obj);
			}
		}
		
		public static object[] ToObjectArray(System.Collections.Generic.List<HSRPlatingType> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				HSRPlatingType obj = typeList[i];
				objArray[i] = obj;
			}
			return objArray;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
