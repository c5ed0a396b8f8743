/*
 * Declares numeric codes for buckling-curve choices and section classes, two serializable pairs of
 * Y and Z curve settings, and typed list wrappers for those pairs and for idealized member
 * segments. Each list wrapper converts to and from untyped object collections by casting entry by
 * entry, so one wrong element makes the conversion throw. AddLocked guards only other AddLocked
 * calls on the same list through a per-list lock object, while plain Add and the bulk methods take
 * no lock.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    #region Custom Enums
    /// <summary>
    /// Manual is 0, so a default or unset value of this enum reads as Manual. The letter curves a0
    /// to d run 1 to 5, and Auto is 6.
    /// </summary>
    public enum En199311BucklingCurveEnum
    {
        a0 = 1,
        a = 2,
        b = 3,
        c = 4,
        d = 5,
        Auto = 6,
        Manual = 0
    }
    /// <summary>
    /// This enum has no a0, so its codes sit one lower than the flexural enum's. Casting between
    /// the two by number changes the curve: b is 3 there but 3 here means c.
    /// </summary>
    public enum En199311LatTorsBucklingCurveEnum
    {
        a = 1,
        b = 2,
        c = 3,
        d = 4,
        Auto = 5,
        Manual = 0
    }
    /// <summary>
    /// No explicit values are given, so Automatic is 0 and is the default.
    /// </summary>
    public enum SectionClassEnum
    {
        Automatic,
        Elastic,
        Class1,
        Class2,
        Class3,
        Class4,
    }
    public class ListIdealizedMemberSegments:List<IdealizedMemberSegments>
    {   
        /// <summary>
        /// Each list instance has its own lock, so adds to two different lists never block each
        /// other.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws InvalidCastException when the entry is another type, and the
                // list is left unchanged.
                this.Add((IdealizedMemberSegments)objEntry);
            }    
        }

        /// <summary>
        /// If any cast fails, the exception escapes and the partly filled result is discarded.
        /// </summary>
        public static ListIdealizedMemberSegments FromObjectList(List<object> objectList)
        {
            ListIdealizedMemberSegments result=new ListIdealizedMemberSegments();
            foreach(object entry in objectList)
            {
                // Entries keep the order they had in the source list.
                result.Add((IdealizedMemberSegments)entry);
            }
            return result;
        }

        /// <summary>
        /// Entries are appended one at a time, so a failing cast leaves the earlier entries of the
        /// batch already added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object entry in objectList)
            {
                this.Add((IdealizedMemberSegments)entry);
            }
        }

        /// <summary>
        /// The array is sized from Count before copying, so an empty list yields a zero-length
        /// array. Element i of the array is element i of the list.
        /// </summary>
        public static object[] ToObjectArray(List<IdealizedMemberSegments> typeList)
        {
            object[] result = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                result[i] = obj;
            }
            return result;
        }

        public object[] ToObjectArray()
        {
            // With no arguments, this method delegates to the static overload and passes the list
            // itself.
            return ToObjectArray((List<IdealizedMemberSegments>)this);
        }
    }
    /// <summary>
    /// The Serializable attribute lets runtime serialization write and restore the two private
    /// curve fields.
    /// </summary>
    [Serializable]
    public class En199311BucklingCurveSubOption
    {
        private En199311BucklingCurve _bucklingCurveY;
        private En199311BucklingCurve _bucklingCurveZ;

        public En199311BucklingCurve BucklingCurveY
        {
            get
            {
                return _bucklingCurveY;
            }
            set
            {
                _bucklingCurveY = value;
            }
        }

        public En199311BucklingCurve BucklingCurveZ
        {
            get
            {
                return _bucklingCurveZ;
            }
            set
            {
                _bucklingCurveZ = value;
            }
        }

        /// <summary>
        /// This always returns false and takes no account of the object's state.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        /// <summary>
        /// This always returns an empty string, whatever the curve values are.
        /// </summary>
        public string GetMetaDataReference()
        {
            return string.Empty;
        }
    }
    public class ListEn199311BucklingCurveSubOption : List<En199311BucklingCurveSubOption>
    {
        /// <summary>
        /// This lock is readonly, so it cannot be swapped out while another thread holds it.
        /// </summary>
        private readonly object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((En199311BucklingCurveSubOption)objEntry);
            }
        }

        public static ListEn199311BucklingCurveSubOption FromObjectList(List<object> objectList)
        {
            ListEn199311BucklingCurveSubOption result = new ListEn199311BucklingCurveSubOption();
            foreach (object entry in objectList)
            {
                result.Add((En199311BucklingCurveSubOption)entry);
            }
            return result;
        }

        public void AddObjectList(List<object> objectList)
        {
            // A bad entry stops the loop and keeps whatever was appended before it.
            foreach (object entry in objectList)
            {
                this.Add((En199311BucklingCurveSubOption)entry);
            }
        }

        public static object[] ToObjectArray(List<En199311BucklingCurveSubOption> typeList)
        {
            // The array has exactly one slot per list element.
            object[] result = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                result[i] = obj;
            }
            return result;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray((List<En199311BucklingCurveSubOption>)this);
        }
    }
    /// <summary>
    /// This class holds lateral-torsional curve values for the Y and Z axes. It is serialized field
    /// by field like the flexural sub-option.
    /// </summary>
    [Serializable]
    public class En199311LateralTorsionalBucklingCurveSubOption
    {
        private En199311LatTorsBucklingCurve _bucklingCurveY;
        private En199311LatTorsBucklingCurve _bucklingCurveZ;

        public En199311LatTorsBucklingCurve BucklingCurveY
        {
            get
            {
                return _bucklingCurveY;
            }
            set
            {
                _bucklingCurveY = value;
            }
        }

        public En199311LatTorsBucklingCurve BucklingCurveZ
        {
            get
            {
                return _bucklingCurveZ;
            }
            set
            {
                _bucklingCurveZ = value;
            }
        }

        /// <summary>
        /// This is a constant false, as in the flexural sub-option.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return false;
        }

        public string GetMetaDataReference()
        {
            return string.Empty;
        }
    }
    public class ListEn199311LateralTorsionalBucklingCurveSubOption : List<En199311LateralTorsionalBucklingCurveSubOption>
    {
        private readonly object _addLock = new object();

        /// <summary>
        /// Only callers that go through this method are serialized against each other.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((En199311LateralTorsionalBucklingCurveSubOption)objEntry);
            }
        }

        public static ListEn199311LateralTorsionalBucklingCurveSubOption FromObjectList(List<object> objectList)
        {
            // If an entry fails its cast, the exception propagates and this new list is never
            // returned.
            ListEn199311LateralTorsionalBucklingCurveSubOption result = new ListEn199311LateralTorsionalBucklingCurveSubOption();
            foreach (object entry in objectList)
            {
                result.Add((En199311LateralTorsionalBucklingCurveSubOption)entry);
            }
            return result;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object entry in objectList)
            {
                // If a cast fails partway, earlier entries stay in the list.
                this.Add((En199311LateralTorsionalBucklingCurveSubOption)entry);
            }
        }

        public static object[] ToObjectArray(List<En199311LateralTorsionalBucklingCurveSubOption> typeList)
        {
            // For an empty source, the loop never runs and the result has length 0.
            object[] result = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                result[i] = obj;
            }
            return result;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray((List<En199311LateralTorsionalBucklingCurveSubOption>)this);
        }
    }
    #endregion
}
