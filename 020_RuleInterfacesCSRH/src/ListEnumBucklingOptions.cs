using System.Collections.Generic;
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Class ListEnumBucklingOptions.
    /// </summary>
    public class ListEnumBucklingOptions : List<EnumBucklingOptions>
    {
        /// <summary>
        /// Froms the object list.
        /// </summary>
        /// <param name="objectList">The object list.</param>
        /// <returns>ListEnumBucklingOptions.</returns>
        public static ListEnumBucklingOptions FromObjectList(List<object> objectList)
        {
            var list = new ListEnumBucklingOptions();
            foreach (object entry in objectList)
            {
                // Unboxing casts need the exact boxed enum type; a boxed int or another enum type
                // throws InvalidCastException, as does null.
                list.Add((EnumBucklingOptions)entry);
            }
            return list;
        }
    }
}
