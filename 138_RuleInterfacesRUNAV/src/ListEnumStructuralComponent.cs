/*
 * Typed list of EnumStructuralComponent values, which can be built from an untyped object list in
 * its original order.
 */
namespace RuleInterfaces.RU_NAV;

public class ListEnumStructuralComponent : System.Collections.Generic.List<EnumStructuralComponent>
{
    public static ListEnumStructuralComponent FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumStructuralComponent result = new ListEnumStructuralComponent();
        foreach(object objEntry in objectList) {
            // An entry boxed as another type throws here.
            result.Add((EnumStructuralComponent)objEntry);
        }
        return result;
    }
}
