/*
 * Plain data holders for structural loads, each paired with a list subclass. PositionLoads holds
 * six load components and a pressure value. MemberLoads groups positions with PositionLoads
 * entries. The ListPositionLoads and ListMemberLoads types convert between their typed elements
 * and untyped object lists or arrays by casting each element. A cast that fails throws
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    #region -- PositionLoads class --

    /// <summary>
    /// [Serializable] lets runtime serializers include every field, private ones too.
    /// </summary>
    [Serializable]
    public class PositionLoads
    {
        private double _nxx;
        private double _nxy;
        private double _nxz;
        private double _mxx;
        private double _mxy;
        private double _mxz;
        private double _wPres;
        /// <summary>
        /// Read only by IsMetaDataClass, and nothing in this class assigns it, so a new instance
        /// reports false.
        /// </summary>
        private bool _isMetaDataClass;

        public double nxx
        {
            get { return _nxx; }
            set { _nxx = value; }
        }

        public double nxy
        {
            get { return _nxy; }
            set { _nxy = value; }
        }

        public double nxz
        {
            get { return _nxz; }
            set { _nxz = value; }
        }

        public double mxx
        {
            get { return _mxx; }
            set { _mxx = value; }
        }

        public double mxy
        {
            get { return _mxy; }
            set { _mxy = value; }
        }

        public double mxz
        {
            get { return _mxz; }
            set { _mxz = value; }
        }

        public double wPres
        {
            get { return _wPres; }
            set { _wPres = value; }
        }
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// The initializer runs at construction, so GetMetaDataReference returns an empty string
        /// rather than null for a new instance.
        /// </summary>
        private string _metaDataReference = "";
    }

    // This is a list of hard typed PositionLoads objects
    // Defined for convenience
    public class ListPositionLoads : List<PositionLoads>
    {
        /// <summary>
        /// Only AddLocked takes this lock. Concurrent AddLocked calls are serialized against each
        /// other, but not against Add, AddObjectList or enumeration.
        /// </summary>
        private readonly Object _addLock = new Object();
        /// <summary>
        /// A non-PositionLoads entry throws InvalidCastException before anything is added. A null
        /// entry passes the cast and is stored as null.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                Add((PositionLoads)objEntry);
            }
        }
        /// <summary>
        /// Each element is cast in order, and the first that is not a PositionLoads throws, so no
        /// list is returned.
        /// </summary>
        public static ListPositionLoads FromObjectList(List<Object> objectList)
        {
            var ret = new ListPositionLoads();
            foreach (var objItem in objectList)
            {
                ret.Add((PositionLoads)objItem);
            }
            return ret;
        }
        /// <summary>
        /// Appends in order. If a cast fails partway, the elements already appended stay in the
        /// list.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach (var objItem in objectList)
            {
                Add((PositionLoads)objItem);
            }
        }
        /// <summary>
        /// Copies references, not clones, into an array of the same length, so an empty list gives
        /// an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<PositionLoads> typeList)
        {
            var ret = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var objItem = typeList[i];
                ret[i] = objItem;
            }
            return ret;
        }
        /// <summary>
        /// Passes this list to the static overload, which accepts it as a
        /// List&lt;PositionLoads&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }


    #endregion

    #region -- MemberLoads class --

    [Serializable]
    public class MemberLoads
    {
        /// <summary>
        /// All three collections start null, since no constructor creates them, so callers must
        /// assign them before use.
        /// </summary>
        private Scripting.ListDouble _Positions;
        private ListPositionLoads _PositionLoads;
        /// <summary>
        /// Pairs a position with its loads. Nothing in this class keeps it consistent with
        /// Positions and PositionLoads.
        /// </summary>
        private List<Tuple<Double, PositionLoads>> _keyValueTuple;
        private bool _isMetaDataClass;

        public Scripting.ListDouble Positions
        {
            get { return _Positions; }
            set { _Positions = value; }
        }

        public ListPositionLoads PositionLoads
        {
            get { return _PositionLoads; }
            set { _PositionLoads = value; }
        }

        public List<Tuple<double, PositionLoads>> keyValueTuple
        {
            get { return _keyValueTuple; }
            set { _keyValueTuple = value; }
        }

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        private string _metaDataReference = "";
    }

    // This is a list of hard typed MemberLoads objects
    // Defined for convenience
    public class ListMemberLoads : List<MemberLoads>
    {
        /// <summary>
        /// Per-instance lock used only by AddLocked, with the same limits as in ListPositionLoads.
        /// </summary>
        private readonly Object _addLock = new Object();
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                Add((MemberLoads)objEntry);
            }
        }
        /// <summary>
        /// Throws on the first element that is not a MemberLoads.
        /// </summary>
        public static ListMemberLoads FromObjectList(List<Object> objectList)
        {
            var ret = new ListMemberLoads();
            foreach (var objItem in objectList)
            {
                ret.Add((MemberLoads)objItem);
            }
            return ret;
        }
        /// <summary>
        /// Earlier elements stay appended if a later cast fails.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach (var objItem in objectList)
            {
                Add((MemberLoads)objItem);
            }
        }
        /// <summary>
        /// Shallow copy of references, with the array length equal to Count.
        /// </summary>
        public static object[] ToObjectArray(List<MemberLoads> typeList)
        {
            var ret = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var objItem = typeList[i];
                ret[i] = objItem;
            }
            return ret;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }


    #endregion
}
