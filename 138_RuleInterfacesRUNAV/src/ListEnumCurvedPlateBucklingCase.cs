/*
 * Typed list of EnumCurvedPlateBucklingCase values, filled by unboxing each entry of an object
 * list in its original order.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumCurvedPlateBucklingCase : System.Collections.Generic.List<EnumCurvedPlateBucklingCase>
{
    public static ListEnumCurvedPlateBucklingCase FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumCurvedPlateBucklingCase result = new ListEnumCurvedPlateBucklingCase();
        // A null objectList throws before any entry is read.
        foreach(object objEntry in objectList) {
            result.Add((EnumCurvedPlateBucklingCase)objEntry);
        }
        return result;
    }
}
