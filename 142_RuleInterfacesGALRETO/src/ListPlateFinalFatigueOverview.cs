/*
 * Typed list of PlateFinalFatigueOverview. AddLocked adds one entry under a per-list lock,
 * FromObjectList and AddObjectList cast List<object> entries in, and ToObjectArray hands entries
 * out as object[].
 */
namespace RuleInterfaces.GALRETO {
    using System;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using System.Collections.Generic;
    using System.Linq;
    public class ListPlateFinalFatigueOverview : System.Collections.Generic.List<PlateFinalFatigueOverview> {
        /// <summary>
        /// Only AddLocked takes this lock; other adds and reads bypass it.
        /// </summary>
        private object _addLock = new object();
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                this.Add(((PlateFinalFatigueOverview)(objEntry)));
            }
        }
        /// <summary>
        /// Null entries pass the cast and are kept.
        /// </summary>
        public static ListPlateFinalFatigueOverview FromObjectList(System.Collections.Generic.List<object> objectList) {
            ListPlateFinalFatigueOverview typeList = new ListPlateFinalFatigueOverview();
            foreach (object objEntry in objectList) {
                typeList.Add(((PlateFinalFatigueOverview)(objEntry)));
            }
            return typeList;
        }
        /// <summary>
        /// Entries before a failing cast stay appended when the InvalidCastException propagates.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList) {
            foreach (object objEntry in objectList) {
                this.Add(((PlateFinalFatigueOverview)(objEntry)));
            }
        }
        /// <summary>
        /// A three-entry list yields object[3] holding the same references in the same order.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<PlateFinalFatigueOverview> typeList) {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; (i < typeList.Count); i = (i + 1)) {
                object obj = typeList[i];
                objectArray[i] = obj;
            }
            return objectArray;
        }
        public object[] ToObjectArray() {
            return ToObjectArray(this);
        }
    }
}
