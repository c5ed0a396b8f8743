/*
 * Wraps List<ConnectionStrengthData> so it can exchange data with untyped object lists and arrays.
 * FromObjectList and AddObjectList cast each incoming object to the element type. ToObjectArray
 * copies the stored references back out in the same order. AddLocked lets several threads add
 * single entries one at a time. An element of the wrong type stops the operation with
 * InvalidCastException.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    public class ListConnectionStrengthData : List<ConnectionStrengthData>
    {
        /// <summary>
        /// Only AddLocked takes _addLock. Plain Add, AddObjectList and any reads do not, so the
        /// lock only orders AddLocked calls against each other.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ConnectionStrengthData)objEntry);
            }
        }

        private object _addLock = new object();

        static public ListConnectionStrengthData FromObjectList(List<object> objectList)
        {
            ListConnectionStrengthData TypeList = new ListConnectionStrengthData();
            foreach (object aObj in objectList)
            {
                TypeList.Add((ConnectionStrengthData)aObj);
            }
            return TypeList;
        }

        public void AddObjectList(List<object> objectList)
        {
            // If a cast fails partway, the elements added before it stay in this list.
            foreach (object aObj in objectList)
            {
                this.Add((ConnectionStrengthData)aObj);
            }
        }

        static public object[] ToObjectArray(List<ConnectionStrengthData> typeList)
        {
            // The array gets exactly Count slots and holds the same object references as the list.
            // For example, a 3-element list gives a 3-element array, and changing an object
            // through either one shows in both.
            object[] objArr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ConnectionStrengthData aObj = typeList[i]; 
                objArr[i] = aObj;
            }

            return objArr;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
