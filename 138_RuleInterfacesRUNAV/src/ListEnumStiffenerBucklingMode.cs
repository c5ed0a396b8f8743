/*
 * Typed list of EnumStiffenerBucklingMode values, which can be built from an untyped object list
 * in its original order.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumStiffenerBucklingMode : System.Collections.Generic.List<EnumStiffenerBucklingMode>
{
    public static ListEnumStiffenerBucklingMode FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumStiffenerBucklingMode result = new ListEnumStiffenerBucklingMode();
        foreach(object objEntry in objectList) {
            // A null entry or one of another type throws.
            result.Add((EnumStiffenerBucklingMode)objEntry);
        }
        return result;
    }
}
