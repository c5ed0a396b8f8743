/*
 * Gives List<PitchSlammingPlates> helpers for untyped input and output: entries from object lists
 * are cast one at a time, and ToObjectArray returns the same references as an object array.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListPitchSlammingPlates : List<PitchSlammingPlates>
    {
        /// <summary>
        /// Serves only AddLocked, so it keeps AddLocked calls apart but not other additions or
        /// reads.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add(((PitchSlammingPlates)objEntry));
            }
        }

        public static ListPitchSlammingPlates FromObjectList(List<object> objectList)
        {
            ListPitchSlammingPlates returnList = new ListPitchSlammingPlates();

            foreach (var obj in objectList)
            {
                // A null objectList throws before the loop begins; a wrong-typed entry throws
                // partway through, and the new list is discarded.
                returnList.Add(((PitchSlammingPlates)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                // Adds onto this list: if the third of three entries fails its cast, the first two
                // remain added.
                this.Add(((PitchSlammingPlates)obj));
            }
        }

        public static object[] ToObjectArray(List<PitchSlammingPlates> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int idx = 0; (idx < typeList.Count); idx = (idx + 1))
            {
                object elm = typeList[idx];
                objList[idx] = elm;
            }

            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListPitchSlammingPlates.ToObjectArray(this);
        }
    }
}
