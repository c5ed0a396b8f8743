namespace RuleInterfaces.GALRETO
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Class for Min Thick Overview Interface to RV5 Rule
    /// </summary>
    [Serializable]
    public class MinThickOverview
    {
        /// <summary>
        /// Always an empty string, since no member of this class sets it.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// Per the property comments, RuleCategory uses 1 and 2 and DryCargo uses 0 and 1, but
        /// nothing here enforces those ranges and any int is stored.
        /// </summary>
        public string ShipId { get => _ShipId; set => _ShipId = value; }
        /// <summary>
        /// Rule Category:
        /// 1)Hull structure: shell, decks
        /// vertical strength system
        /// horizontal strength system; side shell, sheerstrake, inner bottom
        /// internal structures
        /// 2)Hatch Coamings
        /// </summary>
        public int RuleCategory { get => _RuleCategory; set => _RuleCategory = value; }
        /// <summary>
        /// Dry Cargo Ship: no = 0; yes = 1
        /// </summary>
        public int DryCargo { get => _DryCargo; set => _DryCargo = value; }
        /// <summary>
        /// Draught [m]
        /// </summary>
        public double T { get => _T; set => _T = value; }
        /// <summary>
        /// Depth Dll [m]
        /// </summary>
        public double Dll { get => _Dll; set => _Dll = value; }
        /// <summary>
        /// Rule length Lbp [m]
        /// 96(%) of the extreme distance between the after end of the
        /// length on the summer load line and length of the fore part
        /// above the summer load line
        /// </summary>
        public double Lbp { get => _Lbp; set => _Lbp = value; }
        /// <summary>
        /// Rule length L [m]
        /// 30 to 320 metres
        /// </summary>
        public double L { get => _L; set => _L = value; }
        /// <summary>
        /// Rule length Lll [m]
        /// </summary>
        public double Lll { get => _Lll; set => _Lll = value; }
        /// <summary>
        /// Number Deck07
        /// </summary>
        public int NumDeck07 { get => _NumDeck07; set => _NumDeck07 = value; }
        /// <summary>
        /// Hatchway lenth L1 [m]
        /// </summary>
        public double L1 { get => _L1; set => _L1 = value; }
        /// <summary>
        /// Hatchway lenth L2 [m]
        /// </summary>
        public double L2 { get => _L2; set => _L2 = value; }
        /// <summary>
        /// Perpendicular distance Lf [m] from the summer load line
        /// to the lines drawn from bottom of the deck stepping to
        /// a lower deck. (for the maximum and minimum moulded draught L0
        /// </summary>
        public double L90 { get => _L90; set => _L90 = value; }
        /// <summary>
        /// Location for Thickness along shipside at one location along the length of the ship
        /// M = min and max, ML = max L only
        /// </summary>
        public int PlateLocation { get => _PlateLocation; set => _PlateLocation = value; }
        /// <summary>
        /// Location for Thickness along shipside for offset calculation
        /// M = min and max M only
        /// </summary>
        public int PlateLocation_Offset { get => _PlateLocation_Offset; set => _PlateLocation_Offset = value; }
        /// <summary>
        /// Location for section modulus along shipside at one location along the length of the ship
        /// M = min and max, ML = max L only
        /// </summary>
        public int StiffenerLocation { get => _StiffenerLocation; set => _StiffenerLocation = value; }
        /// <summary>
        /// Tripping bracket present (at midspan)
        /// </summary>
        public bool TrippingBracket { get => _TrippingBracket; set => _TrippingBracket = value; }
        /// <summary>
        /// Location for Membrane tank plate at 4 specific position;
        /// 1) lower part of the slope bulkhead/ bottom forward,
        /// 2) lowest part of boulkhead at CL,
        /// 3) middle of bottom amidship, SS,
        /// 4) Bottom at CL
        /// </summary>
        public int PsmLocation { get => _PsmLocation; set => _PsmLocation = value; }
        /// <summary>
        /// Transverse spacing a [m] of the web
        /// </summary>
        public double a { get => _a; set => _a = value; }
        /// <summary>
        /// Distance b [m] to either the transverse ballast tank wall or the centreline
        /// </summary>
        public double b { get => _b; set => _b = value; }
        /// <summary>
        /// k1 = normal max
        /// </summary>
        public double k1 { get => _k1; set => _k1 = value; }
        /// <summary>
        /// t_net_min1 = normal max
        /// </summary>
        public double t_net_min1 { get => _t_net_min1; set => _t_net_min1 = value; }
        /// <summary>
        /// k2 = normal max amidship
        /// </summary>
        public double k2 { get => _k2; set => _k2 = value; }
        /// <summary>
        /// t_net_min2 = normal max amidship
        /// </summary>
        public double t_net_min2 { get => _t_net_min2; set => _t_net_min2 = value; }
        /// <summary>
        /// k3 = normal min
        /// </summary>
        public double k3 { get => _k3; set => _k3 = value; }
        /// <summary>
        /// t_net_min3 = normal min
        /// </summary>
        public double t_net_min3 { get => _t_net_min3; set => _t_net_min3 = value; }
        /// <summary>
        /// k4 = normal min amidship
        /// </summary>
        public double k4 { get => _k4; set => _k4 = value; }
        /// <summary>
        /// t_net_min4 = normal min amidship
        /// </summary>
        public double t_net_min4 { get => _t_net_min4; set => _t_net_min4 = value; }

        /// <summary>
        /// Plain backing fields; setters do not check values, including the documented 30 to 320 m
        /// range for L.
        /// </summary>
        private string _ShipId;
        private int _RuleCategory;
        private int _DryCargo;
        private double _T;
        private double _Dll;
        private double _Lbp;
        private double _L;
        private double _Lll;
        private int _NumDeck07;
        private double _L1;
        private double _L2;
        private double _L90;
        private int _PlateLocation;
        private int _PlateLocation_Offset;
        private int _StiffenerLocation;
        /// <summary>
        /// This is a plain bool. The separate LSM_props class carries its own
        /// bMidspanTrippingBracket, and nothing here keeps the two in step.
        /// </summary>
        private bool _TrippingBracket;
        /// <summary>
        /// The documented positions are 1 to 4. Because the field defaults to 0, an instance whose
        /// value was never set holds none of those positions.
        /// </summary>
        private int _PsmLocation;
        private double _a;
        private double _b;
        private double _k1;
        private double _t_net_min1;
        private double _k2;
        private double _t_net_min2;
        private double _k3;
        private double _t_net_min3;
        private double _k4;
        private double _t_net_min4;
        /// <summary>
        /// Always false here.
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
    /// List of Min Thick Overview with custom logic
    /// </summary>
    public class ListMinThickOverview : List<MinThickOverview>
    {
        /// <summary>
        /// Add item to the list with locked to ensure write locked.
        /// </summary>
        /// <param name="objEntry">a MinThickOverview</param>
        public void AddLocked(object objEntry)
        {
            // Only callers of AddLocked are serialised against each other; direct Add and
            // enumeration are not covered by this lock.
            lock (_addLock)
            {
                // A wrong type throws before the add, and a null entry is accepted.
                this.Add((MinThickOverview)objEntry);
            }
        }
        /// <summary>
        /// Function to make a list from a list of objects
        /// </summary>
        /// <param name="objectList">a list of objects</param>
        /// <returns>a list of MinThickOverviews</returns>
        public static ListMinThickOverview FromObjectList(List<object> objectList)
        {
            // Returns a separate new list; an empty input gives an empty list, and a null input
            // throws.
            ListMinThickOverview theList = new ListMinThickOverview();
            foreach (object iObj in objectList)
            {
                // A failed cast here aborts the whole conversion.
                theList.Add((MinThickOverview)iObj);
            }
            return theList;
        }
        /// <summary>
        /// Function to append a list of objects to the list
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // This method is unlocked, and elements added before a failing cast are kept.
            foreach (object iObj in objectList)
            {
                this.Add((MinThickOverview)iObj);
            }
        }
        /// <summary>
        /// Converts a list of MinThickOverviews to an array of objects
        /// </summary>
        /// <param name="typeList">List of MinThickOverviews</param>
        /// <returns>an array of objects</returns>
        public static object[] ToObjectArray(List<MinThickOverview> typeList)
        {
            // The array has length Count and shares its references with the list.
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
            // Reads this list without _addLock, so it is not safe to run alongside AddLocked.
            return ToObjectArray(this);
        }
        /// <summary>
        /// To get the lock on the list
        /// </summary>
        private object _addLock = new object();
    }
}
