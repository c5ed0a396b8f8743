/*
 * Typed list of EnumAssessmentMethod values, which can be built from an untyped object list.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumAssessmentMethod : System.Collections.Generic.List<EnumAssessmentMethod>
{
    public static ListEnumAssessmentMethod FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumAssessmentMethod result = new ListEnumAssessmentMethod();
        foreach(object objEntry in objectList) {
            // A null entry or one of another boxed type throws.
            result.Add((EnumAssessmentMethod)objEntry);
        }
        return result;
    }
}
