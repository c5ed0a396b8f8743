/*
 * Wraps the EnumCSRHFatLoadCases and EnumCSRHFatLoadCases2 enums in named list types, each with a
 * FromObjectList that unboxes every element of an object list into a new typed list in the same
 * order.
 */
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.Model;

namespace RuleInterfaces.CSRH
{
    public class ListEnumCSRHFatLoadCases : List<EnumCSRHFatLoadCases>
    {
        public static ListEnumCSRHFatLoadCases FromObjectList(List<object> objectList)
        {
            ListEnumCSRHFatLoadCases typeList = new ListEnumCSRHFatLoadCases();
            foreach (object obj in objectList)
            {
                // Unboxing a null element throws NullReferenceException, and a boxed string throws
                // InvalidCastException, so either one aborts the whole conversion.
                typeList.Add((EnumCSRHFatLoadCases)obj);
            }
            return typeList;
        }
    }

    public class ListEnumCSRHFatLoadCases2 : List<EnumCSRHFatLoadCases2>
    {
        public static ListEnumCSRHFatLoadCases2 FromObjectList(List<object> objectList)
        {
            ListEnumCSRHFatLoadCases2 typeList = new ListEnumCSRHFatLoadCases2();
            foreach (object obj in objectList)
            {
                typeList.Add((EnumCSRHFatLoadCases2)obj);
            }
            return typeList;
        }
    }
}
