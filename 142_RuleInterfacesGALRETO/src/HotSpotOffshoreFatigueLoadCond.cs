/*
 * Stores one record of named values keyed by panel, plate, position, load condition and hot spot,
 * with compartment names and a load case name as strings. A List subclass adds a locked add and
 * the same object-list conversions as the load case list in this namespace. Each property only
 * stores its own field, so nothing is computed or checked.
 */
namespace RuleInterfaces.GALRETO
{
    // --------------------------------------------------------
    // --- HotSpotOffshoreFatigueLoadCond
    // --------------------------------------------------------
    [System.Serializable()]
    public class HotSpotOffshoreFatigueLoadCond 
    {

        // -------------------
        // --- Primary and Composite Keys
        // -------------------
        #region Keys

        private string _RowID;
        /// <summary>
        /// The key set shares property names with HotSpotOffshoreFatigueLoadCase but has no
        /// PlateScriptID, PlateThickness_n50 or LoadCase, and no code here matches records of the
        /// two classes by these keys.
        /// </summary>
        public string RowID { get => _RowID; set => _RowID=value; }

        private string _PanelScriptID;
        public string PanelScriptID { get => _PanelScriptID; set => _PanelScriptID=value; }

        private string _Panel;
        public string Panel { get => _Panel; set => _Panel=value; }

        private string _Plate;
        public string Plate { get => _Plate; set => _Plate=value; }

        private string _EPPId;
        public string EPPId { get => _EPPId; set => _EPPId=value; }

        private double _XPos;
        public double XPos { get => _XPos; set => _XPos=value; }

        private double _y;
        public double y { get => _y; set => _y=value; }

        private double _z;
        public double z { get => _z; set => _z=value; }

        private string _LoadCond;
        public string LoadCond { get => _LoadCond; set => _LoadCond=value; }

        private int _HotSpot;
        public int HotSpot { get => _HotSpot; set => _HotSpot=value; }

        // -------------------
        #endregion
        // --------------------------------------------------------

        private double _alpha_j;
        public double alpha_j { get => _alpha_j; set => _alpha_j = value; }
        
        private string _CurrentCompartmentName;
        /// <summary>
        /// The compartment names are free strings with no check against each other, so equal or
        /// null names are stored as given.
        /// </summary>
        public string CurrentCompartmentName { get => _CurrentCompartmentName; set => _CurrentCompartmentName = value; }
        
        private string _AdjacentCompartmentName;
        public string AdjacentCompartmentName { get => _AdjacentCompartmentName; set => _AdjacentCompartmentName = value; }
        
        /// <summary>
        /// A plain string with no link to any LoadCase value in this or the other record class;
        /// setting it changes nothing else.
        /// </summary>
        private string _PredomLoadCase;
        public string PredomLoadCase { get => _PredomLoadCase; set => _PredomLoadCase = value; }
        
        private double _delta_sigma_FS_j;
        public double delta_sigma_FS_j { get => _delta_sigma_FS_j; set => _delta_sigma_FS_j = value; }
        
        /// <summary>
        /// T_C_25, T_C_25_current and T_C_25_adjacent are three separate fields, so setting the
        /// current or adjacent value leaves T_C_25 unchanged.
        /// </summary>
        private double _T_C_25;
        public double T_C_25 { get => _T_C_25; set => _T_C_25 = value; }
        
        private double _v_j;
        public double v_j { get => _v_j; set => _v_j = value; }
        
        private double _mu_j;
        public double mu_j { get => _mu_j; set => _mu_j = value; }
        
        private double _D_E_j;
        public double D_E_j { get => _D_E_j; set => _D_E_j = value; }
        
        private double _D_j;
        public double D_j { get => _D_j; set => _D_j = value; }
        
        private double _T_C_25_current;
        public double T_C_25_current { get => _T_C_25_current; set => _T_C_25_current = value; }
        
        private double _T_C_25_adjacent;
        public double T_C_25_adjacent { get => _T_C_25_adjacent; set => _T_C_25_adjacent = value; }
        
        /// <summary>
        /// Ti and deltaFS3dividedTi are independent of the same-named properties on
        /// HotSpotOffshoreFatigueLoadCase, and no code here copies values between the two records.
        /// </summary>
        private double _Ti;
        public double Ti { get => _Ti; set => _Ti = value; }
        
        private double _deltaFS3dividedTi;
        public double deltaFS3dividedTi { get => _deltaFS3dividedTi; set => _deltaFS3dividedTi = value; }
        
        private double _N_D;
        public double N_D { get => _N_D; set => _N_D = value; }

        #region "Metadata Methods"
        /// <summary>
        /// This class never assigns these fields, so IsMetaDataClass returns false and
        /// GetMetaDataReference returns the initial string for every instance.
        /// </summary>
        private bool _isMetaDataClass=false;
        private string _metaDataReference = "";

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        #endregion

    }

    public class ListHotSpotOffshoreFatigueLoadCond : System.Collections.Generic.List<HotSpotOffshoreFatigueLoadCond>
    {
        private object _addLock = new object();

        /// <summary>
        /// Serializes only with other AddLocked calls on this list. An entry of another type throws
        /// InvalidCastException, and a null entry is added as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((HotSpotOffshoreFatigueLoadCond)objEntry);
            }
        }

        /// <summary>
        /// Keeps the order of objectList and the same instances; a wrong-typed element throws and
        /// the local list is dropped.
        /// </summary>
        public static ListHotSpotOffshoreFatigueLoadCond FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListHotSpotOffshoreFatigueLoadCond typeList = new ListHotSpotOffshoreFatigueLoadCond();
            foreach (object typedata in objectList)
            {
                typeList.Add((HotSpotOffshoreFatigueLoadCond)typedata);
            }
            return typeList;
        }

        /// <summary>
        /// Appends without locking, and elements before a failing cast remain in the list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object typedata in objectList)
            {
                this.Add((HotSpotOffshoreFatigueLoadCond)typedata);
            }
        }

        /// <summary>
        /// The array shares references with the list, so changes made through the array reach the
        /// same records; an empty list yields a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<HotSpotOffshoreFatigueLoadCond> typeList)
        {
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = typeList[i];
                objectList[i] = objEntry;
            }
            return objectList;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
