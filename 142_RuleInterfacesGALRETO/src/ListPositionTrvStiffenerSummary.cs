/*
 * A list of PositionTrvStiffenerSummary entries that converts to and from untyped object
 * collections, with one add method that takes a per-instance lock.
 */
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO {

    public class ListPositionTrvStiffenerSummary : System.Collections.Generic.List<PositionTrvStiffenerSummary> {

        //lint:Lock justification[LocalBinding]: ignore_warning_this_is_a_local_lock_on_object_with_a_reference_only_known_within_this_class

        public void AddLocked(object objEntry) {
            // Only AddLocked takes this lock, so Add and AddObjectList calls that run at the same
            // time are not serialized against it.
            lock (_addLock) {
                Add((PositionTrvStiffenerSummary)objEntry);
            }
        }


        public static ListPositionTrvStiffenerSummary FromObjectList(System.Collections.Generic.List<object> objectList) {

            ListPositionTrvStiffenerSummary result = new ListPositionTrvStiffenerSummary();
            // Any entry of another type throws InvalidCastException, and the partly filled result
            // is discarded.
            foreach (object entry in objectList) {
                result.Add((PositionTrvStiffenerSummary)entry);
            }
            return result;
        }

        public void AddObjectList(System.Collections.Generic.List<object> objectList) {

            // If a cast fails partway, the entries added before it stay in this list.
            foreach (object entry in objectList) {
                Add((PositionTrvStiffenerSummary)entry);
            }
        }


        public static object[] ToObjectArray(System.Collections.Generic.List<PositionTrvStiffenerSummary> typeList) {

            // The array keeps the list's order, and an empty list gives an empty array.
            object[] objArray = new object[typeList.Count];
            for (int nCounter = 0; nCounter < typeList.Count; nCounter++) {
                object objEntry = typeList[nCounter];
                objArray[nCounter] = objEntry;
            }
            return objArray;
        }

        public object[] ToObjectArray() {

            return ToObjectArray(this);
        }

        /// <summary>
        /// Each list gets its own lock object, so different lists never block each other.
        /// </summary>
        private object _addLock = new object();
    }

}
