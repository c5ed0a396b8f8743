/*
 * Stores one record of named string and numeric values, keyed by panel, plate, position, load
 * condition, load case and hot spot. A List subclass gathers such records and converts them to and
 * from untyped object lists and arrays. The record class only stores values: each property reads
 * and writes its own backing field, so nothing is computed, validated or kept consistent between
 * properties. Records enter the list through AddLocked, AddObjectList or FromObjectList, and each
 * of these casts its object input and throws on an element of another type. ToObjectArray hands
 * the records back out as an object array.
 */
namespace RuleInterfaces.GALRETO
{
    // --------------------------------------------------------
    // --- HotSpotOffshoreFatigueLoadCase
    // --------------------------------------------------------
    [System.Serializable()]
    public class HotSpotOffshoreFatigueLoadCase 
    {
        // -------------------
        // --- Primary and Composite Keys
        // -------------------
        #region Keys

        private string _RowID;
        /// <summary>
        /// No code here checks the key properties for uniqueness or null. A new instance has null
        /// strings, zero doubles and a HotSpot of zero, and the list keeps both of two records with
        /// equal keys.
        /// </summary>
        public string RowID { get => _RowID; set => _RowID=value; }

        private string _PanelScriptID;
        public string PanelScriptID { get => _PanelScriptID; set => _PanelScriptID=value; }

        private string _PlateScriptID;
        public string PlateScriptID { get => _PlateScriptID; set => _PlateScriptID=value; }

        private string _Panel;
        public string Panel { get => _Panel; set => _Panel=value; }

        private string _Plate;
        public string Plate { get => _Plate; set => _Plate=value; }

        private string _EPPId;
        public string EPPId { get => _EPPId; set => _EPPId=value; }

        /// <summary>
        /// XPos, y and z are plain doubles with no unit or range check, so an unset coordinate
        /// reads as 0 and looks the same as a real value of 0.
        /// </summary>
        private double _XPos;
        public double XPos { get => _XPos; set => _XPos=value; }

        private double _y;
        public double y { get => _y; set => _y=value; }

        private double _z;
        public double z { get => _z; set => _z=value; }

        private double _PlateThickness_n50;
        public double PlateThickness_n50 { get => _PlateThickness_n50; set => _PlateThickness_n50=value; }

        private string _LoadCond;
        public string LoadCond { get => _LoadCond; set => _LoadCond=value; }

        private string _LoadCase;
        public string LoadCase { get => _LoadCase; set => _LoadCase=value; }

        private int _HotSpot;
        public int HotSpot { get => _HotSpot; set => _HotSpot=value; }

        // -------------------
        #endregion
        // --------------------------------------------------------

        private double _delta_sigma_FS_ij;
        /// <summary>
        /// From here down each value is stored as given and none is derived from another, so
        /// setting f_thick or f_mean_ij leaves delta_sigma_HS_ij as it was.
        /// </summary>
        public double delta_sigma_FS_ij { get => _delta_sigma_FS_ij; set => _delta_sigma_FS_ij = value; }
        
        private double _f_mean_ij;
        public double f_mean_ij { get => _f_mean_ij; set => _f_mean_ij = value; }
        
        private double _f_e;
        public double f_e { get => _f_e; set => _f_e = value; }
        
        private double _f_thick;
        public double f_thick { get => _f_thick; set => _f_thick = value; }
        
        private double _delta_sigma_HS_ij;
        public double delta_sigma_HS_ij { get => _delta_sigma_HS_ij; set => _delta_sigma_HS_ij = value; }
        
        private double _sigma_mean_ij;
        public double sigma_mean_ij { get => _sigma_mean_ij; set => _sigma_mean_ij = value; }
        
        /// <summary>
        /// Each i1j member and its i2j partner are separate fields, so writing sigma_PTD_i1j = 5
        /// leaves sigma_PTD_i2j at its prior value.
        /// </summary>
        private double _sigma_PTD_i1j;
        public double sigma_PTD_i1j { get => _sigma_PTD_i1j; set => _sigma_PTD_i1j = value; }
        
        private double _sigma_PTD_i2j;
        public double sigma_PTD_i2j { get => _sigma_PTD_i2j; set => _sigma_PTD_i2j = value; }
        
        private double _f_NL1;
        public double f_NL1 { get => _f_NL1; set => _f_NL1 = value; }
        
        private double _f_NL2;
        public double f_NL2 { get => _f_NL2; set => _f_NL2 = value; }
        
        private double _K;
        public double K { get => _K; set => _K = value; }
        
        private double _eta_W;
        public double eta_W { get => _eta_W; set => _eta_W = value; }
        
        private double _eta_bd;
        public double eta_bd { get => _eta_bd; set => _eta_bd = value; }
        
        private double _P_W_i1j;
        public double P_W_i1j { get => _P_W_i1j; set => _P_W_i1j = value; }
        
        private double _P_W_i2j;
        public double P_W_i2j { get => _P_W_i2j; set => _P_W_i2j = value; }
        
        private double _P_ld_i1j;
        public double P_ld_i1j { get => _P_ld_i1j; set => _P_ld_i1j = value; }
        
        private double _P_ld_i2j;
        public double P_ld_i2j { get => _P_ld_i2j; set => _P_ld_i2j = value; }
        
        private double _P_bd_i1j;
        public double P_bd_i1j { get => _P_bd_i1j; set => _P_bd_i1j = value; }
        
        private double _P_bd_i2j;
        public double P_bd_i2j { get => _P_bd_i2j; set => _P_bd_i2j = value; }
        
        private double _eta_ld;
        public double eta_ld { get => _eta_ld; set => _eta_ld = value; }
        
        private double _sigma_PTS_j;
        public double sigma_PTS_j { get => _sigma_PTS_j; set => _sigma_PTS_j = value; }
        
        private double _eta_S;
        public double eta_S { get => _eta_S; set => _eta_S = value; }
        
        private double _P_S_j;
        public double P_S_j { get => _P_S_j; set => _P_S_j = value; }
        
        private double _eta_ls;
        public double eta_ls { get => _eta_ls; set => _eta_ls = value; }
        
        private double _P_ls_j;
        public double P_ls_j { get => _P_ls_j; set => _P_ls_j = value; }
        
        private double _eta_bs;
        public double eta_bs { get => _eta_bs; set => _eta_bs = value; }
        
        private double _P_bs_j;
        public double P_bs_j { get => _P_bs_j; set => _P_bs_j = value; }
        
        private double _Spacing;
        public double Spacing { get => _Spacing; set => _Spacing = value; }
        
        private double _Ti;
        public double Ti { get => _Ti; set => _Ti = value; }

        /// <summary>
        /// Stored apart from Ti: setting Ti to 2 does not change this value, and this class does no
        /// division, so a Ti of 0 raises nothing here.
        /// </summary>
        private double _deltaFS3dividedTi;
        public double deltaFS3dividedTi { get => _deltaFS3dividedTi; set => _deltaFS3dividedTi = value; }

        private double _beta_j;
        public double beta_j { get => _beta_j; set => _beta_j = value; }
        
        private double _M_SW;
        public double M_SW { get => _M_SW; set => _M_SW = value; }
        
        private double _M_sw_beta_j;
        public double M_sw_beta_j { get => _M_sw_beta_j; set => _M_sw_beta_j = value; }
        
        private double _sigma_GS_j;
        public double sigma_GS_j { get => _sigma_GS_j; set => _sigma_GS_j = value; }
        
        private double _M_wv_LC_i1;
        public double M_wv_LC_i1 { get => _M_wv_LC_i1; set => _M_wv_LC_i1 = value; }
        
        private double _M_wv_LC_i2;
        public double M_wv_LC_i2 { get => _M_wv_LC_i2; set => _M_wv_LC_i2 = value; }
        
        private double _M_wh_LC_i1;
        public double M_wh_LC_i1 { get => _M_wh_LC_i1; set => _M_wh_LC_i1 = value; }
        
        private double _M_wh_LC_i2;
        public double M_wh_LC_i2 { get => _M_wh_LC_i2; set => _M_wh_LC_i2 = value; }
        
        private double _M_wt_LC_i1_max;
        public double M_wt_LC_i1_max { get => _M_wt_LC_i1_max; set => _M_wt_LC_i1_max = value; }
        
        private double _M_wt_LC_i2_max;
        public double M_wt_LC_i2_max { get => _M_wt_LC_i2_max; set => _M_wt_LC_i2_max = value; }
        
        private double _M_sig_wt_LC_i1;
        public double M_sig_wt_LC_i1 { get => _M_sig_wt_LC_i1; set => _M_sig_wt_LC_i1 = value; }
        
        private double _M_sig_wt_LC_i2;
        public double M_sig_wt_LC_i2 { get => _M_sig_wt_LC_i2; set => _M_sig_wt_LC_i2 = value; }
        
        private double _sigma_GD_i1j;
        public double sigma_GD_i1j { get => _sigma_GD_i1j; set => _sigma_GD_i1j = value; }
        
        private double _sigma_GD_wv_i1j;
        public double sigma_GD_wv_i1j { get => _sigma_GD_wv_i1j; set => _sigma_GD_wv_i1j = value; }
        
        private double _sigma_GD_wh_i1j;
        public double sigma_GD_wh_i1j { get => _sigma_GD_wh_i1j; set => _sigma_GD_wh_i1j = value; }
        
        private double _sigma_GD_wt_i1j;
        public double sigma_GD_wt_i1j { get => _sigma_GD_wt_i1j; set => _sigma_GD_wt_i1j = value; }
        
        private double _sigma_GD_i2j;
        public double sigma_GD_i2j { get => _sigma_GD_i2j; set => _sigma_GD_i2j = value; }
        
        private double _sigma_GD_wv_i2j;
        public double sigma_GD_wv_i2j { get => _sigma_GD_wv_i2j; set => _sigma_GD_wv_i2j = value; }
        
        private double _sigma_GD_wh_i2j;
        public double sigma_GD_wh_i2j { get => _sigma_GD_wh_i2j; set => _sigma_GD_wh_i2j = value; }
        
        private double _sigma_GD_wt_i2j;
        public double sigma_GD_wt_i2j { get => _sigma_GD_wt_i2j; set => _sigma_GD_wt_i2j = value; }
        
        private double _sigma_PLS_j;
        public double sigma_PLS_j { get => _sigma_PLS_j; set => _sigma_PLS_j = value; }
        
        private double _sigma_PLD_i1j;
        public double sigma_PLD_i1j { get => _sigma_PLD_i1j; set => _sigma_PLD_i1j = value; }
        
        private double _sigma_PLD_i2j;
        public double sigma_PLD_i2j { get => _sigma_PLD_i2j; set => _sigma_PLD_i2j = value; }

        #region "Metadata Methods"
        /// <summary>
        /// No member of this class assigns these two private fields. Every instance therefore
        /// reports false and the initial reference string, and a runtime serializer honouring the
        /// Serializable attribute writes them along with the public data.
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

    /// <summary>
    /// Typed list of load case records whose extra members accept and return untyped objects;
    /// storage and ordering are those of List itself.
    /// </summary>
    public class ListHotSpotOffshoreFatigueLoadCase : System.Collections.Generic.List<HotSpotOffshoreFatigueLoadCase>
    {
        /// <summary>
        /// Each list instance has its own lock object, so AddLocked calls on different lists never
        /// block each other.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Serializes only against other AddLocked calls on the same list. Add, AddObjectList,
        /// FromObjectList and enumeration do not take _addLock, so concurrent adds are protected
        /// only while every writer goes through this method.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // An entry of another type throws InvalidCastException and nothing is added; a
                // null entry passes the cast and is stored as a null element.
                this.Add((HotSpotOffshoreFatigueLoadCase)objEntry);
            }
        }

        /// <summary>
        /// Builds a fresh list in the order of objectList, so three objects give a list of Count 3
        /// with the same instances at indexes 0 to 2. A null objectList throws
        /// NullReferenceException when the foreach starts.
        /// </summary>
        public static ListHotSpotOffshoreFatigueLoadCase FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListHotSpotOffshoreFatigueLoadCase typeList = new ListHotSpotOffshoreFatigueLoadCase();
            foreach (object typedata in objectList)
            {
                // A wrong-typed element throws here and the partly filled local list is dropped,
                // so the caller gets no list at all rather than a partial one.
                typeList.Add((HotSpotOffshoreFatigueLoadCase)typedata);
            }
            return typeList;
        }

        /// <summary>
        /// Appends after any existing items without locking; if an element fails its cast, the
        /// elements before it stay added and the rest are skipped.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object typedata in objectList)
            {
                this.Add((HotSpotOffshoreFatigueLoadCase)typedata);
            }
        }

        /// <summary>
        /// Copies references, not records: editing a record through the array changes the one in
        /// the list. A list of 4 fills slots 0 to 3 in order, an empty list gives a zero-length
        /// array, and a null argument throws when Count is read.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<HotSpotOffshoreFatigueLoadCase> typeList)
        {
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = typeList[i];
                objectList[i] = objEntry;
            }
            return objectList;
        }

        /// <summary>
        /// Passes this list to the static overload, which accepts it because the class derives from
        /// List of the record type.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
