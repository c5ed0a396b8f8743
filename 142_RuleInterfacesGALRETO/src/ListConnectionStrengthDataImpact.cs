using System;
using System.Collections.Generic;


namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Typed list of ConnectionStrengthDataImpact records with converters to and from untyped
    /// object lists, so callers that only pass object can fill or read it.
    /// </summary>
    public class ListConnectionStrengthDataImpact : System.Collections.Generic.List<ConnectionStrengthDataImpact>
    {
        /// <summary>
        /// One lock object per list instance. It only orders AddLocked calls against each other.
        /// Add, AddObjectList and other List members do not take it.
        /// </summary>
        private Object _addLock = new Object();
        /// <summary>
        /// Use this when several threads add to the same list. The entry must be a
        /// ConnectionStrengthDataImpact or null, otherwise the cast throws InvalidCastException and
        /// nothing is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
                // The cast runs inside the lock, so a failing cast throws out of the lock without
                // changing the list.
                lock (_addLock)
                {
                    Add((ConnectionStrengthDataImpact)objEntry);
                }
        }


        #region Object Converters
        /// <summary>
        /// Static method to convert a list of objects to a List of ConnectionStrengthDataImpact
        /// </summary>
        public static ListConnectionStrengthDataImpact FromObjectList(List<object> objectList)
        {
            // A new list is built, so the caller's object list is left untouched and keeps its own
            // order.
            ListConnectionStrengthDataImpact newTypeList = new ListConnectionStrengthDataImpact();
            foreach (object loopEntry in objectList)
            {
                // A null entry passes the cast and is stored as null. An entry of any other type
                // throws, and the half-built list is discarded with the exception.
                newTypeList.Add((ConnectionStrengthDataImpact)loopEntry);
            }
            return newTypeList;
        }

        /// <summary>
        /// Add a list of objects to a List of ConnectionStrengthDataImpact
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Entries are appended in order without the lock. If one cast fails, the entries
            // before it stay added and the rest are not.
            foreach (object loopEntry in objectList)
            {
                Add((ConnectionStrengthDataImpact)loopEntry);
            }
        }

        /// <summary>
        /// Static method to convert a list of ConnectionStrengthDataImpact to a list of objects
        /// </summary>
        public static object[] ToObjectArray(List<ConnectionStrengthDataImpact> typeList)
        {
            // The array is sized once from Count. An empty list gives a zero-length array, and a
            // null list throws NullReferenceException.
            object[] objectArray = new object[typeList.Count];
            for(int index = 0; index < typeList.Count; index++)
            {
                // Only references are copied, so the array and the list share the same record
                // instances.
                object loopEntry = (object)typeList[index];
                objectArray[index] = loopEntry;
            }
            return objectArray;
        }

        /// <summary>
        /// Convert a List of ConnectionStrengthDataImpact to a list of objects
        /// </summary>
        public object[] ToObjectArray()
        {
            // Passes this list itself, so the result holds the same instances in the same order.
            return ToObjectArray(this);
        }
        #endregion Object Converters
    }
}
