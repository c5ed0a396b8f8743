/*
 * Builds a typed list from untyped objects by casting each entry in order; a null list or a
 * wrong-typed entry throws before anything is returned.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH {
    public class ListEnumHighTensionSteelPos : List<EnumHighTensionSteelPos> {
        public static ListEnumHighTensionSteelPos FromObjectList(List<object> objectList) {
            ListEnumHighTensionSteelPos ret = new ListEnumHighTensionSteelPos();
            foreach (object entry in objectList) {
                ret.Add((EnumHighTensionSteelPos)entry);
            }
            return ret;
        }
    }
}
