/*
 * Typed list of EnumPlateBucklingResultValid values, filled from an untyped object list by
 * unboxing each element in turn.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumPlateBucklingResultValid : System.Collections.Generic.List<EnumPlateBucklingResultValid>
{
    public static ListEnumPlateBucklingResultValid FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumPlateBucklingResultValid result = new ListEnumPlateBucklingResultValid();
        foreach(object objEntry in objectList) {
            // A bad entry throws, and the partial result is lost.
            result.Add((EnumPlateBucklingResultValid)objEntry);
        }
        return result;
    }
}
