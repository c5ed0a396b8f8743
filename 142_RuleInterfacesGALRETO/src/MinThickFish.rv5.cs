namespace RuleInterfaces.GALRETO
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Class for Min Thick Fish Interface to RV5 Rule
    /// </summary>
    [Serializable]
    public class MinThickFish
    {
        /// <summary>
        /// Always empty, since nothing sets it.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// Length L [m]
        /// </summary>
        public double L { get => _L; set => _L = value; }
        /// <summary>
        /// Plating k1
        /// </summary>
        public double k1 { get => _k1; set => _k1 = value; }
        /// <summary>
        /// Stiffness and buckling, max k2
        /// </summary>
        public double k2 { get => _k2; set => _k2 = value; }
        /// <summary>
        /// Plating k3
        /// </summary>
        public double k3 { get => _k3; set => _k3 = value; }
        /// <summary>
        /// Stiffness and buckling, min k4
        /// </summary>
        public double k4 { get => _k4; set => _k4 = value; }
        /// <summary>
        /// Minimum net thickness [mm] Normal (high tensile steel k = 0.78)
        /// </summary>
        public double tmin1 { get => _tmin1; set => _tmin1 = value; }
        /// <summary>
        /// Minimum net thickness [mm] Normal (mild steel k = 1.0)
        /// </summary>
        public double tmin2 { get => _tmin2; set => _tmin2 = value; }
        /// <summary>
        /// Minimum net thickness [mm] Min (high tensile steel k = 0.78)
        /// </summary>
        public double tmin3 { get => _tmin3; set => _tmin3 = value; }
        /// <summary>
        /// Minimum net thickness [mm] Min (mild steel k = 1.0)
        /// </summary>
        public double tmin4 { get => _tmin4; set => _tmin4 = value; }

        /// <summary>
        /// These are the same fields as MinThickServ without b, L90 and ss, so the two types cannot
        /// be cast into each other's lists.
        /// </summary>
        private double _L;
        private double _k1;
        private double _k2;
        private double _k3;
        private double _k4;
        private double _tmin1;
        private double _tmin2;
        private double _tmin3;
        private double _tmin4;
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
    /// List of Min Thick Fish with custom logic
    /// </summary>
    public class ListMinThickFish : List<MinThickFish>
    {
        /// <summary>
        /// Add item to the list with locked to ensure write locked.
        /// </summary>
        /// <param name="objEntry">a MinThickFish</param>
        public void AddLocked(object objEntry)
        {
            // Serialises AddLocked only.
            lock (_addLock)
            {
                // A wrong type throws, and a null entry is added.
                this.Add((MinThickFish)objEntry);
            }
        }
        /// <summary>
        /// Function to make a list from a list of objects
        /// </summary>
        /// <param name="objectList">a list of objects</param>
        /// <returns>a list of MinThickFish entries</returns>
        public static ListMinThickFish FromObjectList(List<object> objectList)
        {
            // Returns a new list; a null input throws.
            ListMinThickFish theList = new ListMinThickFish();
            foreach (object iObj in objectList)
            {
                theList.Add((MinThickFish)iObj);
            }
            return theList;
        }
        /// <summary>
        /// Function to append a list of objects to the list
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Unlocked, and earlier items stay in the list if a later cast fails.
            foreach (object iObj in objectList)
            {
                this.Add((MinThickFish)iObj);
            }
        }
        /// <summary>
        /// Converts a list of MinThickFish entries to an array of objects
        /// </summary>
        /// <param name="typeList">List of MinThickFish entries</param>
        /// <returns>an array of objects</returns>
        public static object[] ToObjectArray(List<MinThickFish> typeList)
        {
            // Holds the same references, with a length equal to Count.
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
            return ToObjectArray(this);
        }
        /// <summary>
        /// To get the lock on the list
        /// </summary>
        private object _addLock = new object();
    }
}
