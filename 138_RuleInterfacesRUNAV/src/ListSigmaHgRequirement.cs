/*
 * Wraps a List of SigmaHgRequirement with helpers that build it from, append from and flatten it
 * to untyped object collections, casting each element as it goes in. Only AddLocked takes the
 * private lock; the other methods run without it.
 */
namespace RuleInterfaces.RU_NAV
{
	using System;
	using System.Collections.Generic;
	
	#pragma warning disable 1591

	public  class ListSigmaHgRequirement : List< SigmaHgRequirement >
	{
		/// <summary>
		/// A failed cast throws inside the lock, which is released on the way out, and nothing is
		/// added.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (this._addLock)
			{
				 this.Add((SigmaHgRequirement)objEntry);
			}
		}
		
		public static ListSigmaHgRequirement FromObjectList(List<Object> objectList)
		{
			ListSigmaHgRequirement tempList = new ListSigmaHgRequirement();
			foreach (Object obj in objectList)
			{
				tempList.Add((SigmaHgRequirement)obj);
			}
			return tempList;
		}
		
		public void AddObjectList(List<Object> objectList)
		{
			foreach(Object obj in objectList)
			{
				this.Add((SigmaHgRequirement)obj);
			}
		}
		public static object[] ToObjectArray(List<SigmaHgRequirement> typeList)
		{
			object[] temp = new object[typeList.Count];
			for(int i=0;i< typeList.Count;i++)
			{
				object obj = typeList[i];//cast if necessary.
				temp[i] = obj;
			}
			return temp;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
		private object _addLock = new object();
		

	}

	#pragma warning restore 1591

}
