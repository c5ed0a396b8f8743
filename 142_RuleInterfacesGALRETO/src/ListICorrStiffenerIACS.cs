/*
 * Collection of ICorrStiffenerIACS with the same helper set as the other list classes here: a
 * locked add, casting imports from List<object>, and export to object[].
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.GALRETO
{
    public class ListICorrStiffenerIACS : List<ICorrStiffenerIACS>
    {
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((ICorrStiffenerIACS)objEntry);
            }
        }

        /// <summary>
        /// A null entry in objectList casts to null and is added as null, since ICorrStiffenerIACS
        /// is a class; a wrong-typed entry throws.
        /// </summary>
        public static ListICorrStiffenerIACS FromObjectList(List<object> objectList)
        {
            ListICorrStiffenerIACS a = new ListICorrStiffenerIACS();
            foreach (object o in objectList)
            {
                a.Add((ICorrStiffenerIACS)o);
            }
            return a;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((ICorrStiffenerIACS)o);
            }
        }

        /// <summary>
        /// The static overload takes any List&lt;ICorrStiffenerIACS&gt;; the instance ToObjectArray
        /// below passes this list to it.
        /// </summary>
        public static object[] ToObjectArray(List<ICorrStiffenerIACS> typeList)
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
            return ListICorrStiffenerIACS.ToObjectArray(this);
        }
    }
}
