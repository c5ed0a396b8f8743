/*
 * Stores the outcome of one stiffener buckling check as a flat, serializable record and gathers
 * such records in a typed list. The record class only carries values. Each property reads or
 * writes its own private field, and nothing is computed, checked or linked between fields.
 * ListStiffenerBucklingResultsRUSHIP casts untyped entries into the list, either one at a time
 * under a private lock or in bulk from a List<object>. It returns its contents as an object[] that
 * holds the same record instances.
 */
namespace RuleInterfaces.RU_NAV
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Formatter-based serialization writes each private field by name. Renaming, removing or
    /// retyping a field alters the stored form and can break loading of data saved earlier.
    /// </summary>
    [Serializable()]
    public class StiffenerBucklingResultsRUSHIP
    {
        /// <summary>
        /// Fields up to _isMetaDataClass have no initializer, so strings start as null, doubles as
        /// 0.0 and ints as 0. RowID has no uniqueness or ordering enforced, so every record whose
        /// RowID is never set shares the value 0.
        /// </summary>
        private int _RowID;
        private string _StiffenerScriptID;
        private string _Name;
        private string _SpanId;
        /// <summary>
        /// XPos, YPos, ZPos, StartY, StartZ, EndY and EndZ are seven independent doubles. Nothing
        /// relates the X/Y/Z point to the start and end coordinates, and nothing checks that start
        /// and end differ.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _profileType;  // Tmp, in RU nomenclature...
        private string _Dimension;
        private string _stiffCategory;  // Tmp, in RU nomenclature...
        private string _bucklingMode;
        /// <summary>
        /// This is an int like the other int fields here, so only whole values are stored, and it
        /// reads as 0 when never set.
        /// </summary>
        private int _stressCombinationCase;
        private string _loadScenario;
        private string _loadCondition;
        private string _loadCase;
        private string _SagHog;
        private string _designLoadSet;
        private double _l_stf;
        private double _P;
        private double _spacing;
        private double _t_p;
        private double _t_p_gr;
        private double _b_eff;
        private double _b_eff_1;
        private double _I_w;
        private double _R_eH_stiff;
        private double _R_eH_plate;
        private double _sigma_x;
        private double _sigma_a;
        private double _sigma_y;
        private double _tau;
        private double _sigma_warping;
        private double _sigma_b;
        private double _I_act;
        private double _I_minReq;
        private double _eta_act;
        private double _eta_all;
        /// <summary>
        /// validState is a raw int rather than an enum like the plate record's isValid. Any integer
        /// can be stored, and no named states are checked here.
        /// </summary>
        private int _validState;
        private double _h_w_req;
        private double _b_f_req;
        private double _t_w_req;
        private double _t_f_req;
        private double _Z_act;
        private double _Z_req;
        private double _t_p_req;
        private string _loadType;
        private double _Draught;
        private bool _isMetaDataClass;

        /// <summary>
        /// Each property below is a direct get/set on its field with no checks. Negative, NaN or
        /// infinite doubles and null or empty strings pass through unchanged, and setting one value
        /// never updates another.
        /// </summary>
        public int RowID
        {
            get
            {
                return _RowID;
            }
            set
            {
                _RowID = value;
            }
        }

        public string StiffenerScriptID
        {
            get
            {
                return _StiffenerScriptID;
            }
            set
            {
                _StiffenerScriptID = value;
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        public string SpanId
        {
            get
            {
                return _SpanId;
            }
            set
            {
                _SpanId = value;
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

        public double YPos
        {
            get
            {
                return _YPos;
            }
            set
            {
                _YPos = value;
            }
        }

        public double ZPos
        {
            get
            {
                return _ZPos;
            }
            set
            {
                _ZPos = value;
            }
        }

        public double StartY
        {
            get
            {
                return _StartY;
            }
            set
            {
                _StartY = value;
            }
        }

        public double StartZ
        {
            get
            {
                return _StartZ;
            }
            set
            {
                _StartZ = value;
            }
        }

        public double EndY
        {
            get
            {
                return _EndY;
            }
            set
            {
                _EndY = value;
            }
        }

        public double EndZ
        {
            get
            {
                return _EndZ;
            }
            set
            {
                _EndZ = value;
            }
        }

        public string profileType
        {
            get
            {
                return _profileType;
            }
            set
            {
                _profileType = value;
            }
        }

        public string Dimension
        {
            get
            {
                return _Dimension;
            }
            set
            {
                _Dimension = value;
            }
        }

        public string stiffCategory
        {
            get
            {
                return _stiffCategory;
            }
            set
            {
                _stiffCategory = value;
            }
        }

        public string bucklingMode
        {
            get
            {
                return _bucklingMode;
            }
            set
            {
                _bucklingMode = value;
            }
        }

        public int stressCombinationCase
        {
            get
            {
                return _stressCombinationCase;
            }
            set
            {
                _stressCombinationCase = value;
            }
        }

        public string loadScenario
        {
            get
            {
                return _loadScenario;
            }
            set
            {
                _loadScenario = value;
            }
        }

        public string loadCondition
        {
            get
            {
                return _loadCondition;
            }
            set
            {
                _loadCondition = value;
            }
        }

        public string loadCase
        {
            get
            {
                return _loadCase;
            }
            set
            {
                _loadCase = value;
            }
        }

        public string SagHog
        {
            get
            {
                return _SagHog;
            }
            set
            {
                _SagHog = value;
            }
        }

        public string designLoadSet
        {
            get
            {
                return _designLoadSet;
            }
            set
            {
                _designLoadSet = value;
            }
        }

        public double l_stf
        {
            get
            {
                return _l_stf;
            }
            set
            {
                _l_stf = value;
            }
        }

        public double P
        {
            get
            {
                return _P;
            }
            set
            {
                _P = value;
            }
        }

        public double spacing
        {
            get
            {
                return _spacing;
            }
            set
            {
                _spacing = value;
            }
        }

        public double t_p
        {
            get
            {
                return _t_p;
            }
            set
            {
                _t_p = value;
            }
        }

        public double t_p_gr
        {
            get
            {
                return _t_p_gr;
            }
            set
            {
                _t_p_gr = value;
            }
        }

        public double b_eff
        {
            get
            {
                return _b_eff;
            }
            set
            {
                _b_eff = value;
            }
        }

        public double b_eff_1
        {
            get
            {
                return _b_eff_1;
            }
            set
            {
                _b_eff_1 = value;
            }
        }

        public double I_w
        {
            get
            {
                return _I_w;
            }
            set
            {
                _I_w = value;
            }
        }

        public double R_eH_stiff
        {
            get
            {
                return _R_eH_stiff;
            }
            set
            {
                _R_eH_stiff = value;
            }
        }

        public double R_eH_plate
        {
            get
            {
                return _R_eH_plate;
            }
            set
            {
                _R_eH_plate = value;
            }
        }

        public double sigma_x
        {
            get
            {
                return _sigma_x;
            }
            set
            {
                _sigma_x = value;
            }
        }

        public double sigma_a
        {
            get
            {
                return _sigma_a;
            }
            set
            {
                _sigma_a = value;
            }
        }

        public double sigma_y
        {
            get
            {
                return _sigma_y;
            }
            set
            {
                _sigma_y = value;
            }
        }

        public double tau
        {
            get
            {
                return _tau;
            }
            set
            {
                _tau = value;
            }
        }

        public double sigma_warping
        {
            get
            {
                return _sigma_warping;
            }
            set
            {
                _sigma_warping = value;
            }
        }

        public double sigma_b
        {
            get
            {
                return _sigma_b;
            }
            set
            {
                _sigma_b = value;
            }
        }

        public double I_act
        {
            get
            {
                return _I_act;
            }
            set
            {
                _I_act = value;
            }
        }

        public double I_minReq
        {
            get
            {
                return _I_minReq;
            }
            set
            {
                _I_minReq = value;
            }
        }

        /// <summary>
        /// eta_act and eta_all are not compared in this class, and validState is not derived from
        /// them. Whatever fills the record has to keep the three consistent.
        /// </summary>
        public double eta_act
        {
             get
            {
                return _eta_act;
            }
            set
            {
                _eta_act = value;
            }
        }

        public double eta_all
        {
            get
            {
                return _eta_all;
            }
            set
            {
                _eta_all = value;
            }
        }

        public int validState
        {
            get
            {
                return _validState;
            }
            set
            {
                _validState = value;
            }
        }

        /// <summary>
        /// h_w_req, b_f_req, t_w_req, t_f_req and Z_req are independent of the actual values such
        /// as Z_act and I_act. Setting a required value leaves the actual ones untouched.
        /// </summary>
        public double h_w_req
        {
            get
            {
                return _h_w_req;
            }
            set
            {
                _h_w_req = value;
            }
        }

        public double b_f_req
        {
            get
            {
                return _b_f_req;
            }
            set
            {
                _b_f_req = value;
            }
        }

        public double t_w_req
        {
            get
            {
                return _t_w_req;
            }
            set
            {
                _t_w_req = value;
            }
        }

        public double t_f_req
        {
            get
            {
                return _t_f_req;
            }
            set
            {
                _t_f_req = value;
            }
        }

        public double Z_act
        {
            get
            {
                return _Z_act;
            }
            set
            {
                _Z_act = value;
            }
        }

        public double Z_req
        {
            get
            {
                return _Z_req;
            }
            set
            {
                _Z_req = value;
            }
        }

        public double t_p_req
        {
            get
            {
                return _t_p_req;
            }
            set
            {
                _t_p_req = value;
            }
        }

        public string loadType
        {
            get
            {
                return _loadType;
            }
            set
            {
                _loadType = value;
            }
        }

        public double Draught
        {
            get
            {
                return _Draught;
            }
            set
            {
                _Draught = value;
            }
        }       

        /// <summary>
        /// This is a method rather than a property, so property-based readers skip it. No member
        /// here writes _isMetaDataClass, so a record made with new reports false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// This is the only field with an initializer. A new record therefore returns an empty
        /// string, not null, from GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "";
    }

    /// <summary>
    /// List of stiffener results. It keeps duplicates, null entries and insertion order exactly as
    /// they were added.
    /// </summary>
    public class ListStiffenerBucklingResultsRUSHIP : List<StiffenerBucklingResultsRUSHIP>
    {
        private object _addLock = new object();
        /// <summary>
        /// Holds _addLock only around the cast and Add, so AddLocked calls on one list do not
        /// overlap. Add, AddObjectList, reads and enumeration take no lock. A wrong type throws
        /// InvalidCastException with nothing added, while null is appended as a null element.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((StiffenerBucklingResultsRUSHIP)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in input order. A null objectList throws, an empty one gives an empty
        /// list, and a failing cast on any entry discards the partly built list along with the
        /// exception.
        /// </summary>
        public static ListStiffenerBucklingResultsRUSHIP FromObjectList(List<object> objectList)
        {
            ListStiffenerBucklingResultsRUSHIP instance = new ListStiffenerBucklingResultsRUSHIP();
            foreach (var obj in objectList)
            {
                instance.Add((StiffenerBucklingResultsRUSHIP)obj);
            }
            return instance;
        }

        /// <summary>
        /// Appends with the same cast and no lock. Entries before a failing one stay in the list,
        /// so [r1, 5] leaves r1 added when the InvalidCastException for the boxed 5 escapes.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((StiffenerBucklingResultsRUSHIP)obj);
            }
        }

        /// <summary>
        /// Copies references, not records, into a new array sized from a single Count read. An
        /// empty list gives an empty array, and a null typeList throws. The list must not grow or
        /// shrink while the loop runs.
        /// </summary>
        public static object[] ToObjectArray(List<StiffenerBucklingResultsRUSHIP> typeList)
        {
            int count = typeList.Count;
            object[] objectArray = new object[count];

            for (int i = 0; i < count; i++)
            {
                object obj = typeList[i];
                objectArray[i] = obj;
            }
            return objectArray;
        }

        /// <summary>
        /// Passes this list to the static overload, which accepts it because the class is itself a
        /// List&lt;StiffenerBucklingResultsRUSHIP&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
