using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    //
    // The Standard Collection class must be derive from a List<T> in order to return object type for Quick Watch
    //
    public class ListPSMtype : List<PSMtype>
    {
        /// <summary>
        /// Unlike the other lists here, this one has only this conversion, with no locked add and
        /// no array export. A wrong-typed entry throws InvalidCastException.
        /// </summary>
        public static ListPSMtype FromObjectList(List<object> objectList)
        {
            ListPSMtype rtnObjs = new ListPSMtype();
            foreach (object objEntry in objectList)
                rtnObjs.Add(((PSMtype)objEntry));
            return rtnObjs;
        }
    }
}
