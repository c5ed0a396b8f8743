/*
 * Wraps a list of SigmaHgRequirementS11A so it can be filled from, and turned back into, untyped
 * object lists and arrays, casting each entry. AddLocked adds through a per-instance lock; the
 * other methods do not take that lock.
 */
using RuleInterfaces.GALRETO;
using System;
using System.Collections.Generic;
namespace RuleInterfaces.GALRETO {
    public class ListSigmaHgRequirementS11A : List<SigmaHgRequirementS11A> {
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                // The cast runs before Add, so an entry of another type throws and leaves the list
                // unchanged. A null entry casts and is stored as null.
                this.Add((SigmaHgRequirementS11A)objEntry);
            }
        }

        public static ListSigmaHgRequirementS11A FromObjectList(List<object> objectList) {
            ListSigmaHgRequirementS11A newTypedList = new ListSigmaHgRequirementS11A();
            foreach (object childEntry in objectList) {
                newTypedList.Add((SigmaHgRequirementS11A)childEntry);
            }

            return newTypedList;
        }

        public void AddObjectList(List<object> objectList) {
            foreach (object childEntry in objectList) {
                // A bad entry throws mid-loop, and the entries added before it stay in this list.
                this.Add((SigmaHgRequirementS11A)childEntry);
            }
        }

        public static object[] ToObjectArray(List<SigmaHgRequirementS11A> typeList) {
            object[] objectArray = new object[typeList.Count];
            for (int idx = 0; idx < typeList.Count; idx++) {
                object newObject = (object)typeList[idx];
                objectArray[idx] = newObject;
            }

            return objectArray;
        }

        public object[] ToObjectArray() {
            return ToObjectArray(this);
        }

        #region Private data

        /// <summary>
        /// Each list instance has its own lock object, so locking covers adds to one list only.
        /// </summary>
        private Object _addLock = new Object();
        #endregion // Private data
    }//class

}//namespace
