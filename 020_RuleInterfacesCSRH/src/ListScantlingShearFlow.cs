/*
 * Gives a list of ScantlingShearFlow rows conversions to and from untyped objects, casting on
 * input and copying references out to an object array.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace RuleInterfaces.CSRH
{
	public class ListScantlingShearFlow : List<ScantlingShearFlow>
	{
		#region Added public accessors, used by MDS_Access
		private object _addLock = new object();
		/// <summary>
		/// Takes _addLock, so concurrent AddLocked calls on one list add one at a time; other add
		/// paths ignore the lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				Add((ScantlingShearFlow) objEntry);
			}
		}

		public static ListScantlingShearFlow FromObjectList(List<object> objectList)
		{
			ListScantlingShearFlow typeList = new ListScantlingShearFlow();
			foreach(object obj in objectList)
			{
				typeList.Add((ScantlingShearFlow) obj);
			}

			return typeList;
		}

        public void AddObjectList(List<object> objectList)
        {
			foreach (object obj in objectList)
			{
				Add((ScantlingShearFlow)obj);
			}
		}
		 
		/// <summary>
		/// Copies each reference into a new array of the same length, so an empty list gives an
		/// empty array and changing the array leaves the list alone.
		/// </summary>
		public static object[] ToObjectArray(List<ScantlingShearFlow> typeList)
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
