/*
 * Typed list of EnumPlanePlateBucklingCase values, which can be built by unboxing each element of
 * an untyped object list.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumPlanePlateBucklingCase : System.Collections.Generic.List<EnumPlanePlateBucklingCase>
{
    public static ListEnumPlanePlateBucklingCase FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumPlanePlateBucklingCase result = new ListEnumPlanePlateBucklingCase();
        // Duplicates are kept, and order is preserved.
        foreach(object objEntry in objectList) {
            result.Add((EnumPlanePlateBucklingCase)objEntry);
        }
        return result;
    }
}
