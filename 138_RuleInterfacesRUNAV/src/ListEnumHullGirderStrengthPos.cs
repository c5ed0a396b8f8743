namespace RuleInterfaces.RU_NAV;

/// <summary>
/// The list of EnumHullGirderStrengthPos, as 138's other enum lists (ListEnumStiffenerCategory) are written.
/// </summary>
public class ListEnumHullGirderStrengthPos : System.Collections.Generic.List<EnumHullGirderStrengthPos>
{
    public static ListEnumHullGirderStrengthPos FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListEnumHullGirderStrengthPos result = new ListEnumHullGirderStrengthPos();
        foreach (object objEntry in objectList)
        {
            result.Add((EnumHullGirderStrengthPos)objEntry);
        }
        return result;
    }
}
