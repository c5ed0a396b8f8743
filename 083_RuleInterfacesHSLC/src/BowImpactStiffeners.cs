using System;
using System.Collections.Generic;
using System.Linq;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Object class for BowImpactStiffeners column
    /// </summary>
    [Serializable]
    public class BowImpactStiffeners
    {
        private string _Panel;
        private string _Stiffener;
        private double _Zpos;
        private double _L;
        private double _T;
        private double _V;
        private double _XPos;
        private double _alpha;
        private double _beta;
        private double _P;
        private double _tw_req;
        private double _Z_req;
        private double _h_0;
        private double _sigma_all;
        private double _A_req;
        private double _e_extent;
        /// <summary>
        /// MetaData is not used as class is only used internally and not visible to user.
        /// </summary>
        private string _metaDataReference = "";
        private bool _isMetaDataClass;

        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        public string Stiffener
        {
            get { return _Stiffener; }
            set { _Stiffener = value; }
        }
        public double Zpos
        {
            get { return _Zpos; }
            set { _Zpos = value; }
        }
        public double L
        {
            get { return _L; }
            set { _L = value; }
        }
        public double T
        {
            get { return _T; }
            set { _T = value; }
        }
        public double V
        {
            get { return _V; }
            set { _V = value; }
        }
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        public double alpha
        {
            get { return _alpha; }
            set { _alpha = value; }
        }
        public double beta
        {
            get { return _beta; }
            set { _beta = value; }
        }
        public double P
        {
            get { return _P; }
            set { _P = value; }
        }
        public double tw_req
        {
            get { return _tw_req; }
            set { _tw_req = value; }
        }
        public double Z_req
        {
            get { return _Z_req; }
            set { _Z_req = value; }
        }
        public double h_0
        {
            get { return _h_0; }
            set { _h_0 = value; }
        }
        public double sigma_all
        {
            get { return _sigma_all; }
            set { _sigma_all = value; }
        }
        public double A_req
        {
            get { return _A_req; }
            set { _A_req = value; }
        }
        public double e_extent
        {
            get { return _e_extent; }
            set { _e_extent = value; }
        }
        /// <summary>
        /// Returns boolean true if class is an metadata class - means that this is base class for metadata.
        /// </summary>
        /// <returns>Boolean.</returns>
        public bool IsMetaDataClass()
        {
            // Not assigned by any member of this class, so it is false unless set from outside,
            // such as by deserialisation.
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns property with delegate name (used for data reference).
        /// </summary>
        /// <returns>String.</returns>
        public string GetMetaDataReference()
        {
            // Always the empty string, so no metadata row is used for this internal class.
            return _metaDataReference;
        }
    }
    /// <summary>
    /// LIST class for BowImpactStiffeners
    /// </summary>
    public class ListBowImpactStiffeners : List<BowImpactStiffeners>
    {
        /// <summary>
        /// Add member to list.
        /// </summary>
        /// <param name="objEntry">BowImpactStiffeners member.</param>
        public void AddLocked(object objEntry)
        {
            // The lock guards only AddLocked calls on this instance. Add, AddObjectList and reads
            // do not take it.
            lock (_addLock)
            {
                // A wrong type throws InvalidCastException. A null passes the cast and is stored.
                Add((BowImpactStiffeners)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Creates a List&lt;BowImpactStiffeners&gt;
        /// </summary>
        /// <param name="objectList">List&lt;object&gt;</param>
        /// <returns>List&lt;BowImpactStiffeners&gt;</returns>
        public static ListBowImpactStiffeners FromObjectList(List<object> objectList)
        {
            // A new list is returned, which is empty for an empty input. A null objectList throws
            // at the foreach.
            ListBowImpactStiffeners tempList = new ListBowImpactStiffeners();
            foreach (object obj in objectList)
            {
                // The first bad element throws and discards the partial list. Null elements are
                // kept.
                tempList.Add((BowImpactStiffeners)obj);
            }
            return tempList;
        }

        /// <summary>
        /// Adds a List&lt;object&gt; to a list of type BowImpactStiffeners.
        /// </summary>
        /// <param name="objectList">List&lt;object&gt;</param>
        public void AddObjectList(List<object> objectList)
        {
            // Not locked, so keep this apart from concurrent AddLocked calls. Elements added
            // before a failing cast remain.
            foreach (object obj in objectList)
            {
                Add((BowImpactStiffeners)obj);
            }
        }

        /// <summary>
        /// Creates an object[] from a List&lt;BowImpactStiffeners&gt;
        /// </summary>
        /// <param name="typeList">List&lt;BowImpactStiffeners&gt;</param>
        /// <returns>object[]</returns>
        public static object[] ToObjectArray(List<BowImpactStiffeners> typeList)
        {
            // The array length is fixed from the count at entry. An empty list gives an empty
            // array.
            object[] tempList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                object tempObject = typeList[i];
                // References are copied, not objects, so the array and the list share the same
                // instances.
                tempList[i] = tempObject;
            }
            return tempList;
        }

        /// <summary>
        /// Creates an object[] from this list.
        /// </summary>
        /// <returns>object[]</returns>
        public object[] ToObjectArray()
        {
            // This delegates to the static overload, so the same sharing of references applies.
            return ToObjectArray(this);
        }
    }
}
