/*
 * Typed list of EnumHullGirderStrengthPos with one factory that builds the list from an untyped
 * object list.
 */
using RuleInterfaces.HSLC;
namespace RuleInterfaces.HSLC
{
    using System.Collections.Generic;
    using GALDALOR.ShipRules.Common.Model;
    using GALDALOR.ShipRules.Common.Model.MetaData;


    public class ListEnumHullGirderStrengthPos
         : System.Collections.Generic.List<RuleInterfaces.HSLC.EnumHullGirderStrengthPos>
    {
        /// <summary>
        /// Converts a List of object to an object of this type.
        /// </summary>
        public static ListEnumHullGirderStrengthPos FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListEnumHullGirderStrengthPos listType = new ListEnumHullGirderStrengthPos();
            foreach (object objEntry in objectList)
            {
                // Each entry is cast as it is added, so input order is kept and an empty input
                // gives an empty list. An entry of the wrong type throws before anything is
                // returned.
                listType.Add((RuleInterfaces.HSLC.EnumHullGirderStrengthPos)objEntry);
            }
            return listType;
        }
    }
}
