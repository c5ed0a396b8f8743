using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Typed list of EnumSlotType that only supports conversion from a plain object list. Unlike
    /// the other list types here, it has no locked add and no conversion back to objects.
    /// </summary>
    public class ListEnumSlotType : List<EnumSlotType>
    {
        /// <summary>
        /// Static method for coonvertion of object list to ListEnumSlotType class
        /// </summary>
        /// <param name="objectList">List of objects</param>
        /// <returns>Instance of ListEnumSlotType class filled with objects from the list</returns>
        public static ListEnumSlotType FromObjectList(List<object> objectList)
        {
            ListEnumSlotType EnumSlotTypes = new ListEnumSlotType();

            // Each entry is cast to EnumSlotType. One entry of another type stops the conversion
            // with an exception, so no partial list is returned.
            foreach (object objEntry in objectList)
            {
                EnumSlotTypes.Add((EnumSlotType)objEntry);
            }
            return EnumSlotTypes;
        }
    }
}
