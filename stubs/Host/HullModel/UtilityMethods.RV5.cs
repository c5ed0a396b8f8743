// Stand-in for the hull application's model utilities (GALDALOR.Nauticus.Hull.Model.UtilityMethods, absent host):
// the enumeration helper 046's minimum thickness overview calls to list every location of an enumeration.
using System;
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.Model
{
    public static partial class UtilityMethods
    {
        /// <summary>Adds every member of the enumeration T to the list, in declaration order.</summary>
        public static void GetEnumList<T>(ref List<T> list) where T : struct
        {
            foreach (T value in Enum.GetValues(typeof(T)))
                list.Add(value);
        }
    }
}
