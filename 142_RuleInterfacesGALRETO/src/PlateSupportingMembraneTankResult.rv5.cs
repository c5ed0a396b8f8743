namespace RuleInterfaces.GALRETO
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Class for Plate Supporting Membrane Tank Interface to RV5 Rule
    /// </summary>
    [Serializable]
    public class PlateSupportingMembraneTankResult
    {
        /// <summary>
        /// Stays empty for every instance, because nothing in the class ever assigns it;
        /// GetMetaDataReference therefore always returns an empty string.
        /// </summary>
        private string _metaDataReference = "";
        public string PlateScriptID { get => _PlateScriptID; set => _PlateScriptID = value; }
        public string Name { get => _Name; set => _Name = value; }
        public string EPPId { get => _EPPId; set => _EPPId = value; }
        public double XPos { get => _XPos; set => _XPos = value; }
        public double y_l { get => _y_l; set => _y_l = value; }
        public double z_l { get => _z_l; set => _z_l = value; }
        public double xDistance { get => _xDistance; set => _xDistance = value; }
        public double yDistance { get => _yDistance; set => _yDistance = value; }
        public double zDistance { get => _zDistance; set => _zDistance = value; }
        public double density { get => _density; set => _density = value; }
        public double Draught { get => _Draught; set => _Draught = value; }
        public double GM { get => _GM; set => _GM = value; }
        public double a_x { get => _a_x; set => _a_x = value; }
        public double a_y { get => _a_y; set => _a_y = value; }
        public double a_z { get => _a_z; set => _a_z = value; }
        public double Pitch { get => _Pitch; set => _Pitch = value; }
        public double Roll { get => _Roll; set => _Roll = value; }
        public double DimensionlessAcceleration { get => _DimensionlessAcceleration; set => _DimensionlessAcceleration = value; }
        public double LargestLiquidHeight { get => _LargestLiquidHeight; set => _LargestLiquidHeight = value; }
        public double P_gd { get => _P_gd; set => _P_gd = value; }
        public double P_0 { get => _P_0; set => _P_0 = value; }
        public double P_eq { get => _P_eq; set => _P_eq = value; }
        public double a { get => _a; set => _a = value; }
        public double b { get => _b; set => _b = value; }
        public double M_sw { get => _M_sw; set => _M_sw = value; }
        public double M_wv { get => _M_wv; set => _M_wv = value; }
        public double M_wh { get => _M_wh; set => _M_wh = value; }
        public double sigma_hg { get => _sigma_hg; set => _sigma_hg = value; }
        public double Ca { get => _Ca; set => _Ca = value; }
        public string Steel { get => _Steel; set => _Steel = value; }
        public double R_eH { get => _R_eH; set => _R_eH = value; }
        /// <summary>
        /// Required net thickness, which the check compares with t_act_net below; the class keeps
        /// both values and does no comparison itself.
        /// </summary>
        public double t_min_net { get => _t_min_net; set => _t_min_net = value; }
        public double t_act_net { get => _t_act_net; set => _t_act_net = value; }
        /// <summary>
        /// The verdict is held as a string rather than a bool, so readers must compare on the exact
        /// text the rule writes here.
        /// </summary>
        public string isOK { get => _isOK; set => _isOK = value; }

        /// <summary>
        /// Every public property reads and writes one of these private fields directly, with no
        /// validation, so a value of any range, NaN included, is stored unchanged.
        /// </summary>
        private string _PlateScriptID;
        private string _Name;
        private string _EPPId;
        private double _XPos;
        private double _y_l;
        private double _z_l;
        private double _xDistance;
        private double _yDistance;
        private double _zDistance;
        private double _density;
        private double _Draught;
        private double _GM;
        private double _a_x;
        private double _a_y;
        private double _a_z;
        private double _Pitch;
        private double _Roll;
        private double _DimensionlessAcceleration;
        private double _LargestLiquidHeight;
        private double _P_gd;
        private double _P_0;
        private double _P_eq;
        private double _a;
        private double _b;
        private double _M_sw;
        private double _M_wv;
        private double _M_wh;
        private double _sigma_hg;
        private double _Ca;
        private string _Steel;
        private double _R_eH;
        private double _t_min_net;
        private double _t_act_net;
        private string _isOK;
        /// <summary>
        /// Never changes from false in this class, so IsMetaDataClass always reports false for
        /// these result rows.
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
    /// List of Plate Supporting Membrane Tank Result with custom logic
    /// </summary>
    public class ListPlateSupportingMembraneTankResult : List<PlateSupportingMembraneTankResult>
    {
        /// <summary>
        /// Add item to the list with locked to ensure write locked.
        /// </summary>
        /// <param name="objEntry">a PlateSupportingMembraneTankResult</param>
        public void AddLocked(object objEntry)
        {
            // Only AddLocked takes this lock. Add, AddObjectList and enumeration never do, so
            // concurrent writers are serialised only if every one of them goes through AddLocked.
            lock (_addLock)
            {
                // The cast throws InvalidCastException for any other type before the list is
                // touched, while a null entry passes the cast and gets added.
                this.Add((PlateSupportingMembraneTankResult)objEntry);
            }
        }
        /// <summary>
        /// Function to make a list from a list of objects
        /// </summary>
        /// <param name="objectList">a list of objects</param>
        /// <returns>a list of PlateSupportingMembraneTankResults</returns>
        public static ListPlateSupportingMembraneTankResult FromObjectList(List<object> objectList)
        {
            // Returns a new list, so the entries can be read without holding any lock. An empty
            // input gives an empty list, and a null input throws.
            ListPlateSupportingMembraneTankResult theList = new ListPlateSupportingMembraneTankResult();
            foreach (object iObj in objectList)
            {
                // A wrong element type throws partway through the loop, and the partly built list
                // is then discarded.
                theList.Add((PlateSupportingMembraneTankResult)iObj);
            }
            return theList;
        }
        /// <summary>
        /// Function to append a list of objects to the list
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object iObj in objectList)
            {
                // Takes no lock, and if a cast fails here, the items added before the bad element
                // stay in the list.
                this.Add((PlateSupportingMembraneTankResult)iObj);
            }
        }
        /// <summary>
        /// Converts a list of PlateSupportingMembraneTankResults to an array of objects
        /// </summary>
        /// <param name="typeList">List of PlateSupportingMembraneTankResults</param>
        /// <returns>an array of objects</returns>
        public static object[] ToObjectArray(List<PlateSupportingMembraneTankResult> typeList)
        {
            // The array has exactly Count slots, so an empty list gives a zero-length array. The
            // entries are the same references, not copies.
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
            // Works on this list without taking _addLock, so an AddLocked call running at the same
            // moment can change Count while the copy is being made.
            return ToObjectArray(this);
        }
        /// <summary>
        /// To get the lock on the list
        /// </summary>
        private object _addLock = new object();
    }
}
