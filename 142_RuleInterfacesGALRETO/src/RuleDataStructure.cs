/*
 * Holds the input and output records of a pillar buckling check as [Serializable] classes made
 * only of get/set properties, with no calculation of their own. Each record type has a List
 * subclass that converts to and from untyped object lists and arrays. Loads are matched to members
 * by member name and load case, while results are matched by member id and load case. The static
 * utilities scan a complete list from a start index the caller keeps, return pages of at most
 * maxPositions matching entries, and write the resume index back through a ref parameter.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Permissible usage factors for a check, stored exactly as set with no range check, so zero or
    /// negative factors are kept. Each seagoingFlooding property reads and writes an
    /// m_allowableDynamic… field and each harbour property an m_allowableStatic… field; any new
    /// property or renamed field has to keep that pairing, or a property would read back another
    /// factor.
    /// </summary>
    [Serializable]
    public class MelvenixPillarBucklingGeneralOptions
    {
        private Int32 m_designMethod = 0;
        private Double m_allowableStaticUsageFactorYielding;
        private Double m_allowableDynamicUsageFactorYielding;
        private Double m_allowableStaticUsageFactorAxialOnly;
        private Double m_allowableDynamicUsageFactorAxialOnly;
        private Double m_allowableStaticUsageFactorWithBending;
        private Double m_allowableDynamicUsageFactorWithBending;
        /// <summary>
        /// Starts false and no member of this class assigns it; because the class is
        /// [Serializable], a formatter that restores private fields can still set it from stored
        /// data.
        /// </summary>
        private Boolean _isMetaDataClass = false;

        public Double PermissibleUsageFactorForYieldTensionStressAxialOnly_seagoingFlooding { get { return m_allowableDynamicUsageFactorYielding; } set {m_allowableDynamicUsageFactorYielding=value;}}
        public Double PermissibleUsageFactorForYieldTensionStressAxialOnly_harbour { get { return m_allowableStaticUsageFactorYielding; } set { m_allowableStaticUsageFactorYielding = value; } }
        /// <summary>
        /// Unlike the six properties around them, the two combined axial-and-bending yield factors
        /// are auto-properties with their own hidden storage, not one of the m_ fields, so the six
        /// private fields above them do not include these two values.
        /// </summary>
        public Double PermissibleUsageFactorForYieldTensionStressAxialAndBendingCombined_seagoingFlooding{ get; set; }
        public Double PermissibleUsageFactorForYieldTensionStressAxialAndBendingCombined_harbour { get; set; }
        public Double PermissibleUsageFactorForColumnCompressionBucklingAxialOnly_seagoingFlooding { get { return m_allowableDynamicUsageFactorAxialOnly; } set { m_allowableDynamicUsageFactorAxialOnly = value; } }
        public Double PermissibleUsageFactorForColumnCompressionBucklingAxialOnly_harbour { get { return m_allowableStaticUsageFactorAxialOnly; } set { m_allowableStaticUsageFactorAxialOnly = value; } }
        public Double PermissibleUsageFactorForColumnCompressionBucklingAxialAndBendingCombined_seagoingFlooding { get { return m_allowableDynamicUsageFactorWithBending; } set { m_allowableDynamicUsageFactorWithBending = value; } }
        public Double PermissibleUsageFactorForColumnCompressionBucklingAxialAndBendingCombined_harbour { get { return m_allowableStaticUsageFactorWithBending; } set { m_allowableStaticUsageFactorWithBending = value; } }

        #region IsMetaData+++++++++++++++++++++++++++++++++++++
        /// <summary>
        /// Returns the private flag; the same IsMetaData region appears unchanged in each record
        /// class of this file.
        /// </summary>
        public Boolean IsMetaDataClass() { return _isMetaDataClass; }
        string _metaDataReference = "";
        /// <summary>
        /// There is no setter, so this returns the field's initial value unless a field-restoring
        /// serializer has replaced it.
        /// </summary>
        public String GetMetaDataReference() { return _metaDataReference; }
        #endregion
    } // public class MelvenixPillarBucklingGeneralOptions

    /// <summary>
    /// Typed list that converts from and to object collections; every conversion casts element by
    /// element, so an element of another type throws InvalidCastException, while a null element
    /// passes the cast and is stored as null.
    /// </summary>
    public class ListMelvenixPillarBucklingGeneralOptions : List<MelvenixPillarBucklingGeneralOptions>
    {
        /// <summary>
        /// One lock object per list instance; only AddLocked takes it, so Add, AddObjectList and
        /// any reads or enumeration run without it.
        /// </summary>
        object _addLock = new object();
        /// <summary>
        /// Casts before adding; a failed cast throws inside the lock, and the lock statement
        /// releases the lock as the exception leaves.
        /// </summary>
        public void AddLocked(object objEntry) {lock (_addLock) {this.Add((MelvenixPillarBucklingGeneralOptions)objEntry);}}
        /// <summary>
        /// Builds a new list on each call; if a cast fails partway, the exception discards the
        /// partly filled list, and a null objectList throws NullReferenceException as the foreach
        /// starts.
        /// </summary>
        public static ListMelvenixPillarBucklingGeneralOptions FromObjectList(List<object> objectList)
        {
            ListMelvenixPillarBucklingGeneralOptions lCS = new ListMelvenixPillarBucklingGeneralOptions();
            foreach (object oo in objectList) { lCS.Add((MelvenixPillarBucklingGeneralOptions)oo); }
            return lCS;
        }
        /// <summary>
        /// Appends in input order without the lock; if a cast fails midway, the elements before it
        /// stay added.
        /// </summary>
        public void AddObjectList(List<object> objectList) {foreach (object oo in objectList) { this.Add((MelvenixPillarBucklingGeneralOptions)oo);}}
        /// <summary>
        /// Copies references into an array of the same length and order; the records themselves are
        /// shared, so changing one through the array changes it in the list. An empty list gives an
        /// empty array.
        /// </summary>
        public static object[] ToObjectArray(List<MelvenixPillarBucklingGeneralOptions> typeList)
        {
            object[] arr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object oo = (object)typeList[i];
                arr[i] = oo;
            }
            return arr;
        }
        /// <summary>
        /// Passes this list to the static overload, which accepts any List of this record type.
        /// </summary>
        public object[] ToObjectArray() {return ToObjectArray(this);}
    }

    /// <summary>
    /// Per-member buckling settings, with direction-dependent data kept as separate Y and Z values;
    /// every numeric field starts at 0 and nothing here checks ranges.
    /// </summary>
    [Serializable]
    public class MelvenixPillarBucklingMemberOptions
    {
        /// <summary>
        /// Defaults to 0, so records that are never given an id all share id 0.
        /// </summary>
        private int m_id = 0;

        private bool m_hasFreeEnd = false;

        private String m_memberName;

        private double m_UnsupportedLengthY = 0.0;

        private double m_UnsupportedLengthZ = 0.0;

        /// <summary>
        /// Buckling curve selectors stored as int; any integer is accepted.
        /// </summary>
        private int    m_yBucklingCurveEnum = 0;
        private int    m_zBucklingCurveEnum = 0;

        /// <summary>
        /// These auto-properties are independent of UnsupportedLengthYValue and
        /// UnsupportedLengthZValue; setting one of the pair never updates the other.
        /// </summary>
        public int     UnsupportedLengthYEnum { get; set; }
        public int     UnsupportedLengthZEnum { get; set; }
        /// <summary>
        /// Each end constraint factor is kept as an int selector plus a double value; nothing in
        /// this class keeps the two consistent, and without initialisers they still default to 0.
        /// </summary>
        private int    m_yEndConstrainFactorEnum;
        private double m_yEndConstrainFactorValue;
        private int m_zEndConstrainFactorEnum;
        private double m_zEndConstrainFactorValue;

        /// <summary>
        /// Stored as int and exposed as melvenixBendingMomentOpt; any integer is kept.
        /// </summary>
        private int m_BendingMomentOpt;

        /// <summary>
        /// These four flags are ints rather than bools, so values other than 0 and 1 are also
        /// accepted and stored.
        /// </summary>
        private int m_hot_finish = 0;  
        private int m_thick_welds = 0; 
        private int m_welded_not_rolled = 0; 
        private int m_flame_cut_flanges = 0;
        private bool _isMetaDataClass = false;

        public int id { get { return m_id; } set { m_id = value; } }
        public bool has_free_end { get { return m_hasFreeEnd; } set { m_hasFreeEnd = value; } }
        /// <summary>
        /// Null until set.
        /// </summary>
        public String member_name { get { return m_memberName; } set { m_memberName = value; } }
        public double UnsupportedLengthYValue { get { return m_UnsupportedLengthY; } set { m_UnsupportedLengthY = value; } }
        public double UnsupportedLengthZValue { get { return m_UnsupportedLengthZ; } set { m_UnsupportedLengthZ = value; } }
        public int yBucklingCurve { get { return m_yBucklingCurveEnum; } set { m_yBucklingCurveEnum = value; } }
        public int zBucklingCurve { get { return m_zBucklingCurveEnum; } set { m_zBucklingCurveEnum = value; } }
        public int yEndConstrainFactorEnum { get { return m_yEndConstrainFactorEnum; } set { m_yEndConstrainFactorEnum = value; } }
        public double yEndConstrainFactorValue { get { return m_yEndConstrainFactorValue; } set { m_yEndConstrainFactorValue = value; } }
        public int zEndConstrainFactorEnum { get { return m_zEndConstrainFactorEnum; } set { m_zEndConstrainFactorEnum = value; } }
        public double zEndConstrainFactorValue { get { return m_zEndConstrainFactorValue; } set { m_zEndConstrainFactorValue = value; } }
        public int melvenixBendingMomentOpt { get { return m_BendingMomentOpt; } set { m_BendingMomentOpt = value; } }
        public int hot_finish { get { return m_hot_finish; } set { m_hot_finish = value; } }
        public int thick_welds { get { return m_thick_welds; } set { m_thick_welds = value; } }
        public int welded_not_rolled { get { return m_welded_not_rolled; } set { m_welded_not_rolled = value; } }
        public int flame_cut_flanges { get { return m_flame_cut_flanges; } set { m_flame_cut_flanges = value; } }


        #region IsMetaData+++++++++++++++++++++++++++++++++++++
        public Boolean IsMetaDataClass() { return _isMetaDataClass; }
        string _metaDataReference = "";
        public String GetMetaDataReference() { return _metaDataReference; }
        #endregion

    } // public class MelvenixPillarBucklingMemberOptions

    public class ListMelvenixPillarBucklingMemberOptions : List<MelvenixPillarBucklingMemberOptions>
    {
        object _addLock = new object();
        public void AddLocked(object objEntry) { lock (_addLock) { this.Add((MelvenixPillarBucklingMemberOptions)objEntry); } }
        public static ListMelvenixPillarBucklingMemberOptions FromObjectList(List<object> objectList)
        {
            ListMelvenixPillarBucklingMemberOptions lCS = new ListMelvenixPillarBucklingMemberOptions();
            foreach (object oo in objectList) { lCS.Add((MelvenixPillarBucklingMemberOptions)oo); }
            return lCS;
        }
        public void AddObjectList(List<object> objectList) { foreach (object oo in objectList) { this.Add((MelvenixPillarBucklingMemberOptions)oo); } }
        public static object[] ToObjectArray(List<MelvenixPillarBucklingMemberOptions> typeList)
        {
            object[] arr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object oo = (object)typeList[i];
                arr[i] = oo;
            }
            return arr;
        }
        public object[] ToObjectArray() { return ToObjectArray(this); }
    }

    /// <summary>
    /// Load state at one position of one member for one load case and phase angle; values are
    /// stored as given, with no unit conversion or sign change.
    /// </summary>
    [Serializable]
    public class MelvenixPillarBucklingPositionLoad
    {
        /// <summary>
        /// Exposed as par; defaults to 0.0 like every other number here.
        /// </summary>
        private Double _memberParameter = 0.0;
        private Double _phaseAngle = 0.0;
        private String _loadCaseName;
        private String _memberName;
       
        /// <summary>
        /// Six components exposed as nxx through mxz, all doubles that default to 0.0.
        /// </summary>
        private Double _nxx = 0.0;
        private Double _nxy = 0.0;
        private Double _nxz = 0.0;
        private Double _mxx = 0.0;
        private Double _mxy = 0.0;
        private Double _mxz = 0.0;

        /// <summary>
        /// Exposed as wPres, separate from the six components above.
        /// </summary>
        private Double _wPres = 0.0;

        private Boolean _isMetaDataClass = false;

        public Double par { get { return _memberParameter; } set { _memberParameter = value; } }
        public Double phaseAngle { get { return _phaseAngle; } set { _phaseAngle = value; } }
        /// <summary>
        /// LoadCase and Member are the two keys GetSubListMelvenixPillarBucklingPositionLoads
        /// filters on, with exact ordinal string equality, so names must match character for
        /// character; both are null until set.
        /// </summary>
        public String LoadCase { get { return _loadCaseName; } set { _loadCaseName = value; } }
        public String Member { get { return _memberName; } set { _memberName = value; } }

        public Double nxx { get { return _nxx; } set { _nxx = value; } }
        public Double nxy { get { return _nxy; } set { _nxy = value; } }
        public Double nxz { get { return _nxz; } set { _nxz = value; } }
        public Double mxx { get { return _mxx; } set { _mxx = value; } }
        public Double mxy { get { return _mxy; } set { _mxy = value; } }
        public Double mxz { get { return _mxz; } set { _mxz = value; } }

        public double wPres { get { return _wPres; } set { _wPres = value; } }

        #region IsMetaData+++++++++++++++++++++++++++++++++++++
        public Boolean IsMetaDataClass() { return _isMetaDataClass; }
        string _metaDataReference = "";
        public String GetMetaDataReference() { return _metaDataReference; }
        #endregion
    } // public class MelvenixPillarBucklingPositionLoad


    /// <summary>
    /// Same conversions and locking rules as the general options list, casting to
    /// MelvenixPillarBucklingPositionLoad.
    /// </summary>
    public class ListMelvenixPillarBucklingPositionLoads : List<MelvenixPillarBucklingPositionLoad>
    {
        object _addLock = new object();
        public void AddLocked(object objEntry) { lock (_addLock) { this.Add((MelvenixPillarBucklingPositionLoad)objEntry); } }
        public static ListMelvenixPillarBucklingPositionLoads FromObjectList(List<object> objectList)
        {
            ListMelvenixPillarBucklingPositionLoads lCS = new ListMelvenixPillarBucklingPositionLoads();
            foreach (object oo in objectList) { lCS.Add((MelvenixPillarBucklingPositionLoad)oo); }
            return lCS;
        }
        public void AddObjectList(List<object> objectList) { foreach (object oo in objectList) { this.Add((MelvenixPillarBucklingPositionLoad)oo); } }
        public static object[] ToObjectArray(List<MelvenixPillarBucklingPositionLoad> typeList)
        {
            object[] arr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object oo = (object)typeList[i];
                arr[i] = oo;
            }
            return arr;
        }
        public object[] ToObjectArray() { return ToObjectArray(this); }
    }

    /// <summary>
    /// Output for one position of one member under one load case: usage factors, section sizes with
    /// optional bounds, material and length values, and intermediate buckling values, all stored as
    /// given.
    /// </summary>
    [Serializable]
    public class MelvenixPillarBucklingPositionResults
    {
        /// <summary>
        /// No initialiser, but as an Int32 field it still starts at 0.
        /// </summary>
        private Int32 _id;
        /// <summary>
        /// member_id, together with LoadCase, is what
        /// GetSubListMelvenixPillarBucklingPositionResults filters on; Member holds a name but is
        /// not used for that match.
        /// </summary>
        private Int32 _memberId = 0;
        private Int32 m_condition = 0;

        private Int32 _PositionIndex = 0;
        /// <summary>
        /// par and PhaseAngle are doubles, while every computed value below is a float.
        /// </summary>
        private Double _MemberParameter = 0.0;
        private Double _PhaseAngle = 0.0;
        private String _LoadCaseName;
        private String _MemberName;

        /// <summary>
        /// Float storage keeps about seven significant digits; a double result must be cast
        /// explicitly to be stored, and the cast rounds it, e.g. 0.123456789 is kept as about
        /// 0.1234568.
        /// </summary>
        private float _ufAxialCompression = 0f;
        private float _ufCombinedBending = 0f;
        private float _ufAxialTension = 0f;
        private float _ufCombinedTension = 0f;
        private float _ufAxialOnAllowable = 0f;
        private float _ufCombinedOnAllowable = 0f;
        private float _ufAxialTensionOnAllowable = 0f;
        private float _ufCombinedTensionOnAllowable = 0f;

        /// <summary>
        /// Each of tw, tf and bf has a value, a lower and an upper bound, and two flags; bounds
        /// default to 0f, so only the matching _set flag shows whether a bound of 0f was actually
        /// given.
        /// </summary>
        private float _tw_value = 0f;
        private float _tw_lower_bound = 0f;
        private float _tw_upper_bound = 0f;
        private Boolean _tw_lower_bound_set = false;
        private Boolean _tw_upper_bound_set = false;
        private float _tf_value = 0f;
        private float _tf_lower_bound = 0f;
        private float _tf_upper_bound = 0f;
        private Boolean _tf_lower_bound_set = false;
        private Boolean _tf_upper_bound_set = false;
        private float _bf_value = 0f;
        private float _bf_lower_bound = 0f;
        private float _bf_upper_bound = 0f;
        private Boolean _bf_lower_bound_set = false;
        private Boolean _bf_upper_bound_set = false;

        /// <summary>
        /// Material, geometry and allowable values stored beside the results; nothing here derives
        /// any of them from the options classes.
        /// </summary>
        private float _fy = 0f;
        private float _E = 0f;
        private float _poisson = 0f;
        private float _gammaM = 0f;
        private float _Cwarp = 0f;
        private float _Isv = 0f;
        private float _L = 0f;
        private float _f_endY = 0f;
        private float _f_endZ = 0f;
        private float _ufAllowableAxial = 0f;
        private float _ufAllowableTension = 0f;
        private float _ufAllowableCombined = 0f;
        private float _ufAllowableCombinedTension = 0f;

        /// <summary>
        /// Intermediate values, each kept under its own property for output; none is computed from
        /// the others in this class.
        /// </summary>
        private float _sigmaECy = 0f;
        private float _sigmaECz = 0f;
        private float _Ipol = 0f;
        private float _sigmaETy = 0f;
        private float _sigmaETz = 0f;
        private float _sigmaECmin = 0f;
        private float _sigmaETmin = 0f;
        private float _sigmaETF = 0f;
        private float _sigmaEVy = 0f;
        private float _sigmaEVz = 0f;
        private float _sigmaEVmin = 0f;
        private float _Zyc = 0f;
        private float _Zzc = 0f;
        private float _sigma_av = 0f;
        private float _sigma_by = 0f;
        private float _sigma_bz = 0f;
        private float _lambda_oY = 0f;
        private float _lambda_oZ = 0f;
        private float _alphaY = 0f;
        private float _alphaZ = 0f;
        private float _sigma_a_cr = 0f;
        /// <summary>
        /// The only string among these values, null until set.
        /// </summary>
        private string _formula_sigma_a_cr;
        private float _sigma_b_cr = 0f;
        private float _lambdaY = 0f;
        private float _lambdaZ = 0f;
        private float _lambdaEV = 0f;
        private float _sigmaEminY = 0f;
        private float _sigmaEminZ = 0f;
        private float _alphaEV = 0f;
        private float _k_lambdaY = 0f;
        private float _k_lambdaZ = 0f;
        private float _k_lambdaEV = 0f;

        /// <summary>
        /// MyMax, MzMax and T_Max default to 0f like the other floats.
        /// </summary>
        private float _MyMax = 0f;

        private float _MzMax = 0f;

        private float _T_Max = 0f;


        private Boolean _isMetaDataClass = false;

        public Int32 id { get { return _id; } set { _id = value; } }
        public Int32 member_id { get { return _memberId; } set { _memberId = value; } }
        public Int32 condition { get { return m_condition; } set { m_condition = value; } }
        public Int32 ipos { get { return _PositionIndex; } set { _PositionIndex = value; } }
        public Double par { get { return _MemberParameter; } set { _MemberParameter = value; } }
        public Double PhaseAngle { get { return _PhaseAngle; } set { _PhaseAngle = value; } }
        public String LoadCase { get { return _LoadCaseName; } set { _LoadCaseName = value; } }
        public String Member { get { return _MemberName; } set { _MemberName = value; } }


        public float ufAxialCompression { get { return _ufAxialCompression; } set { _ufAxialCompression = value; } }
        public float ufCombinedBending { get { return _ufCombinedBending; } set { _ufCombinedBending = value; } }
        public float ufAxialTension { get { return _ufAxialTension; } set { _ufAxialTension = value; } }
        public float ufCombinedTension { get { return _ufCombinedTension; } set { _ufCombinedTension = value; } }
        public float ufAxialOnAllowable { get { return _ufAxialOnAllowable; } set { _ufAxialOnAllowable = value; } }
        public float ufCombinedOnAllowable { get { return _ufCombinedOnAllowable; } set { _ufCombinedOnAllowable = value; } }
        public float ufAxialTensionOnAllowable { get { return _ufAxialTensionOnAllowable; } set { _ufAxialTensionOnAllowable = value; } }
        public float ufCombinedTensionOnAllowable { get { return _ufCombinedTensionOnAllowable; } set { _ufCombinedTensionOnAllowable = value; } }

        public float tw_value { get { return _tw_value; } set { _tw_value = value; } }
        public float tw_lower_bound { get { return _tw_lower_bound; } set { _tw_lower_bound = value; } }
        public float tw_upper_bound { get { return _tw_upper_bound; } set { _tw_upper_bound = value; } }
        public bool tw_lower_bound_set { get { return _tw_lower_bound_set; } set { _tw_lower_bound_set = value; } }
        public bool tw_upper_bound_set { get { return _tw_upper_bound_set; } set { _tw_upper_bound_set = value; } }
        public float tf_value { get { return _tf_value; } set { _tf_value = value; } }
        public float tf_lower_bound { get { return _tf_lower_bound; } set { _tf_lower_bound = value; } }
        public float tf_upper_bound { get { return _tf_upper_bound; } set { _tf_upper_bound = value; } }
        public bool tf_lower_bound_set { get { return _tf_lower_bound_set; } set { _tf_lower_bound_set = value; } }
        public bool tf_upper_bound_set { get { return _tf_upper_bound_set; } set { _tf_upper_bound_set = value; } }
        public float bf_value { get { return _bf_value; } set { _bf_value = value; } }
        public float bf_lower_bound { get { return _bf_lower_bound; } set { _bf_lower_bound = value; } }
        public float bf_upper_bound { get { return _bf_upper_bound; } set { _bf_upper_bound = value; } }
        public bool bf_lower_bound_set { get { return _bf_lower_bound_set; } set { _bf_lower_bound_set = value; } }
        public bool bf_upper_bound_set { get { return _bf_upper_bound_set; } set { _bf_upper_bound_set = value; } }

        public float fy { get { return _fy; } set { _fy = value; } }
        public float E { get { return _E; } set { _E = value; } }
        public float poisson { get { return _poisson; } set { _poisson = value; } }
        public float gammaM { get { return _gammaM; } set { _gammaM = value; } }
        public float Cwarp { get { return _Cwarp; } set { _Cwarp = value; } }
        public float Isv { get { return _Isv; } set { _Isv = value; } }
        public float L { get { return _L; } set { _L = value; } }
        public float f_endY { get { return _f_endY; } set { _f_endY = value; } }
        public float f_endZ { get { return _f_endZ; } set { _f_endZ = value; } }
        public float ufAllowableAxial { get { return _ufAllowableAxial; } set { _ufAllowableAxial = value; } }
        public float ufAllowableTension { get { return _ufAllowableTension; } set { _ufAllowableTension = value; } }
        public float ufAllowableCombined { get { return _ufAllowableCombined; } set { _ufAllowableCombined = value; } }
        public float ufAllowableCombinedTension { get { return _ufAllowableCombinedTension; } set { _ufAllowableCombinedTension = value; } }

        public float sigmaECy { get { return _sigmaECy; } set { _sigmaECy = value; } }
        public float sigmaECz { get { return _sigmaECz; } set { _sigmaECz = value; } }
        public float Ipol { get { return _Ipol; } set { _Ipol = value; } }
        public float sigmaETy { get { return _sigmaETy; } set { _sigmaETy = value; } }
        public float sigmaETz { get { return _sigmaETz; } set { _sigmaETz = value; } }
        public float sigmaECmin { get { return _sigmaECmin; } set { _sigmaECmin = value; } }
        public float sigmaETmin { get { return _sigmaETmin; } set { _sigmaETmin = value; } }
        public float sigmaETF { get { return _sigmaETF; } set { _sigmaETF = value; } }
        public float sigmaEVy { get { return _sigmaEVy; } set { _sigmaEVy = value; } }
        public float sigmaEVz { get { return _sigmaEVz; } set { _sigmaEVz = value; } }
        public float sigmaEVmin { get { return _sigmaEVmin; } set { _sigmaEVmin = value; } }
        public float Zyc { get { return _Zyc; } set { _Zyc = value; } }
        public float Zzc { get { return _Zzc; } set { _Zzc = value; } }
        public float sigma_av { get { return _sigma_av; } set { _sigma_av = value; } }
        public float sigma_by { get { return _sigma_by; } set { _sigma_by = value; } }
        public float sigma_bz { get { return _sigma_bz; } set { _sigma_bz = value; } }
        public float lambda_oY { get { return _lambda_oY; } set { _lambda_oY = value; } }
        public float lambda_oZ { get { return _lambda_oZ; } set { _lambda_oZ = value; } }
        public float alphaY { get { return _alphaY; } set { _alphaY = value; } }
        public float alphaZ { get { return _alphaZ; } set { _alphaZ = value; } }
        public float sigma_a_cr { get { return _sigma_a_cr; } set { _sigma_a_cr = value; } }
        public string formula_sigma_a_cr { get { return _formula_sigma_a_cr; } set { _formula_sigma_a_cr = value; } }
        public float sigma_b_cr { get { return _sigma_b_cr; } set { _sigma_b_cr = value; } }
        public float lambdaY { get { return _lambdaY; } set { _lambdaY = value; } }
        public float lambdaZ { get { return _lambdaZ; } set { _lambdaZ = value; } }
        public float lambdaEV { get { return _lambdaEV; } set { _lambdaEV = value; } }
        public float sigmaEminY { get { return _sigmaEminY; } set { _sigmaEminY = value; } }
        public float sigmaEminZ { get { return _sigmaEminZ; } set { _sigmaEminZ = value; } }
        public float alphaEV { get { return _alphaEV; } set { _alphaEV = value; } }
        public float k_lambdaY { get { return _k_lambdaY; } set { _k_lambdaY = value; } }
        public float k_lambdaZ { get { return _k_lambdaZ; } set { _k_lambdaZ = value; } }
        public float k_lambdaEV { get { return _k_lambdaEV; } set { _k_lambdaEV = value; } }
        public float MyMax { get { return _MyMax; } set { _MyMax = value; } }
        public float MzMax { get { return _MzMax; } set { _MzMax = value; } }
        public float T_Max { get { return _T_Max; } set { _T_Max = value; } }
        /// <summary>
        /// Null until set; auto-properties, unlike the field-backed members above.
        /// </summary>
        public string optionUsedForBendingY {  get; set; }
        public string optionUsedForBendingZ {  get; set; }

        #region IsMetaData+++++++++++++++++++++++++++++++++++++
        public Boolean IsMetaDataClass() { return _isMetaDataClass; }
        string _metaDataReference = "";
        public String GetMetaDataReference() { return _metaDataReference; }
        #endregion
    } // public class MelvenixPillarBucklingPositionResults

    /// <summary>
    /// Same conversions and locking rules as the general options list, casting to
    /// MelvenixPillarBucklingPositionResults.
    /// </summary>
    public class ListMelvenixPillarBucklingPositionResults : List<MelvenixPillarBucklingPositionResults>
    {
        object _addLock = new object();
        public void AddLocked(object objEntry) { lock (_addLock) { this.Add((MelvenixPillarBucklingPositionResults)objEntry); } }
        public static ListMelvenixPillarBucklingPositionResults FromObjectList(List<object> objectList)
        {
            ListMelvenixPillarBucklingPositionResults lCS = new ListMelvenixPillarBucklingPositionResults();
            foreach (object oo in objectList) { lCS.Add((MelvenixPillarBucklingPositionResults)oo); }
            return lCS;
        }
        public void AddObjectList(List<object> objectList) { foreach (object oo in objectList) { this.Add((MelvenixPillarBucklingPositionResults)oo); } }
        public static object[] ToObjectArray(List<MelvenixPillarBucklingPositionResults> typeList)
        {
            object[] arr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object oo = (object)typeList[i];
                arr[i] = oo;
            }
            return arr;
        }
        public object[] ToObjectArray() { return ToObjectArray(this); }
    }

    /// <summary>
    /// Paging helpers over complete lists; each call scans forward from a caller-held index and
    /// stops once a page is full.
    /// </summary>
    public static class PillarBucklingSubListUtilities
    {
        /// <summary>
        /// Collects up to maxPositions entries whose member_name equals memberName, scanning from
        /// startIndex. E.g. names A,B,A,A,B,A,A,A at indices 0 to 7, memberName A, maxPositions 2:
        /// the first call returns indices 0 and 2 and sets startIndex to 3, the next returns 3 and
        /// 5 (startIndex 6), the next 6 and 7 (startIndex 8), and the fourth returns an empty list
        /// with startIndex left at 8.
        /// </summary>
        public static ListMelvenixPillarBucklingMemberProfile GetSubListMelvenixPillarBucklingMemberProfile(ListMelvenixPillarBucklingMemberProfile completeLoadList, string memberName, ref int startIndex, int maxPositions=5)
        {
            ListMelvenixPillarBucklingMemberProfile retVal = new ListMelvenixPillarBucklingMemberProfile();
            int ii = 0;

            // A startIndex at or beyond Count returns an empty list; a negative one makes the
            // indexer throw ArgumentOutOfRangeException.
            for (int i=startIndex; i<completeLoadList.Count; i++)
            {
                MelvenixPillarBucklingMemberProfile lcase = (MelvenixPillarBucklingMemberProfile)completeLoadList[i];

                // String == is ordinal and case-sensitive, and a null memberName matches only
                // entries whose name is also null.
                if (lcase.member_name == memberName)
                {
                    retVal.Add(lcase);
                    ii++;
                    // Because ii is checked only after an add, a maxPositions of 0 or less still
                    // returns one entry and advances startIndex past it.
                    if (ii>=maxPositions)
                    {
                        // The only place startIndex changes; if the scan reaches the end first,
                        // startIndex keeps its input value, so a caller must stop on a page
                        // shorter than maxPositions or it will get the same entries again.
                        startIndex = i+1;
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Lists each load case name once, in order of first appearance. E.g. cases X,X,Y,X,Z give
        /// X,Y,Z: the second X is skipped through preVal, and the fourth through the Contains
        /// check.
        /// </summary>
        public static Scripting.ListString GetLoadCaseNameList(ListMelvenixPillarBucklingPositionLoads completeLoadList)
        {
            string preVal = "";
            Scripting.ListString retVal = new Scripting.ListString();

            for (int i = 0; i < completeLoadList.Count; i++)
            {
                string currVal = completeLoadList[i].LoadCase;

                // Comparing with the previous name skips the Contains lookup for runs of the same
                // load case, which is cheap when entries are grouped by case.
                if (currVal != preVal)
                {
                    preVal = currVal;

                    // Catches a name that comes back after a different one, which the preVal check
                    // alone would add again.
                    if (!retVal.Contains(currVal))
                    {
                        retVal.Add(currVal);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Like the member-profile pager, but an entry must match both Member and LoadCase; the
        /// startIndex rules are the same, so startIndex is unchanged whenever fewer than
        /// maxPositions matches remain.
        /// </summary>
        public static ListMelvenixPillarBucklingPositionLoads GetSubListMelvenixPillarBucklingPositionLoads(ListMelvenixPillarBucklingPositionLoads completeLoadList, string memberName, string loadCaseName, ref int startIndex, int maxPositions=5)
        {
            ListMelvenixPillarBucklingPositionLoads retVal = new ListMelvenixPillarBucklingPositionLoads();
            int ii = 0;

            for (int i=startIndex; i<completeLoadList.Count; i++)
            {
                MelvenixPillarBucklingPositionLoad lcase = (MelvenixPillarBucklingPositionLoad)completeLoadList[i];

                // Both comparisons are ordinal; entries for other members or cases are stepped
                // over but still lie before the returned startIndex, so later calls do not see
                // them again.
                if ((lcase.Member == memberName) && (lcase.LoadCase == loadCaseName))
                {
                    retVal.Add(lcase);
                    ii++;
                    if (ii>=maxPositions)
                    {
                        // startIndex is set to the index after the last entry added.
                        startIndex = i+1;
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Pages results by integer member_id and load case name instead of by member name;
        /// startIndex behaves as in the other two pagers, including a maxPositions of 0 or less
        /// returning one entry.
        /// </summary>
        public static ListMelvenixPillarBucklingPositionResults GetSubListMelvenixPillarBucklingPositionResults(ListMelvenixPillarBucklingPositionResults completeResultList, int memberId, string loadCaseName, ref int startIndex, int maxPositions=5)
        {
            ListMelvenixPillarBucklingPositionResults retVal = new ListMelvenixPillarBucklingPositionResults();
            int ii = 0;

            for (int i=startIndex; i<completeResultList.Count; i++)
            {
                MelvenixPillarBucklingPositionResults lcase = (MelvenixPillarBucklingPositionResults)completeResultList[i];

                // Matching on member_id means results whose id was never set match a memberId of
                // 0.
                if ((lcase.member_id == memberId) && (lcase.LoadCase == loadCaseName))
                {
                    retVal.Add(lcase);
                    ii++;
                    if (ii>=maxPositions)
                    {
                        // As with loads, startIndex points past the last entry added.
                        startIndex = i+1;
                        break;
                    }
                }
            }

            return retVal;
        }
    }

    /// <summary>
    /// Converts an object list to this typed list with a cast per element; a mismatched element
    /// throws and no list is returned. Unlike the record lists, there is no locked add or array
    /// conversion.
    /// </summary>
    public class ListEnumPSMOpeningOption : List<EnumPSMOpeningOption> 
    {
        public static ListEnumPSMOpeningOption FromObjectList(List<object> objectList)
        {
            var retVal = new ListEnumPSMOpeningOption();
            foreach(object oo in objectList) {retVal.Add((EnumPSMOpeningOption)oo);}
            return retVal;
        }            
    }

    /// <summary>
    /// Same conversion as ListEnumPSMOpeningOption, casting each element to EnumBucklingOptions.
    /// </summary>
    public class ListEnumBucklingOptions : List<EnumBucklingOptions>
    {
        public static ListEnumBucklingOptions FromObjectList(List<object> objectList)
        {
            var retVal = new ListEnumBucklingOptions();
            foreach (object oo in objectList) { retVal.Add((EnumBucklingOptions)oo); }
            return retVal;
        }
    }

}
