namespace RuleInterfaces.GALRETO
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Class for Min Thick Cont Interface to RV5 Rule
    /// </summary>
    [Serializable]
    public class MinThickCont
    {
        /// <summary>
        /// Never assigned, so it is always empty.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// Ship breadth B [m]
        /// </summary>
        public double B { get => _B; set => _B = value; }
        /// <summary>
        /// Length l [m] from the A.P to the fore end
        /// of the foremost structure that forms the slope bulkhead
        /// </summary>
        public double l { get => _l; set => _l = value; }
        /// <summary>
        /// Distance haCG [m] from the ship's baseline to the fore part
        /// of the centre girder, or to the intersection of longitudinal bulkhead
        /// that forms inclined hopper tank
        /// </summary>
        public double haCG { get => _haCG; set => _haCG = value; }
        /// <summary>
        /// Distance haSG [m] from the ship's baseline to the intersection
        /// of the slope bulkhead and longitudinal bulkhead that forms inclined hopper tank
        /// </summary>
        public double haSG { get => _haSG; set => _haSG = value; }
        /// <summary>
        /// Normal, max (the foremost plate in the slope bulkhead)
        /// </summary>
        public double k1 { get => _k1; set => _k1 = value; }
        /// <summary>
        /// Normal, max (at the middle of the slope bulkhead)
        /// </summary>
        public double k2 { get => _k2; set => _k2 = value; }
        /// <summary>
        /// Normal, min (the foremost plate in the slope bulkhead)
        /// </summary>
        public double k3 { get => _k3; set => _k3 = value; }
        /// <summary>
        /// Normal, max (at the middle of the slope bulkhead)
        /// </summary>
        public double k4 { get => _k4; set => _k4 = value; }
        /// <summary>
        /// Minimum net thickness [mm], in the centre girder extending over the middle
        /// 0.4 L of the ship - normal, max (foremost plate)
        /// </summary>
        public double tmCG1 { get => _tmCG1; set => _tmCG1 = value; }
        /// <summary>
        /// Minimum net thickness [mm], in the sloping longitudinal bulkhead
        /// extending over the middle 0.4 L of the ship - normal, max (middle plate)
        /// </summary>
        public double tmSG1 { get => _tmSG1; set => _tmSG1 = value; }
        /// <summary>
        /// Minimum net thickness [mm], in the centre girder extending over the middle
        /// 0.4 L of the ship - normal, max (middle plate)
        /// </summary>
        public double tmCG2 { get => _tmCG2; set => _tmCG2 = value; }
        /// <summary>
        /// Minimum net thickness [mm], in the sloping longitudinal bulkhead
        /// extending over the middle 0.4 L of the ship - normal, min (foremost plate)
        /// </summary>
        public double tmSG2 { get => _tmSG2; set => _tmSG2 = value; }
        /// <summary>
        /// Minimum net thickness [mm], in the centre girder extending over the middle
        /// 0.4 L of the ship - normal, min (foremost plate)
        /// </summary>
        public double tmCG3 { get => _tmCG3; set => _tmCG3 = value; }
        /// <summary>
        /// Minimum net thickness [mm], in the sloping longitudinal bulkhead
        /// extending over the middle 0.4 L of the ship - normal, min (middle plate)
        /// </summary>
        public double tmSG3 { get => _tmSG3; set => _tmSG3 = value; }
        /// <summary>
        /// Minimum net thickness [mm], in the centre girder extending over the middle
        /// 0.4 L of the ship - normal, min (middle plate)
        /// </summary>
        public double tmCG4 { get => _tmCG4; set => _tmCG4 = value; }
        /// <summary>
        /// Minimum net thickness [mm], in the sloping longitudinal bulkhead
        /// extending over the middle 0.4 L of the ship - normal, min (middle plate)
        /// </summary>
        public double tmSG4 { get => _tmSG4; set => _tmSG4 = value; }

        /// <summary>
        /// The setters do no range checks. Thicknesses are in mm and lengths in m, as the property
        /// comments say, and mixing these units goes unnoticed.
        /// </summary>
        private double _B;
        private double _l;
        private double _haCG;
        private double _haSG;
        /// <summary>
        /// k1 to k4 pair by index with tmCG1 to tmCG4 and tmSG1 to tmSG4, going by their comments.
        /// Some of those comments disagree on max and min for the same index, so check the rule
        /// before relying on that pairing.
        /// </summary>
        private double _k1;
        private double _k2;
        private double _k3;
        private double _k4;
        private double _tmCG1;
        private double _tmSG1;
        private double _tmCG2;
        private double _tmSG2;
        private double _tmCG3;
        private double _tmSG3;
        private double _tmCG4;
        private double _tmSG4;
        /// <summary>
        /// Always false.
        /// </summary>
        private bool _isMetaDataClass = false;
        /// <summary>
        /// Check that the class is a Meta Data class.
        /// </summary>
        /// <returns>true</returns>
        /// <returns>false</returns>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Gets the meta data reference
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }



    /// <summary>
    /// List of Min Thick Cont with custom logic
    /// </summary>
    public class ListMinThickCont : List<MinThickCont>
    {
        /// <summary>
        /// Add item to the list with locked to ensure write locked.
        /// </summary>
        /// <param name="objEntry">a MinThickCont</param>
        public void AddLocked(object objEntry)
        {
            // Guards only concurrent AddLocked calls and leaves every other member of the list
            // unlocked.
            lock (_addLock)
            {
                // A wrong type throws InvalidCastException, while a null entry is added.
                this.Add((MinThickCont)objEntry);
            }
        }
        /// <summary>
        /// Function to make a list from a list of objects
        /// </summary>
        /// <param name="objectList">a list of objects</param>
        /// <returns>a list of MinThickConts</returns>
        public static ListMinThickCont FromObjectList(List<object> objectList)
        {
            // Builds a new list; an empty input gives an empty list, and a null input throws.
            ListMinThickCont theList = new ListMinThickCont();
            foreach (object iObj in objectList)
            {
                // One bad element makes the whole call fail.
                theList.Add((MinThickCont)iObj);
            }
            return theList;
        }
        /// <summary>
        /// Function to append a list of objects to the list
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // No lock is held, and elements before a bad cast remain in the list.
            foreach (object iObj in objectList)
            {
                this.Add((MinThickCont)iObj);
            }
        }
        /// <summary>
        /// Converts a list of MinThickConts to an array of objects
        /// </summary>
        /// <param name="typeList">List of MinThickConts</param>
        /// <returns>an array of objects</returns>
        public static object[] ToObjectArray(List<MinThickCont> typeList)
        {
            // Has the same length and the same references as the list.
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object iEntry = typeList[i];
                objectArray[i] = iEntry;
            }
            return objectArray;
        }
        /// <summary>
        /// Converts the list itself to an array of objects
        /// </summary>
        /// <returns>an array of objects</returns>
        public object[] ToObjectArray()
        {
            // Does not take _addLock.
            return ToObjectArray(this);
        }
        /// <summary>
        /// To get the lock on the list
        /// </summary>
        private object _addLock = new object();
    }
}
