namespace RuleInterfaces.GALRETO
{
    using System.Collections.Generic;
    /// <summary>
    /// List of ProfileTypes with custom logic
    /// </summary>
    public class ListProfileType : List<ProfileType>
    {
        /// <summary>
        /// Function to make a list from a list of objects
        /// </summary>
        /// <param name="objectList">a list of objects</param>
        /// <returns>a list of profileTypes</returns>
        public static ListProfileType FromObjectList(List<object> objectList)
        {
            // Unlike the other list types, this one has no AddLocked or ToObjectArray, only this
            // conversion. An empty input gives an empty list, and a wrong element type throws.
            ListProfileType theList = new ListProfileType();
            foreach (object iObj in objectList)
            {
                theList.Add((ProfileType)iObj);
            }
            return theList;
        }
    }
}
