/*
 * Typed list of EnumStructureTypeForReductionFactor values, which can be built from an untyped
 * object list by unboxing every entry.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumStructureTypeForReductionFactor : System.Collections.Generic.List<EnumStructureTypeForReductionFactor>
{
    public static ListEnumStructureTypeForReductionFactor FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumStructureTypeForReductionFactor result = new ListEnumStructureTypeForReductionFactor();
        foreach(object objEntry in objectList) {
            // The first entry that fails to unbox throws, and the partial list is discarded.
            result.Add((EnumStructureTypeForReductionFactor)objEntry);
        }
        return result;
    }
}
