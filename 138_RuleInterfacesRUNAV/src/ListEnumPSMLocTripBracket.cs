/*
 * Typed list of EnumPSMLocTripBracket values, which can be built from an object list in its
 * original order.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumPSMLocTripBracket : System.Collections.Generic.List<EnumPSMLocTripBracket>
{
    public static ListEnumPSMLocTripBracket FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumPSMLocTripBracket result = new ListEnumPSMLocTripBracket();
        foreach(object objEntry in objectList) {
            // Any entry that fails to unbox throws.
            result.Add((EnumPSMLocTripBracket)objEntry);
        }
        return result;
    }
}
