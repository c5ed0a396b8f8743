/*
 * Defines serializable data holders for CSRH rule interfaces, each paired with a List subclass
 * that converts between typed lists and untyped object lists or arrays. The element classes only
 * store values: every public property reads or writes its private field with no validation or
 * calculation, so values come out exactly as callers set them. Each holder also has an
 * IsMetaDataClass flag and a metadata reference string that no shown member assigns, so a new
 * instance reports false and the initial string. The list classes build a new typed list by
 * casting each object (FromObjectList), append casts to an existing list (AddObjectList), add
 * under a per-instance lock (AddLocked), and copy entries back out into an object array in the
 * same order (ToObjectArray).
 */
using System;
using System.Collections.Generic;

#region "MultiStepElementInterface"

namespace GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH
{
    /// <summary>
    /// Holds one element's geometry, plate and stiffener values, and per-element results such as
    /// z_i, Chi_i, Epsilon_i and Sigma_i as plain settable values. Because of [Serializable],
    /// binary serialization writes every private field here, including the metadata flag and
    /// reference. Setters accept any double, including NaN and negatives, so units and sign
    /// conventions rest entirely with whoever fills the object.
    /// </summary>
    [Serializable]
    public class MultiStepElementInterface
    {
        private double _XPos;
        private string _PanelName;
        private double _yStartPoint;
        private double _zStartPoint;
        private double _yEndPoint;
        private double _zEndPoint;
        private CSRHMultiStepElementType _ElementType;
        private double _ElementWidth;
        private double _Spacing;
        private double _Span;
        private double _NetPlateThickness;
        private double _R_eHp;
        private double _AreaPlate;
        /// <summary>
        /// The global:: qualifier makes MEnumStiffenerGroup resolve from the global namespace, so a
        /// type with the same name inside an enclosing namespace is never picked up instead.
        /// </summary>
        private global::MEnumStiffenerGroup _StiffenerGroup;
        private double _hw_net50;
        private double _tw_net50;
        private double _bf_net50;
        private double _tf_net50;
        private double _AreaStiffener;
        private double _R_eHs;
        private double _l_pE;
        private double _l_sE;
        private double _I_E;
        private double _AreaFactor;
        private double _Area;
        private double _AreaTotalMu;
        private double _z_i;
        /// <summary>
        /// Stored as a free string rather than an enum, so any text, including null, is accepted
        /// and nothing here checks its value.
        /// </summary>
        private string _HogOrSag;
        private double _Chi_i;
        private double _z_NA;
        private double _Epsilon_i;
        private double _Sigma_i;




        /// <summary>
        /// No shown member writes this field, so it keeps its default of false unless it is set
        /// through serialization or reflection.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// This is the only string field given a value at construction; the other string fields
        /// start as null until a setter runs.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        public string PanelName
        {
            get { return _PanelName; }
            set { _PanelName = value; }
        }
        public double yStartPoint
        {
            get { return _yStartPoint; }
            set { _yStartPoint = value; }
        }
        public double zStartPoint
        {
            get { return _zStartPoint; }
            set { _zStartPoint = value; }
        }
        public double yEndPoint
        {
            get { return _yEndPoint; }
            set { _yEndPoint = value; }
        }
        public double zEndPoint
        {
            get { return _zEndPoint; }
            set { _zEndPoint = value; }
        }
        public CSRHMultiStepElementType ElementType
        {
            get { return _ElementType; }
            set { _ElementType = value; }
        }
        public double ElementWidth
        {
            get { return _ElementWidth; }
            set { _ElementWidth = value; }
        }
        public double Spacing
        {
            get { return _Spacing; }
            set { _Spacing = value; }
        }
        public double Span
        {
            get { return _Span; }
            set { _Span = value; }
        }
        public double NetPlateThickness
        {
            get { return _NetPlateThickness; }
            set { _NetPlateThickness = value; }
        }
        public double R_eHp
        {
            get { return _R_eHp; }
            set { _R_eHp = value; }
        }
        public double AreaPlate
        {
            get { return _AreaPlate; }
            set { _AreaPlate = value; }
        }
        public global::MEnumStiffenerGroup StiffenerGroup
        {
            get { return _StiffenerGroup; }
            set { _StiffenerGroup = value; }
        }
        public double hw_net50
        {
            get { return _hw_net50; }
            set { _hw_net50 = value; }
        }
        public double tw_net50
        {
            get { return _tw_net50; }
            set { _tw_net50 = value; }
        }
        public double bf_net50
        {
            get { return _bf_net50; }
            set { _bf_net50 = value; }
        }
        public double tf_net50
        {
            get { return _tf_net50; }
            set { _tf_net50 = value; }
        }
        public double AreaStiffener
        {
            get { return _AreaStiffener; }
            set { _AreaStiffener = value; }
        }
        public double R_eHs
        {
            get { return _R_eHs; }
            set { _R_eHs = value; }
        }
        public double l_pE
        {
            get { return _l_pE; }
            set { _l_pE = value; }
        }
        public double l_sE
        {
            get { return _l_sE; }
            set { _l_sE = value; }
        }
        public double I_E
        {
            get { return _I_E; }
            set { _I_E = value; }
        }
        public double AreaFactor
        {
            get { return _AreaFactor; }
            set { _AreaFactor = value; }
        }
        public double Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        public double AreaTotalMu
        {
            get { return _AreaTotalMu; }
            set { _AreaTotalMu = value; }
        }
        public double z_i
        {
            get { return _z_i; }
            set { _z_i = value; }
        }
        public string HogOrSag
        {
            get { return _HogOrSag; }
            set { _HogOrSag = value; }
        }
        public double Chi_i
        {
            get { return _Chi_i; }
            set { _Chi_i = value; }
        }
        public double z_NA
        {
            get { return _z_NA; }
            set { _z_NA = value; }
        }
        public double Epsilon_i
        {
            get { return _Epsilon_i; }
            set { _Epsilon_i = value; }
        }
        public double Sigma_i
        {
            get { return _Sigma_i; }
            set { _Sigma_i = value; }
        }
    }

    /// <summary>
    /// Keeps every List&lt;T&gt; member. AddLocked is the only method here that synchronizes; the
    /// other helpers only cast or copy.
    /// </summary>
    public class ListMultiStepElementInterface : List<MultiStepElementInterface>
    {
        /// <summary>
        /// Each list instance has its own lock object. Only AddLocked takes it, so plain Add,
        /// AddObjectList, enumeration and indexing get no mutual exclusion from it, even when they
        /// run alongside AddLocked calls.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// The entry is cast before it is added, so an object of another type throws
        /// InvalidCastException. The lock statement releases the lock when that happens. A null
        /// entry passes the cast and is stored as a null element.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock) { this.Add((MultiStepElementInterface)objEntry); }
        }
        /// <summary>
        /// Produces a new list rather than filling this one. One item of the wrong type throws
        /// partway through, and the partly built list is simply dropped. A null objectList throws
        /// at the foreach. For example, three objects give a three-entry list holding the same
        /// references in the same order.
        /// </summary>
        public static ListMultiStepElementInterface FromObjectList(List<object> objectList)
        {
            ListMultiStepElementInterface nList = new ListMultiStepElementInterface();
            foreach (var item in objectList)
                nList.Add((MultiStepElementInterface)item);
            return nList;
        }
        /// <summary>
        /// Appends to this list in place. Unlike FromObjectList, a failing cast leaves the earlier
        /// items already added. For example, a list with 2 entries given [a, b, wrongType] ends
        /// with 4 entries and then throws.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
                Add((MultiStepElementInterface)item);
        }
        /// <summary>
        /// Accepts any List&lt;MultiStepElementInterface&gt;, not only this subclass. The array
        /// length is fixed at the count when the method is called; an empty list yields an empty
        /// array. Elements are copied as references, so changing an object through the array also
        /// changes the list's item.
        /// </summary>
        public static object[] ToObjectArray(List<MultiStepElementInterface> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object nItem = typeList[i];
                objList[i] = nItem;
            }
            return objList;
        }
        /// <summary>
        /// Passes this list to the static overload; the result has one slot per current entry.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this); ;
        }
    }
}
#endregion
#region "HgDamageInput"

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent
{
    /// <summary>
    /// Describes one damaged stretch at longitudinal position XPos, tied to a panel ID, with start
    /// and end points and start and end curve distances. DamageFactor is an int while the other
    /// numeric fields are double, so setting it from a double needs an explicit cast, and that cast
    /// truncates toward zero (2.9 becomes 2).
    /// </summary>
    [Serializable]
    public class HgDamageInterface
    {
        private double _XPos;
        private string _PanelScriptID;
        private double _yStart;
        private double _zStart;
        private double _yEnd;
        private double _zEnd;
        private double _CurveDistanceStart;
        private double _CurveDistanceEnd;
        private int _DamageFactor;




        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        private string _metaDataReference = "";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        public double yStart
        {
            get { return _yStart; }
            set { _yStart = value; }
        }
        public double zStart
        {
            get { return _zStart; }
            set { _zStart = value; }
        }
        public double yEnd
        {
            get { return _yEnd; }
            set { _yEnd = value; }
        }
        public double zEnd
        {
            get { return _zEnd; }
            set { _zEnd = value; }
        }
        public double CurveDistanceStart
        {
            get { return _CurveDistanceStart; }
            set { _CurveDistanceStart = value; }
        }
        public double CurveDistanceEnd
        {
            get { return _CurveDistanceEnd; }
            set { _CurveDistanceEnd = value; }
        }
        public int DamageFactor
        {
            get { return _DamageFactor; }
            set { _DamageFactor = value; }
        }
    }

    /// <summary>
    /// Follows the same pattern as ListMultiStepElementInterface: AddLocked casts under a
    /// per-instance lock, and the other helpers cast or copy without locking.
    /// </summary>
    public class ListHgDamageInterface : List<HgDamageInterface>
    {
        private object _addLock = new object();
        /// <summary>
        /// Throws InvalidCastException for any non-null entry that is not an HgDamageInterface. The
        /// lock is still released when this happens.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock) { this.Add((HgDamageInterface)objEntry); }
        }
        /// <summary>
        /// Builds a fresh list; one bad item throws, and the partial list is discarded.
        /// </summary>
        public static ListHgDamageInterface FromObjectList(List<object> objectList)
        {
            ListHgDamageInterface nList = new ListHgDamageInterface();
            foreach (var item in objectList)
                nList.Add((HgDamageInterface)item);
            return nList;
        }
        /// <summary>
        /// Appends in place, so items that were cast successfully before a failure stay in the
        /// list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
                Add((HgDamageInterface)item);
        }
        /// <summary>
        /// Copies references, not clones, into an array sized to the list's current count.
        /// </summary>
        public static object[] ToObjectArray(List<HgDamageInterface> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object nItem = typeList[i];
                objList[i] = nItem;
            }
            return objList;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this); ;
        }
    }
}
#endregion
#region "assessmenttype"

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Offers only the object-list-to-typed-list conversion; there is no AddLocked, AddObjectList
    /// or ToObjectArray, so callers needing those must work through List&lt;AssessmentType&gt;
    /// directly.
    /// </summary>
    public class ListAssessmentType : List<AssessmentType>
    {
        /// <summary>
        /// Every item is cast to AssessmentType. An item of another type stops the loop with an
        /// exception, and no list is returned.
        /// </summary>
        public static ListAssessmentType FromObjectList(List<object> objectList)
        {
            ListAssessmentType nList = new ListAssessmentType();
            foreach (var item in objectList)
                nList.Add((AssessmentType)item);
            return nList;
        }
    }
}

#endregion 
#region "assessment"
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Holds no data beyond the metadata flag and reference pair, and no shown member sets either
    /// of them.
    /// </summary>
    [Serializable]
    public class Assessment
    {
        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        private string _metaDataReference = "";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same pattern as the other typed lists: the lock guards AddLocked only, and the casts throw
    /// on a wrong element type.
    /// </summary>
    public class ListAssessment : List<Assessment>
    {
        private object _addLock = new object();
        public void AddLocked(Object objEntry)
        {
            lock (_addLock) { this.Add((Assessment)objEntry); }
        }
        /// <summary>
        /// Returns a new list in input order. A wrong-typed item aborts the call, and the caller
        /// gets no partial list.
        /// </summary>
        public static ListAssessment FromObjectList(List<object> objectList)
        {
            ListAssessment nList = new ListAssessment();
            foreach (var item in objectList)
                nList.Add((Assessment)item);
            return nList;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
                Add((Assessment)item);
        }
        /// <summary>
        /// Array slots refer to the same Assessment instances that the list holds.
        /// </summary>
        public static object[] ToObjectArray(List<Assessment> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object nItem = typeList[i];
                objList[i] = nItem;
            }
            return objList;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this); ;
        }
    }
}

#endregion 

#region "analyses"
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Holds four string values for one Position. The setters store any text, including null,
    /// unchanged.
    /// </summary>
    [Serializable]
    public class CSAnalyses
    {
        private string _Position;
        private string _Prescriptive;
        private string _GlobalULS;
        private string _Fatigue;
        /// <summary>
        /// Like the other holders' flag, this field is never assigned in the shown code, so
        /// IsMetaDataClass returns false by default.
        /// </summary>
        private bool _isMetaDataClass;
        public string Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        public string Prescriptive
        {
            get { return _Prescriptive; }
            set { _Prescriptive = value; }
        }
        public string GlobalULS
        {
            get { return _GlobalULS; }
            set { _GlobalULS = value; }
        }
        public string Fatigue
        {
            get { return _Fatigue; }
            set { _Fatigue = value; }
        }
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        private string _metaDataReference = "";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Same pattern as the other typed lists: a per-instance lock for AddLocked only, plus
    /// cast-based conversions from object lists.
    /// </summary>
    public class ListCSAnalyses : List<CSAnalyses>
    {
        private object _addLock = new object();
        public void AddLocked(Object objEntry)
        {
            lock (_addLock) { this.Add((CSAnalyses)objEntry); }
        }
        /// <summary>
        /// Casts each object to CSAnalyses. A non-matching item throws before anything is returned.
        /// </summary>
        public static ListCSAnalyses FromObjectList(List<object> objectList)
        {
            ListCSAnalyses nList = new ListCSAnalyses();
            foreach (var item in objectList)
                nList.Add((CSAnalyses)item);
            return nList;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
                Add((CSAnalyses)item);
        }
        /// <summary>
        /// Produces an object array holding the same references in the same order, for example two
        /// entries giving a two-slot array.
        /// </summary>
        public static object[] ToObjectArray(List<CSAnalyses> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object nItem = typeList[i];
                objList[i] = nItem;
            }
            return objList;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this); ;
        }
    }
}

#endregion 
#region "enumslottype"

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Like ListAssessmentType, this list offers only FromObjectList and none of the lock or array
    /// helpers.
    /// </summary>
    public class ListEnumSlotType : List<EnumSlotType>
    {
        /// <summary>
        /// Casts each item in order into a new list. The first item that fails the cast ends the
        /// call with an exception.
        /// </summary>
        public static ListEnumSlotType FromObjectList(List<object> objectList)
        {
            ListEnumSlotType nList = new ListEnumSlotType();
            foreach (var item in objectList)
                nList.Add((EnumSlotType)item);
            return nList;
        }
    }
}

#endregion 
