/*
 * Converts an untyped object list into this typed list by casting each entry in order; a
 * wrong-typed entry throws.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH {
    public class ListEnumSectModPos : List<EnumSectModPos> {
        public static ListEnumSectModPos FromObjectList(List<object> objectList) {
            ListEnumSectModPos ret = new ListEnumSectModPos();
            foreach (object entry in objectList) {
                ret.Add((EnumSectModPos)entry);
            }
            return ret;
        }
    }
}
