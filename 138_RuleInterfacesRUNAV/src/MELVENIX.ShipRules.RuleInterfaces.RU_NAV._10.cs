/*
 * Holds BottomSlammingStiffeners entries in a typed List and converts them to and from plain
 * object collections. AddObjectList and FromObjectList cast each incoming object to
 * BottomSlammingStiffeners, so an item of another type throws InvalidCastException partway
 * through; in AddObjectList, the items before it stay added. ToObjectArray goes the other way, for
 * callers that need object[]. Only AddLocked takes the per-instance lock; the other add paths and
 * all reads go through List without it.
 */
namespace RuleInterfaces.RU_NAV
{
    using System.Runtime.Serialization;

    [DataContract(Name = "ListBottomSlammingStiffeners", Namespace = "RU_NAV/v1")]
    [KnownType(typeof(BottomSlammingStiffeners))]
    [KnownType(typeof(PlateSlendernessResults))]
    public class ListBottomSlammingStiffeners : System.Collections.Generic.List<BottomSlammingStiffeners>
    {
        public ListBottomSlammingStiffeners()
        {
        }

        /// <summary>
        /// Lock object private to each list instance, so two separate lists never block each other.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        ///  Adds the an object to a list but LOCKs the list so no other instance could write to it at the same time
        /// </summary>
        /// <param name="objEntry"></param>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast runs before Add, so an entry of the wrong type throws without changing
                // the list.
                this.Add((BottomSlammingStiffeners) objEntry);
            }
        }

        //https://stackoverflow.com/questions/15056666/c-sharp-3-0-where-the-t-type-parameter-should-be-generic-type-of-list#15056693
        public static ListBottomSlammingStiffeners FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListBottomSlammingStiffeners newList = new ListBottomSlammingStiffeners();
            foreach (object item in objectList)
            {
                newList.Add((BottomSlammingStiffeners) item);
            }

            return newList;
        }

        //https://stackoverflow.com/questions/15056666/c-sharp-3-0-where-the-t-type-parameter-should-be-generic-type-of-list#15056693
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object item in objectList)
            {
                this.Add((BottomSlammingStiffeners) item);
            }
        }

        //https://stackoverflow.com/questions/26717105/converting-a-list-to-object-array
        public static object[] ToObjectArray(System.Collections.Generic.List<BottomSlammingStiffeners> typeList)
        {
            // The array is sized from Count up front and filled by index, so order is kept and an
            // empty list gives an empty array.
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                objectArray[i] = item;
            }

            return objectArray;
        }

        /// <summary>
        /// Optionally sort list before calling
        /// Just calls the static ToObjectArray
        /// </summary>
        /// <returns></returns>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
