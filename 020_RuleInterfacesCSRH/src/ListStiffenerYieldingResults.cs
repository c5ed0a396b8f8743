using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.CSRH
{
/// <summary>
/// Results for stiffener yielding, list class
/// </summary>
	public class ListStiffenerYieldingResults : List<StiffenerYieldingResults>
	{
		/// <summary>
		/// This lock object is per instance, so AddLocked only excludes other AddLocked calls on
		/// the same list; plain Add, AddObjectList and reads take no lock.
		/// </summary>
		private object _addLock = new object();
			
		/// <summary>
		/// Thread safe adding
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				// The cast throws InvalidCastException for any entry that is not a
				// StiffenerYieldingResults, and nothing is added then; a null entry passes the
				// cast and is stored as null.
				Add((StiffenerYieldingResults)objEntry);
			}
		}
			
		/// <summary>
		/// Create list from object list
		/// Note that this function will perform an automatic (pointer) conversion from the type <list> object to a new type list<StiffenerYieldingResults>
		/// Returned results contains only references to the objects in the objectList - (Therefore no new memory is copied)
		/// </summary>
		public static ListStiffenerYieldingResults FromObjectList(List<object> objectList)
		{
			var outList = new ListStiffenerYieldingResults();
			// A null objectList throws here; an empty one gives an empty list.
			foreach (var obj in objectList)
			{
				// One bad element aborts the whole conversion with InvalidCastException, and the
				// partly filled list is discarded.
				outList.Add((StiffenerYieldingResults)obj);
			}

			return outList;
		}
		
		/// <summary>
		/// Add objects from object list of <StiffenerYieldingResults> objects
		/// Note that this function will perform an automatic (pointer) conversion from the type <list> object to a list<StiffenerYieldingResults> and add these results to this list
		/// Returned results contains only references to the objects in the objectList - (Therefore no new memory is copied)
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{

			foreach (var obj in objectList)
			{
				// Elements are appended one by one without the lock, so a cast failure midway
				// leaves the earlier elements already added.
				Add((StiffenerYieldingResults)obj);
			}
		}
		
		/// <summary>
		/// From a typed list of type 'StiffenerYieldingResults', convert and get a list of 'object'
		/// </summary>
		public static object[] ToObjectArray(List<StiffenerYieldingResults> typeList)
		{
			// The array has exactly Count slots and holds the same references as the list, in the
			// same order.
			var result = new object[typeList.Count];
			for (var i = 0; i < typeList.Count; i++ )
			{
				var data = typeList[i];
				result[i] = data;
			}
			return result;
		}
		
		/// <summary>
		/// Convert a ListStiffenerYieldingResults to array of 'objects', the parent object of the inherited list
		/// </summary>
		public object[] ToObjectArray()
		{
			// Passing this works because the class is itself a List of StiffenerYieldingResults.
			return ToObjectArray(this);
		}
	}
}
