using RuleInterfaces.HSLC;
namespace RuleInterfaces.HSLC
{
	using System.Collections.Generic;
	using GALDALOR.ShipRules.Common.Model;
	using GALDALOR.ShipRules.Common.Model.MetaData;
	
	
    /// <summary>
    /// List of design load inputs, with helpers to move entries to and from untyped object lists
    /// and arrays.
    /// </summary>
    public class ListHSRDesignLoadsType
         :System.Collections.Generic.List<RuleInterfaces.HSLC.HSRDesignLoadsType>
    {

        private object _addLock = new object();

        /// <summary>
        /// A thread safe add method for building  output values in parallel.
        /// </summary>
        /// <param name="objEntry">New type entry</param>
        public void AddLocked(object objEntry)
        {
            // The lock is per list instance and guards only this method's Add.
            lock (this._addLock)
            {
                this.Add((RuleInterfaces.HSLC.HSRDesignLoadsType)objEntry);
            }
        }

	    /// <summary>
	    /// Converts a List of object to an object of this type.
	    /// </summary>
	    public static ListHSRDesignLoadsType FromObjectList(System.Collections.Generic.List<object> objectList )
	    {
	        ListHSRDesignLoadsType listType = new ListHSRDesignLoadsType();
	        foreach (object objEntry in objectList)
	        {
	            // A wrongly typed entry throws InvalidCastException and ends the conversion.
	            listType.Add((RuleInterfaces.HSLC.HSRDesignLoadsType)objEntry);
	        }
		    return listType;
	    }

        /// <summary>
        /// Add all object in the list to this list instance.  Casts the object to this type
        /// and throws an exception on mismatched types.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                // Entries added before a failed cast are kept.
                this.Add((RuleInterfaces.HSLC.HSRDesignLoadsType)objEntry);
            }
    
        }
	    /// <summary>
	    /// Converts a List of this type to an object array.
	    /// </summary>
	    public static object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.HSRDesignLoadsType> typeList )
	    {
	        // The array shares the same input objects as the list.
	        object[] objList = new object[typeList.Count];
	        for (int iIndex = 0; iIndex < typeList.Count; iIndex++)
	        {
	            object objEntry = typeList[iIndex];
	            objList[iIndex] = objEntry;
	        }
	        return objList;
	    }

        /// <summary>
        /// Converts a List of ListHSRDesignLoadsType to an object array.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
