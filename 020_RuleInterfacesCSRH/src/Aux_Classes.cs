/*
 * Holds the fatigue-check data passed between an FE model and a solver: load cases, hotspot inputs
 * and results, shell and beam element stresses, element geometry, free-edge beam results and
 * combined beam results. Each record is a set of private fields behind plain get/set properties,
 * with no validation, no derived values and no links between records, so every value is whatever a
 * caller last wrote or the type default. Each record also offers IsMetaDataClass and
 * GetMetaDataReference as read-only methods over two private fields. Seven records have a List
 * subclass that casts entries to and from untyped object lists and arrays, and offers AddLocked
 * for adds from several threads.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Load case data format for defining input and storing solver outputs for individual fatigue load cases.
    /// </summary>
    [Serializable]
    public class FEMLoadCase
    {
        /// <summary>
        /// Starts as an empty string rather than null and has no setter. GetMetaDataReference
        /// therefore returns this starting value for an instance built in code, while field-based
        /// deserialization of a [Serializable] instance can restore whatever value was written.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// The three load identifiers are independent strings. LoadCondCase is stored as given and
        /// is not built from LoadCond and LoadCase, so a caller that needs them to agree must set
        /// all three.
        /// </summary>
        private string _LoadCondCase;
        private string _LoadCond;
        private string _LoadCase;
        /// <summary>
        /// Has the numbered variants delta_SigmaFS1 and delta_SigmaFS2 below but no Left copy, and
        /// no code here derives it from those variants or they from it.
        /// </summary>
        private double _delta_SigmaFS;
        /// <summary>
        /// Fields ending in 1 and 2 come in pairs. Each member of a pair is stored on its own, and
        /// nothing in this class keeps a pair in step or checks one against the other.
        /// </summary>
        private double _delta_SigmaFS1;
        private double _delta_SigmaFS2;
        private double _delta_SigmaHS1;
        private double _delta_SigmaHS2;
        private double _teta;
        private double _f_mean_1;
        private double _f_mean_2;
        /// <summary>
        /// f_thick and f_c are single values, with neither a 1/2 pair nor a Left copy.
        /// </summary>
        private double _f_thick;
        private double _f_c;
        private double _Sigma_mean_1;
        private double _Sigma_mean_2;
        private double _Sigma_mCor_i1;
        private double _Sigma_mCor_i2;
        private double _Sigma_max1;
        private double _Sigma_max2;
        /// <summary>
        /// The Left block repeats 13 of the fields above under a Left suffix. delta_SigmaFS,
        /// f_thick and f_c have no Left counterpart, so one record holds a single value of each of
        /// those three for both sets.
        /// </summary>
        private double _delta_SigmaHS1Left;
        private double _delta_SigmaHS2Left;
        private double _tetaLeft;
        private double _f_mean_1Left;
        private double _f_mean_2Left;
        private double _Sigma_mean_1Left;
        private double _Sigma_mean_2Left;
        private double _Sigma_mCor_i1Left;
        private double _Sigma_mCor_i2Left;
        private double _delta_SigmaFS1Left;
        private double _delta_SigmaFS2Left;
        private double _Sigma_max1Left;
        private double _Sigma_max2Left;
        /// <summary>
        /// Defaults to false and has no setter. It is read only through IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Every property in this file, like this one, only reads or writes its backing field.
        /// There is no validation and no change notification, and null or empty strings are stored
        /// as given.
        /// </summary>
        public string LoadCondCase
        {
            get
            {
                return _LoadCondCase;
            }
            set
            {
                _LoadCondCase = value;
            }
        }
        public string LoadCond
        {
            get
            {
                return _LoadCond;
            }
            set
            {
                _LoadCond = value;
            }
        }
        public string LoadCase
        {
            get
            {
                return _LoadCase;
            }
            set
            {
                _LoadCase = value;
            }
        }
        /// <summary>
        /// Double properties accept any value, including negatives, NaN and infinities. An unset
        /// one reads as 0, which looks the same as a real zero.
        /// </summary>
        public double delta_SigmaFS
        {
            get
            {
                return _delta_SigmaFS;
            }
            set
            {
                _delta_SigmaFS = value;
            }
        }
        /// <summary>
        /// Setting delta_SigmaFS1 or delta_SigmaFS2 leaves delta_SigmaFS unchanged. Each of the
        /// three is written on its own.
        /// </summary>
        public double delta_SigmaFS1
        {
            get
            {
                return _delta_SigmaFS1;
            }
            set
            {
                _delta_SigmaFS1 = value;
            }
        }
        public double delta_SigmaFS2
        {
            get
            {
                return _delta_SigmaFS2;
            }
            set
            {
                _delta_SigmaFS2 = value;
            }
        }
        public double delta_SigmaHS1
        {
            get
            {
                return _delta_SigmaHS1;
            }
            set
            {
                _delta_SigmaHS1 = value;
            }
        }
        public double delta_SigmaHS2
        {
            get
            {
                return _delta_SigmaHS2;
            }
            set
            {
                _delta_SigmaHS2 = value;
            }
        }
        /// <summary>
        /// teta and tetaLeft are separate fields. Writing one never changes the other.
        /// </summary>
        public double teta
        {
            get
            {
                return _teta;
            }
            set
            {
                _teta = value;
            }
        }
        public double f_mean_1
        {
            get
            {
                return _f_mean_1;
            }
            set
            {
                _f_mean_1 = value;
            }
        }
        public double f_mean_2
        {
            get
            {
                return _f_mean_2;
            }
            set
            {
                _f_mean_2 = value;
            }
        }
        /// <summary>
        /// Shared by both the plain and the Left sets, because there is no f_thickLeft field.
        /// </summary>
        public double f_thick
        {
            get
            {
                return _f_thick;
            }
            set
            {
                _f_thick = value;
            }
        }
        /// <summary>
        /// Like f_thick, this single value has no Left counterpart.
        /// </summary>
        public double f_c
        {
            get
            {
                return _f_c;
            }
            set
            {
                _f_c = value;
            }
        }
        public double Sigma_mean_1
        {
            get
            {
                return _Sigma_mean_1;
            }
            set
            {
                _Sigma_mean_1 = value;
            }
        }
        public double Sigma_mean_2
        {
            get
            {
                return _Sigma_mean_2;
            }
            set
            {
                _Sigma_mean_2 = value;
            }
        }
        /// <summary>
        /// Sigma_mCor_i1 and Sigma_mCor_i2 are stored values, not computed from Sigma_mean_1,
        /// Sigma_mean_2 or any factor in this class.
        /// </summary>
        public double Sigma_mCor_i1
        {
            get
            {
                return _Sigma_mCor_i1;
            }
            set
            {
                _Sigma_mCor_i1 = value;
            }
        }
        public double Sigma_mCor_i2
        {
            get
            {
                return _Sigma_mCor_i2;
            }
            set
            {
                _Sigma_mCor_i2 = value;
            }
        }
        /// <summary>
        /// Sigma_max1 and Sigma_max2 are assigned directly. No code here compares them with the
        /// mean or range values.
        /// </summary>
        public double Sigma_max1
        {
            get
            {
                return _Sigma_max1;
            }
            set
            {
                _Sigma_max1 = value;
            }
        }
        public double Sigma_max2
        {
            get
            {
                return _Sigma_max2;
            }
            set
            {
                _Sigma_max2 = value;
            }
        }
        /// <summary>
        /// First of the Left properties. Each one writes only its own Left field, so delta_SigmaHS1
        /// keeps its value when this is set, and the reverse.
        /// </summary>
        public double delta_SigmaHS1Left
        {
            get
            {
                return _delta_SigmaHS1Left;
            }
            set
            {
                _delta_SigmaHS1Left = value;
            }
        }
        public double delta_SigmaHS2Left
        {
            get
            {
                return _delta_SigmaHS2Left;
            }
            set
            {
                _delta_SigmaHS2Left = value;
            }
        }
        public double tetaLeft
        {
            get
            {
                return _tetaLeft;
            }
            set
            {
                _tetaLeft = value;
            }
        }
        public double f_mean_1Left
        {
            get
            {
                return _f_mean_1Left;
            }
            set
            {
                _f_mean_1Left = value;
            }
        }
        public double f_mean_2Left
        {
            get
            {
                return _f_mean_2Left;
            }
            set
            {
                _f_mean_2Left = value;
            }
        }
        public double Sigma_mean_1Left
        {
            get
            {
                return _Sigma_mean_1Left;
            }
            set
            {
                _Sigma_mean_1Left = value;
            }
        }
        public double Sigma_mean_2Left
        {
            get
            {
                return _Sigma_mean_2Left;
            }
            set
            {
                _Sigma_mean_2Left = value;
            }
        }
        public double Sigma_mCor_i1Left
        {
            get
            {
                return _Sigma_mCor_i1Left;
            }
            set
            {
                _Sigma_mCor_i1Left = value;
            }
        }
        public double Sigma_mCor_i2Left
        {
            get
            {
                return _Sigma_mCor_i2Left;
            }
            set
            {
                _Sigma_mCor_i2Left = value;
            }
        }
        /// <summary>
        /// The Left copies of delta_SigmaFS1 and delta_SigmaFS2 exist, but there is no Left copy of
        /// the unnumbered delta_SigmaFS.
        /// </summary>
        public double delta_SigmaFS1Left
        {
            get
            {
                return _delta_SigmaFS1Left;
            }
            set
            {
                _delta_SigmaFS1Left = value;
            }
        }
        public double delta_SigmaFS2Left
        {
            get
            {
                return _delta_SigmaFS2Left;
            }
            set
            {
                _delta_SigmaFS2Left = value;
            }
        }
        public double Sigma_max1Left
        {
            get
            {
                return _Sigma_max1Left;
            }
            set
            {
                _Sigma_max1Left = value;
            }
        }
        public double Sigma_max2Left
        {
            get
            {
                return _Sigma_max2Left;
            }
            set
            {
                _Sigma_max2Left = value;
            }
        }
        /// <summary>
        /// This is a method, not a property. Serializers and data binders that work on public
        /// properties, such as XmlSerializer, therefore skip it, while [Serializable] field
        /// serialization still stores the private flag. An instance built in code returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string as it stands. It has no setter counterpart, so
        /// callers can read this value but not change it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// A List&lt;FEMLoadCase&gt; with helpers that move entries to and from untyped object
    /// collections by casting each one. Entries are shared references, not copies, so a change made
    /// to an element through the typed list shows through any object array or source list that
    /// holds it.
    /// </summary>
    public class ListFEMLoadCase : List<FEMLoadCase>
    {
        /// <summary>
        /// Each list creates its own private lock object. AddLocked calls on two different lists
        /// therefore do not block each other, and outside code cannot take this lock.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Casts and adds inside the lock, so concurrent AddLocked calls on one list cannot
        /// interleave inside List&lt;T&gt;.Add. The lock covers only AddLocked, not Add,
        /// AddObjectList or reads running at the same time. A non-FEMLoadCase argument throws
        /// InvalidCastException, the lock statement releases the monitor, and nothing is added. A
        /// null argument casts to null and is added as a null entry.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((FEMLoadCase)objEntry);
            }
        }

        /// <summary>
        /// Creates a ListFEMLoadCase from a List of objects.
        /// </summary>
        public static ListFEMLoadCase FromObjectList(List<object> objectList)
        {
            // Builds a new list and casts the items in source order. A null objectList throws
            // NullReferenceException at the foreach, and an empty one gives an empty list. A
            // wrongly typed item throws InvalidCastException, so no list is returned at all.
            ListFEMLoadCase typeList = new ListFEMLoadCase();
            foreach (object item in objectList)
            {
                typeList.Add((FEMLoadCase)item);
            }
            return typeList;
        }

        /// <summary>
        /// Adds all objects in the objectList to the typeList.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Appends after any existing entries, in source order, without taking _addLock. If an
            // item fails the cast, the items before it stay added and the items after it are never
            // reached.
            foreach (object item in objectList)
            {
                Add((FEMLoadCase)item);
            }
        }

        /// <summary>
        /// Creates a List of objects from ListFEMLoadCase typeList.
        /// </summary>
        public static object[] ToObjectArray(List<FEMLoadCase> typeList)
        {
            // Takes any List<FEMLoadCase>, not only this subclass. The array is sized from Count,
            // so three entries give an array of length 3 with entry i at index i, and an empty
            // list gives a zero-length array. A null argument throws NullReferenceException on
            // Count.
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                // The conversion to object copies only the reference, since FEMLoadCase is a
                // class, so the array and the list point at the same instances.
                object item = typeList[i];
                objectList[i] = item;
            }
            return objectList;
        }

        /// <summary>
        /// Creates a List of objects from a ListFEMLoadCase.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Passes this as the List<FEMLoadCase> argument, so both overloads build the array the
            // same way.
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// FEM interface format for defining input and storing solver outputs about results for individual hotspots in the FE model.
    /// </summary>
    [Serializable]
    public class FEMHotSpot
    {
        /// <summary>
        /// Empty-string start value with no setter, as in FEMLoadCase. GetMetaDataReference returns
        /// it.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// No uniqueness rule applies. ListFEMHotSpot, being a List, accepts several entries with
        /// the same HotSpotID.
        /// </summary>
        private string _HotSpotID;
        /// <summary>
        /// Stored as a plain int that defaults to 0. Nothing in this class reads or compares it.
        /// </summary>
        private int _ProgVersion;
        /// <summary>
        /// Spelled XPos here, with Y and Z having no Pos suffix, while FileHotSpot and FileElements
        /// use Xpos, Ypos and Zpos. Code copying between these classes must map the names one by
        /// one.
        /// </summary>
        private double _XPos;
        private double _Y;
        private double _Z;
        private double _Xwt;
        private double _alfa;
        private string _HSlocation;
        /// <summary>
        /// An enum here, whereas FileHotSpot stores HSlocNo as an int. Moving a value between the
        /// two needs an explicit cast in each direction.
        /// </summary>
        private FEMFatigueHotSpotType _HSlocNo;
        private bool _isBentKnuckle;
        private int _JointCat;
        /// <summary>
        /// An SNCurveClass enum here, whereas FreeEdgeBeam and BeamCase hold S_N_Class as a string.
        /// Converting between them needs an explicit enum parse or ToString.
        /// </summary>
        private SNCurveClass _S_N_Class;
        private double _L;
        private double _ReH;
        private double _ReEq;
        /// <summary>
        /// Four separate thickness-named doubles. FileHotSpot carries only t_2 of these.
        /// </summary>
        private double _t_1;
        private double _t_2;
        private double _t_3;
        private double _t_4;
        private double _l_leg;
        private double _x_shift;
        private double _beta;
        /// <summary>
        /// D_air, D_corr and D_tot are three stored values. This class never computes D_tot from
        /// the other two.
        /// </summary>
        private double _D_air;
        private double _D_corr;
        private double _D_tot;
        private double _T_C;
        private double _T_D;
        private double _T_F;
        /// <summary>
        /// isOK is a string, not a bool, so any test on it is a string comparison, and an unset
        /// value is null rather than false.
        /// </summary>
        private string _isOK;
        private double _eta;
        /// <summary>
        /// Defaults to false and is read only through IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Accepts null or duplicate IDs without complaint, because the setter only stores the
        /// value.
        /// </summary>
        public string HotSpotID
        {
            get
            {
                return _HotSpotID;
            }
            set
            {
                _HotSpotID = value;
            }
        }
        public int ProgVersion
        {
            get
            {
                return _ProgVersion;
            }
            set
            {
                _ProgVersion = value;
            }
        }
        public double XPos
        {
            get
            {
                return _XPos;
            }
            set
            {
                _XPos = value;
            }
        }
        public double Y
        {
            get
            {
                return _Y;
            }
            set
            {
                _Y = value;
            }
        }
        public double Z
        {
            get
            {
                return _Z;
            }
            set
            {
                _Z = value;
            }
        }
        public double Xwt
        {
            get
            {
                return _Xwt;
            }
            set
            {
                _Xwt = value;
            }
        }
        public double alfa
        {
            get
            {
                return _alfa;
            }
            set
            {
                _alfa = value;
            }
        }
        public string HSlocation
        {
            get
            {
                return _HSlocation;
            }
            set
            {
                _HSlocation = value;
            }
        }
        /// <summary>
        /// The setter takes any value of the enum type, including numbers with no named member,
        /// because C# allows any int to be cast into an enum. An unset field holds the member
        /// numbered 0.
        /// </summary>
        public FEMFatigueHotSpotType HSlocNo
        {
            get
            {
                return _HSlocNo;
            }
            set
            {
                _HSlocNo = value;
            }
        }
        public bool isBentKnuckle
        {
            get
            {
                return _isBentKnuckle;
            }
            set
            {
                _isBentKnuckle = value;
            }
        }
        public int JointCat
        {
            get
            {
                return _JointCat;
            }
            set
            {
                _JointCat = value;
            }
        }
        /// <summary>
        /// Like HSlocNo, an unset S_N_Class is the SNCurveClass value numbered 0, not a null or an
        /// 'unset' marker.
        /// </summary>
        public SNCurveClass S_N_Class
        {
            get
            {
                return _S_N_Class;
            }
            set
            {
                _S_N_Class = value;
            }
        }
        public double L
        {
            get
            {
                return _L;
            }
            set
            {
                _L = value;
            }
        }
        public double ReH
        {
            get
            {
                return _ReH;
            }
            set
            {
                _ReH = value;
            }
        }
        public double ReEq
        {
            get
            {
                return _ReEq;
            }
            set
            {
                _ReEq = value;
            }
        }
        public double t_1
        {
            get
            {
                return _t_1;
            }
            set
            {
                _t_1 = value;
            }
        }
        public double t_2
        {
            get
            {
                return _t_2;
            }
            set
            {
                _t_2 = value;
            }
        }
        public double t_3
        {
            get
            {
                return _t_3;
            }
            set
            {
                _t_3 = value;
            }
        }
        public double t_4
        {
            get
            {
                return _t_4;
            }
            set
            {
                _t_4 = value;
            }
        }
        public double l_leg
        {
            get
            {
                return _l_leg;
            }
            set
            {
                _l_leg = value;
            }
        }
        public double x_shift
        {
            get
            {
                return _x_shift;
            }
            set
            {
                _x_shift = value;
            }
        }
        public double beta
        {
            get
            {
                return _beta;
            }
            set
            {
                _beta = value;
            }
        }
        public double D_air
        {
            get
            {
                return _D_air;
            }
            set
            {
                _D_air = value;
            }
        }
        public double D_corr
        {
            get
            {
                return _D_corr;
            }
            set
            {
                _D_corr = value;
            }
        }
        /// <summary>
        /// Setting D_air or D_corr does not update D_tot. The caller must write D_tot itself.
        /// </summary>
        public double D_tot
        {
            get
            {
                return _D_tot;
            }
            set
            {
                _D_tot = value;
            }
        }
        public double T_C
        {
            get
            {
                return _T_C;
            }
            set
            {
                _T_C = value;
            }
        }
        public double T_D
        {
            get
            {
                return _T_D;
            }
            set
            {
                _T_D = value;
            }
        }
        public double T_F
        {
            get
            {
                return _T_F;
            }
            set
            {
                _T_F = value;
            }
        }
        /// <summary>
        /// Any text or null is stored. Comparisons made with == on strings are ordinal and
        /// case-sensitive.
        /// </summary>
        public string isOK
        {
            get
            {
                return _isOK;
            }
            set
            {
                _isOK = value;
            }
        }
        public double eta
        {
            get
            {
                return _eta;
            }
            set
            {
                _eta = value;
            }
        }
        /// <summary>
        /// Method rather than property, as in FEMLoadCase, so property-based serializers skip it.
        /// An instance built in code returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string, which starts as an empty string and has no setter.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same cast-based conversions and per-list lock as ListFEMLoadCase, typed to FEMHotSpot.
    /// </summary>
    public class ListFEMHotSpot : List<FEMHotSpot>
    {
        /// <summary>
        /// A private per-instance lock, so AddLocked calls on separate hotspot lists run
        /// independently.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Cast and add happen under the lock. A wrong type throws InvalidCastException with
        /// nothing added, and null is added as a null entry. Plain Add calls made at the same time
        /// are not covered.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((FEMHotSpot)objEntry);
            }
        }

        /// <summary>
        /// Creates a ListFEMHotSpot from a List of objects.
        /// </summary>
        public static ListFEMHotSpot FromObjectList(List<object> objectList)
        {
            // Fails as a whole on the first item that is not an FEMHotSpot, and returns an empty
            // list for an empty input.
            ListFEMHotSpot typeList = new ListFEMHotSpot();
            foreach (object item in objectList)
            {
                typeList.Add((FEMHotSpot)item);
            }
            return typeList;
        }

        /// <summary>
        /// Adds all objects in the objectList to the typeList.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Items added before a failing cast stay in the list, so a caller that needs
            // all-or-nothing must check the types first.
            foreach (object item in objectList)
            {
                Add((FEMHotSpot)item);
            }
        }

        /// <summary>
        /// Creates a List of objects from ListFEMHotSpot typeList.
        /// </summary>
        public static object[] ToObjectArray(List<FEMHotSpot> typeList)
        {
            // The array length equals Count when it is read, and the order matches the list,
            // holding the same FEMHotSpot references.
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                objectList[i] = item;
            }
            return objectList;
        }

        /// <summary>
        /// Creates a List of objects from a ListFEMHotSpot.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Delegates to the static overload with this list as its argument.
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// Stress data format for defining input and storing solver outputs about stress shell elements in the FE model.
    /// </summary>
    [Serializable]
    public class FileFEMstresses
    {
        /// <summary>
        /// Empty-string start value with no setter, returned by GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// LoadCase and LoadCond are key strings only. The record holds no reference to an
        /// FEMLoadCase, so any match between them is a string match.
        /// </summary>
        private string _LoadCase;
        /// <summary>
        /// ElNo and elOrder also appear in FileElements with the same int type, but nothing here
        /// ties a stress row to an element row.
        /// </summary>
        private int _ElNo;
        private int _elOrder;
        /// <summary>
        /// An unset elSide holds the EnumElementSide member numbered 0.
        /// </summary>
        private EnumElementSide _elSide;
        /// <summary>
        /// Five stress components, each a separate double with no derived relation to the others.
        /// </summary>
        private double _sigX;
        private double _sigY;
        private double _tauXY;
        private double _tauXZ;
        private double _tauYZ;
        /// <summary>
        /// The memb values are stored alongside sigX, sigY and tauXY rather than computed from
        /// them. Each must be written on its own.
        /// </summary>
        private double _sigXmemb;
        private double _sigYmemb;
        private double _tauXYmemb;
        private string _LoadCond;
        /// <summary>
        /// Defaults to false and has no setter.
        /// </summary>
        private bool _isMetaDataClass;
        public string LoadCase
        {
            get
            {
                return _LoadCase;
            }
            set
            {
                _LoadCase = value;
            }
        }
        /// <summary>
        /// No check ties ElNo to an existing element, and the int accepts 0 or negative values.
        /// </summary>
        public int ElNo
        {
            get
            {
                return _ElNo;
            }
            set
            {
                _ElNo = value;
            }
        }
        public int elOrder
        {
            get
            {
                return _elOrder;
            }
            set
            {
                _elOrder = value;
            }
        }
        /// <summary>
        /// The setter accepts any EnumElementSide value, including undefined numbers cast into the
        /// enum.
        /// </summary>
        public EnumElementSide elSide
        {
            get
            {
                return _elSide;
            }
            set
            {
                _elSide = value;
            }
        }
        public double sigX
        {
            get
            {
                return _sigX;
            }
            set
            {
                _sigX = value;
            }
        }
        public double sigY
        {
            get
            {
                return _sigY;
            }
            set
            {
                _sigY = value;
            }
        }
        public double tauXY
        {
            get
            {
                return _tauXY;
            }
            set
            {
                _tauXY = value;
            }
        }
        public double tauXZ
        {
            get
            {
                return _tauXZ;
            }
            set
            {
                _tauXZ = value;
            }
        }
        public double tauYZ
        {
            get
            {
                return _tauYZ;
            }
            set
            {
                _tauYZ = value;
            }
        }
        /// <summary>
        /// Setting sigX does not change sigXmemb, and the same holds for sigY and tauXY with their
        /// memb counterparts.
        /// </summary>
        public double sigXmemb
        {
            get
            {
                return _sigXmemb;
            }
            set
            {
                _sigXmemb = value;
            }
        }
        public double sigYmemb
        {
            get
            {
                return _sigYmemb;
            }
            set
            {
                _sigYmemb = value;
            }
        }
        public double tauXYmemb
        {
            get
            {
                return _tauXYmemb;
            }
            set
            {
                _tauXYmemb = value;
            }
        }
        /// <summary>
        /// Declared after the numeric fields. Field-based serialization stores fields by name, so
        /// this position has no effect on the stored form.
        /// </summary>
        public string LoadCond
        {
            get
            {
                return _LoadCond;
            }
            set
            {
                _LoadCond = value;
            }
        }
        /// <summary>
        /// Returns the private flag, which is false for an instance built in code.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string without changing it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same pattern as ListFEMLoadCase, typed to FileFEMstresses.
    /// </summary>
    public class ListFileFEMstresses : List<FileFEMstresses>
    {
        /// <summary>
        /// One lock object per list instance, private to this list.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Serialises only concurrent AddLocked calls. A non-FileFEMstresses argument throws
        /// InvalidCastException with nothing added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((FileFEMstresses)objEntry);
            }
        }

        /// <summary>
        /// Creates a ListFileFEMstresses from a List of objects.
        /// </summary>
        public static ListFileFEMstresses FromObjectList(List<object> objectList)
        {
            // Casts each item in order. One bad item stops the whole call with
            // InvalidCastException.
            ListFileFEMstresses typeList = new ListFileFEMstresses();
            foreach (object item in objectList)
            {
                typeList.Add((FileFEMstresses)item);
            }
            return typeList;
        }

        /// <summary>
        /// Adds all objects in the objectList to the typeList.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // A failing cast part way through leaves the earlier items appended.
            foreach (object item in objectList)
            {
                Add((FileFEMstresses)item);
            }
        }

        /// <summary>
        /// Creates a List of objects from ListFileFEMstresses typeList.
        /// </summary>
        public static object[] ToObjectArray(List<FileFEMstresses> typeList)
        {
            // Zero-length array for an empty list. Otherwise one slot per entry, in list order,
            // sharing the same instances.
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                objectList[i] = item;
            }
            return objectList;
        }

        /// <summary>
        /// Creates a List of objects from a ListFileFEMstresses.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Uses the static overload with this list as its argument.
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// Hotspot data class for defining locations for calculation of stresses in elements in the FE model.
    /// </summary>
    [Serializable]
    public class FileHotSpot
    {
        /// <summary>
        /// Empty-string start value with no setter.
        /// </summary>
        private string _metaDataReference = "";
        private string _HotSpotID;
        /// <summary>
        /// Named Xpos, Ypos and Zpos here, unlike XPos, Y and Z in FEMHotSpot.
        /// </summary>
        private double _Xpos;
        private double _Ypos;
        private double _Zpos;
        /// <summary>
        /// Only t_2 is present, whereas FEMHotSpot carries t_1 through t_4.
        /// </summary>
        private double _t_2;
        private double _l_leg;
        private double _Xwt;
        private double _alfa;
        private double _ReH;
        private double _T_C;
        private double _T_D;
        private string _HSlocation;
        /// <summary>
        /// An int here, while FEMHotSpot.HSlocNo is a FEMFatigueHotSpotType. The two are related
        /// only by explicit casts.
        /// </summary>
        private int _HSlocNo;
        /// <summary>
        /// HSPosition is a plain int with no range check. Unset, it reads as 0.
        /// </summary>
        private int _HSPosition;
        /// <summary>
        /// ElementPlane and DetailType are free text, stored and compared as given.
        /// </summary>
        private string _ElementPlane;
        private bool _isBentKnuckle;
        private string _DetailType;
        private int _JointCat;
        /// <summary>
        /// Defaults to false and has no setter.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Stored as given. Duplicates within a ListFileHotSpot are allowed.
        /// </summary>
        public string HotSpotID
        {
            get
            {
                return _HotSpotID;
            }
            set
            {
                _HotSpotID = value;
            }
        }
        public double Xpos
        {
            get
            {
                return _Xpos;
            }
            set
            {
                _Xpos = value;
            }
        }
        public double Ypos
        {
            get
            {
                return _Ypos;
            }
            set
            {
                _Ypos = value;
            }
        }
        public double Zpos
        {
            get
            {
                return _Zpos;
            }
            set
            {
                _Zpos = value;
            }
        }
        public double t_2
        {
            get
            {
                return _t_2;
            }
            set
            {
                _t_2 = value;
            }
        }
        public double l_leg
        {
            get
            {
                return _l_leg;
            }
            set
            {
                _l_leg = value;
            }
        }
        public double Xwt
        {
            get
            {
                return _Xwt;
            }
            set
            {
                _Xwt = value;
            }
        }
        public double alfa
        {
            get
            {
                return _alfa;
            }
            set
            {
                _alfa = value;
            }
        }
        public double ReH
        {
            get
            {
                return _ReH;
            }
            set
            {
                _ReH = value;
            }
        }
        public double T_C
        {
            get
            {
                return _T_C;
            }
            set
            {
                _T_C = value;
            }
        }
        public double T_D
        {
            get
            {
                return _T_D;
            }
            set
            {
                _T_D = value;
            }
        }
        public string HSlocation
        {
            get
            {
                return _HSlocation;
            }
            set
            {
                _HSlocation = value;
            }
        }
        /// <summary>
        /// Converting from FEMHotSpot.HSlocNo needs an explicit (int) cast. Going back needs a cast
        /// to FEMFatigueHotSpotType, which accepts any int without checking.
        /// </summary>
        public int HSlocNo
        {
            get
            {
                return _HSlocNo;
            }
            set
            {
                _HSlocNo = value;
            }
        }
        public int HSPosition
        {
            get
            {
                return _HSPosition;
            }
            set
            {
                _HSPosition = value;
            }
        }
        public string ElementPlane
        {
            get
            {
                return _ElementPlane;
            }
            set
            {
                _ElementPlane = value;
            }
        }
        public bool isBentKnuckle
        {
            get
            {
                return _isBentKnuckle;
            }
            set
            {
                _isBentKnuckle = value;
            }
        }
        /// <summary>
        /// Any string or null is accepted. No list of allowed detail types is enforced here.
        /// </summary>
        public string DetailType
        {
            get
            {
                return _DetailType;
            }
            set
            {
                _DetailType = value;
            }
        }
        public int JointCat
        {
            get
            {
                return _JointCat;
            }
            set
            {
                _JointCat = value;
            }
        }
        /// <summary>
        /// Method rather than property, so it is absent from property-based serialized forms.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string, which no member of this class changes.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same cast-based list helpers and per-list lock, typed to FileHotSpot.
    /// </summary>
    public class ListFileHotSpot : List<FileHotSpot>
    {
        /// <summary>
        /// Private per-instance lock, unreachable from outside the list.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// The cast happens inside the lock. On failure nothing is added and the lock is released.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((FileHotSpot)objEntry);
            }
        }

        /// <summary>
        /// Creates a ListFileHotSpot from a List of objects.
        /// </summary>
        public static ListFileHotSpot FromObjectList(List<object> objectList)
        {
            // Returns a new list in source order, or throws on the first item that is not a
            // FileHotSpot.
            ListFileHotSpot typeList = new ListFileHotSpot();
            foreach (object item in objectList)
            {
                typeList.Add((FileHotSpot)item);
            }
            return typeList;
        }

        /// <summary>
        /// Adds all objects in the objectList to the typeList.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Partial adds remain if a later item fails the cast.
            foreach (object item in objectList)
            {
                Add((FileHotSpot)item);
            }
        }

        /// <summary>
        /// Creates a List of objects from ListFileHotSpot typeList.
        /// </summary>
        public static object[] ToObjectArray(List<FileHotSpot> typeList)
        {
            // Builds a same-length object array that references the same FileHotSpot instances.
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                objectList[i] = item;
            }
            return objectList;
        }

        /// <summary>
        /// Creates a List of objects from a ListFileHotSpot.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Delegates to the static overload with this list.
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// Element data class for defining location of elements in the FE model and for reference in hot spot definitions.
    /// </summary>
    [Serializable]
    public class FileElements
    {
        /// <summary>
        /// Empty-string start value with no setter.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// Same int key name as in FileFEMstresses. No lookup between the two classes exists here.
        /// </summary>
        private int _ElNo;
        private int _elOrder;
        /// <summary>
        /// Xpos, Ypos and Zpos are stored values. This class does not compute them from X1 through
        /// Z4.
        /// </summary>
        private double _Xpos;
        private double _Ypos;
        private double _Zpos;
        /// <summary>
        /// Twelve separate doubles, four each for X, Y and Z, rather than an array, so code reading
        /// them must name each field.
        /// </summary>
        private double _X1;
        private double _X2;
        private double _X3;
        private double _X4;
        private double _Y1;
        private double _Y2;
        private double _Y3;
        private double _Y4;
        private double _Z1;
        private double _Z2;
        private double _Z3;
        private double _Z4;
        /// <summary>
        /// A single stored value. An unset one reads as 0.
        /// </summary>
        private double _t_net;
        /// <summary>
        /// Defaults to false and has no setter.
        /// </summary>
        private bool _isMetaDataClass;
        public int ElNo
        {
            get
            {
                return _ElNo;
            }
            set
            {
                _ElNo = value;
            }
        }
        public int elOrder
        {
            get
            {
                return _elOrder;
            }
            set
            {
                _elOrder = value;
            }
        }
        /// <summary>
        /// Writing Xpos leaves X1 through X4 unchanged, and the reverse.
        /// </summary>
        public double Xpos
        {
            get
            {
                return _Xpos;
            }
            set
            {
                _Xpos = value;
            }
        }
        public double Ypos
        {
            get
            {
                return _Ypos;
            }
            set
            {
                _Ypos = value;
            }
        }
        public double Zpos
        {
            get
            {
                return _Zpos;
            }
            set
            {
                _Zpos = value;
            }
        }
        /// <summary>
        /// Each numbered coordinate property touches only its own field. Nothing keeps X1 through
        /// X4 consistent with Xpos.
        /// </summary>
        public double X1
        {
            get
            {
                return _X1;
            }
            set
            {
                _X1 = value;
            }
        }
        public double X2
        {
            get
            {
                return _X2;
            }
            set
            {
                _X2 = value;
            }
        }
        public double X3
        {
            get
            {
                return _X3;
            }
            set
            {
                _X3 = value;
            }
        }
        public double X4
        {
            get
            {
                return _X4;
            }
            set
            {
                _X4 = value;
            }
        }
        public double Y1
        {
            get
            {
                return _Y1;
            }
            set
            {
                _Y1 = value;
            }
        }
        public double Y2
        {
            get
            {
                return _Y2;
            }
            set
            {
                _Y2 = value;
            }
        }
        public double Y3
        {
            get
            {
                return _Y3;
            }
            set
            {
                _Y3 = value;
            }
        }
        public double Y4
        {
            get
            {
                return _Y4;
            }
            set
            {
                _Y4 = value;
            }
        }
        public double Z1
        {
            get
            {
                return _Z1;
            }
            set
            {
                _Z1 = value;
            }
        }
        public double Z2
        {
            get
            {
                return _Z2;
            }
            set
            {
                _Z2 = value;
            }
        }
        public double Z3
        {
            get
            {
                return _Z3;
            }
            set
            {
                _Z3 = value;
            }
        }
        public double Z4
        {
            get
            {
                return _Z4;
            }
            set
            {
                _Z4 = value;
            }
        }
        /// <summary>
        /// Accepts zero or negative values without checking.
        /// </summary>
        public double t_net
        {
            get
            {
                return _t_net;
            }
            set
            {
                _t_net = value;
            }
        }
        /// <summary>
        /// Returns false for an instance built in code.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string as set at construction.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same cast-based list helpers and per-list lock, typed to FileElements.
    /// </summary>
    public class ListFileElements : List<FileElements>
    {
        /// <summary>
        /// Separate lock object for each element list.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Concurrent AddLocked calls on one list take turns. A wrong type throws
        /// InvalidCastException and adds nothing.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((FileElements)objEntry);
            }
        }

        /// <summary>
        /// Creates a ListFileElements from a List of objects.
        /// </summary>
        public static ListFileElements FromObjectList(List<object> objectList)
        {
            // Stops with InvalidCastException at the first item that is not a FileElements. An
            // empty input gives an empty list.
            ListFileElements typeList = new ListFileElements();
            foreach (object item in objectList)
            {
                typeList.Add((FileElements)item);
            }
            return typeList;
        }

        /// <summary>
        /// Adds all objects in the objectList to the typeList.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Appends in order without the lock, and keeps earlier items if a later cast fails.
            foreach (object item in objectList)
            {
                Add((FileElements)item);
            }
        }

        /// <summary>
        /// Creates a List of objects from ListFileElements typeList.
        /// </summary>
        public static object[] ToObjectArray(List<FileElements> typeList)
        {
            // Same count and order as the list, with shared references.
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                objectList[i] = item;
            }
            return objectList;
        }

        /// <summary>
        /// Creates a List of objects from a ListFileElements.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Calls the static overload with this list.
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// FEM interface format for defining input and storing solver results for the hotspots that is located on a free edge part of beams in the FE model.
    /// </summary>
    [Serializable]
    public class FreeEdgeBeam
    {
        /// <summary>
        /// Empty-string start value with no setter.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// Holds both a string HotSpotID and an int ElNo, and nothing here checks that they refer
        /// to each other.
        /// </summary>
        private string _HotSpotID;
        private int _ElNo;
        private double _T_C;
        private double _T_D;
        private double _ReH;
        private double _thick;
        /// <summary>
        /// n_param and Ksf are stored values with no default other than 0.
        /// </summary>
        private double _n_param;
        private double _Ksf;
        /// <summary>
        /// A string here, unlike the SNCurveClass enum in FEMHotSpot, so no enum range applies and
        /// any text is accepted.
        /// </summary>
        private string _S_N_Class;
        /// <summary>
        /// D_air, D_corr and D_tot are separate stored values. D_tot is not computed here.
        /// </summary>
        private double _D_air;
        private double _D_corr;
        private double _D_tot;
        private double _T_F;
        /// <summary>
        /// A string flag, as in FEMHotSpot, so an unset value is null.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// Defaults to false and has no setter.
        /// </summary>
        private bool _isMetaDataClass;
        public string HotSpotID
        {
            get
            {
                return _HotSpotID;
            }
            set
            {
                _HotSpotID = value;
            }
        }
        public int ElNo
        {
            get
            {
                return _ElNo;
            }
            set
            {
                _ElNo = value;
            }
        }
        public double T_C
        {
            get
            {
                return _T_C;
            }
            set
            {
                _T_C = value;
            }
        }
        public double T_D
        {
            get
            {
                return _T_D;
            }
            set
            {
                _T_D = value;
            }
        }
        public double ReH
        {
            get
            {
                return _ReH;
            }
            set
            {
                _ReH = value;
            }
        }
        /// <summary>
        /// The name is thick here, while FileElements uses t_net and FEMHotSpot uses t_1 to t_4.
        /// </summary>
        public double thick
        {
            get
            {
                return _thick;
            }
            set
            {
                _thick = value;
            }
        }
        public double n_param
        {
            get
            {
                return _n_param;
            }
            set
            {
                _n_param = value;
            }
        }
        public double Ksf
        {
            get
            {
                return _Ksf;
            }
            set
            {
                _Ksf = value;
            }
        }
        /// <summary>
        /// Text is stored as given. Converting to SNCurveClass, if a caller needs it, requires an
        /// explicit parse.
        /// </summary>
        public string S_N_Class
        {
            get
            {
                return _S_N_Class;
            }
            set
            {
                _S_N_Class = value;
            }
        }
        public double D_air
        {
            get
            {
                return _D_air;
            }
            set
            {
                _D_air = value;
            }
        }
        public double D_corr
        {
            get
            {
                return _D_corr;
            }
            set
            {
                _D_corr = value;
            }
        }
        /// <summary>
        /// Writing D_air or D_corr leaves this value unchanged.
        /// </summary>
        public double D_tot
        {
            get
            {
                return _D_tot;
            }
            set
            {
                _D_tot = value;
            }
        }
        public double T_F
        {
            get
            {
                return _T_F;
            }
            set
            {
                _T_F = value;
            }
        }
        /// <summary>
        /// Comparisons on this string are case-sensitive under == and fail on null if a string
        /// method is called on it.
        /// </summary>
        public string isOK
        {
            get
            {
                return _isOK;
            }
            set
            {
                _isOK = value;
            }
        }
        /// <summary>
        /// Returns false for an instance built in code.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same cast-based list helpers and per-list lock, typed to FreeEdgeBeam.
    /// </summary>
    public class ListFreeEdgeBeam : List<FreeEdgeBeam>
    {
        /// <summary>
        /// A private lock for this list only.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// The lock orders AddLocked calls against each other, and a bad cast adds nothing.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((FreeEdgeBeam)objEntry);
            }
        }

        /// <summary>
        /// Creates a ListFreeEdgeBeam from a List of objects.
        /// </summary>
        public static ListFreeEdgeBeam FromObjectList(List<object> objectList)
        {
            // Either every item casts and the new list is returned, or InvalidCastException is
            // thrown.
            ListFreeEdgeBeam typeList = new ListFreeEdgeBeam();
            foreach (object item in objectList)
            {
                typeList.Add((FreeEdgeBeam)item);
            }
            return typeList;
        }

        /// <summary>
        /// Adds all objects in the objectList to the typeList.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Items before a failing cast stay appended.
            foreach (object item in objectList)
            {
                Add((FreeEdgeBeam)item);
            }
        }

        /// <summary>
        /// Creates a List of objects from ListFreeEdgeBeam typeList.
        /// </summary>
        public static object[] ToObjectArray(List<FreeEdgeBeam> typeList)
        {
            // One array slot per entry, same order, same FreeEdgeBeam instances.
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                objectList[i] = item;
            }
            return objectList;
        }

        /// <summary>
        /// Creates a List of objects from a ListFreeEdgeBeam.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Delegates with this list as the argument.
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// Stress data format for defining input and storing solver outputs about stress beam elements in the FE model.
    /// </summary>
    [Serializable]
    public class BeamElStress
    {
        /// <summary>
        /// Empty-string start value with no setter.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// Load identifiers are stored as strings, with no reference to a load-case record.
        /// </summary>
        private string _LoadCase;
        private int _ElNo;
        /// <summary>
        /// Only one stress value is held, unlike the five components and three memb values in
        /// FileFEMstresses.
        /// </summary>
        private double _sigX;
        private string _LoadCond;
        /// <summary>
        /// Defaults to false and has no setter.
        /// </summary>
        private bool _isMetaDataClass;
        public string LoadCase
        {
            get
            {
                return _LoadCase;
            }
            set
            {
                _LoadCase = value;
            }
        }
        /// <summary>
        /// An int key with no range or existence check.
        /// </summary>
        public int ElNo
        {
            get
            {
                return _ElNo;
            }
            set
            {
                _ElNo = value;
            }
        }
        /// <summary>
        /// Accepts any double, and an unset value reads as 0.
        /// </summary>
        public double sigX
        {
            get
            {
                return _sigX;
            }
            set
            {
                _sigX = value;
            }
        }
        public string LoadCond
        {
            get
            {
                return _LoadCond;
            }
            set
            {
                _LoadCond = value;
            }
        }
        /// <summary>
        /// Returns false for an instance built in code.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same cast-based list helpers and per-list lock, typed to BeamElStress.
    /// </summary>
    public class ListBeamElStress : List<BeamElStress>
    {
        /// <summary>
        /// Private per-instance lock object.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// The cast and add run under the lock. A wrong type throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((BeamElStress)objEntry);
            }
        }

        /// <summary>
        /// Creates a ListBeamElStress from a List of objects.
        /// </summary>
        public static ListBeamElStress FromObjectList(List<object> objectList)
        {
            // Casts each item in source order. A failure anywhere means no list is returned.
            ListBeamElStress typeList = new ListBeamElStress();
            foreach (object item in objectList)
            {
                typeList.Add((BeamElStress)item);
            }
            return typeList;
        }

        /// <summary>
        /// Adds all objects in the objectList to the typeList.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Appends in order without the lock, and keeps items added before any cast failure.
            foreach (object item in objectList)
            {
                Add((BeamElStress)item);
            }
        }

        /// <summary>
        /// Creates a List of objects from ListBeamElStress typeList.
        /// </summary>
        public static object[] ToObjectArray(List<BeamElStress> typeList)
        {
            // Builds a same-length object array in list order, with shared references.
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                objectList[i] = item;
            }
            return objectList;
        }

        /// <summary>
        /// Creates a List of objects from a ListBeamElStress.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Calls the static overload with this list.
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// Beam component result class for storing element results combining results from individual load cases.
    /// </summary>
    [Serializable]
    public class BeamCase
    {
        /// <summary>
        /// Empty-string start value with no setter.
        /// </summary>
        private string _metaDataReference = "";
        private int _ElNo;
        /// <summary>
        /// Named LoadCondition here, while the other records use LoadCond. Code copying between
        /// them must map the names.
        /// </summary>
        private string _LoadCondition;
        /// <summary>
        /// A plain string. Nothing here checks it against any stored load case.
        /// </summary>
        private string _DominantLoadCase;
        /// <summary>
        /// sigBS1, sigBS2 and deltaSigBS are three stored values. deltaSigBS is not computed from
        /// the other two here.
        /// </summary>
        private double _sigBS1;
        private double _sigBS2;
        private double _deltaSigBS;
        private double _sigMean;
        private double _sigMax;
        private double _sigmCor;
        /// <summary>
        /// fMean, fMaterial and fThick are stored factors, and delSigFS is not derived from them in
        /// this class.
        /// </summary>
        private double _fMean;
        private double _fMaterial;
        private double _fThick;
        private double _delSigFS;
        /// <summary>
        /// A string, like FreeEdgeBeam.S_N_Class, not the SNCurveClass enum used by FEMHotSpot.
        /// </summary>
        private string _S_N_Class;
        /// <summary>
        /// DE_air, DE_corr and DE_comb are separate values. DE_comb is not combined from the other
        /// two here.
        /// </summary>
        private double _DE_air;
        private double _DE_corr;
        private double _DE_comb;
        /// <summary>
        /// Defaults to false and has no setter.
        /// </summary>
        private bool _isMetaDataClass;
        public int ElNo
        {
            get
            {
                return _ElNo;
            }
            set
            {
                _ElNo = value;
            }
        }
        public string LoadCondition
        {
            get
            {
                return _LoadCondition;
            }
            set
            {
                _LoadCondition = value;
            }
        }
        public string DominantLoadCase
        {
            get
            {
                return _DominantLoadCase;
            }
            set
            {
                _DominantLoadCase = value;
            }
        }
        public double sigBS1
        {
            get
            {
                return _sigBS1;
            }
            set
            {
                _sigBS1 = value;
            }
        }
        public double sigBS2
        {
            get
            {
                return _sigBS2;
            }
            set
            {
                _sigBS2 = value;
            }
        }
        /// <summary>
        /// Writing sigBS1 or sigBS2 leaves this value unchanged, so the caller sets all three.
        /// </summary>
        public double deltaSigBS
        {
            get
            {
                return _deltaSigBS;
            }
            set
            {
                _deltaSigBS = value;
            }
        }
        public double sigMean
        {
            get
            {
                return _sigMean;
            }
            set
            {
                _sigMean = value;
            }
        }
        public double sigMax
        {
            get
            {
                return _sigMax;
            }
            set
            {
                _sigMax = value;
            }
        }
        /// <summary>
        /// Stored as given, and not recomputed from sigMean or sigMax.
        /// </summary>
        public double sigmCor
        {
            get
            {
                return _sigmCor;
            }
            set
            {
                _sigmCor = value;
            }
        }
        public double fMean
        {
            get
            {
                return _fMean;
            }
            set
            {
                _fMean = value;
            }
        }
        public double fMaterial
        {
            get
            {
                return _fMaterial;
            }
            set
            {
                _fMaterial = value;
            }
        }
        public double fThick
        {
            get
            {
                return _fThick;
            }
            set
            {
                _fThick = value;
            }
        }
        /// <summary>
        /// Assigned directly. Changing any factor property does not update it.
        /// </summary>
        public double delSigFS
        {
            get
            {
                return _delSigFS;
            }
            set
            {
                _delSigFS = value;
            }
        }
        public string S_N_Class
        {
            get
            {
                return _S_N_Class;
            }
            set
            {
                _S_N_Class = value;
            }
        }
        public double DE_air
        {
            get
            {
                return _DE_air;
            }
            set
            {
                _DE_air = value;
            }
        }
        public double DE_corr
        {
            get
            {
                return _DE_corr;
            }
            set
            {
                _DE_corr = value;
            }
        }
        /// <summary>
        /// Writing DE_air or DE_corr does not change DE_comb.
        /// </summary>
        public double DE_comb
        {
            get
            {
                return _DE_comb;
            }
            set
            {
                _DE_comb = value;
            }
        }
        /// <summary>
        /// Returns false for an instance built in code.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string, which nothing in this class changes.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
