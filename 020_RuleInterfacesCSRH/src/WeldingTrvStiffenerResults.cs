
/*
 * Holds one row of weld check results for a transverse stiffener as a serializable record of
 * get/set properties. It also provides a typed list that moves such rows in and out of untyped
 * object lists and arrays. The record does no computing: whatever fills it sets each property
 * directly. The list converts by casting each entry, so an entry of any other type stops the
 * conversion with an InvalidCastException. Metadata is exposed through two methods rather than
 * properties, and both return fixed values.
 */
namespace RuleInterfaces.CSRH
{

    [System.Serializable]
    public class WeldingTrvStiffenerResults
    {
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Name;
        private double _Number;
        private string _WeldingName;
        private double _ThicknessOfAbuttingPlate;
        private double _ReHDeposit;
        private double _T_gap;
        private double _F;
        private double _Lw;
        private double _S_ctr;
        private double _L_weld;
        private int _WeldingType;
        private double _F_weld70;
        private double _F_weldEnds;
        private double _tleg70;
        private double _tlegEnds;
        private double _tleg_min;
        private double _XPositionInmm;

        /// <summary>
        /// Nothing in the class assigns this field, so it keeps its default false and
        /// IsMetaDataClass always returns false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Unlike the flooded-bulkhead results, this reference holds only a row name, not a full
        /// caption and column block.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public double Number
        {
            get { return _Number; }
            set { _Number = value; }
        }
        public string WeldingName
        {
            get { return _WeldingName; }
            set { _WeldingName = value; }
        }
        public double ThicknessOfAbuttingPlate
        {
            get { return _ThicknessOfAbuttingPlate; }
            set { _ThicknessOfAbuttingPlate = value; }
        }
        public double ReHDeposit
        {
            get { return _ReHDeposit; }
            set { _ReHDeposit = value; }
        }
        public double T_gap
        {
            get { return _T_gap; }
            set { _T_gap = value; }
        }
        public double F
        {
            get { return _F; }
            set { _F = value; }
        }
        public double Lw
        {
            get { return _Lw; }
            set { _Lw = value; }
        }
        public double S_ctr
        {
            get { return _S_ctr; }
            set { _S_ctr = value; }
        }
        public double L_weld
        {
            get { return _L_weld; }
            set { _L_weld = value; }
        }
        public int WeldingType
        {
            get { return _WeldingType; }
            set { _WeldingType = value; }
        }
        public double F_weld70
        {
            get { return _F_weld70; }
            set { _F_weld70 = value; }
        }
        public double F_weldEnds
        {
            get { return _F_weldEnds; }
            set { _F_weldEnds = value; }
        }
        public double tleg70
        {
            get { return _tleg70; }
            set { _tleg70 = value; }
        }
        public double tlegEnds
        {
            get { return _tlegEnds; }
            set { _tlegEnds = value; }
        }
        public double tleg_min
        {
            get { return _tleg_min; }
            set { _tleg_min = value; }
        }
        public double XPositionInmm
        {
            get { return _XPositionInmm; }
            set { _XPositionInmm = value; }
        }
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    } 
    /// <summary>
    /// Typed list of result rows; its helpers cast or copy references only, so rows are shared, not
    /// cloned, between the list and the object collections.
    /// </summary>
    public class ListWeldingTrvStiffenerResults : System.Collections.Generic.List<WeldingTrvStiffenerResults>
    {
        /// <summary>
        /// Takes a per-list lock, so concurrent AddLocked calls on the same list do not interleave;
        /// Add, AddObjectList and reads skip this lock and must not run alongside AddLocked.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                Add((WeldingTrvStiffenerResults)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in input order; a null entry is stored as null, a wrong-typed entry
        /// throws, and a null objectList throws when the loop enumerates it.
        /// </summary>
        public static ListWeldingTrvStiffenerResults FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListWeldingTrvStiffenerResults list = new ListWeldingTrvStiffenerResults();
            foreach (object objEntry in objectList)
            {
                list.Add((WeldingTrvStiffenerResults)objEntry);
            }
            return list;
        }

        /// <summary>
        /// Appends without locking; if a cast fails part-way, the entries before it stay in the
        /// list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((WeldingTrvStiffenerResults)objEntry);
            }
        }

        /// <summary>
        /// Copies references into an array of equal length, so an empty list gives an empty array
        /// and element i lands at index i.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<WeldingTrvStiffenerResults> typeList)
        {
            object[] array = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                array[i] = obj;
            }
            return array;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        /// <summary>
        /// Private to each list instance and used only by AddLocked, so two different lists never
        /// block each other.
        /// </summary>
        object _addLock = new object();
    }
}
