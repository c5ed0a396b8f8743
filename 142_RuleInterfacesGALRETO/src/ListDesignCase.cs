using System;
using System.Collections.Generic;


namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Typed list of DesignCase records with converters to and from untyped object lists.
    /// </summary>
    public class ListDesignCase : System.Collections.Generic.List<DesignCase>
    {
        /// <summary>
        /// Only serializes AddLocked callers with each other. The other List members do not take
        /// it.
        /// </summary>
        private Object _addLock = new Object();
        public void AddLocked(object objEntry)
        {
                lock (_addLock)
                {
                    // The cast runs inside the lock. A wrong type throws InvalidCastException with
                    // the list unchanged.
                    Add((DesignCase)objEntry);
                }
        }

        #region Object Converters
        /// <summary>
        /// Static method to convert a list of objects to a List of DesignCase
        /// </summary>
        public static ListDesignCase FromObjectList(List<object> objectList)
        {
            ListDesignCase newTypeList = new ListDesignCase();
            foreach (object loopEntry in objectList)
            {
                // Null entries pass the cast and are stored as null.
                newTypeList.Add((DesignCase)loopEntry);
            }
            return newTypeList;
        }

        /// <summary>
        /// Add a list of objects to a List of DesignCase
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object loopEntry in objectList)
            {
                // Not locked. If a cast fails, the entries added before it are kept.
                Add((DesignCase)loopEntry);
            }
        }

        /// <summary>
        /// Static method to convert a list of DesignCase to a list of objects
        /// </summary>
        public static object[] ToObjectArray(List<DesignCase> typeList)
        {
            // An empty list gives an empty array, and a null argument throws
            // NullReferenceException.
            object[] objectArray = new object[typeList.Count];
            for(int index = 0; index < typeList.Count; index++)
            {
                // The array shares the same DesignCase instances as the list.
                object loopEntry = (object)typeList[index];
                objectArray[index] = loopEntry;
            }
            return objectArray;
        }

        /// <summary>
        /// Convert a List of DesignCase to a list of objects
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        #endregion Object Converters
    }
}
