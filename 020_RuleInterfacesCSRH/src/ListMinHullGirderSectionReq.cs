/*
 * A typed list of minimum hull-girder section rows, with object-list and object-array conversion
 * helpers that cast or upcast each element in order.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH {
    public class ListMinHullGirderSectionReq : List<MinHullGirderSectionReq> {
        /// <summary>
        /// Serializes only AddLocked calls against each other; the other add paths do not take this
        /// lock.
        /// </summary>
        private object _addLock = new object();
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                Add((MinHullGirderSectionReq)objEntry);
            }
        }
        public static ListMinHullGirderSectionReq FromObjectList(List<object> objectList) {
            ListMinHullGirderSectionReq ret = new ListMinHullGirderSectionReq();
            foreach (object entry in objectList) {
                ret.Add((MinHullGirderSectionReq)entry);
            }
            return ret;
        }

        /// <summary>
        /// Appends in order. A failed cast leaves the entries before it already added.
        /// </summary>
        public void AddObjectList(List<object> objectList) {
            foreach (object entry in objectList) {
                Add((MinHullGirderSectionReq)entry);
            }
        }

        /// <summary>
        /// Returns a new array that holds the same row objects; an empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<MinHullGirderSectionReq> typeList) {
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
