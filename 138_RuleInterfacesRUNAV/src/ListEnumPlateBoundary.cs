/*
 * Typed list of EnumPlateBoundary values, which can be built from an object list holding boxed
 * values.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumPlateBoundary : System.Collections.Generic.List<EnumPlateBoundary>
{
    public static ListEnumPlateBoundary FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumPlateBoundary result = new ListEnumPlateBoundary();
        foreach(object objEntry in objectList) {
            // An empty input gives an empty list.
            result.Add((EnumPlateBoundary)objEntry);
        }
        return result;
    }
}
