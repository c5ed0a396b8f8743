namespace RuleInterfaces.GALRETO
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Class for Stiffener Supporting Membrane Tank Interface to RV5 Rule
    /// </summary>
    [Serializable]
    public class StiffenerSupportingMembraneTankResult
    {
        /// <summary>
        /// Nothing in this class assigns it, so it is always an empty string.
        /// </summary>
        private string _metaDataReference = "";
        public string StiffenerScriptID { get => _StiffenerScriptID; set => _StiffenerScriptID = value; }
        public string Name { get => _Name; set => _Name = value; }
        public string SpanId { get => _SpanId; set => _SpanId = value; }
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
        public double s { get => _s; set => _s = value; }
        public double l_bdg { get => _l_bdg; set => _l_bdg = value; }
        public double f_bdg { get => _f_bdg; set => _f_bdg = value; }
        public double M_sw { get => _M_sw; set => _M_sw = value; }
        public double M_wv { get => _M_wv; set => _M_wv = value; }
        public double M_wh { get => _M_wh; set => _M_wh = value; }
        public double sigma_hg { get => _sigma_hg; set => _sigma_hg = value; }
        public double Cs { get => _Cs; set => _Cs = value; }
        public string Steel { get => _Steel; set => _Steel = value; }
        public double R_eH { get => _R_eH; set => _R_eH = value; }
        /// <summary>
        /// Required net section modulus, which is compared with Z_act_net below; the class only
        /// stores both values.
        /// </summary>
        public double Z_min_net { get => _Z_min_net; set => _Z_min_net = value; }
        public double Z_act_net { get => _Z_act_net; set => _Z_act_net = value; }
        /// <summary>
        /// A string flag rather than a bool, so readers must match the exact text the rule writes
        /// here.
        /// </summary>
        public string isOK { get => _isOK; set => _isOK = value; }

        /// <summary>
        /// Backing fields with no validation; every property stores its value exactly as given.
        /// </summary>
        private string _StiffenerScriptID;
        private string _Name;
        private string _SpanId;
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
        private double _s;
        private double _l_bdg;
        private double _f_bdg;
        private double _M_sw;
        private double _M_wv;
        private double _M_wh;
        private double _sigma_hg;
        private double _Cs;
        private string _Steel;
        private double _R_eH;
        private double _Z_min_net;
        private double _Z_act_net;
        private string _isOK;
        /// <summary>
        /// Always false, since nothing assigns it.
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
    /// List of Stiffener Supporting Membrane Tank Result with custom logic
    /// </summary>
    public class ListStiffenerSupportingMembraneTankResult : List<StiffenerSupportingMembraneTankResult>
    {
        /// <summary>
        /// Add item to the list with locked to ensure write locked.
        /// </summary>
        /// <param name="objEntry">a StiffenerSupportingMembraneTankResult</param>
        public void AddLocked(object objEntry)
        {
            // This lock guards only calls to AddLocked. Plain Add, AddObjectList and reads bypass
            // it, so callers must not mix them with AddLocked while writes are happening.
            lock (_addLock)
            {
                // A wrong type throws InvalidCastException without adding anything, while a null
                // entry is added as it is.
                this.Add((StiffenerSupportingMembraneTankResult)objEntry);
            }
        }
        /// <summary>
        /// Function to make a list from a list of objects
        /// </summary>
        /// <param name="objectList">a list of objects</param>
        /// <returns>a list of StiffenerSupportingMembraneTankResults</returns>
        public static ListStiffenerSupportingMembraneTankResult FromObjectList(List<object> objectList)
        {
            // Builds a new list; an empty input gives an empty list, and a null input throws.
            ListStiffenerSupportingMembraneTankResult theList = new ListStiffenerSupportingMembraneTankResult();
            foreach (object iObj in objectList)
            {
                // A bad element stops the conversion and the partial list is dropped.
                theList.Add((StiffenerSupportingMembraneTankResult)iObj);
            }
            return theList;
        }
        /// <summary>
        /// Function to append a list of objects to the list
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // No lock is taken, and items added before a failed cast stay in the list.
            foreach (object iObj in objectList)
            {
                this.Add((StiffenerSupportingMembraneTankResult)iObj);
            }
        }
        /// <summary>
        /// Converts a list of StiffenerSupportingMembraneTankResults to an array of objects
        /// </summary>
        /// <param name="typeList">List of StiffenerSupportingMembraneTankResults</param>
        /// <returns>an array of objects</returns>
        public static object[] ToObjectArray(List<StiffenerSupportingMembraneTankResult> typeList)
        {
            // The array is sized to Count and holds the same references, so an empty list gives an
            // empty array.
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
            // Copies this list without taking _addLock, so it must not run alongside AddLocked.
            return ToObjectArray(this);
        }
        /// <summary>
        /// To get the lock on the list
        /// </summary>
        private object _addLock = new object();
    }
}
