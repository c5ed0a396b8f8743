/*
 * Typed list of EnumHighTensionSteelPos. Its only helper builds a new list by casting each object
 * in order, and an element of another type throws InvalidCastException.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.GALRETO
{
    public class ListEnumHighTensionSteelPos : List<EnumHighTensionSteelPos>
    {
        public static ListEnumHighTensionSteelPos FromObjectList(List<object> objectList)
        {
            ListEnumHighTensionSteelPos a = new ListEnumHighTensionSteelPos();
            foreach (object o in objectList)
            {
                a.Add((EnumHighTensionSteelPos)o);
            }
            return a;
        }
    }
}
