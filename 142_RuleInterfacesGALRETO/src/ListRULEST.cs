using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Typed list of RULEST entries that other code fills from untyped object lists and reads back
	/// as object arrays.
	/// </summary>
	public class ListRULEST : List<RULEST>
	{
		private object _addLock = new object();


		/// <summary>
		/// Add object to List in a thread-safe way.
		/// </summary>
		/// <param name="objEntry">Object to add</param>
		public void AddLocked(object objEntry)
		{

			// Only AddLocked takes this lock, so it serializes concurrent AddLocked calls against
			// each other but not against Add, AddObjectList or reads.
			lock (_addLock)
			{
				// The cast throws InvalidCastException for an entry of another type; a null entry
				// passes the cast and is added as null.
				Add((RULEST)objEntry);
			}

		}


		/// <summary>
    /// Converts and populates a typed list with values from an object list
    /// </summary>
    /// <param name="objectList">Object holding the objects to convert</param>
		public static ListRULEST FromObjectList(List<object> objectList)
		{
			ListRULEST output = new ListRULEST();
			foreach (var oObject in objectList)
			{
				// One entry of the wrong type throws and abandons the whole conversion, so the
				// caller gets no partial list.
				output.Add((RULEST)oObject);
			}
			return output;
		}

    public void AddObjectList(List<object> objectList)
    {
      foreach( var oObject in objectList )
      {
        // Runs without the lock; entries added before a failing cast stay in the list.
        Add( (RULEST)oObject );
      }
    }
    
               /// <summary>
		/// Converts a list of calculation parameters into an object array.
		/// </summary>
		/// <param name="typeList">List of parameters that are to be converted</param>
		/// <returns>An array containing the calculation parameters from the list</returns>
		public static object[] ToObjectArray(List<RULEST> typeList)
		{
			// Copies references only, so the array shares its entries with the list; an empty list
			// gives an empty array.
			object[] outObjectArray = new object[typeList.Count];
			for (var i = 0; i < typeList.Count; i++)
			{
				object oCalculationParameter = typeList[i];
				outObjectArray[i] = oCalculationParameter;
			}
			return outObjectArray;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}



}
