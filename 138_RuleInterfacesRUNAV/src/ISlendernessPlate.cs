using System;
using System.Collections.Generic;
using System.Linq;
//GALDALOR referenced libraries
using GALDALOR.ShipRules.RuleServiceLibrary;

/********************************************************************************************
 * === MELVENIX.ShipRules.RuleInterfaces.RU_NAV File: ISlendernessPlate.cs ===
 * 
 * Description: Interface of the ClassSlendernessPlate class.
 * 
 * The interface is used to pass information between rules. Useful for debugging and
 * re-use of results.
 */

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// Serializable, so all private fields are written, including the metadata fields without
    /// public setters.
    /// </summary>
    [Serializable]
    public class ISlendernessPlate
    {
        // Different properties that needs to be accessed outside the Plate slenderness rule.

        #region Private variables
        private double _s;
        private EnumPlateTypeSlenderness _plateType;
        /// <summary>
        /// This is a count held as an int, and negative values are not rejected here.
        /// </summary>
        private int _numberOfContDecks;
        private bool _isTankBoundary;
        private double _L;
        private double _C;
        private double _t_p_min;
        /// <summary>
        /// Nothing in this class assigns this field. It keeps its default value unless it is set
        /// through deserialization.
        /// </summary>
        private bool _isMetaDataClass;
        #endregion
        #region Public Properties
        public double s { get { return _s; } set { _s = value; } }
        public EnumPlateTypeSlenderness plateType { get { return _plateType; } set { _plateType = value; } } 
        public int numberOfContDecks { get { return _numberOfContDecks; } set { _numberOfContDecks = value; } } 
        public bool isTankBoundary { get { return _isTankBoundary; } set { _isTankBoundary = value; } } 
        public double L { get { return _L; } set { _L = value; } } 
        public double C { get { return _C; } set { _C = value; } } 
        public double t_p_min { get { return _t_p_min; } set { _t_p_min = value; } }
        #endregion
        /// <summary>
        /// Returns the stored flag and has no matching setter.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        string _metaDataReference= "";
    }


    /// <summary>
    /// List wrapping of ISlendernessPlate.
    /// AddLocked is used to solve threading issue.
    /// If AddLocked is called concurrently, a user
    /// risk to get multiple of the same item and/or
    /// a corrupt list and hence system crash.
    /// </summary>
    public class ListISlendernessPlate : List<ISlendernessPlate>
    {
        /// <summary>
        /// The per-instance lock only serializes AddLocked calls on this one list.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// This method is created to solve threading issue.
        /// </summary>
        /// <param name="objEntry">entry object</param>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws for other types before anything is added. Null is accepted.
                Add((ISlendernessPlate)objEntry);
            }
        }

        /// <summary>
        /// Create a ListISlendernessPlate from a generic object list
        /// </summary>
        /// <param name="objectList">The generic object list</param>
        /// <returns>A typed list of type ListISlendernessPlate</returns>
        public static ListISlendernessPlate FromObjectList(List<object> objectList)
        {
            ListISlendernessPlate typedList = new ListISlendernessPlate();
            foreach (object iListItem in objectList)
            {
                // Order is preserved. One bad item aborts the conversion, and no partial typed
                // list is returned.
                typedList.Add((ISlendernessPlate)iListItem);
            }
            return typedList;
        }

        /// <summary>
        /// Add items in an object list to itself
        /// </summary>
        /// <param name="objectList">The object list containing items of correct type</param>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object iListItem in objectList)
            {
                // This is not atomic: items added before a failing cast stay in the list.
                Add((ISlendernessPlate)iListItem);
            }
        }

        /// <summary>
        /// Create an object[] array from a list
        /// </summary>
        /// <param name="typeList">The ListISlendernessPlate to convert</param>
        /// <returns>An object[] array where each item of the object[] is of type ListISlendernessPlate.ItemType</returns>
        public static object[] ToObjectArray(List<ISlendernessPlate> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                // This is a shallow copy. An empty list gives a zero-length array.
                objArray[i] = item;
            }
            return objArray;
        }

        /// <summary>
        /// Create an object[] array from this list
        /// </summary>
        /// <returns>An object[] array where each item of the object[] is of type ListISlendernessPlate.ItemType</returns>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
