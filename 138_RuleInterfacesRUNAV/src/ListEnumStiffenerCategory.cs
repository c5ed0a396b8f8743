/*
 * Typed list of EnumStiffenerCategory values, which can be built by unboxing each entry of an
 * object list.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumStiffenerCategory : System.Collections.Generic.List<EnumStiffenerCategory>
{
    public static ListEnumStiffenerCategory FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumStiffenerCategory result = new ListEnumStiffenerCategory();
        foreach(object objEntry in objectList) {
            // The entries keep their input order, and duplicates are kept.
            result.Add((EnumStiffenerCategory)objEntry);
        }
        return result;
    }
}
