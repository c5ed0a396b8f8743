namespace RuleInterfaces.GALRETO
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Class for Min Thick Serv Interface to RV5 Rule
    /// </summary>
    [Serializable]
    public class MinThickServ
    {
        /// <summary>
        /// Always an empty string.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// Length L [m]
        /// </summary>
        public double L { get => _L; set => _L = value; }
        /// <summary>
        /// Distance b [m] to either the transverse ballast tank wall or the centreline
        /// </summary>
        public double b { get => _b; set => _b = value; }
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
        /// Length L90 [m] is the distance at right angles to the centreline,
        /// from a line drawn from the intersection of the deckline and the sheerstrake lines
        /// to a similar intersection in way of the after end-perpendicular [m],
        /// located at the distance of the depth D from the deck at ship side
        /// </summary>
        public double L90 { get => _L90; set => _L90 = value; }
        /// <summary>
        /// Spacing [m]
        /// </summary>
        public double ss { get => _ss; set => _ss = value; }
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
        /// The property comments tie tmin1 and tmin3 to high tensile steel with k = 0.78 and tmin2
        /// and tmin4 to mild steel with k = 1.0; this class only stores the values and computes
        /// nothing from k.
        /// </summary>
        private double _L;
        private double _b;
        private double _k1;
        private double _k2;
        private double _k3;
        private double _k4;
        private double _L90;
        private double _ss;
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
    /// List of Min Thick Serv with custom logic
    /// </summary>
    public class ListMinThickServ : List<MinThickServ>
    {
        /// <summary>
        /// Add item to the list with locked to ensure write locked.
        /// </summary>
        /// <param name="objEntry">a MinThickServ</param>
        public void AddLocked(object objEntry)
        {
            // Only AddLocked callers are serialised; Add and reads bypass the lock.
            lock (_addLock)
            {
                // The cast rejects other types, but a null entry is accepted.
                this.Add((MinThickServ)objEntry);
            }
        }
        /// <summary>
        /// Function to make a list from a list of objects
        /// </summary>
        /// <param name="objectList">a list of objects</param>
        /// <returns>a list of MinThickServs</returns>
        public static ListMinThickServ FromObjectList(List<object> objectList)
        {
            // New list; an empty input gives an empty result, and a null input throws.
            ListMinThickServ theList = new ListMinThickServ();
            foreach (object iObj in objectList)
            {
                theList.Add((MinThickServ)iObj);
            }
            return theList;
        }
        /// <summary>
        /// Function to append a list of objects to the list
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Unlocked, and partial adds remain after a failed cast.
            foreach (object iObj in objectList)
            {
                this.Add((MinThickServ)iObj);
            }
        }
        /// <summary>
        /// Converts a list of MinThickServs to an array of objects
        /// </summary>
        /// <param name="typeList">List of MinThickServs</param>
        /// <returns>an array of objects</returns>
        public static object[] ToObjectArray(List<MinThickServ> typeList)
        {
            // Sized to Count, with references shared with the list.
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
            // Takes no lock while copying.
            return ToObjectArray(this);
        }
        /// <summary>
        /// To get the lock on the list
        /// </summary>
        private object _addLock = new object();
    }
}
