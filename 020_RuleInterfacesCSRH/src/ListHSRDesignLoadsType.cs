/*
 * A list of design-load inputs with helpers that cast from and to object lists and arrays. Each
 * cast to HSRDesignLoadsType throws InvalidCastException on an element of another type.
 */
using System.Collections.Generic;
namespace RuleInterfaces.CSRH
{
	public class ListHSRDesignLoadsType : List<HSRDesignLoadsType>
	{
		private object _addLock=new object();
		/// <summary>
		/// The lock only orders AddLocked calls against each other; plain Add and AddObjectList
		/// take no lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				base.Add((HSRDesignLoadsType) objEntry);
			}
		}

		public new static ListHSRDesignLoadsType FromObjectList(List<object> objectList)
		{
			var typeList=new ListHSRDesignLoadsType();
			foreach (object o in objectList)
			{
				typeList.Add((HSRDesignLoadsType) o);
			}
			return typeList;
		}

		public new void AddObjectList(List<object> objectList)
		{
			foreach (object o in objectList)
			{
				base.Add((HSRDesignLoadsType) o);
			}
		}

		public static object[] ToObjectArray(List<HSRDesignLoadsType> typeList)
		{
			var objectArray = new object[typeList.Count];
			for (int i=0;i<typeList.Count;i++)
			{
				var val = typeList[i];
				objectArray[i]= val;
			}
			return objectArray;
		}
		
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
