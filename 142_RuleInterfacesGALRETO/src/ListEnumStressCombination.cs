/*
 * A typed list of EnumStressCombination whose only member is a static converter that casts each
 * entry of a plain object list, in order, into a new list.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    public class ListEnumStressCombination : System.Collections.Generic.List<EnumStressCombination>
    { 
        #region Object Converters
        public static ListEnumStressCombination FromObjectList(List<object> objectList)
        {
            ListEnumStressCombination newTypeList = new ListEnumStressCombination();
            foreach (object loopEntry in objectList)                
            {
                // An entry of any other type makes this cast throw, which ends the conversion with
                // no list returned.
                newTypeList.Add((EnumStressCombination)loopEntry);
            }
            return newTypeList;
        }
        #endregion Object Converters
    }
}
