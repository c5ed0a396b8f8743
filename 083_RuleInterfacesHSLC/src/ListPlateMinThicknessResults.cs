using RuleInterfaces.HSLC;
namespace RuleInterfaces.HSLC
{
    using System.Collections.Generic;
    using GALDALOR.ShipRules.Common.Model;
    using GALDALOR.ShipRules.Common.Model.MetaData;


    /// <summary>
    /// List of plate minimum thickness rows, with helpers to move entries to and from untyped
    /// object lists and arrays.
    /// </summary>
    public class ListPlateMinThicknessResults
         : System.Collections.Generic.List<RuleInterfaces.HSLC.PlateMinThicknessResults>
    {

        private object _addLock = new object();

        /// <summary>
        /// A thread safe add method for building  output values in parallel.
        /// </summary>
        /// <param name="objEntry">New type entry</param>
        public void AddLocked(object objEntry)
        {
            // Only calls through AddLocked are serialised; mixing them with Add or enumeration on
            // other threads is not covered.
            lock (this._addLock)
            {
                // Throws InvalidCastException for an entry of another type; null entries are
                // accepted.
                this.Add((RuleInterfaces.HSLC.PlateMinThicknessResults)objEntry);
            }
        }

        /// <summary>
        /// Converts a List of object to an object of this type.
        /// </summary>
        public static ListPlateMinThicknessResults FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListPlateMinThicknessResults listType = new ListPlateMinThicknessResults();
            foreach (object objEntry in objectList)
            {
                // One wrongly typed entry aborts the whole conversion, and no list is returned.
                listType.Add((RuleInterfaces.HSLC.PlateMinThicknessResults)objEntry);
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
                // Entries cast before a failing one remain added.
                this.Add((RuleInterfaces.HSLC.PlateMinThicknessResults)objEntry);
            }

        }
        /// <summary>
        /// Converts a List of this type to an object array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.PlateMinThicknessResults> typeList)
        {
            // Copies references, not rows; both the array and the list point to the same objects.
            object[] objList = new object[typeList.Count];
            for (int iIndex = 0; iIndex < typeList.Count; iIndex++)
            {
                object objEntry = typeList[iIndex];
                objList[iIndex] = objEntry;
            }
            return objList;
        }

        /// <summary>
        /// Converts a List of ListPlateMinThicknessResults to an object array.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
