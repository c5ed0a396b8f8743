using System.Collections.Generic;
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Class ListEnumPSMOpeningOption.
    /// </summary>
    public class ListEnumPSMOpeningOption : List<EnumPSMOpeningOption>
    {
        /// <summary>
        /// Froms the object list.
        /// </summary>
        /// <param name="objectList">The object list.</param>
        /// <returns>ListEnumPSMOpeningOption.</returns>
        public static ListEnumPSMOpeningOption FromObjectList(List<object> objectList)
        {
            var list = new ListEnumPSMOpeningOption();
            foreach (object entry in objectList)
            {
                // Same exact-type unboxing rule: a boxed int or a null entry throws rather than
                // converting.
                list.Add((EnumPSMOpeningOption)entry);
            }
            return list;
        }
    }
}
