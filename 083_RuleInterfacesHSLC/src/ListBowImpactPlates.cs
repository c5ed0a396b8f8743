/*
 * Adds conversions between untyped object lists and arrays and a typed List<BowImpactPlates>;
 * incoming entries are cast one by one, outgoing ones widened to object.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListBowImpactPlates : List<BowImpactPlates>
    {
        /// <summary>
        /// Private to each list instance and used only by AddLocked, so two threads that both call
        /// AddLocked on this list do not interleave their adds.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add(((BowImpactPlates)objEntry));
            }
        }

        public static ListBowImpactPlates FromObjectList(List<object> objectList)
        {
            ListBowImpactPlates returnList = new ListBowImpactPlates();

            foreach (var obj in objectList)
            {
                // A null entry casts successfully and is added as null; an entry of any other type
                // throws and the new list is never returned.
                returnList.Add(((BowImpactPlates)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add(((BowImpactPlates)obj));
            }
        }

        public static object[] ToObjectArray(List<BowImpactPlates> typeList)
        {
            object[] objList = new object[typeList.Count];
            // The loop reads typeList.Count on each pass; with three items, indexes 0, 1 and 2 are
            // copied and the array has length 3.
            for (int idx = 0; (idx < typeList.Count); idx = (idx + 1))
            {
                object elm = typeList[idx];
                objList[idx] = elm;
            }

            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListBowImpactPlates.ToObjectArray(this);
        }
    }
}
