/*
 * Typed list of EnumHullGirderStrengthPos. FromObjectList copies an untyped list into a new
 * instance by casting every element, and a wrong-typed element throws before any list is returned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.GALRETO
{
    public class ListEnumHullGirderStrengthPos : List<EnumHullGirderStrengthPos>
    {
        public static ListEnumHullGirderStrengthPos FromObjectList(List<object> objectList)
        {
            ListEnumHullGirderStrengthPos a = new ListEnumHullGirderStrengthPos();
            foreach (object o in objectList)
            {
                a.Add((EnumHullGirderStrengthPos)o);
            }
            return a;
        }
    }
}
