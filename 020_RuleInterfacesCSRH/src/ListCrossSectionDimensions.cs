/*
 * Extends a typed list of CrossSectionDimensions with ways to fill it from untyped objects and to
 * read it back as an object array, casting each entry on the way in.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace RuleInterfaces.CSRH
{
	public class ListCrossSectionDimensions : List<CrossSectionDimensions>
	{
		#region Added public accessors, used by MDS_Access
		private object _addLock = new object();
		/// <summary>
		/// The lock only orders calls made through AddLocked on this instance; a plain Add or
		/// AddObjectList call does not take it.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				Add((CrossSectionDimensions) objEntry);
			}
		}

		/// <summary>
		/// An entry of another type throws InvalidCastException partway through the loop, while
		/// null entries pass the cast and are stored.
		/// </summary>
		public static ListCrossSectionDimensions FromObjectList(List<object> objectList)
		{
			ListCrossSectionDimensions typeList = new ListCrossSectionDimensions();
			foreach(object obj in objectList)
			{
				typeList.Add((CrossSectionDimensions) obj);
			}

			return typeList;
		}

        public void AddObjectList(List<object> objectList)
        {
			foreach (object obj in objectList)
			{
				Add((CrossSectionDimensions)obj);
			}
		}
		 
		public static object[] ToObjectArray(List<CrossSectionDimensions> typeList)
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
