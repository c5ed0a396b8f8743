using RuleInterfaces.HSLC;
namespace RuleInterfaces.HSLC
{
    using System.Collections.Generic;
    using GALDALOR.ShipRules.Common.Model;
    using GALDALOR.ShipRules.Common.Model.MetaData;


    /// <summary>
    /// List of stiffener yielding result rows, with helpers to move entries to and from untyped
    /// object lists and arrays.
    /// </summary>
    public class ListStiffenerYieldingResults
         : System.Collections.Generic.List<RuleInterfaces.HSLC.StiffenerYieldingResults>
    {

        private object _addLock = new object();

        /// <summary>
        /// A thread safe add method for building  output values in parallel.
        /// </summary>
        /// <param name="objEntry">New type entry</param>
        public void AddLocked(object objEntry)
        {
            // The lock covers only this method; a plain Add or any read running at the same time
            // is not guarded by it.
            lock (this._addLock)
            {
                // An entry of another type throws InvalidCastException and nothing is added; a
                // null entry is added as null.
                this.Add((RuleInterfaces.HSLC.StiffenerYieldingResults)objEntry);
            }
        }

        /// <summary>
        /// Converts a List of object to an object of this type.
        /// </summary>
        public static ListStiffenerYieldingResults FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListStiffenerYieldingResults listType = new ListStiffenerYieldingResults();
            foreach (object objEntry in objectList)
            {
                // Stops at the first entry of the wrong type, and the partly filled list is
                // discarded with the exception.
                listType.Add((RuleInterfaces.HSLC.StiffenerYieldingResults)objEntry);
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
                // Entries added before a failed cast stay in this list, so a failure leaves it
                // partly extended.
                this.Add((RuleInterfaces.HSLC.StiffenerYieldingResults)objEntry);
            }

        }
        /// <summary>
        /// Converts a List of this type to an object array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.StiffenerYieldingResults> typeList)
        {
            // The array holds the same instances as the list, so changing a row through the array
            // changes the list's row.
            object[] objList = new object[typeList.Count];
            for (int iIndex = 0; iIndex < typeList.Count; iIndex++)
            {
                object objEntry = typeList[iIndex];
                objList[iIndex] = objEntry;
            }
            return objList;
        }

        /// <summary>
        /// Converts a List of ListStiffenerYieldingResults to an object array.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
