using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.CSRH
{
/// <summary>
/// Results for minum thickness
/// </summary>
	public class ListPlateMinThicknessResults : List<PlateMinThicknessResults>
	{
		/// <summary>
		/// This lock is per instance and only excludes other AddLocked calls on the same list; Add,
		/// AddObjectList and enumeration are not covered by it.
		/// </summary>
		private object _addLock = new object();
			
		/// <summary>
		/// Thread safe adding
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				// A non PlateMinThicknessResults entry throws InvalidCastException with nothing
				// added; a null entry is accepted and stored as null.
				Add((PlateMinThicknessResults)objEntry);
			}
		}
			
		/// <summary>
		/// Create list from object list
		/// Note that this function will perform an automatic (pointer) conversion from the type <list> object to a new type list<PlateMinThicknessResults>
		/// Returned results contains only references to the objects in the objectList - (Therefore no new memory is copied)
		/// </summary>
		public static ListPlateMinThicknessResults FromObjectList(List<object> objectList)
		{
			var outList = new ListPlateMinThicknessResults();
			// A null objectList throws; an empty list gives an empty result.
			foreach (var obj in objectList)
			{
				// Elements are not copied, so the new list shares each row object with objectList;
				// a bad element aborts the whole call.
				outList.Add((PlateMinThicknessResults)obj);
			}

			return outList;
		}
		
		/// <summary>
		/// Add objects from object list of <PlateMinThicknessResults> objects
		/// Note that this function will perform an automatic (pointer) conversion from the type <list> object to a list<PlateMinThicknessResults> and add these results to this list
		/// Returned results contains only references to the objects in the objectList - (Therefore no new memory is copied)
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{

			foreach (var obj in objectList)
			{
				// No lock is taken here, and a cast failure leaves the elements before it already
				// added.
				Add((PlateMinThicknessResults)obj);
			}
		}
		
		/// <summary>
		/// From a typed list of type 'PlateMinThicknessResults', convert and get a list of 'object'
		/// </summary>
		public static object[] ToObjectArray(List<PlateMinThicknessResults> typeList)
		{
			// Length equals Count; an empty list gives an empty array, and a null list throws.
			var result = new object[typeList.Count];
			for (var i = 0; i < typeList.Count; i++ )
			{
				var data = typeList[i];
				result[i] = data;
			}
			return result;
		}
		
		/// <summary>
		/// Convert a ListPlateMinThicknessResults to array of 'objects', the parent object of the inherited list
		/// </summary>
		public object[] ToObjectArray()
		{
			// This works because the class derives from List of PlateMinThicknessResults; the
			// array holds the same row references.
			return ToObjectArray(this);
		}
	}
}
