/*
 * Holds PositionConnectionStrengthSummary rows as a typed list and converts them to and from
 * untyped objects. Entries come in as objects and are cast on the way in. ToObjectArray copies the
 * references back out into an object array. Only AddLocked takes a lock.
 */
using System.Collections.Generic;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    public class ListPositionConnectionStrengthSummary : List<PositionConnectionStrengthSummary>
    {
        /// <summary>
        /// Private monitor used only by AddLocked. Each list instance has its own, so two lists
        /// never block each other.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Add thread safe by locking.
        /// </summary>
        /// <param name="objEntry"></param>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws InvalidCastException for an entry of another type. A null entry
                // passes the cast and is stored as null.
                this.Add((PositionConnectionStrengthSummary)objEntry);
            }
        }

        /// <summary>
        /// Creates a List of this type from an ObjectList
        /// </summary>
        /// <param name="objectList"></param>
        public static ListPositionConnectionStrengthSummary FromObjectList(List<object> objectList)
        {
            ListPositionConnectionStrengthSummary ret = new ListPositionConnectionStrengthSummary();
            foreach (object oEntry in objectList)
            {
                // A bad entry throws partway through the loop. Here the partial list is simply
                // discarded, whereas AddObjectList keeps the entries it added before the failure.
                ret.Add((PositionConnectionStrengthSummary)oEntry);
            }
            return ret;
        }

        /// <summary>
        /// Adds all objects in an objectlist to type list
        /// </summary>
        /// <param name="objectList"></param>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object oEntry in objectList)
            {
                this.Add((PositionConnectionStrengthSummary)oEntry);
            }
        }

        public static object[] ToObjectArray(List<PositionConnectionStrengthSummary> typeList)
        {
            // The array length equals Count, so an empty list gives an empty array. Its elements
            // are the same object references, not copies.
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                objArray[i] = obj;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }
}
