using System.Collections.Generic;

namespace BriraTor.Interfaces
{

    /// <summary>
    /// Data structure for ShipRuleServerReport PlateACTual
    /// </summary>
    [System.Serializable]
    public class PlateACTual
    {
        #region Members
        /// <summary>
        /// Every member is a double with no checks. Values are stored exactly as set and are never
        /// derived or clamped here, so 0 means either unset or a real zero.
        /// </summary>
        private double _t_act;
        private double _t_c;
        private double _alfa_p;
        private double _C_a;
        private double _chi;
        private double _Eff;
        private double _ReH;
        private double _ShearEff;

        #endregion

        /// <summary>
        /// Gets or sets  t_act
        /// </summary>
        public double t_act
        {
            get { return _t_act; }
            set { _t_act = value; }
        }
        /// <summary>
        /// Gets or sets  t_c
        /// </summary>
        public double t_c
        {
            get { return _t_c; }
            set { _t_c = value; }
        }
        /// <summary>
        /// Gets or sets  alfa_p
        /// </summary>
        public double alfa_p
        {
            get { return _alfa_p; }
            set { _alfa_p = value; }
        }
        /// <summary>
        /// Gets or sets  C_a
        /// </summary>
        public double C_a
        {
            get { return _C_a; }
            set { _C_a = value; }
        }
        /// <summary>
        /// Gets or sets  chi
        /// </summary>
        public double chi
        {
            get { return _chi; }
            set { _chi = value; }
        }
        /// <summary>
        /// Gets or sets  Eff
        /// </summary>
        public double Eff
        {
            get { return _Eff; }
            set { _Eff = value; }
        }
        /// <summary>
        /// Gets or sets  ReH
        /// </summary>
        public double ReH
        {
            get { return _ReH; }
            set { _ReH = value; }
        }
        /// <summary>
        /// Gets or sets  ShearEff
        /// </summary>
        public double ShearEff
        {
            get { return _ShearEff; }
            set { _ShearEff = value; }
        }
        #region from IReadMetaData
        /// <summary>
        /// No shown code sets this field, so the method always reports false.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Get reference to data source
        /// </summary>
        /// <returns>reference as string</returns>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        private string _metaDataReference = "";

        #endregion
    }

    /// <summary>
    /// Strongly typed list class for ShipRuleServerReport PlateACTual
    /// </summary>
    public class ListPlateACTual : List<PlateACTual>
    {
        /// <summary>
        /// Only calls made through this method are serialised. Mixing them with plain Add from
        /// other threads bypasses the lock. A wrong type throws InvalidCastException, and null is
        /// added as is.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                base.Add((PlateACTual)objEntry);
	        }
        }

        /// <summary>
        /// One bad element aborts the whole conversion with InvalidCastException. Null input
        /// throws, and empty input gives an empty list.
        /// </summary>
        public static ListPlateACTual FromObjectList(List<object> objectList)
        {
            ListPlateACTual rt = new ListPlateACTual();
            foreach (object o in objectList)
            {
                rt.Add((PlateACTual)o);
            }
            return rt;
        }


        /// <summary>
        /// Appends unlocked. On a cast failure, earlier items remain appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((PlateACTual)o);
            }
        }


        /// <summary>
        /// This is a shallow copy: the elements are shared with the list, and only the array
        /// container is new.
        /// </summary>
        public static object[] ToObjectArray(List<PlateACTual> typeList)
        {
            object[] rt = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object o = typeList[i];
                rt[i] = o;
            }
            return rt;
        }

        public object[] ToObjectArray()
        {
            return ListPlateACTual.ToObjectArray(this);
        }

        /// <summary>
        /// The lock is per instance. Two separate lists do not block each other.
        /// </summary>
        private object _addLock = new object();
    }
}
