/*
 * Holds the options, buckling-curve choices and result records of an En199311 member check as
 * serializable classes with plain get/set properties and no logic of their own. Each holder class
 * is paired with a List-derived wrapper that converts between untyped List<object> or object[] and
 * the typed list by casting element by element, so data can pass through object-based code and
 * come back typed. Results nest: EN199311PositionResults refers to one EN199311UsageFactors,
 * EN199311GeomCriteria and EN199311IntermediateValues, and IdealizedMembers refers to a
 * ListIdealizedMemberSegments. Every holder class answers IsMetaDataClass with false and
 * GetMetaDataReference with an empty string.
 */
namespace RuleInterfaces.GALRETO
{
    using System.Collections.Generic;

    /// <summary>
    /// ListSectionClassEnum.
    /// Description of the list: SectionClassEnum
    /// </summary>
    public class ListSectionClassEnum : List<SectionClassEnum>
    {
        /// <summary>
        /// Convert List<object> to ListSectionClassEnum
        /// </summary>
        public static ListSectionClassEnum FromObjectList(List<object> objectList)
        {
            // Builds a new typed list from an untyped one and keeps the order, so element i of
            // objectList becomes element i of the result. Each element goes through an explicit
            // cast to SectionClassEnum. The first element the cast rejects throws, and the partly
            // filled list is then dropped without being returned. A null objectList throws at the
            // foreach, and an empty one gives an empty list. Unlike the lists for the holder
            // classes further down, the three enum lists offer only this conversion, with no
            // AddLocked, AddObjectList or ToObjectArray.
            var derivedList = new ListSectionClassEnum();

            // foreach uses List<T>'s enumerator, which throws InvalidOperationException if
            // objectList is changed elsewhere while the loop runs.
            foreach (var obj in objectList)
            {
                derivedList.Add((SectionClassEnum)obj);
            }

            return derivedList;
        }
    }

    /// <summary>
    /// ListEn199311BucklingCurveEnum.
    /// Description of the list: En199311BucklingCurveEnum
    /// </summary>
    public class ListEn199311BucklingCurveEnum : List<En199311BucklingCurveEnum>
    {
        /// <summary>
        /// Convert List<object> to ListEn199311BucklingCurveEnum
        /// </summary>
        public static ListEn199311BucklingCurveEnum FromObjectList(List<object> objectList)
        {
            // Same conversion as ListSectionClassEnum.FromObjectList, for
            // En199311BucklingCurveEnum: the order is kept and one rejected cast aborts the whole
            // call.
            var derivedList = new ListEn199311BucklingCurveEnum();

            foreach (var obj in objectList)
            {
                // An element of another type stops the loop here with an exception, so no mixed or
                // partial result reaches the caller.
                derivedList.Add((En199311BucklingCurveEnum)obj);
            }

            return derivedList;
        }
    }

    /// <summary>
    /// ListEn199311LatTorsBucklingCurveEnum.
    /// Description of the list: En199311LatTorsBucklingCurveEnum
    /// </summary>
    public class ListEn199311LatTorsBucklingCurveEnum : List<En199311LatTorsBucklingCurveEnum>
    {
        /// <summary>
        /// Convert List<object> to ListEn199311LatTorsBucklingCurveEnum
        /// </summary>
        public static ListEn199311LatTorsBucklingCurveEnum FromObjectList(List<object> objectList)
        {
            // Same pattern for En199311LatTorsBucklingCurveEnum. Example: an objectList holding
            // two values of that type gives a two-element list in the same order.
            var derivedList = new ListEn199311LatTorsBucklingCurveEnum();

            foreach (var obj in objectList)
            {
                derivedList.Add((En199311LatTorsBucklingCurveEnum)obj);
            }

            return derivedList;
        }
    }


    /// <summary>
    /// En199311BucklingCurve.
    /// Description of the class: 
    /// </summary>
    [System.SerializableAttribute()]
    public class En199311BucklingCurve
    {
        /// <summary>
        /// A new instance holds default(En199311BucklingCurveEnum) here until EnumValue is set.
        /// </summary>
        private En199311BucklingCurveEnum _bucklingCurveEnum;

        /// <summary>
        /// Nothing in this class links this factor to _bucklingCurveEnum, and setting either one
        /// leaves the other unchanged. It starts at 0.0.
        /// </summary>
        private double _manualBucklingCurveFactor;

        /// <summary>
        /// Gets or sets the variable EnumValue.
        /// </summary> 
        public En199311BucklingCurveEnum EnumValue
        {
            get { return this._bucklingCurveEnum; }
            set { this._bucklingCurveEnum = value; }
        }

        /// <summary>
        /// Gets or sets the variable ManualBucklingCurveFactor.
        /// </summary> 
        public double ManualBucklingCurveFactor
        {
            get { return this._manualBucklingCurveFactor; }
            // No range check: negative, zero and NaN factors are stored as given.
            set { this._manualBucklingCurveFactor = value; }
        }

        /// <summary>
        /// Returns the constant false. The result classes further down instead read a private field
        /// that is only ever false, so callers get the same answer from both kinds of class.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        /// <summary>
        /// Returns an empty string for every instance, with no field behind it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return ""; // no meta data reference

        }
    }

    /// <summary>
    /// ListEn199311BucklingCurve.
    /// Description of the list: En199311BucklingCurve
    /// </summary>
    public class ListEn199311BucklingCurve : List<En199311BucklingCurve>
    {
        /// <summary>
        /// One lock object per list instance, so two different lists never block each other.
        /// Because the field is readonly, every AddLocked call on this list locks the same object
        /// for the list's lifetime.
        /// </summary>
        private readonly object _addLock = new object();

        /// <summary>
        /// Appends one entry under _addLock after casting it to En199311BucklingCurve, so
        /// concurrent AddLocked calls on the same list run one at a time. Add, AddObjectList and
        /// reads do not take this lock, so they are not ordered against AddLocked. A null objEntry
        /// passes the reference cast and is stored as null. An object of another type throws
        /// InvalidCastException, and nothing is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast runs inside the lock block. If it throws, the lock statement still
                // releases _addLock as the exception leaves the block.
                Add((En199311BucklingCurve)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEn199311BucklingCurve
        /// </summary>
        public static ListEn199311BucklingCurve FromObjectList(List<object> objectList)
        {
            // Creates a fresh list and fills it in the order of objectList. A failed cast abandons
            // the new list. The caller's objectList is only read, never modified.
            var derivedList = new ListEn199311BucklingCurve();

            foreach (var obj in objectList)
            {
                // This is a reference cast, so each stored element is the same object as in
                // objectList. Later edits to an element's properties are visible through both
                // lists.
                derivedList.Add((En199311BucklingCurve)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Appends to this list rather than creating a new one, so existing entries stay in front.
        /// Example: a list holding [a] that is given [b, c] ends as [a, b, c]. Given [b, 5], b is
        /// appended before the cast of the boxed 5 throws, which leaves [a, b].
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((En199311BucklingCurve)obj);
            }
        }

        /// <summary>
        /// Copies the references into a new object[] of exactly typeList.Count slots and keeps the
        /// index order. The array therefore shares its element objects with the list, but later
        /// adds or removals in the list do not change the array. An empty list gives a zero-length
        /// array, and a null typeList throws at typeList.Count.
        /// </summary>
        public static object[] ToObjectArray(List<En199311BucklingCurve> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            // Example: a list of 3 elements fills objectArray[0], [1] and [2] with the same three
            // references, in the same order.
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        /// <summary>
        /// Passes this list to the static overload, which accepts it because this type derives from
        /// List&lt;En199311BucklingCurve&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// En199311LatTorsBucklingCurve.
    /// Description of the class: 
    /// </summary>
    [System.SerializableAttribute()]
    public class En199311LatTorsBucklingCurve
    {
        /// <summary>
        /// A new instance holds default(En199311LatTorsBucklingCurveEnum) here until EnumValue is
        /// set. Apart from the enum type, the layout matches En199311BucklingCurve.
        /// </summary>
        private En199311LatTorsBucklingCurveEnum _bucklingCurveEnum;

        /// <summary>
        /// Kept separate from _bucklingCurveEnum: the class neither reads nor checks it, and it
        /// starts at 0.0.
        /// </summary>
        private double _manualBucklingCurveFactor;

        /// <summary>
        /// Gets or sets the variable EnumValue.
        /// </summary> 
        public En199311LatTorsBucklingCurveEnum EnumValue
        {
            get { return this._bucklingCurveEnum; }
            set { this._bucklingCurveEnum = value; }
        }

        /// <summary>
        /// Gets or sets the variable ManualBucklingCurveFactor.
        /// </summary> 
        public double ManualBucklingCurveFactor
        {
            get { return this._manualBucklingCurveFactor; }
            set { this._manualBucklingCurveFactor = value; }
        }

        /// <summary>
        /// Constant answers, the same as in En199311BucklingCurve, with no fields behind them.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        public string GetMetaDataReference()
        {
            return ""; // no meta data reference

        }
    }

    /// <summary>
    /// ListEn199311LatTorsBucklingCurve.
    /// Description of the list: En199311LatTorsBucklingCurve
    /// </summary>
    public class ListEn199311LatTorsBucklingCurve : List<En199311LatTorsBucklingCurve>
    {
        /// <summary>
        /// A separate lock for each list instance. It only orders AddLocked calls on this instance.
        /// </summary>
        private readonly object _addLock = new object();
        /// <summary>
        /// Casts and appends under the lock. A value that is not an En199311LatTorsBucklingCurve
        /// throws and leaves the list as it was, because the cast fails before Add runs.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((En199311LatTorsBucklingCurve)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEn199311LatTorsBucklingCurve
        /// </summary>
        public static ListEn199311LatTorsBucklingCurve FromObjectList(List<object> objectList)
        {
            // The result keeps objectList's order and length. An empty input gives an empty list,
            // and a null input throws before any element is added.
            var derivedList = new ListEn199311LatTorsBucklingCurve();

            foreach (var obj in objectList)
            {
                derivedList.Add((En199311LatTorsBucklingCurve)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Appends at the end and is not atomic: elements before a failing cast stay in the list,
        /// and those after it are not added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Runs without _addLock, so it is not serialized against AddLocked calls on other
            // threads.
            foreach (var obj in objectList)
            {
                Add((En199311LatTorsBucklingCurve)obj);
            }
        }

        /// <summary>
        /// The elements are class references and are stored as they are, without boxing or copying.
        /// The array is a snapshot of the list's order at the time of the call.
        /// </summary>
        public static object[] ToObjectArray(List<En199311LatTorsBucklingCurve> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        /// <summary>
        /// Shorthand for calling the static overload on this list.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// One check result for one position of one member under one load case. It bundles identifiers
    /// (PositionIndex, MemberParameter, PhaseAngle, LoadCaseName, MemberName) with three references
    /// to the detailed records. The class only stores what callers assign: several position results
    /// can share one record object if the same object is assigned to each.
    /// </summary>
    [System.SerializableAttribute()]
    public class EN199311PositionResults
    {
        /// <summary>
        /// A new instance starts with 0 in the numeric fields and null in the strings and the three
        /// record references. Nothing in the class fills them in.
        /// </summary>
        private int _PositionIndex;
        private double _MemberParameter;
        private double _PhaseAngle;
        /// <summary>
        /// LoadCaseName and MemberName are plain strings with no check. Null, empty and duplicate
        /// names across instances are all accepted.
        /// </summary>
        private string _LoadCaseName;
        private string _MemberName;
        /// <summary>
        /// Holds a reference: later changes to the assigned EN199311UsageFactors object are visible
        /// through this property.
        /// </summary>
        private EN199311UsageFactors _UsageFactors;
        private EN199311GeomCriteria _GeomCriteria;
        private EN199311IntermediateValues _IntermediateValues;

        /// <summary>
        /// Assigned only in this initializer and private, so IsMetaDataClass returns false for
        /// every instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        public int PositionIndex
        {
            get { return this._PositionIndex; }
            set { this._PositionIndex = value; }
        }

        public double MemberParameter
        {
            get { return this._MemberParameter; }
            set { this._MemberParameter = value; }
        }

        public double PhaseAngle
        {
            get { return this._PhaseAngle; }
            set { this._PhaseAngle = value; }
        }

        public string LoadCaseName
        {
            get { return this._LoadCaseName; }
            set { this._LoadCaseName = value; }
        }

        public string MemberName
        {
            get { return this._MemberName; }
            set { this._MemberName = value; }
        }

        /// <summary>
        /// Returns null on a fresh instance, so readers should check it before dereferencing. The
        /// same holds for GeomCriteria and IntermediateValues.
        /// </summary>
        public EN199311UsageFactors UsageFactors
        {
            get { return this._UsageFactors; }
            set { this._UsageFactors = value; }
        }

        public EN199311GeomCriteria GeomCriteria
        {
            get { return this._GeomCriteria; }
            set { this._GeomCriteria = value; }
        }

        public EN199311IntermediateValues IntermediateValues
        {
            get { return this._IntermediateValues; }
            set { this._IntermediateValues = value; }
        }

        /// <summary>
        /// Only set by this initializer, so GetMetaDataReference returns an empty string for every
        /// instance.
        /// </summary>
        private string _metaDataReference = "";

        /// <summary>
        /// Returns true if this is a Meta Data Class, false otherwise
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the reference to the Meta Data Class
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list of EN199311PositionResults, with the same untyped conversions and locked add as
    /// the buckling-curve lists above.
    /// </summary>
    public class ListEN199311PositionResults : List<EN199311PositionResults>
    {
        /// <summary>
        /// readonly, so the object that every AddLocked call locks on cannot be swapped while the
        /// list exists.
        /// </summary>
        private readonly object _addLock = new object();

        /// <summary>
        /// Lets several threads append to the same list, because each call casts and adds under
        /// _addLock. Reading or enumerating the list while such calls run is not covered by the
        /// lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((EN199311PositionResults)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEN199311PositionResults
        /// </summary>
        public static ListEN199311PositionResults FromObjectList(List<object> objectList)
        {
            // Order-preserving conversion. The first element that is not an
            // EN199311PositionResults throws, and the new list is discarded.
            var derivedList = new ListEN199311PositionResults();

            foreach (var obj in objectList)
            {
                // A stored element is the same EN199311PositionResults object, so its nested
                // UsageFactors, GeomCriteria and IntermediateValues objects are shared as well.
                derivedList.Add((EN199311PositionResults)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Appends in input order. Elements before a failing cast remain in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((EN199311PositionResults)obj);
            }
        }

        /// <summary>
        /// The result is object[], so each element must be cast back to EN199311PositionResults to
        /// read its properties, or wrapped in a new List&lt;object&gt; and passed to
        /// FromObjectList.
        /// </summary>
        public static object[] ToObjectArray(List<EN199311PositionResults> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        /// <summary>
        /// Converts this list through the static overload.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// Two usage figures, ufEuler and ufAxial, with no link between them. Both are 0.0 until set,
    /// and any double is accepted.
    /// </summary>
    [System.SerializableAttribute()]
    public class EN199311UsageFactors
    {
        private double _ufEuler;

        private double _ufAxial;

        /// <summary>
        /// Never changed after this initializer, so IsMetaDataClass reports false.
        /// </summary>
        private bool _isMetaDataClass = false;

        public double ufEuler
        {
            get { return this._ufEuler; }
            set { this._ufEuler = value; }
        }

        public double ufAxial
        {
            get { return this._ufAxial; }
            set { this._ufAxial = value; }
        }

        /// <summary>
        /// Never reassigned, so GetMetaDataReference returns an empty string.
        /// </summary>
        private string _metaDataReference = "";

        /// <summary>
        /// Returns true if this is a Meta Data Class, false otherwise
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the reference to the Meta Data Class
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same conversions and locked add for EN199311UsageFactors.
    /// </summary>
    public class ListEN199311UsageFactors : List<EN199311UsageFactors>
    {
        /// <summary>
        /// Not readonly, unlike the lock in the lists above. It is assigned only here, so every
        /// AddLocked call on one instance still locks the same object.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// A null objEntry passes the reference cast and is stored as null. Any other type throws
        /// before Add.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((EN199311UsageFactors)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEN199311UsageFactors
        /// </summary>
        public static ListEN199311UsageFactors FromObjectList(List<object> objectList)
        {
            // Keeps the input order. An empty objectList returns an empty
            // ListEN199311UsageFactors.
            var derivedList = new ListEN199311UsageFactors();

            foreach (var obj in objectList)
            {
                derivedList.Add((EN199311UsageFactors)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Extends the current contents rather than replacing them. Calling it twice with the same
        /// objectList adds every element twice, because duplicates are not filtered.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((EN199311UsageFactors)obj);
            }
        }

        /// <summary>
        /// The array length equals typeList.Count at the call, and each slot references the list's
        /// element at the same index.
        /// </summary>
        public static object[] ToObjectArray(List<EN199311UsageFactors> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// Stores three numbers: ActualValue, LowerBound and UpperBound. Nothing here checks that
    /// LowerBound is at most UpperBound or that ActualValue lies between them, so any comparison is
    /// left to the reader. Example: ActualValue 12, LowerBound 0 and UpperBound 10 are stored as
    /// given.
    /// </summary>
    [System.SerializableAttribute()]
    public class EN199311GeomCriteria
    {
        private double _actualValue;

        private double _lowerBound;

        private double _upperBound;

        /// <summary>
        /// Only assigned here, so IsMetaDataClass always reports false for this class.
        /// </summary>
        private bool _isMetaDataClass = false;

        public double ActualValue
        {
            get { return this._actualValue; }
            set { this._actualValue = value; }
        }

        public double LowerBound
        {
            get { return this._lowerBound; }
            set { this._lowerBound = value; }
        }

        public double UpperBound
        {
            get { return this._upperBound; }
            set { this._upperBound = value; }
        }

        /// <summary>
        /// Never reassigned, so GetMetaDataReference returns an empty string.
        /// </summary>
        private string _metaDataReference = "";

        /// <summary>
        /// Returns true if this is a Meta Data Class, false otherwise
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the reference to the Meta Data Class
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list for EN199311GeomCriteria with the same conversion helpers.
    /// </summary>
    public class ListEN199311GeomCriteria : List<EN199311GeomCriteria>
    {
        /// <summary>
        /// Per-instance lock that is assigned once here. It serializes only AddLocked calls.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Casts then adds under the lock. An entry of another type throws InvalidCastException and
        /// leaves the list unchanged.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((EN199311GeomCriteria)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEN199311GeomCriteria
        /// </summary>
        public static ListEN199311GeomCriteria FromObjectList(List<object> objectList)
        {
            // Returns a new list in input order. A null objectList throws at the foreach.
            var derivedList = new ListEN199311GeomCriteria();

            foreach (var obj in objectList)
            {
                derivedList.Add((EN199311GeomCriteria)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Not guarded by _addLock. A failing cast leaves the elements already appended in place.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((EN199311GeomCriteria)obj);
            }
        }

        /// <summary>
        /// Copies references only. Changing an element's bounds later shows through both the array
        /// and the list.
        /// </summary>
        public static object[] ToObjectArray(List<EN199311GeomCriteria> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// A flat record of the figures behind one position's check, grouped by the comments below. It
    /// only stores values: it computes none and enforces no relation between them, so NcRd and
    /// NbRd, for example, are independent fields. Every double starts at 0.0 and every int at 0, so
    /// an unset value cannot be told apart from a real zero.
    /// </summary>
    [System.SerializableAttribute()]
    public class EN199311IntermediateValues
    {
        // position
        private double _relPos;

        // Material Properties
        private double _fy;
        private double _E;
        private double _gammaM0;
        private double _gammaM1;

        // Section Capacities
        private double _NEd;
        private double _MyEd;
        private double _MzEd;
        private double _MyMax;
        private double _MzMax;
        private double _TEd;
        private double _VyEd;
        private double _VzEd;

        // Euler Buckling Check
        private double _KLy;
        private double _KLz;
        private double _L;
        private double _Ncry;
        private double _Ncrz;

        // Tension Capacity
        private double _NtRd;

        // Section Classification
        private int _classF;
        /// <summary>
        /// classF, classFB, classW and classWBend are ints rather than SectionClassEnum, so any int
        /// is accepted without a range check.
        /// </summary>
        private int _classFB;
        private int _classW;
        private int _classWBend;

        // Compression Check
        private double _NcRd;
        private double _MycRd;
        private double _MzcRd;
        private double _alphay;
        private double _alphaz;
        private double _chiy;
        private double _chiz;

        // Net Sscetion Capacity Check
        private double _Aeff;
        private double _NbRd;

        // Torsional III order Theory Check
        private double _NcrTF;

        // LTB Capacity Check
        private double _C1;
        private double _Mcr;
        private double _alphLT;
        private double _chiLT;
        private double _MbRd;

        // Effects of Axial Compression
        private double _Cmy;
        private double _Cmz;
        private double _CmLT;

        // Unsourced Material
        // Type Of Member Check
        private double _kyy;
        private double _kyz;
        private double _kzz;

        // Warping Torsion
        private double _TorsionConst;
        private double _WarpConst;
        private double _WarpNorStress;
        private double _WarpShrStress;

        /// <summary>
        /// Private and only set here, so IsMetaDataClass returns false for every instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        /// <summary>
        /// No range check: any double, including negative values and NaN, is stored as given. The
        /// same holds for every double property below.
        /// </summary>
        public double relPos
        {
            get { return this._relPos; }
            set { this._relPos = value; }
        }

        public double fy
        {
            get { return this._fy; }
            set { this._fy = value; }
        }


        public double E
        {
            get { return this._E; }
            set { this._E = value; }
        }

        public double gammaM0
        {
            get { return this._gammaM0; }
            set { this._gammaM0 = value; }
        }

        public double gammaM1
        {
            get { return this._gammaM1; }
            set { this._gammaM1 = value; }
        }

        public double NEd
        {
            get { return this._NEd; }
            set { this._NEd = value; }
        }

        public double MyEd
        {
            get { return this._MyEd; }
            set { this._MyEd = value; }
        }

        public double MzEd
        {
            get { return this._MzEd; }
            set { this._MzEd = value; }
        }

        public double MyMax
        {
            get { return this._MyMax; }
            set { this._MyMax = value; }
        }

        public double MzMax
        {
            get { return this._MzMax; }
            set { this._MzMax = value; }
        }

        public double TEd
        {
            get { return this._TEd; }
            set { this._TEd = value; }
        }


        public double VyEd
        {
            get { return this._VyEd; }
            set { this._VyEd = value; }
        }

        public double VzEd
        {
            get { return this._VzEd; }
            set { this._VzEd = value; }
        }


        public double KLy
        {
            get { return this._KLy; }
            set { this._KLy = value; }
        }

        public double KLz
        {
            get { return this._KLz; }
            set { this._KLz = value; }
        }

        public double L
        {
            get { return this._L; }
            set { this._L = value; }
        }

        public double Ncry
        {
            get { return this._Ncry; }
            set { this._Ncry = value; }
        }

        public double Ncrz
        {
            get { return this._Ncrz; }
            set { this._Ncrz = value; }
        }

        public double NtRd
        {
            get { return this._NtRd; }
            set { this._NtRd = value; }
        }


        /// <summary>
        /// Plain int with no link to the other three class fields. Each one is set on its own.
        /// </summary>
        public int classF
        {
            get { return this._classF; }
            set { this._classF = value; }
        }

        public int classFB
        {
            get { return this._classFB; }
            set { this._classFB = value; }
        }

        public int classW
        {
            get { return this._classW; }
            set { this._classW = value; }
        }

        public int classWBend
        {
            get { return this._classWBend; }
            set { this._classWBend = value; }
        }


        public double NcRd
        {
            get { return this._NcRd; }
            set { this._NcRd = value; }
        }

        public double MycRd
        {
            get { return this._MycRd; }
            set { this._MycRd = value; }
        }

        public double MzcRd
        {
            get { return this._MzcRd; }
            set { this._MzcRd = value; }
        }

        public double alphay
        {
            get { return this._alphay; }
            set { this._alphay = value; }
        }

        public double alphaz
        {
            get { return this._alphaz; }
            set { this._alphaz = value; }
        }

        public double chiy
        {
            get { return this._chiy; }
            set { this._chiy = value; }
        }

        public double chiz
        {
            get { return this._chiz; }
            set { this._chiz = value; }
        }


        public double Aeff
        {
            get { return this._Aeff; }
            set { this._Aeff = value; }
        }

        public double NbRd
        {
            get { return this._NbRd; }
            set { this._NbRd = value; }
        }


        public double NcrTF
        {
            get { return this._NcrTF; }
            set { this._NcrTF = value; }
        }


        public double C1
        {
            get { return this._C1; }
            set { this._C1 = value; }
        }

        public double Mcr
        {
            get { return this._Mcr; }
            set { this._Mcr = value; }
        }

        public double alphLT
        {
            get { return this._alphLT; }
            set { this._alphLT = value; }
        }

        public double chiLT
        {
            get { return this._chiLT; }
            set { this._chiLT = value; }
        }

        public double MbRd
        {
            get { return this._MbRd; }
            set { this._MbRd = value; }
        }


        public double Cmy
        {
            get { return this._Cmy; }
            set { this._Cmy = value; }
        }

        public double Cmz
        {
            get { return this._Cmz; }
            set { this._Cmz = value; }
        }

        public double CmLT
        {
            get { return this._CmLT; }
            set { this._CmLT = value; }
        }


        public double kyy
        {
            get { return this._kyy; }
            set { this._kyy = value; }
        }

        public double kyz
        {
            get { return this._kyz; }
            set { this._kyz = value; }
        }

        public double kzz
        {
            get { return this._kzz; }
            set { this._kzz = value; }
        }


        public double TorsionConst
        {
            get { return this._TorsionConst; }
            set { this._TorsionConst = value; }
        }

        public double WarpConst
        {
            get { return this._WarpConst; }
            set { this._WarpConst = value; }
        }

        public double WarpNorStress
        {
            get { return this._WarpNorStress; }
            set { this._WarpNorStress = value; }
        }

        public double WarpShrStress
        {
            get { return this._WarpShrStress; }
            set { this._WarpShrStress = value; }
        }


        /// <summary>
        /// Initialized once and never reassigned, so GetMetaDataReference yields an empty string.
        /// </summary>
        private string _metaDataReference = "";

        /// <summary>
        /// Returns true if this is a Meta Data Class, false otherwise
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the reference to the Meta Data Class
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list for EN199311IntermediateValues with the same conversion helpers.
    /// </summary>
    public class ListEN199311IntermediateValues : List<EN199311IntermediateValues>
    {
        private object _addLock = new object();

        /// <summary>
        /// Serializes only AddLocked calls on this list through its private lock. A null entry is
        /// stored as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((EN199311IntermediateValues)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEN199311IntermediateValues
        /// </summary>
        public static ListEN199311IntermediateValues FromObjectList(List<object> objectList)
        {
            // Builds a new list in input order. A cast failure abandons the whole result.
            var derivedList = new ListEN199311IntermediateValues();

            foreach (var obj in objectList)
            {
                derivedList.Add((EN199311IntermediateValues)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Appends to the existing contents. Elements before a failing cast stay.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((EN199311IntermediateValues)obj);
            }
        }

        /// <summary>
        /// Each slot holds the same EN199311IntermediateValues object as the list, not a copy, so
        /// edits through either one are shared.
        /// </summary>
        public static object[] ToObjectArray(List<EN199311IntermediateValues> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
    /// <summary>
    /// En199311MemberOptions.
    /// Description of the class: 
    /// </summary>
    [System.SerializableAttribute()]
    public class En199311MemberOptions
    {
        /// <summary>
        /// Options for one member's check. The bool fields named ...isSpecified / ...IsSpecified
        /// are separate from the numeric fields: no setter here changes any other field, so a flag
        /// and any value it may refer to can disagree.
        /// </summary>
        private bool _ExcludeFormula62;

        /// <summary>
        /// Any int is accepted. This class defines no set of valid codes for
        /// InteractionFactorMethod2, WarpingEffect or BendingMomentChoice.
        /// </summary>
        private int _InteractionFactorMethod2;

        private int _WarpingEffect;

        private int _BendingMomentChoice;

        /// <summary>
        /// An effective-length factor and a buckling length are both stored for each axis. The
        /// class does not derive one from the other, so which one applies is up to the reader.
        /// </summary>
        private double _EffectiveLengthFactorY;

        private double _EffectiveLengthFactorZ;

        private double _BucklingLengthY;

        private double _BucklingLengthZ;

        /// <summary>
        /// StiffenerSpacing, LbTop and LbBot are unchecked doubles that start at 0.0.
        /// </summary>
        private double _StiffenerSpacing;

        private double _LbTop;

        private double _LbBot;

        /// <summary>
        /// A new instance holds default(SectionClassEnum) here until SectionClassification is set.
        /// </summary>
        private SectionClassEnum _SectionClassification;

        private bool _MomentFactorYisSpecified;

        private bool _MomentFactorZisSpecified;

        /// <summary>
        /// Despite the name, any double is accepted, not only 0 or 1.
        /// </summary>
        private double _Cmy0or1;

        private double _Cmz0or1;

        private bool _LtbFactorC1isSpecified;

        private double _C1;

        private bool _ltbFactorkcIsSpecified;

        private double _kc;

        /// <summary>
        /// A string rather than an enum, so it starts null, is compared by text and is not limited
        /// to a fixed set of options.
        /// </summary>
        private string _ltbCurveOptionOption;

        private double _ltbCurveOptionBeta;

        /// <summary>
        /// Starts at 0.0 like LtbCurveOptionBeta. The string option above does not change either of
        /// them.
        /// </summary>
        private double _ltbCurveOptionLambdaBarLt0;

        /// <summary>
        /// Gets or sets the variable ExcludeFormula62.
        /// </summary> 
        public bool ExcludeFormula62
        {
            get { return this._ExcludeFormula62; }
            set { this._ExcludeFormula62 = value; }
        }

        /// <summary>
        /// Gets or sets the variable InteractionFactorMethod2.
        /// </summary> 
        public int InteractionFactorMethod2
        {
            get { return this._InteractionFactorMethod2; }
            set { this._InteractionFactorMethod2 = value; }
        }

        /// <summary>
        /// Gets or sets the variable WarpingEffect.
        /// </summary> 
        public int WarpingEffect
        {
            get { return this._WarpingEffect; }
            set { this._WarpingEffect = value; }
        }

        /// <summary>
        /// Gets or sets the variable BendingMomentChoice.
        /// </summary> 
        public int BendingMomentChoice
        {
            get { return this._BendingMomentChoice; }
            set { this._BendingMomentChoice = value; }
        }

        /// <summary>
        /// Gets or sets the variable EffectiveLengthFactorY.
        /// </summary> 
        public double EffectiveLengthFactorY
        {
            get { return this._EffectiveLengthFactorY; }
            set { this._EffectiveLengthFactorY = value; }
        }

        /// <summary>
        /// Gets or sets the variable EffectiveLengthFactorZ.
        /// </summary> 
        public double EffectiveLengthFactorZ
        {
            get { return this._EffectiveLengthFactorZ; }
            set { this._EffectiveLengthFactorZ = value; }
        }

        /// <summary>
        /// Gets or sets the variable BucklingLengthY.
        /// </summary> 
        public double BucklingLengthY
        {
            get { return this._BucklingLengthY; }
            set { this._BucklingLengthY = value; }
        }

        /// <summary>
        /// Gets or sets the variable BucklingLengthZ.
        /// </summary> 
        public double BucklingLengthZ
        {
            get { return this._BucklingLengthZ; }
            set { this._BucklingLengthZ = value; }
        }

        /// <summary>
        /// Gets or sets the variable StiffenerSpacing.
        /// </summary> 
        public double StiffenerSpacing
        {
            get { return this._StiffenerSpacing; }
            set { this._StiffenerSpacing = value; }
        }

        /// <summary>
        /// Gets or sets the variable LbTop.
        /// </summary> 
        public double LbTop
        {
            get { return this._LbTop; }
            set { this._LbTop = value; }
        }

        /// <summary>
        /// Gets or sets the variable LbBot.
        /// </summary> 
        public double LbBot
        {
            get { return this._LbBot; }
            set { this._LbBot = value; }
        }

        /// <summary>
        /// Gets or sets the variable SectionClassification.
        /// </summary> 
        public SectionClassEnum SectionClassification
        {
            get { return this._SectionClassification; }
            set { this._SectionClassification = value; }
        }

        /// <summary>
        /// Gets or sets the variable MomentFactorYisSpecified.
        /// </summary> 
        public bool MomentFactorYisSpecified
        {
            get { return this._MomentFactorYisSpecified; }
            set { this._MomentFactorYisSpecified = value; }
        }

        /// <summary>
        /// Gets or sets the variable MomentFactorZisSpecified.
        /// </summary> 
        public bool MomentFactorZisSpecified
        {
            get { return this._MomentFactorZisSpecified; }
            set { this._MomentFactorZisSpecified = value; }
        }

        /// <summary>
        /// Gets or sets the variable Cmy0or1.
        /// </summary> 
        public double Cmy0or1
        {
            get { return this._Cmy0or1; }
            set { this._Cmy0or1 = value; }
        }

        /// <summary>
        /// Gets or sets the variable Cmz0or1.
        /// </summary> 
        public double Cmz0or1
        {
            get { return this._Cmz0or1; }
            set { this._Cmz0or1 = value; }
        }

        /// <summary>
        /// Gets or sets the variable LtbFactorC1isSpecified.
        /// </summary> 
        public bool LtbFactorC1isSpecified
        {
            get { return this._LtbFactorC1isSpecified; }
            set { this._LtbFactorC1isSpecified = value; }
        }

        /// <summary>
        /// Gets or sets the variable C1.
        /// </summary> 
        public double C1
        {
            get { return this._C1; }
            set { this._C1 = value; }
        }

        /// <summary>
        /// Gets or sets the variable LtbFactorkcIsSpecified.
        /// </summary> 
        public bool LtbFactorkcIsSpecified
        {
            get { return this._ltbFactorkcIsSpecified; }
            set { this._ltbFactorkcIsSpecified = value; }
        }

        /// <summary>
        /// Gets or sets the variable kc.
        /// </summary> 
        public double kc
        {
            get { return this._kc; }
            set { this._kc = value; }
        }

        /// <summary>
        /// Gets or sets the variable LtbCurveOptionOption.
        /// </summary> 
        public string LtbCurveOptionOption
        {
            get { return this._ltbCurveOptionOption; }
            set { this._ltbCurveOptionOption = value; }
        }

        /// <summary>
        /// Gets or sets the variable LtbCurveOptionBeta.
        /// </summary> 
        public double LtbCurveOptionBeta
        {
            get { return this._ltbCurveOptionBeta; }
            set { this._ltbCurveOptionBeta = value; }
        }

        /// <summary>
        /// Gets or sets the variable LtbCurveOptionLambdaBarLt0.
        /// </summary> 
        public double LtbCurveOptionLambdaBarLt0
        {
            get { return this._ltbCurveOptionLambdaBarLt0; }
            set { this._ltbCurveOptionLambdaBarLt0 = value; }
        }

        /// <summary>
        /// Constant answers with no fields behind them, as in the other option classes.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        public string GetMetaDataReference()
        {
            return ""; // no meta data reference

        }
    }

    /// <summary>
    /// ListEN199311MemberOptions.
    /// Description of the list: EN199311MemberOptions
    /// </summary>
    public class ListEN199311MemberOptions : List<En199311MemberOptions>
    {
        /// <summary>
        /// Lock for AddLocked, created once per list instance.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Casts to En199311MemberOptions inside the lock. The list type is named
        /// ListEN199311MemberOptions, but its element type is En199311MemberOptions.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((En199311MemberOptions)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEN199311MemberOptions
        /// </summary>
        public static ListEN199311MemberOptions FromObjectList(List<object> objectList)
        {
            // Order-preserving conversion that returns a new list. The caller's objectList is not
            // changed.
            var derivedList = new ListEN199311MemberOptions();

            foreach (var obj in objectList)
            {
                derivedList.Add((En199311MemberOptions)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Appends without the lock. An element of another type stops the loop and leaves the
        /// earlier ones added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((En199311MemberOptions)obj);
            }
        }

        /// <summary>
        /// The array has typeList.Count slots filled by index, and empty input gives an empty
        /// array.
        /// </summary>
        public static object[] ToObjectArray(List<En199311MemberOptions> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// EN199311GlobalOptions.
    /// Description of the class: 
    /// </summary>
    [System.SerializableAttribute()]
    public class EN199311GlobalOptions
    {
        /// <summary>
        /// NationalAnnex is a plain int, so any value is accepted and none is checked here.
        /// </summary>
        private int _NationalAnnex;

        private bool _Method1;

        /// <summary>
        /// GammaM0/GammaM1 here and gammaM0/gammaM1 in EN199311IntermediateValues are separate
        /// fields. Nothing in these classes copies one into the other.
        /// </summary>
        private double _GammaM0;

        private double _GammaM1;

        /// <summary>
        /// A plain flag that starts false. No other field here depends on it.
        /// </summary>
        private bool _BucklingForSegmentedMembers;

        /// <summary>
        /// Gets or sets the variable NationalAnnex.
        /// </summary> 
        public int NationalAnnex
        {
            get { return this._NationalAnnex; }
            set { this._NationalAnnex = value; }
        }

        /// <summary>
        /// Gets or sets the variable Method1.
        /// </summary> 
        public bool Method1
        {
            get { return this._Method1; }
            set { this._Method1 = value; }
        }

        /// <summary>
        /// Gets or sets the variable GammaM0.
        /// </summary> 
        public double GammaM0
        {
            get { return this._GammaM0; }
            set { this._GammaM0 = value; }
        }

        /// <summary>
        /// Gets or sets the variable GammaM1.
        /// </summary> 
        public double GammaM1
        {
            get { return this._GammaM1; }
            set { this._GammaM1 = value; }
        }

        /// <summary>
        /// Gets or sets the variable BucklingForSegmentedMembers.
        /// </summary> 
        public bool BucklingForSegmentedMembers
        {
            get { return this._BucklingForSegmentedMembers; }
            set { this._BucklingForSegmentedMembers = value; }
        }

        /// <summary>
        /// Constant answers, the same for every instance.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        public string GetMetaDataReference()
        {
            return ""; // no meta data reference

        }
    }

    /// <summary>
    /// ListEN199311GlobalOptions.
    /// Description of the list: EN199311GlobalOptions
    /// </summary>
    public class ListEN199311GlobalOptions : List<EN199311GlobalOptions>
    {
        /// <summary>
        /// Lock that orders AddLocked calls on this list only.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Casts and appends under the lock. A null entry is stored as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((EN199311GlobalOptions)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEN199311GlobalOptions
        /// </summary>
        public static ListEN199311GlobalOptions FromObjectList(List<object> objectList)
        {
            // Builds a new list in input order. One failing cast aborts the call.
            var derivedList = new ListEN199311GlobalOptions();

            foreach (var obj in objectList)
            {
                derivedList.Add((EN199311GlobalOptions)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Appends after the existing entries and does not take _addLock.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((EN199311GlobalOptions)obj);
            }
        }

        /// <summary>
        /// Snapshot of references in list order, with the length fixed at the call.
        /// </summary>
        public static object[] ToObjectArray(List<EN199311GlobalOptions> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// EN199311MemberResult.
    /// Description of the class: 
    /// </summary>
    [System.SerializableAttribute()]
    public class EN199311MemberResult
    {
        /// <summary>
        /// Typed as object, so it accepts any value, for example a ListEN199311PositionResults or a
        /// List&lt;object&gt;. Readers must check and cast the actual type themselves.
        /// </summary>
        private object _PositionResults;

        /// <summary>
        /// Gets or sets the variable PositionResults.
        /// </summary> 
        public object PositionResults
        {
            get { return this._PositionResults; }
            set { this._PositionResults = value; }
        }

        /// <summary>
        /// Returns false for every instance.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        public string GetMetaDataReference()
        {
            return ""; // no meta data reference

        }
    }

    /// <summary>
    /// ListEN199311MemberResult.
    /// Description of the list: EN199311MemberResult
    /// </summary>
    public class ListEN199311MemberResult : List<EN199311MemberResult>
    {
        /// <summary>
        /// Per-instance lock, assigned once here.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Serializes AddLocked calls only. A value of another type throws before Add runs.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((EN199311MemberResult)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListEN199311MemberResult
        /// </summary>
        public static ListEN199311MemberResult FromObjectList(List<object> objectList)
        {
            // Keeps the input order and returns a new list. A null objectList throws at the
            // foreach.
            var derivedList = new ListEN199311MemberResult();

            foreach (var obj in objectList)
            {
                derivedList.Add((EN199311MemberResult)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Appends in input order. Entries before a failing cast remain.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((EN199311MemberResult)obj);
            }
        }

        /// <summary>
        /// The result references the same EN199311MemberResult objects, so their PositionResults
        /// values are shared too.
        /// </summary>
        public static object[] ToObjectArray(List<EN199311MemberResult> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// IdealizedMembers.
    /// Description of the class: 
    /// </summary>
    [System.SerializableAttribute()]
    public class IdealizedMembers
    {
        /// <summary>
        /// Length is an unchecked double. Nothing here compares it with the segments or requires it
        /// to be positive.
        /// </summary>
        private double _Length;

        /// <summary>
        /// No constructor fills this field, so it keeps its default value until Segments is set.
        /// </summary>
        private ListIdealizedMemberSegments _Segments;

        /// <summary>
        /// LoadCaseName and MemberName are plain strings that start null. Duplicates across
        /// instances are allowed.
        /// </summary>
        private string _LoadCaseName;

        private string _MemberName;

        /// <summary>
        /// Gets or sets the variable Length.
        /// </summary> 
        public double Length
        {
            get { return this._Length; }
            set { this._Length = value; }
        }

        /// <summary>
        /// Gets or sets the variable Segments.
        /// </summary> 
        public ListIdealizedMemberSegments Segments
        {
            get { return this._Segments; }
            set { this._Segments = value; }
        }

        /// <summary>
        /// Gets or sets the variable LoadCaseName.
        /// </summary> 
        public string LoadCaseName
        {
            get { return this._LoadCaseName; }
            set { this._LoadCaseName = value; }
        }

        /// <summary>
        /// Gets or sets the variable MemberName.
        /// </summary> 
        public string MemberName
        {
            get { return this._MemberName; }
            set { this._MemberName = value; }
        }

        /// <summary>
        /// Constant false, the same for every IdealizedMembers.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        public string GetMetaDataReference()
        {
            return ""; // no meta data reference

        }
    }

    /// <summary>
    /// ListIdealizedMembers.
    /// Description of the list: IdealizedMembers
    /// </summary>
    public class ListIdealizedMembers : List<IdealizedMembers>
    {
        /// <summary>
        /// Lock for AddLocked on this list instance.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Casts to IdealizedMembers and adds under the lock. Other writers do not take this lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((IdealizedMembers)objEntry);
            }
        }

        /// <summary>
        /// Convert List<object> to ListIdealizedMembers
        /// </summary>
        public static ListIdealizedMembers FromObjectList(List<object> objectList)
        {
            // New list in input order. A cast failure discards it.
            var derivedList = new ListIdealizedMembers();

            foreach (var obj in objectList)
            {
                derivedList.Add((IdealizedMembers)obj);
            }

            return derivedList;
        }

        /// <summary>
        /// Appends without the lock. Elements already added before a failing cast stay.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((IdealizedMembers)obj);
            }
        }

        /// <summary>
        /// Copies references into an array of typeList.Count slots. An empty list gives an empty
        /// array.
        /// </summary>
        public static object[] ToObjectArray(List<IdealizedMembers> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        /// <summary>
        /// Converts this list through the static overload.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// IdealizedMemberSegments.
    /// Description of the class: 
    /// </summary>
    [System.SerializableAttribute()]
    public class IdealizedMemberSegments
    {
        /// <summary>
        /// Material and Section are typed as object, so any value fits and readers must cast. Both
        /// start null on a new instance.
        /// </summary>
        private object _Material;

        private object _Section;

        /// <summary>
        /// Gets or sets the variable Material.
        /// </summary> 
        public object Material
        {
            get { return this._Material; }
            set { this._Material = value; }
        }

        /// <summary>
        /// Gets or sets the variable Section.
        /// </summary> 
        public object Section
        {
            get { return this._Section; }
            set { this._Section = value; }
        }

        /// <summary>
        /// Returns false for every segment.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        /// <summary>
        /// Returns an empty string for every segment, with no field behind it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return ""; // no meta data reference
        }
    }
}
