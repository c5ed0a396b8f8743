/*
 * Builds a typed list from untyped objects by casting each entry in order; a null list or a
 * wrong-typed entry throws before anything is returned.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH {
    public class ListEnumHullGirderStrengthPos : List<EnumHullGirderStrengthPos> {
        public static ListEnumHullGirderStrengthPos FromObjectList(List<object> objectList) {
            ListEnumHullGirderStrengthPos ret = new ListEnumHullGirderStrengthPos();
            foreach (object entry in objectList) {
                ret.Add((EnumHullGirderStrengthPos)entry);
            }
            return ret;
        }
    }
}
