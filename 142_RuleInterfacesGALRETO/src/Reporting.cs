/*
 * Holds the results of hull girder strength checks as row objects, each paired with a List
 * subclass that collects those rows. The row types cover the required section modulus, the midship
 * moment of inertia and section modulus, and the vertical extent of high tensile steel. The row
 * classes compute nothing: every value is whatever a caller assigned. Attributes from the MetaData
 * namespace attach names, descriptions, units and format strings for code that reads them by
 * reflection. Each list type accepts rows as untyped objects, casts them to its element type, and
 * converts back to an object array in the same order; only AddLocked takes a lock.
 */
namespace RuleInterfaces.GALRETO
{
    using GALDALOR.ShipRules.Common.Model.MetaData;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Marked Serializable, so the runtime serializer writes every private field, including the two
    /// metadata fields, not just the attributed properties.
    /// </summary>
    [Serializable]
    public class HGSectModReq
    {
        /// <summary>
        /// Longitudinal position of the row. As with every field here, nothing in the class
        /// validates or derives it, so it holds whatever the caller last set.
        /// </summary>
        private double _XPos;
        private string _LoadScenario;
        private string _SagHog;
        private string _Position;
        /// <summary>
        /// The Yes/No check result is held as text, per its Description, and the class never
        /// compares SectMod with SectModReq to set it.
        /// </summary>
        private string _SectModOK;
        private double _SectMod;
        private double _SectModReq;
        private double _SigmaPerm;
        private double _KMat;
        private double _M_sw;
        private double _M_wv;
        private double _Zpos;
        /// <summary>
        /// Never reassigned in this class, so IsMetaDataClass returns false for every instance.
        /// </summary>
        private bool _isMetaDataClass = false;
        /// <summary>
        /// Fixed reference returned by GetMetaDataReference; HighTensionSteel holds the same
        /// string, so both row types point at the same name.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Each reporting property carries the same eight attributes, with every argument passed as
        /// a string. This class never reads them, so editing one changes only the metadata, not the
        /// stored value.
        /// </summary>
        [ParameterType("System.Double")]
        [Description("X Position")]
        [CustomFormat(" ")]
        [Name("X Pos")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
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
        [ParameterType("System.String")]
        [Description("Load scenario")]
        [CustomFormat(" ")]
        [Name("Load scenario")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public string LoadScenario
        {
            get
            {
                return _LoadScenario;
            }
            set
            {
                _LoadScenario = value;
            }
        }
        [ParameterType("System.String")]
        [Description("Sagging/Hogging")]
        [CustomFormat(" ")]
        [Name("Sag Hog")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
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
        [ParameterType("System.String")]
        [Description("Position")]
        [CustomFormat(" ")]
        [Name("Position")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public string Position
        {
            get
            {
                return _Position;
            }
            set
            {
                _Position = value;
            }
        }
        /// <summary>
        /// Its CustomFormat names the sibling properties LoadScenario, SagHog and Position inside a
        /// string, so renaming any of them also requires editing this text, which the compiler does
        /// not check.
        /// </summary>
        [ParameterType("System.String")]
        [Description("Required section modulus OK [Yes/No]")]
        [CustomFormat("Status;ShowWith(LoadScenario,SagHog,Position)")]
        [Name("Z req OK")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public string SectModOK
        {
            get
            {
                return _SectModOK;
            }
            set
            {
                _SectModOK = value;
            }
        }
        /// <summary>
        /// Units come from the Description attributes: m^3 here and for SectModReq, while Zpos is
        /// in mm. Callers must supply values in those units because nothing converts them.
        /// </summary>
        [ParameterType("System.Double")]
        [Description("Gross section modulus [m^3]")]
        [CustomFormat(" ")]
        [Name("Z act gr")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double SectMod
        {
            get
            {
                return _SectMod;
            }
            set
            {
                _SectMod = value;
            }
        }
        [ParameterType("System.Double")]
        [Description("Gross required section modulus [m^3]")]
        [CustomFormat(" ")]
        [Name("Z req gr")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double SectModReq
        {
            get
            {
                return _SectModReq;
            }
            set
            {
                _SectModReq = value;
            }
        }
        /// <summary>
        /// SigmaPerm and KMat are stored beside the moduli as independent values, and the class
        /// keeps no relation between them. Any consistency between the required modulus and these
        /// inputs rests on the caller.
        /// </summary>
        [ParameterType("System.Double")]
        [Description("Permissible hull girder bending stress [N/mm^2]")]
        [CustomFormat(" ")]
        [Name("Sigma perm")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double SigmaPerm
        {
            get
            {
                return _SigmaPerm;
            }
            set
            {
                _SigmaPerm = value;
            }
        }
        [ParameterType("System.Double")]
        [Description("Material factor")]
        [CustomFormat(" ")]
        [Name("k")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double KMat
        {
            get
            {
                return _KMat;
            }
            set
            {
                _KMat = value;
            }
        }
        /// <summary>
        /// Both bending moments are in kNm per their Descriptions and are plain stored values, not
        /// inputs to any calculation in this class.
        /// </summary>
        [ParameterType("System.Double")]
        [Description("Permissible vertical stillwater bending moment [kNm]")]
        [CustomFormat(" ")]
        [Name("M sw")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double M_sw
        {
            get
            {
                return _M_sw;
            }
            set
            {
                _M_sw = value;
            }
        }
        [ParameterType("System.Double")]
        [Description("Vertical wave bending moment [kNm]")]
        [CustomFormat(" ")]
        [Name("M vw")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double M_wv
        {
            get
            {
                return _M_wv;
            }
            set
            {
                _M_wv = value;
            }
        }
        /// <summary>
        /// Unlike the other properties, Zpos has no CustomFormat or TargetColumn attribute, so code
        /// that reads those attributes finds them absent for this column.
        /// </summary>
        [ParameterType("System.Double")]
        [Description("Z position of calculation [mm]")]
        [Name("Z pos")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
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
        /// IsMetaDataClass and GetMetaDataReference are methods rather than properties, so they do
        /// not appear among the type's properties, where the attributed columns are.
        /// </summary>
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
    /// Typed list of HGSectModReq rows. It inherits every List member, so plain Add and the indexer
    /// remain available alongside the object-based helpers below.
    /// </summary>
    public class ListHGSectModReq : List<HGSectModReq>
    {

        /// <summary>
        /// One lock object per list instance, created with the list. It guards only the Add inside
        /// AddLocked.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Serializes concurrent AddLocked calls on the same list. Add, AddObjectList and reads
        /// from other threads do not take this lock, so they are not ordered against it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast runs inside the lock. An entry of another type throws
                // InvalidCastException and the lock is released with nothing added; a null entry
                // passes the cast and is added as null.
                this.Add((HGSectModReq)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list from untyped entries and keeps their order. A null objectList throws
        /// when the foreach enumerates it.
        /// </summary>
        public static ListHGSectModReq FromObjectList(List<object> objectList)
        {
            ListHGSectModReq typedList = new ListHGSectModReq();
            foreach (object objEntry in objectList)
            {
                // If an entry fails the cast, the exception leaves the method and the partly
                // filled typedList is discarded, so the caller receives no list at all.
                typedList.Add((HGSectModReq)objEntry);
            }
            return typedList;
        }

        /// <summary>
        /// Appends to this list in order without locking. For example, given [a, b, c] where c is
        /// not an HGSectModReq, a and b are added and then InvalidCastException is thrown, so this
        /// list keeps the two new rows.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((HGSectModReq)objEntry);
            }
        }

        /// <summary>
        /// Copies the row references, not the rows, into a new array of length typeList.Count, with
        /// array index pos matching list index pos. An empty list yields a zero-length array, and
        /// any List&lt;HGSectModReq&gt; is accepted, not only this subclass.
        /// </summary>
        public static object[] ToObjectArray(List<HGSectModReq> typeList)
        {
            // Populate return value
            object[] retVal = new object[typeList.Count];
            for (int pos = 0; pos < typeList.Count; pos++)
            {
                object typeListItem = typeList[pos];
                retVal[pos] = typeListItem;
            }
            return retVal;
        }
        /// <summary>
        /// Instance shortcut that passes this list to the static overload.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
    /// <summary>
    /// Unlike the other two row types, the properties of MinNetIandZatMidship carry no metadata
    /// attributes.
    /// </summary>
    [Serializable]
    public class MinNetIandZatMidship
    {
        /// <summary>
        /// The name MomOfIntertia is kept as spelled, so any code binding to the property by name
        /// must use that exact spelling.
        /// </summary>
        private double _MomOfIntertia;
        private double _MomOfInertiaReq;
        /// <summary>
        /// The moment of inertia result is a bool, while the section modulus result SectModOk is a
        /// string. The two checks are therefore stored and tested differently.
        /// </summary>
        private bool _MomOfInertiaOk;
        private double _SectMod;
        private double _SectModReq;
        private string _SectModOk;
        /// <summary>
        /// Never reassigned, so IsMetaDataClass returns false for each instance.
        /// </summary>
        private bool _isMetaDataClass = false;
        private string _metaDataReference = "";

        public double MomOfIntertia
        {
            get
            {
                return _MomOfIntertia;
            }
            set
            {
                _MomOfIntertia = value;
            }
        }
        public double MomOfInertiaReq
        {
            get
            {
                return _MomOfInertiaReq;
            }
            set
            {
                _MomOfInertiaReq = value;
            }
        }
        public bool MomOfInertiaOk
        {
            get
            {
                return _MomOfInertiaOk;
            }
            set
            {
                _MomOfInertiaOk = value;
            }
        }
        public double SectMod
        {
            get
            {
                return _SectMod;
            }
            set
            {
                _SectMod = value;
            }
        }
        public double SectModReq
        {
            get
            {
                return _SectModReq;
            }
            set
            {
                _SectModReq = value;
            }
        }
        public string SectModOk
        {
            get
            {
                return _SectModOk;
            }
            set
            {
                _SectModOk = value;
            }
        }

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns _metaDataReference, which is fixed at initialization and differs from the
        /// reference held by the other two row types.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
    /// <summary>
    /// Offers the same object-based helpers as ListHGSectModReq, typed to MinNetIandZatMidship. The
    /// cast in each helper throws for entries of any other type.
    /// </summary>
    public class ListMinNetIandZatMidship : List<MinNetIandZatMidship>
    {

        private object _addLock = new object();

        /// <summary>
        /// The lock serializes only AddLocked callers on this instance.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((MinNetIandZatMidship)objEntry);
            }
        }

        /// <summary>
        /// Returns a new list in input order, or throws on the first entry that is not a
        /// MinNetIandZatMidship and discards the rows cast so far.
        /// </summary>
        public static ListMinNetIandZatMidship FromObjectList(List<object> objectList)
        {
            ListMinNetIandZatMidship typedList = new ListMinNetIandZatMidship();
            foreach (object objEntry in objectList)
            {
                typedList.Add((MinNetIandZatMidship)objEntry);
            }
            return typedList;
        }

        /// <summary>
        /// Rows cast before a failing entry stay appended, because nothing rolls them back.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((MinNetIandZatMidship)objEntry);
            }
        }

        /// <summary>
        /// The array length equals typeList.Count and element order is kept. The array holds the
        /// same row objects, so editing a row through the array also changes it in the list.
        /// </summary>
        public static object[] ToObjectArray(List<MinNetIandZatMidship> typeList)
        {
            // Populate return value
            object[] retVal = new object[typeList.Count];
            for (int pos = 0; pos < typeList.Count; pos++)
            {
                object typeListItem = typeList[pos];
                retVal[pos] = typeListItem;
            }
            return retVal;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
    /// <summary>
    /// Row for the high tensile steel vertical extent check. ZhtsOK holds the verdict for Zhts
    /// against ZhtsReq, stored beside yield stresses, bending stresses, distance to the neutral
    /// axis, bending moments and Iy. Every value is set by callers; none is derived here.
    /// </summary>
    [Serializable()]
    public class HighTensionSteel
    {
    private double _XPos;
    private string _LoadScenario;
    private string _SagHog;
    private string _Position;
    /// <summary>
    /// Held as text, per its Yes/No Description. The class never compares Zhts with ZhtsReq to
    /// produce it.
    /// </summary>
    private string _ZhtsOK;
    private double _Zhts;
    private double _ZhtsReq;
    private double _ReHBott;
    private double _ReHSide;
    private double _ReHDeck;
    private double _ReHAbDk;
    private double _SigmaPerm;
    private double _SigmaL;
    /// <summary>
    /// Distances mix units in this class: DistToNA is in metres, while Zhts and ZhtsReq are in
    /// millimetres. Relating them needs a factor of 1000; for example, 2.5 m corresponds to 2500
    /// mm.
    /// </summary>
    private double _DistToNA;
    private double _M_sw;
    private double _M_wv;
    private double _Iy;
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "RowMetaData";

    [ParameterType("System.Double")]
    [Description("X Position")]
    [CustomFormat(" ")]
    [Name("X Pos")]
    [ColumnType("4")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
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
    /// <summary>
    /// LoadScenario passes ColumnVisible "2", while every other property in the file passes "0".
    /// The meaning of that value lies with whatever reads the metadata.
    /// </summary>
    [ParameterType("System.String")]
    [Description("Load scenario")]
    [CustomFormat(" ")]
    [Name("Load scenario")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    public string LoadScenario
    {
        get
        {
            return _LoadScenario;
        }
        set
        {
            _LoadScenario = value;
        }
    }
    [ParameterType("System.String")]
    [Description("Sagging/Hogging")]
    [CustomFormat(" ")]
    [Name("Sag Hog")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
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
    [ParameterType("System.String")]
    [Description("Position")]
    [CustomFormat(" ")]
    [Name("Position")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public string Position
    {
        get
        {
            return _Position;
        }
        set
        {
            _Position = value;
        }
    }
    /// <summary>
    /// This ShowWith list names only SagHog and Position, whereas SectModOK in HGSectModReq also
    /// names LoadScenario. Renaming either property means editing this string.
    /// </summary>
    [ParameterType("System.String")]
    [Description("Vertical extent of high tensile steel OK [Yes/No]")]
    [CustomFormat("Status;ShowWith(SagHog,Position)")]
    [Name("Z hts OK")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public string ZhtsOK
    {
        get
        {
            return _ZhtsOK;
        }
        set
        {
            _ZhtsOK = value;
        }
    }
    [ParameterType("System.Double")]
    [Description("Vertical extent of high tensile steel [mm]")]
    [CustomFormat(" ")]
    [Name("Z hts act")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double Zhts
    {
        get
        {
            return _Zhts;
        }
        set
        {
            _Zhts = value;
        }
    }
    [ParameterType("System.Double")]
    [Description("Vertical extent of high tensile steel requirement [mm]")]
    [CustomFormat(" ")]
    [Name("Z hts req")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double ZhtsReq
    {
        get
        {
            return _ZhtsReq;
        }
        set
        {
            _ZhtsReq = value;
        }
    }
    /// <summary>
    /// The four yield stresses split the section by height: bottom, between bottom and deck,
    /// strength deck, and above the strength deck. All are in N/mm^2 per their Descriptions.
    /// </summary>
    [ParameterType("System.Double")]
    [Description("Minimum yield stress, bottom [N/mm^2]")]
    [CustomFormat(" ")]
    [Name("ReH bott")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double ReHBott
    {
        get
        {
            return _ReHBott;
        }
        set
        {
            _ReHBott = value;
        }
    }
    [ParameterType("System.Double")]
    [Description("Minimum yield stress, between bottom and deck [N/mm^2]")]
    [CustomFormat(" ")]
    [Name("ReH side")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double ReHSide
    {
        get
        {
            return _ReHSide;
        }
        set
        {
            _ReHSide = value;
        }
    }
    [ParameterType("System.Double")]
    [Description("Minimum yield stress, strength deck [N/mm^2]")]
    [CustomFormat(" ")]
    [Name("ReH deck")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double ReHDeck
    {
        get
        {
            return _ReHDeck;
        }
        set
        {
            _ReHDeck = value;
        }
    }
    [ParameterType("System.String")]
    [Description("Minimum yield stress, above strength deck [N/mm^2]")]
    [CustomFormat(" ")]
    [Name("ReH Ab Dk")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double ReHAbDk
    {
        get
        {
            return _ReHAbDk;
        }
        set
        {
            _ReHAbDk = value;
        }
    }
    [ParameterType("System.Double")]
    [Description("Permissible hull girder bending stress [N/mm^2]")]
    [CustomFormat(" ")]
    [Name("Sigma perm")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double SigmaPerm
    {
        get
        {
            return _SigmaPerm;
        }
        set
        {
            _SigmaPerm = value;
        }
    }
    /// <summary>
    /// SigmaL and SigmaPerm share N/mm^2, so they can be compared directly. SigmaL is stored, not
    /// computed here from M_sw, M_wv, Iy and DistToNA.
    /// </summary>
    [ParameterType("System.Double")]
    [Description("Hull girder bending stress [N/mm^2]")]
    [CustomFormat(" ")]
    [Name("Sigma L")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double SigmaL
    {
        get
        {
            return _SigmaL;
        }
        set
        {
            _SigmaL = value;
        }
    }
    [ParameterType("System.Double")]
    [Description("Distance to neutral axis [m]")]
    [CustomFormat(" ")]
    [Name("z1")]
    [ColumnType("0")]
    [NumberOfDecimals("3")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double DistToNA
    {
        get
        {
            return _DistToNA;
        }
        set
        {
            _DistToNA = value;
        }
    }
    [ParameterType("System.Double")]
    [Description("Permissible vertical stillwater bending moment [kNm]")]
    [CustomFormat(" ")]
    [Name("M sw")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double M_sw
    {
        get
        {
            return _M_sw;
        }
        set
        {
            _M_sw = value;
        }
    }
    [ParameterType("System.Double")]
    [Description("Vertical wave bending moment [kNm]")]
    [CustomFormat(" ")]
    [Name("M wv")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double M_wv
    {
        get
        {
            return _M_wv;
        }
        set
        {
            _M_wv = value;
        }
    }
    /// <summary>
    /// Stored at full double precision; the NumberOfDecimals string is metadata only and is not
    /// applied by this class.
    /// </summary>
    [ParameterType("System.Double")]
    [Description("Gross moment of inertia [m^4]")]
    [CustomFormat(" ")]
    [Name("Iy gr")]
    [ColumnType("0")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    public double Iy
    {
        get
        {
            return _Iy;
        }
        set
        {
            _Iy = value;
        }
    }

    /// <summary>
    /// Returns false for every instance, because _isMetaDataClass is never reassigned.
    /// </summary>
    public bool IsMetaDataClass()
        {
        return _isMetaDataClass;
        }
    
        /// <summary>
        /// Returns "RowMetaData", the same reference that HGSectModReq returns.
        /// </summary>
        public string GetMetaDataReference()
        {
        return _metaDataReference;
        }
    }
    /// <summary>
    /// List helpers that behave the same as those of ListHGSectModReq, typed to HighTensionSteel.
    /// </summary>
    public class ListHighTensionSteel : List<HighTensionSteel>
        {
    
            private object _addLock = new object();
    
            /// <summary>
            /// Takes the per-instance lock for the Add only. The cast runs inside the lock, so an
            /// InvalidCastException releases it with nothing added.
            /// </summary>
            public void AddLocked(object objEntry)
            {
                lock (_addLock)
                    {
                    this.Add((HighTensionSteel)objEntry);
                    }
            }
    
            /// <summary>
            /// Creates a new list; on a failed cast the exception propagates and no list is
            /// returned.
            /// </summary>
            public static ListHighTensionSteel FromObjectList(List<object> objectList)
            {
                ListHighTensionSteel typedList = new ListHighTensionSteel();
                foreach (object objEntry in objectList)
                    {
                    typedList.Add((HighTensionSteel)objEntry);
                    }
                return typedList;
            }
    
            /// <summary>
            /// Takes no lock, so calls made while another thread uses AddLocked on the same list
            /// are not serialized with it. Rows before a failing cast remain appended.
            /// </summary>
            public void AddObjectList(List<object> objectList)
            {
                foreach (object objEntry in objectList)
                    {
                    this.Add((HighTensionSteel)objEntry);
                    }
            }
    
            /// <summary>
            /// For example, a list of three rows gives an array of length 3 holding those same
            /// three objects at indexes 0, 1 and 2.
            /// </summary>
            public static object[] ToObjectArray(List<HighTensionSteel> typeList)
            {
                // Populate return value
                object[] retVal = new object[typeList.Count];
                for (int pos = 0; pos < typeList.Count; pos++)
                    {
                    object typeListItem = typeList[pos];
                    retVal[pos] = typeListItem;
                    }
                return retVal;
            }
            /// <summary>
            /// Converts this list through the static overload.
            /// </summary>
            public object[] ToObjectArray()
                {
                return ToObjectArray(this);
                }
        }
}
