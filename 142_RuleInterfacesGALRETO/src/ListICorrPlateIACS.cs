/*
 * List of ICorrPlateIACS inputs with conversions between the typed list and untyped object lists
 * or arrays.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.GALRETO
{
    public class ListICorrPlateIACS : List<ICorrPlateIACS>
    {
        /// <summary>
        /// Guards only AddLocked. The other List&lt;T&gt; members do not take this lock, so mixing
        /// them with concurrent AddLocked calls is not coordinated.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((ICorrPlateIACS)objEntry);
            }
        }

        public static ListICorrPlateIACS FromObjectList(List<object> objectList)
        {
            ListICorrPlateIACS a = new ListICorrPlateIACS();
            foreach (object o in objectList)
            {
                a.Add((ICorrPlateIACS)o);
            }
            return a;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((ICorrPlateIACS)o);
            }
        }

        /// <summary>
        /// Copies the references into a new array of the same length and order; an empty list
        /// yields an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<ICorrPlateIACS> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object o = typeList[i];
                objArray[i] = o;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            return ListICorrPlateIACS.ToObjectArray(this);
        }
    }
}
