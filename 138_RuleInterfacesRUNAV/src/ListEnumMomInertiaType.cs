/*
 * Typed list of EnumMomInertiaType values, which can be built from an object list of boxed enum
 * values.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumMomInertiaType : System.Collections.Generic.List<EnumMomInertiaType>
{
    public static ListEnumMomInertiaType FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumMomInertiaType result = new ListEnumMomInertiaType();
        foreach(object objEntry in objectList) {
            // Unboxing throws on null entries.
            result.Add((EnumMomInertiaType)objEntry);
        }
        return result;
    }
}
