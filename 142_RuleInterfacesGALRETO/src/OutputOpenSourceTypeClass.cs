/*
 * Stores calculation values in eight [Serializable] data classes and pairs each of them, plus
 * StiffenerSeaImpactResult, with a List<T> subclass. The data classes hold only backing fields
 * behind get/set pass-through properties. The list classes convert between typed lists and loosely
 * typed object lists or arrays. Objects enter a typed list through AddLocked, FromObjectList or
 * AddObjectList, and each of these casts to the element type, so an object of the wrong type
 * throws InvalidCastException. ToObjectArray goes the other way, copying entries into an object[]
 * in list order. Only AddLocked takes the list's private lock, so threads adding at the same time
 * must all use AddLocked.
 */
using GALDALOR.Nauticus.Hull.CrossSection;
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// List of StiffenerSeaImpactResult
    /// </summary>
    public class ListStiffenerSeaImpactResult : List<StiffenerSeaImpactResult>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // ReSharper disable once InconsistentlySynchronizedField
            lock (_addLock) Add((StiffenerSeaImpactResult)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListStiffenerSeaImpactResult FromObjectList(List<object> objectList)
        {
            // Builds a new list rather than filling an existing one, so the caller's object list
            // is never modified. A null objectList throws at the foreach, and an empty one yields
            // an empty list.
            ListStiffenerSeaImpactResult typeList = new ListStiffenerSeaImpactResult();

            // If one element fails the cast, the exception escapes and the partly filled local
            // list is dropped. The caller gets either every element converted in the original
            // order or nothing.
            foreach (object o in objectList)
                typeList.Add((StiffenerSeaImpactResult)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Appends to whatever this list already holds without clearing it first, so two calls
            // with the same three objects leave six entries. No lock is taken. A cast failure on
            // the third object leaves the first two already added.
            foreach (var obj in objectList)
                this.Add((StiffenerSeaImpactResult)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<StiffenerSeaImpactResult> typeList)
        {
            // Sizes the array from Count up front, so there is exactly one slot per element. An
            // empty list gives a zero-length array, and a null list throws on the Count access.
            object[] objectList = new object[typeList.Count];

            // Copies by index, so array position i matches list position i. The array is a
            // snapshot: entries added to the list later do not appear in an array already
            // returned.
            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Passes the list itself to the static overload, which accepts it because this class
            // is a List<StiffenerSeaImpactResult>.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Each list instance gets its own lock object, so AddLocked calls on two different lists
        /// never block each other. The object is private, so code outside the class cannot take the
        /// same lock and stall AddLocked.
        /// </summary>
        private object _addLock = new object();
	}

    /// <summary>
    /// Holds doubles and two flags behind plain get/set properties with no validation and no
    /// derived values. NaN, negative or zero inputs are stored exactly as given. Keeping fields
    /// such as the _et and _ft pairs consistent with each other is left to whatever code fills
    /// them. [Serializable] makes runtime serialization carry every private field, including the
    /// metadata flag and reference, which have no public setter.
    /// </summary>
    [Serializable]
    public class SlamRes
    {
        private double _Lpp;
        private double _L;
        private double _CB;
        private double _Tf_e;
        private double _Tf_f;
        private double _xAP;
        private double _zTop;
        private double _zPos;
        private double _rho;
        private double _b_bottom;
        private bool _isNormalBallast;
        private bool _fullBallastTank;
        private double _P_SL;
        private double _P_SL_et;
        private double _P_SL_ft;
        private double _C_SL_et;
        private double _C_SL_ft;
        private double _f_SL;
        private double _C1;
        private double _C2;
        private double _BB;
        /// <summary>
        /// No member of this class assigns the flag, so a newly constructed instance reports false
        /// from IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Every property from here down is a bare pass-through to its backing field: reading one
        /// returns exactly the last value set, or the default 0 or false if it was never set.
        /// </summary>
        public double Lpp
        {
            get { return this._Lpp; }
            set { this._Lpp = value;  }
        }
        public double L
        {
            get { return this._L; }
            set { this._L = value;  }
        }
        public double CB
        {
            get { return this._CB; }
            set { this._CB = value;  }
        }
        public double Tf_e
        {
            get { return this._Tf_e; }
            set { this._Tf_e = value;  }
        }
        public double Tf_f
        {
            get { return this._Tf_f; }
            set { this._Tf_f = value;  }
        }
        public double xAP
        {
            get { return this._xAP; }
            set { this._xAP = value;  }
        }
        public double zTop
        {
            get { return this._zTop; }
            set { this._zTop = value;  }
        }
        public double zPos
        {
            get { return this._zPos; }
            set { this._zPos = value;  }
        }
        public double rho
        {
            get { return this._rho; }
            set { this._rho = value;  }
        }
        public double b_bottom
        {
            get { return this._b_bottom; }
            set { this._b_bottom = value;  }
        }
        public bool isNormalBallast
        {
            get { return this._isNormalBallast; }
            set { this._isNormalBallast = value;  }
        }
        public bool fullBallastTank
        {
            get { return this._fullBallastTank; }
            set { this._fullBallastTank = value;  }
        }
        public double P_SL
        {
            get { return this._P_SL; }
            set { this._P_SL = value;  }
        }
        public double P_SL_et
        {
            get { return this._P_SL_et; }
            set { this._P_SL_et = value;  }
        }
        public double P_SL_ft
        {
            get { return this._P_SL_ft; }
            set { this._P_SL_ft = value;  }
        }
        public double C_SL_et
        {
            get { return this._C_SL_et; }
            set { this._C_SL_et = value;  }
        }
        public double C_SL_ft
        {
            get { return this._C_SL_ft; }
            set { this._C_SL_ft = value;  }
        }
        public double f_SL
        {
            get { return this._f_SL; }
            set { this._f_SL = value;  }
        }
        public double C1
        {
            get { return this._C1; }
            set { this._C1 = value;  }
        }
        public double C2
        {
            get { return this._C2; }
            set { this._C2 = value;  }
        }
        public double BB
        {
            get { return this._BB; }
            set { this._BB = value;  }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so GetMetaDataReference on a new instance
        /// returns a non-null string. No member here changes it.
        /// </summary>
        private string _metaDataReference = "";
        public bool IsMetaDataClass()
        {
            // Read-only access to the flag; there is no matching setter method.
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// Applies the conversion and locking scheme of the stiffener result list above to SlamRes
    /// entries.
    /// </summary>
    public class ListSlamRes : List<RuleInterfaces.GALRETO.SlamRes>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // Casting null to the SlamRes class succeeds, so a null argument is stored as a null
            // entry. An object of another type throws InvalidCastException before Add runs.
            lock (_addLock) Add((RuleInterfaces.GALRETO.SlamRes)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListSlamRes FromObjectList(List<object> objectList)
        {
            // A null objectList throws at the foreach. A bad element aborts the whole conversion,
            // and the partial list is never returned.
            ListSlamRes typeList = new ListSlamRes();

            foreach (object o in objectList)
                typeList.Add((RuleInterfaces.GALRETO.SlamRes)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Appends after existing entries in input order and takes no lock, so it must not run
            // while another thread calls AddLocked on the same list.
            foreach (var obj in objectList)
                this.Add((RuleInterfaces.GALRETO.SlamRes)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.SlamRes> typeList)
        {
            // The array entries are the same SlamRes object references as the list entries, not
            // copies, so editing a property through the array changes the object the list holds.
            object[] objectList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Hands this list to the static overload above; the returned array has Count slots.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Per-instance lock used only by AddLocked.
        /// </summary>
        private object _addLock = new object();
	}

    /// <summary>
    /// Stores doubles and the metadata members, with no computation and no range checks. Values
    /// such as V or xAP are kept exactly as assigned, and all of them stay 0 until set.
    /// </summary>
    [Serializable]
    public class BowImpact
    {
        private double _Lpp;
        private double _L;
        private double _T_SC;
        private double _T_bal;
        private double _V;
        private double _xAP;
        private double _h_fb;
        private double _h_0;
        private double _alfa_wl;
        private double _gamma_wl;
        private double _P_FB;
        private double _f_FB;
        private double _c_FB;
        private double _V_im;
        /// <summary>
        /// Never assigned by any member here, so IsMetaDataClass returns false for a new instance.
        /// </summary>
        private bool _isMetaDataClass;

        public double Lpp
        {
            get { return this._Lpp; }
            set { this._Lpp = value;  }
        }
        public double L
        {
            get { return this._L; }
            set { this._L = value;  }
        }
        public double T_SC
        {
            get { return this._T_SC; }
            set { this._T_SC = value;  }
        }
        public double T_bal
        {
            get { return this._T_bal; }
            set { this._T_bal = value;  }
        }
        public double V
        {
            get { return this._V; }
            set { this._V = value;  }
        }
        public double xAP
        {
            get { return this._xAP; }
            set { this._xAP = value;  }
        }
        public double h_fb
        {
            get { return this._h_fb; }
            set { this._h_fb = value;  }
        }
        public double h_0
        {
            get { return this._h_0; }
            set { this._h_0 = value;  }
        }
        public double alfa_wl
        {
            get { return this._alfa_wl; }
            set { this._alfa_wl = value;  }
        }
        public double gamma_wl
        {
            get { return this._gamma_wl; }
            set { this._gamma_wl = value;  }
        }
        public double P_FB
        {
            get { return this._P_FB; }
            set { this._P_FB = value;  }
        }
        public double f_FB
        {
            get { return this._f_FB; }
            set { this._f_FB = value;  }
        }
        public double c_FB
        {
            get { return this._c_FB; }
            set { this._c_FB = value;  }
        }
        public double V_im
        {
            get { return this._V_im; }
            set { this._V_im = value;  }
        }
        /// <summary>
        /// Empty rather than null from construction; serialization carries it along with the other
        /// private fields.
        /// </summary>
        private string _metaDataReference = "";
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        /// <summary>
        /// Returns the private reference string; callers cannot change it through this class.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// Typed list for BowImpact entries with the same cast-and-copy helpers and the same
    /// single-method locking.
    /// </summary>
    public class ListBowImpact : List<RuleInterfaces.GALRETO.BowImpact>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // Only this method is serialized by the lock. A wrong-typed object throws
            // InvalidCastException, and a null is added as a null entry.
            lock (_addLock) Add((RuleInterfaces.GALRETO.BowImpact)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListBowImpact FromObjectList(List<object> objectList)
        {
            // Returns a new list in input order, or throws on the first element that is not a
            // BowImpact, discarding the partial result.
            ListBowImpact typeList = new ListBowImpact();

            foreach (object o in objectList)
                typeList.Add((RuleInterfaces.GALRETO.BowImpact)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Adds onto the current contents without clearing. Elements cast before a failing one
            // stay in the list.
            foreach (var obj in objectList)
                this.Add((RuleInterfaces.GALRETO.BowImpact)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.BowImpact> typeList)
        {
            // A zero-length array for an empty list. Entries are the same BowImpact references
            // held by the list.
            object[] objectList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Array snapshot of this list as it is at the moment of the call.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Lock object private to this instance and shared by nothing else.
        /// </summary>
        private object _addLock = new object();
	}

    /// <summary>
    /// String identifiers are not initialized, so Panel, Plate and EPP are null until assigned,
    /// unlike the metadata reference, which starts empty. StartZ and EndZ are stored independently,
    /// and nothing checks that StartZ is at most EndZ.
    /// </summary>
    [Serializable]
    public class BowImpactPlates
    {
        /// <summary>
        /// Null by default, so callers that compare or format these identifiers need to allow for
        /// an unset value.
        /// </summary>
        private string _Panel;
        private string _Plate;
        private string _EPP;
        private double _StartZ;
        private double _EndZ;
        private double _Lpp;
        private double _L;
        private double _T_SC;
        private double _T_bal;
        private double _V;
        private double _xAP;
        private double _alpha;
        private double _beta;
        private double _P_FB;
        private double _C;
        private double _C_f;
        private double _t_req_net;
        /// <summary>
        /// No member here sets the flag; it stays false unless a deserialized copy restores another
        /// value.
        /// </summary>
        private bool _isMetaDataClass;

        public string Panel
        {
            get { return this._Panel; }
            set { this._Panel = value;  }
        }
        public string Plate
        {
            get { return this._Plate; }
            set { this._Plate = value;  }
        }
        public string EPP
        {
            get { return this._EPP; }
            set { this._EPP = value;  }
        }
        public double StartZ
        {
            get { return this._StartZ; }
            set { this._StartZ = value;  }
        }
        public double EndZ
        {
            get { return this._EndZ; }
            set { this._EndZ = value;  }
        }
        public double Lpp
        {
            get { return this._Lpp; }
            set { this._Lpp = value;  }
        }
        public double L
        {
            get { return this._L; }
            set { this._L = value;  }
        }
        public double T_SC
        {
            get { return this._T_SC; }
            set { this._T_SC = value;  }
        }
        public double T_bal
        {
            get { return this._T_bal; }
            set { this._T_bal = value;  }
        }
        public double V
        {
            get { return this._V; }
            set { this._V = value;  }
        }
        public double xAP
        {
            get { return this._xAP; }
            set { this._xAP = value;  }
        }
        public double alpha
        {
            get { return this._alpha; }
            set { this._alpha = value;  }
        }
        public double beta
        {
            get { return this._beta; }
            set { this._beta = value;  }
        }
        public double P_FB
        {
            get { return this._P_FB; }
            set { this._P_FB = value;  }
        }
        public double C
        {
            get { return this._C; }
            set { this._C = value;  }
        }
        public double C_f
        {
            get { return this._C_f; }
            set { this._C_f = value;  }
        }
        public double t_req_net
        {
            get { return this._t_req_net; }
            set { this._t_req_net = value;  }
        }
        /// <summary>
        /// Empty string from construction and never reassigned by any member here.
        /// </summary>
        private string _metaDataReference = "";
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// Typed list for BowImpactPlates entries with the same conversion helpers and locking rule.
    /// </summary>
    public class ListBowImpactPlates : List<RuleInterfaces.GALRETO.BowImpactPlates>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // Casts and appends under this instance's lock. An object of another type throws
            // InvalidCastException and adds nothing.
            lock (_addLock) Add((RuleInterfaces.GALRETO.BowImpactPlates)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListBowImpactPlates FromObjectList(List<object> objectList)
        {
            // New list in input order. A null input list throws, and an empty one gives an empty
            // list.
            ListBowImpactPlates typeList = new ListBowImpactPlates();

            foreach (object o in objectList)
                typeList.Add((RuleInterfaces.GALRETO.BowImpactPlates)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Unlocked append in input order. A cast failure part way through keeps the entries
            // already added.
            foreach (var obj in objectList)
                this.Add((RuleInterfaces.GALRETO.BowImpactPlates)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.BowImpactPlates> typeList)
        {
            // One slot per element, filled by index in list order, holding the same object
            // references.
            object[] objectList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Delegates to the static overload with this list as the argument.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Separate lock per list instance.
        /// </summary>
        private object _addLock = new object();
	}

    /// <summary>
    /// Identifier strings Panel, Stiffener and SpanId are null until assigned, and the doubles
    /// start at 0. No property validates or derives anything. The class is a distinct type from
    /// BowImpactTransverseStiffener despite the overlapping fields, so one cannot be cast to the
    /// other.
    /// </summary>
    [Serializable]
    public class BowImpactStiffener
    {
        /// <summary>
        /// Left null by default, unlike _metaDataReference below.
        /// </summary>
        private string _Panel;
        private string _Stiffener;
        private string _SpanId;
        /// <summary>
        /// Zpos is a single stored value; no member relates it to any other property.
        /// </summary>
        private double _Zpos;
        private double _Lpp;
        private double _L;
        private double _T_SC;
        private double _T_bal;
        private double _V;
        private double _xAP;
        private double _alpha;
        private double _beta;
        private double _P_FB;
        private double _C;
        private double _C_f;
        private double _tw_req_net;
        private double _Z_pl_req_net;
        private bool _isMetaDataClass;

        public string Panel
        {
            get { return this._Panel; }
            set { this._Panel = value;  }
        }
        public string Stiffener
        {
            get { return this._Stiffener; }
            set { this._Stiffener = value;  }
        }
        public string SpanId
        {
            get { return this._SpanId; }
            set { this._SpanId = value;  }
        }
        public double Zpos
        {
            get { return this._Zpos; }
            set { this._Zpos = value;  }
        }
        public double Lpp
        {
            get { return this._Lpp; }
            set { this._Lpp = value;  }
        }
        public double L
        {
            get { return this._L; }
            set { this._L = value;  }
        }
        public double T_SC
        {
            get { return this._T_SC; }
            set { this._T_SC = value;  }
        }
        public double T_bal
        {
            get { return this._T_bal; }
            set { this._T_bal = value;  }
        }
        public double V
        {
            get { return this._V; }
            set { this._V = value;  }
        }
        public double xAP
        {
            get { return this._xAP; }
            set { this._xAP = value;  }
        }
        public double alpha
        {
            get { return this._alpha; }
            set { this._alpha = value;  }
        }
        public double beta
        {
            get { return this._beta; }
            set { this._beta = value;  }
        }
        public double P_FB
        {
            get { return this._P_FB; }
            set { this._P_FB = value;  }
        }
        public double C
        {
            get { return this._C; }
            set { this._C = value;  }
        }
        public double C_f
        {
            get { return this._C_f; }
            set { this._C_f = value;  }
        }
        public double tw_req_net
        {
            get { return this._tw_req_net; }
            set { this._tw_req_net = value;  }
        }
        public double Z_pl_req_net
        {
            get { return this._Z_pl_req_net; }
            set { this._Z_pl_req_net = value;  }
        }
        /// <summary>
        /// Initialized empty and exposed only through GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "";
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// Typed list for BowImpactStiffener entries; casts reject BowImpactTransverseStiffener objects
    /// even though the two classes have similar fields.
    /// </summary>
    public class ListBowImpactStiffener : List<RuleInterfaces.GALRETO.BowImpactStiffener>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // Passing a BowImpactTransverseStiffener here throws InvalidCastException, since the
            // two classes are unrelated types.
            lock (_addLock) Add((RuleInterfaces.GALRETO.BowImpactStiffener)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListBowImpactStiffener FromObjectList(List<object> objectList)
        {
            // Builds a new list, stopping with an exception at the first element of the wrong
            // type.
            ListBowImpactStiffener typeList = new ListBowImpactStiffener();

            foreach (object o in objectList)
                typeList.Add((RuleInterfaces.GALRETO.BowImpactStiffener)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Appends without clearing or locking; earlier successful casts remain if a later one
            // fails.
            foreach (var obj in objectList)
                this.Add((RuleInterfaces.GALRETO.BowImpactStiffener)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.BowImpactStiffener> typeList)
        {
            // An empty list yields an empty array, and a null list throws on Count.
            object[] objectList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Snapshot of this instance via the static overload.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Private lock object for AddLocked only.
        /// </summary>
        private object _addLock = new object();
	}

    /// <summary>
    /// Mirrors the BowImpactStiffener field set but with TransverseStiffener and LCP in place of
    /// Stiffener and SpanId. The strings start null and the doubles 0. It is a separate type, so
    /// its list rejects BowImpactStiffener objects.
    /// </summary>
    [Serializable]
    public class BowImpactTransverseStiffener
    {
        /// <summary>
        /// Null until assigned, as are the other two identifier strings.
        /// </summary>
        private string _Panel;
        private string _TransverseStiffener;
        private string _LCP;
        private double _Zpos;
        private double _Lpp;
        private double _L;
        private double _T_SC;
        private double _T_bal;
        private double _V;
        private double _xAP;
        private double _alpha;
        private double _beta;
        private double _P_FB;
        private double _C;
        private double _C_f;
        private double _tw_req_net;
        private double _Z_pl_req_net;
        private bool _isMetaDataClass;

        public string Panel
        {
            get { return this._Panel; }
            set { this._Panel = value;  }
        }
        public string TransverseStiffener
        {
            get { return this._TransverseStiffener; }
            set { this._TransverseStiffener = value;  }
        }
        public string LCP
        {
            get { return this._LCP; }
            set { this._LCP = value;  }
        }
        public double Zpos
        {
            get { return this._Zpos; }
            set { this._Zpos = value;  }
        }
        public double Lpp
        {
            get { return this._Lpp; }
            set { this._Lpp = value;  }
        }
        public double L
        {
            get { return this._L; }
            set { this._L = value;  }
        }
        public double T_SC
        {
            get { return this._T_SC; }
            set { this._T_SC = value;  }
        }
        public double T_bal
        {
            get { return this._T_bal; }
            set { this._T_bal = value;  }
        }
        public double V
        {
            get { return this._V; }
            set { this._V = value;  }
        }
        public double xAP
        {
            get { return this._xAP; }
            set { this._xAP = value;  }
        }
        public double alpha
        {
            get { return this._alpha; }
            set { this._alpha = value;  }
        }
        public double beta
        {
            get { return this._beta; }
            set { this._beta = value;  }
        }
        public double P_FB
        {
            get { return this._P_FB; }
            set { this._P_FB = value;  }
        }
        public double C
        {
            get { return this._C; }
            set { this._C = value;  }
        }
        public double C_f
        {
            get { return this._C_f; }
            set { this._C_f = value;  }
        }
        public double tw_req_net
        {
            get { return this._tw_req_net; }
            set { this._tw_req_net = value;  }
        }
        public double Z_pl_req_net
        {
            get { return this._Z_pl_req_net; }
            set { this._Z_pl_req_net = value;  }
        }
        /// <summary>
        /// Starts empty; no member changes it.
        /// </summary>
        private string _metaDataReference = "";
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// Typed list for BowImpactTransverseStiffener entries with the shared conversion and locking
    /// pattern.
    /// </summary>
    public class ListBowImpactTransverseStiffener : List<RuleInterfaces.GALRETO.BowImpactTransverseStiffener>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // Casts under the lock. A null argument becomes a null entry, and an object of another
            // type throws.
            lock (_addLock) Add((RuleInterfaces.GALRETO.BowImpactTransverseStiffener)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListBowImpactTransverseStiffener FromObjectList(List<object> objectList)
        {
            // Either every element converted in order or an exception with nothing returned.
            ListBowImpactTransverseStiffener typeList = new ListBowImpactTransverseStiffener();

            foreach (object o in objectList)
                typeList.Add((RuleInterfaces.GALRETO.BowImpactTransverseStiffener)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Adds after existing entries; two calls with the same input leave duplicate
            // references.
            foreach (var obj in objectList)
                this.Add((RuleInterfaces.GALRETO.BowImpactTransverseStiffener)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.BowImpactTransverseStiffener> typeList)
        {
            // Array holds the same object references in list order.
            object[] objectList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Converts this instance by passing it to the static overload.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Instance-level lock object.
        /// </summary>
        private object _addLock = new object();
	}

    /// <summary>
    /// Input-side holder mixing doubles, two ints and three bools, all pass-through with no checks.
    /// Bools default to false and numbers to 0 until set.
    /// </summary>
    [Serializable]
    public class ISteelCoilInput
    {
        private double _n1;
        /// <summary>
        /// Typed int, unlike the surrounding doubles, so a double value must be cast explicitly
        /// when assigning, which truncates toward zero: 2.9 becomes 2.
        /// </summary>
        private int _n3;
        private double _l_st;
        private double _dsc;
        private double _W;
        /// <summary>
        /// Also an int, so the same explicit conversion and truncation apply when filling it from a
        /// double.
        /// </summary>
        private int _nKey;
        private double _l_lp_input;
        private double _Bdun;
        private double _floorSpacing;
        /// <summary>
        /// False by default; the two other bools below also start false until set.
        /// </summary>
        private bool _IsInnerBottom;
        private bool _isBetweenFloors;
        private double _stiffenerSpacing;
        private double _Epsilon;
        private double _l_bdg;
        private bool _isPlate;
        private bool _isMetaDataClass;

        public double n1
        {
            get { return this._n1; }
            set { this._n1 = value;  }
        }
        public int n3
        {
            get { return this._n3; }
            set { this._n3 = value;  }
        }
        public double l_st
        {
            get { return this._l_st; }
            set { this._l_st = value;  }
        }
        public double dsc
        {
            get { return this._dsc; }
            set { this._dsc = value;  }
        }
        public double W
        {
            get { return this._W; }
            set { this._W = value;  }
        }
        public int nKey
        {
            get { return this._nKey; }
            set { this._nKey = value;  }
        }
        public double l_lp_input
        {
            get { return this._l_lp_input; }
            set { this._l_lp_input = value;  }
        }
        public double Bdun
        {
            get { return this._Bdun; }
            set { this._Bdun = value;  }
        }
        public double floorSpacing
        {
            get { return this._floorSpacing; }
            set { this._floorSpacing = value;  }
        }
        public bool IsInnerBottom
        {
            get { return this._IsInnerBottom; }
            set { this._IsInnerBottom = value;  }
        }
        public bool isBetweenFloors
        {
            get { return this._isBetweenFloors; }
            set { this._isBetweenFloors = value;  }
        }
        public double stiffenerSpacing
        {
            get { return this._stiffenerSpacing; }
            set { this._stiffenerSpacing = value;  }
        }
        public double Epsilon
        {
            get { return this._Epsilon; }
            set { this._Epsilon = value;  }
        }
        public double l_bdg
        {
            get { return this._l_bdg; }
            set { this._l_bdg = value;  }
        }
        public bool isPlate
        {
            get { return this._isPlate; }
            set { this._isPlate = value;  }
        }
        /// <summary>
        /// Non-null empty string from construction.
        /// </summary>
        private string _metaDataReference = "";
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// Typed list for ISteelCoilInput entries, following the same pattern as the lists above.
    /// </summary>
    public class ListISteelCoilInput : List<RuleInterfaces.GALRETO.ISteelCoilInput>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // Single locked append with a cast. A wrong type throws InvalidCastException before
            // anything is added.
            lock (_addLock) Add((RuleInterfaces.GALRETO.ISteelCoilInput)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListISteelCoilInput FromObjectList(List<object> objectList)
        {
            // New list in input order; an exception from a bad element discards it.
            ListISteelCoilInput typeList = new ListISteelCoilInput();

            foreach (object o in objectList)
                typeList.Add((RuleInterfaces.GALRETO.ISteelCoilInput)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Unlocked append onto current contents.
            foreach (var obj in objectList)
                this.Add((RuleInterfaces.GALRETO.ISteelCoilInput)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.ISteelCoilInput> typeList)
        {
            // Zero-length for an empty list; entries are the list's own references.
            object[] objectList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Array snapshot of this list.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Lock owned by this list instance only.
        /// </summary>
        private object _addLock = new object();
	}

    /// <summary>
    /// Output-side holder of doubles plus one int, with no computation; each value is whatever the
    /// filling code assigned, or 0 if never set.
    /// </summary>
    [Serializable]
    public class ISteelCoilOutput
    {
        private double _Msc;
        private double _Ks;
        private double _Ck;
        /// <summary>
        /// The only int among these fields, so assigning a double requires an explicit cast that
        /// drops the fraction.
        /// </summary>
        private int _n2;
        private double _Fsc;
        private double _Fsc_s;
        private double _Fsc_d;
        private double _a_z;
        private double _a_sway;
        private double _a_R;
        private double _HopperAngle;
        private double _PitchAmplitude;
        private double _RollAmplitude;
        private double _CXG;
        private double _CYG;
        private double _CYR;
        private double _CYS;
        private double _RollCentre;
        private double _xGsc;
        private double _yGsc;
        private double _zGsc;
        private double _l_lp_used;
        private double _K1;
        private double _K3;
        private double _RollPeriod;
        private bool _isMetaDataClass;

        public double Msc
        {
            get { return this._Msc; }
            set { this._Msc = value;  }
        }
        public double Ks
        {
            get { return this._Ks; }
            set { this._Ks = value;  }
        }
        public double Ck
        {
            get { return this._Ck; }
            set { this._Ck = value;  }
        }
        public int n2
        {
            get { return this._n2; }
            set { this._n2 = value;  }
        }
        public double Fsc
        {
            get { return this._Fsc; }
            set { this._Fsc = value;  }
        }
        public double Fsc_s
        {
            get { return this._Fsc_s; }
            set { this._Fsc_s = value;  }
        }
        public double Fsc_d
        {
            get { return this._Fsc_d; }
            set { this._Fsc_d = value;  }
        }
        public double a_z
        {
            get { return this._a_z; }
            set { this._a_z = value;  }
        }
        public double a_sway
        {
            get { return this._a_sway; }
            set { this._a_sway = value;  }
        }
        public double a_R
        {
            get { return this._a_R; }
            set { this._a_R = value;  }
        }
        public double HopperAngle
        {
            get { return this._HopperAngle; }
            set { this._HopperAngle = value;  }
        }
        public double PitchAmplitude
        {
            get { return this._PitchAmplitude; }
            set { this._PitchAmplitude = value;  }
        }
        public double RollAmplitude
        {
            get { return this._RollAmplitude; }
            set { this._RollAmplitude = value;  }
        }
        public double CXG
        {
            get { return this._CXG; }
            set { this._CXG = value;  }
        }
        public double CYG
        {
            get { return this._CYG; }
            set { this._CYG = value;  }
        }
        public double CYR
        {
            get { return this._CYR; }
            set { this._CYR = value;  }
        }
        public double CYS
        {
            get { return this._CYS; }
            set { this._CYS = value;  }
        }
        public double RollCentre
        {
            get { return this._RollCentre; }
            set { this._RollCentre = value;  }
        }
        public double xGsc
        {
            get { return this._xGsc; }
            set { this._xGsc = value;  }
        }
        public double yGsc
        {
            get { return this._yGsc; }
            set { this._yGsc = value;  }
        }
        public double zGsc
        {
            get { return this._zGsc; }
            set { this._zGsc = value;  }
        }
        public double l_lp_used
        {
            get { return this._l_lp_used; }
            set { this._l_lp_used = value;  }
        }
        public double K1
        {
            get { return this._K1; }
            set { this._K1 = value;  }
        }
        public double K3
        {
            get { return this._K3; }
            set { this._K3 = value;  }
        }
        public double RollPeriod
        {
            get { return this._RollPeriod; }
            set { this._RollPeriod = value;  }
        }
        /// <summary>
        /// Empty string at construction; no setter exists here.
        /// </summary>
        private string _metaDataReference = "";
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// Typed list for ISteelCoilOutput entries, following the same pattern as the lists above.
    /// </summary>
    public class ListISteelCoilOutput : List<RuleInterfaces.GALRETO.ISteelCoilOutput>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // Cast-and-add under this instance's lock; only concurrent AddLocked callers are kept
            // apart.
            lock (_addLock) Add((RuleInterfaces.GALRETO.ISteelCoilOutput)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListISteelCoilOutput FromObjectList(List<object> objectList)
        {
            // Converts every element or throws; a null input list throws at the foreach.
            ListISteelCoilOutput typeList = new ListISteelCoilOutput();

            foreach (object o in objectList)
                typeList.Add((RuleInterfaces.GALRETO.ISteelCoilOutput)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Appends each element in turn without the lock or any de-duplication.
            foreach (var obj in objectList)
                this.Add((RuleInterfaces.GALRETO.ISteelCoilOutput)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.ISteelCoilOutput> typeList)
        {
            // Object array of the same length and order as the list.
            object[] objectList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Uses this instance as the input to the static conversion.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Private per-instance lock.
        /// </summary>
        private object _addLock = new object();
	}

    /// <summary>
    /// Holds one stiffener object and three end-connection objects from the cross-section library,
    /// plus six doubles. The four object fields start null and are stored as given. Under runtime
    /// serialization honoring [Serializable], any non-null values in them are serialized along with
    /// this object, so their types must support that for serialization to succeed.
    /// </summary>
    [Serializable]
    public class IBendSpan
    {
        /// <summary>
        /// Null until assigned; nothing here checks it against the end connections below.
        /// </summary>
        private GALDALOR.Nauticus.Hull.CrossSection.MStiffener _theStiffener;
        /// <summary>
        /// The aft, middle and forward connections are independent fields, and any or all may be
        /// null.
        /// </summary>
        private GALDALOR.Nauticus.Hull.CrossSection.MEndConnection _EndConnectionAft;
        private GALDALOR.Nauticus.Hull.CrossSection.MEndConnection _EndConnection;
        private GALDALOR.Nauticus.Hull.CrossSection.MEndConnection _EndConnectionFwd;
        private double _Lbdg_HS1;
        private double _X_HS1;
        private double _Lbdg_HS2;
        private double _X_HS2;
        private double _Lf_HS1;
        private double _Lf_HS2;
        private bool _isMetaDataClass;

        public GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener
        {
            get { return this._theStiffener; }
            set { this._theStiffener = value;  }
        }
        public GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft
        {
            get { return this._EndConnectionAft; }
            set { this._EndConnectionAft = value;  }
        }
        public GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection
        {
            get { return this._EndConnection; }
            set { this._EndConnection = value;  }
        }
        public GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd
        {
            get { return this._EndConnectionFwd; }
            set { this._EndConnectionFwd = value;  }
        }
        /// <summary>
        /// The _HS1 and _HS2 doubles are stored independently, with no relation enforced between
        /// them.
        /// </summary>
        public double Lbdg_HS1
        {
            get { return this._Lbdg_HS1; }
            set { this._Lbdg_HS1 = value;  }
        }
        public double X_HS1
        {
            get { return this._X_HS1; }
            set { this._X_HS1 = value;  }
        }
        public double Lbdg_HS2
        {
            get { return this._Lbdg_HS2; }
            set { this._Lbdg_HS2 = value;  }
        }
        public double X_HS2
        {
            get { return this._X_HS2; }
            set { this._X_HS2 = value;  }
        }
        public double Lf_HS1
        {
            get { return this._Lf_HS1; }
            set { this._Lf_HS1 = value;  }
        }
        public double Lf_HS2
        {
            get { return this._Lf_HS2; }
            set { this._Lf_HS2 = value;  }
        }
        /// <summary>
        /// Empty from construction, like the other data classes' reference strings.
        /// </summary>
        private string _metaDataReference = "";
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// Typed list for IBendSpan entries, following the same cast-and-copy pattern.
    /// </summary>
    public class ListIBendSpan : List<RuleInterfaces.GALRETO.IBendSpan>
    {
        /// <summary>
        /// Locked Add method
        /// </summary>
        /// <param name="objEntry">Object</param>
        public void AddLocked(object objEntry)
        {
            // Cast under the lock; a null argument is added as a null entry.
            lock (_addLock) Add((RuleInterfaces.GALRETO.IBendSpan)objEntry);
        }
        /// <summary>
        /// Deserialization static that converts object list
        /// </summary>
        /// <param name="objectList">Input object list</param>
        /// <returns>Output list</returns>
        public static ListIBendSpan FromObjectList(List<object> objectList)
        {
            // New list, or an exception at the first non-IBendSpan element.
            ListIBendSpan typeList = new ListIBendSpan();

            foreach (object o in objectList)
                typeList.Add((RuleInterfaces.GALRETO.IBendSpan)o);

            return typeList;
        }
    
        /// <summary>
        /// Serialization method that converts object list
        /// </summary>
        /// <param name="objectList">Output list</param>
        public void AddObjectList(List<object> objectList)
        {
            // Appends without clearing or locking.
            foreach (var obj in objectList)
                this.Add((RuleInterfaces.GALRETO.IBendSpan)obj);
        }
    
        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <param name="typeList">Input type list</param>
        /// <returns>Converted object array</returns>
        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.IBendSpan> typeList)
        {
            // Array entries refer to the same IBendSpan objects the list holds.
            object[] objectList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var val = typeList[i];
                objectList[i] = val;
            }

            return objectList;
        }

        /// <summary>
        /// Converts typelist to object array
        /// </summary>
        /// <returns>Converted object array</returns>
        public object[] ToObjectArray()
        {
            // Snapshot of this list through the static overload.
            return ToObjectArray(this);
        }

        /// <summary>
        /// Each list has its own lock, used only by AddLocked.
        /// </summary>
        private object _addLock = new object();
	}

}
