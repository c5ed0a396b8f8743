/*
 * Stores the outcome of one plate buckling check as a flat record and collects such records in a
 * typed list. The record holds identifying strings, coordinates, load-case labels, and numeric
 * intermediate and final values. It is filled and read only through property setters and getters
 * that pass straight to private fields, and it computes nothing itself.
 * ListPlateBucklingResultsRUSHIP accepts records either one at a time through a lock-guarded add
 * or in bulk from an untyped List<object>, casting each entry. It hands the records back out as an
 * object[]. The list's private lock object is the only state shared between calls.
 */
namespace RuleInterfaces.RU_NAV
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Formatter-based serialization writes every private field below by name, including
    /// _isMetaDataClass and _metaDataReference. Renaming, removing or retyping a field therefore
    /// changes the stored form and can stop data saved earlier from loading.
    /// </summary>
    [Serializable()]
    public class PlateBucklingResultsRUSHIP
    {
        /// <summary>
        /// The fields from here to _isMetaDataClass have no initializer. On a new instance every
        /// string is null, every double is 0.0 and the int is 0. A numeric result that was never
        /// set cannot be told apart from one that was set to zero.
        /// </summary>
        private string _PlateScriptID;
        private string _Name;
        private string _EPPId;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private double _b;
        private double _a;
        private double _s;
        private double _radius;
        private double _alpha;
        private double _t_c;
        private double _t_p;
        private double _t_p_gr;
        private double _t_i_n50;
        private double _R_eH_P;
        private string _loadScenario;
        private string _loadCondition;
        private string _loadCase;
        private string _SagHog;
        private string _PosNeg;
        private double _Msw;
        private double _Mwv;
        private double _Mwh;
        private double _Mst;
        private double _Msig_st;
        private double _Msig_wt_LC;
        private double _Qsw;
        private double _Qwv;
        private double _Mtau_st;
        private double _Mtau_wt_LC;
        private double _deltaQmdf;
        private double _sigma_hg1;
        private double _sigma_hg2;
        private double _q_v1;
        private double _q_v2;
        private double _tau1;
        private double _tau2;
        /// <summary>
        /// This is the only int among the numeric fields, so only whole values can be stored. An
        /// unset record reports 0.
        /// </summary>
        private int _stressCombinationCase;
        private double _sigma_x;
        private double _sigma_y;
        private double _tau;
        private double _psi_x;
        private double _psi_y;
        /// <summary>
        /// tableCase_sigma and tableCase_tau are kept as strings exactly as the producer wrote
        /// them, and nothing here checks them against a fixed set of values. Null means they were
        /// never assigned.
        /// </summary>
        private string _tableCase_sigma;
        private string _tableCase_tau;
        private double _E;
        private double _K_x;
        private double _K_y;
        private double _K_tau;
        private double _C_x;
        private double _C_y;
        private double _C_tau;
        private double _sigma_cx;
        private double _sigma_cy;
        private double _tau_c;
        private double _S;
        private double _sigma_E;
        private double _lambda_x;
        private double _lambda_y;
        private double _lambda_tau;
        private double _c_x;
        private double _c_y;
        private double _lambda_cx;
        private double _lambda_cy;
        private double _F_long;
        private double _F_tran;
        private double _R;
        private double _F;
        private double _H;
        private double _T;
        private double _lambdap_sqr;
        private double _c_1;
        private double _B;
        private double _gamma_c;
        private double _eta_act;
        private double _eta_all;
        private double _t_p_req;
        private double _t_p_req_gr;
        /// <summary>
        /// When never assigned, this holds the enum's zero value. That is whichever
        /// EnumPlateBucklingResultValid member has the value 0, or an unnamed 0 if no member does.
        /// </summary>
        private EnumPlateBucklingResultValid _isValid;
        /// <summary>
        /// No member of this class writes this flag. A record created with new therefore reports
        /// false from IsMetaDataClass, unless the field is filled by other means such as
        /// deserialization.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Every property in this class is a plain pass-through to its backing field, with no
        /// validation, rounding, unit conversion or change notification. Negative, NaN or infinite
        /// doubles and null or empty strings are stored and returned unchanged.
        /// </summary>
        public string PlateScriptID
        {
            get
            {
                return _PlateScriptID;
            }
            set
            {
                _PlateScriptID = value;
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

        public string EPPId
        {
            get
            {
                return _EPPId;
            }
            set
            {
                _EPPId = value;
            }
        }

        /// <summary>
        /// XPos, StartY, StartZ, EndY and EndZ are five independent doubles. Nothing ties the start
        /// to the end or checks that they differ, so readers cannot assume any ordering between
        /// them.
        /// </summary>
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

        public double b
        {
            get
            {
                return _b;
            }
            set
            {
                _b = value;
            }
        }

        public double a
        {
            get
            {
                return _a;
            }
            set
            {
                _a = value;
            }
        }

        public double s
        {
            get
            {
                return _s;
            }
            set
            {
                _s = value;
            }
        }

        public double radius
        {
            get
            {
                return _radius;
            }
            set
            {
                _radius = value;
            }
        }

        public double alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                _alpha = value;
            }
        }

        public double t_c
        {
            get
            {
                return _t_c;
            }
            set
            {
                _t_c = value;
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

        public double t_i_n50
        {
            get
            {
                return _t_i_n50;
            }
            set
            {
                _t_i_n50 = value;
            }
        }

        public double R_eH_P
        {
            get
            {
                return _R_eH_P;
            }
            set
            {
                _R_eH_P = value;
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

        public string PosNeg
        {
            get
            {
                return _PosNeg;
            }
            set
            {
                _PosNeg = value;
            }
        }

        public double Msw
        {
            get
            {
                return _Msw;
            }
            set
            {
                _Msw = value;
            }
        }

        public double Mwv
        {
            get
            {
                return _Mwv;
            }
            set
            {
                _Mwv = value;
            }
        }

        public double Mwh
        {
            get
            {
                return _Mwh;
            }
            set
            {
                _Mwh = value;
            }
        }

        public double Mst
        {
            get
            {
                return _Mst;
            }
            set
            {
                _Mst = value;
            }
        }

        public double Msig_st
        {
            get
            {
                return _Msig_st;
            }
            set
            {
                _Msig_st = value;
            }
        }

        public double Msig_wt_LC
        {
            get
            {
                return _Msig_wt_LC;
            }
            set
            {
                _Msig_wt_LC = value;
            }
        }

        public double Qsw
        {
            get
            {
                return _Qsw;
            }
            set
            {
                _Qsw = value;
            }
        }

        public double Qwv
        {
            get
            {
                return _Qwv;
            }
            set
            {
                _Qwv = value;
            }
        }

        public double Mtau_st
        {
            get
            {
                return _Mtau_st;
            }
            set
            {
                _Mtau_st = value;
            }
        }

        public double Mtau_wt_LC
        {
            get
            {
                return _Mtau_wt_LC;
            }
            set
            {
                _Mtau_wt_LC = value;
            }
        }

        public double deltaQmdf
        {
            get
            {
                return _deltaQmdf;
            }
            set
            {
                _deltaQmdf = value;
            }
        }

        public double sigma_hg1
        {
            get
            {
                return _sigma_hg1;
            }
            set
            {
                _sigma_hg1 = value;
            }
        }

        public double sigma_hg2
        {
            get
            {
                return _sigma_hg2;
            }
            set
            {
                _sigma_hg2 = value;
            }
        }

        public double q_v1
        {
            get
            {
                return _q_v1;
            }
            set
            {
                _q_v1 = value;
            }
        }

        public double q_v2
        {
            get
            {
                return _q_v2;
            }
            set
            {
                _q_v2 = value;
            }
        }

        public double tau1
        {
            get
            {
                return _tau1;
            }
            set
            {
                _tau1 = value;
            }
        }

        public double tau2
        {
            get
            {
                return _tau2;
            }
            set
            {
                _tau2 = value;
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

        public double psi_x
        {
            get
            {
                return _psi_x;
            }
            set
            {
                _psi_x = value;
            }
        }

        public double psi_y
        {
            get
            {
                return _psi_y;
            }
            set
            {
                _psi_y = value;
            }
        }

        public string tableCase_sigma
        {
            get
            {
                return _tableCase_sigma;
            }
            set
            {
                _tableCase_sigma = value;
            }
        }

        public string tableCase_tau
        {
            get
            {
                return _tableCase_tau;
            }
            set
            {
                _tableCase_tau = value;
            }
        }

        public double E
        {
            get
            {
                return _E;
            }
            set
            {
                _E = value;
            }
        }

        public double K_x
        {
            get
            {
                return _K_x;
            }
            set
            {
                _K_x = value;
            }
        }

        public double K_y
        {
            get
            {
                return _K_y;
            }
            set
            {
                _K_y = value;
            }
        }

        public double K_tau
        {
            get
            {
                return _K_tau;
            }
            set
            {
                _K_tau = value;
            }
        }

        public double C_x
        {
            get
            {
                return _C_x;
            }
            set
            {
                _C_x = value;
            }
        }

        public double C_y
        {
            get
            {
                return _C_y;
            }
            set
            {
                _C_y = value;
            }
        }

        public double C_tau
        {
            get
            {
                return _C_tau;
            }
            set
            {
                _C_tau = value;
            }
        }

        public double sigma_cx
        {
            get
            {
                return _sigma_cx;
            }
            set
            {
                _sigma_cx = value;
            }
        }

        public double sigma_cy
        {
            get
            {
                return _sigma_cy;
            }
            set
            {
                _sigma_cy = value;
            }
        }

        public double tau_c
        {
            get
            {
                return _tau_c;
            }
            set
            {
                _tau_c = value;
            }
        }

        public double S
        {
            get
            {
                return _S;
            }
            set
            {
                _S = value;
            }
        }

        public double sigma_E
        {
            get
            {
                return _sigma_E;
            }
            set
            {
                _sigma_E = value;
            }
        }

        public double lambda_x
        {
            get
            {
                return _lambda_x;
            }
            set
            {
                _lambda_x = value;
            }
        }

        public double lambda_y
        {
            get
            {
                return _lambda_y;
            }
            set
            {
                _lambda_y = value;
            }
        }

        public double lambda_tau
        {
            get
            {
                return _lambda_tau;
            }
            set
            {
                _lambda_tau = value;
            }
        }

        public double c_x
        {
            get
            {
                return _c_x;
            }
            set
            {
                _c_x = value;
            }
        }

        public double c_y
        {
            get
            {
                return _c_y;
            }
            set
            {
                _c_y = value;
            }
        }

        public double lambda_cx
        {
            get
            {
                return _lambda_cx;
            }
            set
            {
                _lambda_cx = value;
            }
        }

        public double lambda_cy
        {
            get
            {
                return _lambda_cy;
            }
            set
            {
                _lambda_cy = value;
            }
        }

        public double F_long
        {
            get
            {
                return _F_long;
            }
            set
            {
                _F_long = value;
            }
        }

        public double F_tran
        {
            get
            {
                return _F_tran;
            }
            set
            {
                _F_tran = value;
            }
        }

        public double R
        {
            get
            {
                return _R;
            }
            set
            {
                _R = value;
            }
        }

        public double F
        {
            get
            {
                return _F;
            }
            set
            {
                _F = value;
            }
        }

        public double H
        {
            get
            {
                return _H;
            }
            set
            {
                _H = value;
            }
        }

        public double T
        {
            get
            {
                return _T;
            }
            set
            {
                _T = value;
            }
        }

        public double lambdap_sqr
        {
            get
            {
                return _lambdap_sqr;
            }
            set
            {
                _lambdap_sqr = value;
            }
        }

        public double c_1
        {
            get
            {
                return _c_1;
            }
            set
            {
                _c_1 = value;
            }
        }

        public double B
        {
            get
            {
                return _B;
            }
            set
            {
                _B = value;
            }
        }

        public double gamma_c
        {
            get
            {
                return _gamma_c;
            }
            set
            {
                _gamma_c = value;
            }
        }

        /// <summary>
        /// eta_act and eta_all are never compared in this class, and isValid is not derived from
        /// them here. Whatever fills the record must keep these values and isValid consistent.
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

        /// <summary>
        /// t_p_req and t_p_req_gr are separate fields from t_p and t_p_gr. Setting any one of them
        /// leaves the others unchanged.
        /// </summary>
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

        public double t_p_req_gr
        {
            get
            {
                return _t_p_req_gr;
            }
            set
            {
                _t_p_req_gr = value;
            }
        }

        public EnumPlateBucklingResultValid isValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                _isValid = value;
            }
        }

        /// <summary>
        /// This is exposed as a method rather than a property. Property-based readers, such as data
        /// binding or reflection over properties, therefore do not list it with the result values.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the string held in _metaDataReference. No member of this class changes it after
        /// construction.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// This is the only field with an initializer. A new record therefore returns an empty
        /// string rather than null from GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "";
    }

    /// <summary>
    /// Typed list of plate results with conversions to and from untyped object collections. It adds
    /// no rules of its own, so duplicates, null entries and insertion order are kept as given.
    /// </summary>
    public class ListPlateBucklingResultsRUSHIP : List<PlateBucklingResultsRUSHIP>
    {
        /// <summary>
        /// Each list instance owns its own lock object, which outside code cannot reach. The lock
        /// guards only AddLocked.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Casts and adds one entry while holding _addLock, so concurrent AddLocked calls on the
        /// same list do not interleave inside List&lt;T&gt;.Add. The inherited Add, AddObjectList,
        /// the indexer and enumeration take no lock, so mixing them with AddLocked from other
        /// threads is not covered. An entry of another type throws InvalidCastException before
        /// anything is added. Null passes the cast and is appended as a null element.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((PlateBucklingResultsRUSHIP)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list from untyped entries in their original order, casting each one. A null
        /// objectList throws when the loop starts, and an empty one yields an empty list. If the
        /// third of four entries is a string, the first two are added, the cast on the third throws
        /// InvalidCastException, and the half-filled instance is lost with the exception.
        /// </summary>
        public static ListPlateBucklingResultsRUSHIP FromObjectList(List<object> objectList)
        {
            ListPlateBucklingResultsRUSHIP instance = new ListPlateBucklingResultsRUSHIP();
            foreach (var obj in objectList)
            {
                instance.Add((PlateBucklingResultsRUSHIP)obj);
            }
            return instance;
        }

        /// <summary>
        /// Appends to this existing list with the same per-entry cast and no lock. Entries before a
        /// failing cast stay added: with [r1, r2, "x"], r1 and r2 remain in the list when the
        /// exception for "x" leaves the method.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((PlateBucklingResultsRUSHIP)obj);
            }
        }

        /// <summary>
        /// Copies the element references into a new object[] of the same length. The records are
        /// the same instances, so changing a property through the array also changes it in the
        /// list. An empty list gives a zero-length array, and a null typeList throws at the Count
        /// read.
        /// </summary>
        public static object[] ToObjectArray(List<PlateBucklingResultsRUSHIP> typeList)
        {
            // Count is read once and sets both the array length and the loop bound. The list must
            // not change size while the copy runs, or indexing can fail or entries can be missed.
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
        /// Passes this list to the static overload, which accepts it because the class itself
        /// derives from List&lt;PlateBucklingResultsRUSHIP&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
