/*
 * Typed list of EnumStiffenerEndSupport values, which can be built from an untyped object list of
 * boxed values.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumStiffenerEndSupport : System.Collections.Generic.List<EnumStiffenerEndSupport>
{
    public static ListEnumStiffenerEndSupport FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumStiffenerEndSupport result = new ListEnumStiffenerEndSupport();
        foreach(object objEntry in objectList) {
            // Unboxing a null entry throws instead of adding it.
            result.Add((EnumStiffenerEndSupport)objEntry);
        }
        return result;
    }
}
