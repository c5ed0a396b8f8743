/*
 * A typed list of stiffener corrosion rows, with helpers that convert between it and untyped
 * object lists or arrays by casting or upcasting each element one at a time.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH {
    public class ListCorrosionAdditionPcStiffenerEx : List<CorrosionAdditionPcStiffenerEx> {
        /// <summary>
        /// A lock object per list instance. It only serializes calls that go through AddLocked;
        /// plain Add and AddObjectList do not take it.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Casts the entry inside the lock. A wrong-typed entry throws and nothing is added, while
        /// a null entry is added as a null element.
        /// </summary>
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                Add((CorrosionAdditionPcStiffenerEx)objEntry);
            }
        }
        /// <summary>
        /// Builds a new list in input order. A null list or a wrong-typed entry throws, and the
        /// partly filled list is discarded.
        /// </summary>
        public static ListCorrosionAdditionPcStiffenerEx FromObjectList(List<object> objectList) {
            ListCorrosionAdditionPcStiffenerEx ret = new ListCorrosionAdditionPcStiffenerEx();
            foreach (object entry in objectList) {
                ret.Add((CorrosionAdditionPcStiffenerEx)entry);
            }
            return ret;
        }

        /// <summary>
        /// Appends to this list. If a cast fails partway, the entries before it stay added.
        /// </summary>
        public void AddObjectList(List<object> objectList) {
            foreach (object entry in objectList) {
                Add((CorrosionAdditionPcStiffenerEx)entry);
            }
        }

        /// <summary>
        /// Returns a new array of the same length that holds the same row objects, so replacing
        /// array slots does not touch the list. An empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<CorrosionAdditionPcStiffenerEx> typeList) {
            object[] ret = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++) {
                object entry = typeList[i];
                ret[i] = (object)entry;
            }
            return ret;
        }

        public object[] ToObjectArray() {
            return ToObjectArray(this);
        }
    }
}
