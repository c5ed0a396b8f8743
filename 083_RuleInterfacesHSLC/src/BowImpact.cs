using System;
using System.Collections.Generic;
using System.Linq;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Object class for BowImpact column
    /// </summary>
    [Serializable]
    public class BowImpact
    {
        private double _L;
        private double _T;
        private double _T_bal;
        private double _V;
        private double _XPos;
        private double _h_fb;
        private double _h_0;
        private double _alfa_wl;
        private double _gamma_wl;
        private double _P_FB;
        private double _e_extent;
        /// <summary>
        /// MetaData is not used as class is only used internally and not visible to user.
        /// </summary>
        private string _metaDataReference = "";
        private bool _isMetaDataClass;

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
        public double T_bal
        {
            get { return _T_bal; }
            set { _T_bal = value; }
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
        public double h_fb
        {
            get { return _h_fb; }
            set { _h_fb = value; }
        }
        public double h_0
        {
            get { return _h_0; }
            set { _h_0 = value; }
        }
        public double alfa_wl
        {
            get { return _alfa_wl; }
            set { _alfa_wl = value; }
        }
        public double gamma_wl
        {
            get { return _gamma_wl; }
            set { _gamma_wl = value; }
        }
        public double P_FB
        {
            get { return _P_FB; }
            set { _P_FB = value; }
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
            // No member of this class assigns this field, so it reads false unless it is set from
            // outside, such as by deserialisation.
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns property with delegate name (used for data reference).
        /// </summary>
        /// <returns>String.</returns>
        public string GetMetaDataReference()
        {
            // This is always the empty string. No metadata row is looked up for this internal
            // class.
            return _metaDataReference;
        }
    }
    /// <summary>
    /// LIST class for BowImpact
    /// </summary>
    public class ListBowImpact : List<BowImpact>
    {
        /// <summary>
        /// Add member to list.
        /// </summary>
        /// <param name="objEntry">BowImpact member.</param>
        public void AddLocked(object objEntry)
        {
            // The lock guards only AddLocked calls on this instance. Other writers and readers do
            // not take it.
            lock (_addLock)
            {
                // A wrong type throws InvalidCastException, and a null is stored as a null
                // element.
                Add((BowImpact)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Creates a List&lt;BowImpact&gt;
        /// </summary>
        /// <param name="objectList">List&lt;object&gt;</param>
        /// <returns>List&lt;BowImpact&gt;</returns>
        public static ListBowImpact FromObjectList(List<object> objectList)
        {
            // A new list is returned, which is empty for an empty input. A null input throws.
            ListBowImpact tempList = new ListBowImpact();
            foreach (object obj in objectList)
            {
                // A failing cast throws and discards the partial list.
                tempList.Add((BowImpact)obj);
            }
            return tempList;
        }

        /// <summary>
        /// Adds a List&lt;object&gt; to a list of type BowImpact.
        /// </summary>
        /// <param name="objectList">List&lt;object&gt;</param>
        public void AddObjectList(List<object> objectList)
        {
            // Not locked, so do not run this alongside AddLocked on the same list. Items added
            // before a failing cast stay in the list.
            foreach (object obj in objectList)
            {
                Add((BowImpact)obj);
            }
        }

        /// <summary>
        /// Creates an object[] from a List&lt;BowImpact&gt;
        /// </summary>
        /// <param name="typeList">List&lt;BowImpact&gt;</param>
        /// <returns>object[]</returns>
        public static object[] ToObjectArray(List<BowImpact> typeList)
        {
            // The array length is taken from the count at entry.
            object[] tempList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                object tempObject = typeList[i];
                // The array holds references to the same BowImpact objects, not copies.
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
            // This delegates to the static overload with the same sharing of references.
            return ToObjectArray(this);
        }
    }
}
