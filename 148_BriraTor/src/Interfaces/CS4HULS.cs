using System.Collections.Generic;

namespace BriraTor.Interfaces
{

    /// <summary>
    /// Data structure for ShipRuleServerReport CS4HULS
    /// </summary>
    [System.Serializable]
    public class CS4HULS
    {
        #region Members
        /// <summary>
        /// Instances are built by the report filler and read when the document is written. Every
        /// property is a plain field wrapper with no checks, so unset doubles read as 0 and unset
        /// strings read as null.
        /// </summary>
        private string _Cond;
        private double _I_H;
        private double _Z_B;
        private double _Z_D;
        private double _z_NA;
        private double _B_Dam;
        private double _H_Dam;
        private double _CS_area;
        private double _YZ_limit;
        #endregion
        /// <summary>
        /// Gets or sets  Cond
        /// </summary>
        public string Cond
        {
            get { return _Cond; }
            set { _Cond = value; }
        }
        /// <summary>
        /// Gets or sets  I_H
        /// </summary>
        public double I_H
        {
            get { return _I_H; }
            set { _I_H = value; }
        }
        /// <summary>
        /// Gets or sets  Z_B
        /// </summary>
        public double Z_B
        {
            get { return _Z_B; }
            set { _Z_B = value; }
        }
        /// <summary>
        /// Gets or sets  Z_D
        /// </summary>
        public double Z_D
        {
            get { return _Z_D; }
            set { _Z_D = value; }
        }
        /// <summary>
        /// Gets or sets  z_NA
        /// </summary>
        public double z_NA
        {
            get { return _z_NA; }
            set { _z_NA = value; }
        }
        /// <summary>
        /// Gets or sets  B_Dam
        /// </summary>
        public double B_Dam
        {
            get { return _B_Dam; }
            set { _B_Dam = value; }
        }
        /// <summary>
        /// Gets or sets  H_Dam
        /// </summary>
        public double H_Dam
        {
            get { return _H_Dam; }
            set { _H_Dam = value; }
        }
        /// <summary>
        /// Gets or sets  CS_area
        /// </summary>
        public double CS_area
        {
            get { return _CS_area; }
            set { _CS_area = value; }
        }
        /// <summary>
        /// Gets or sets  YZ_limit
        /// </summary>
        public double YZ_limit
        {
            get { return _YZ_limit; }
            set { _YZ_limit = value; }
        }
        #region from IReadMetaData
        /// <summary>
        /// Nothing in this class assigns this field, so IsMetaDataClass returns false for every
        /// instance.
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
    /// Strongly typed list class for ShipRuleServerReport CS4HULS
    /// </summary>
    public class ListCS4HULS : List<CS4HULS>
    {
        /// <summary>
        /// The lock only covers callers that go through AddLocked. Add, AddObjectList and other
        /// List members take no lock, so concurrent writers must all use this method. A non-CS4HULS
        /// entry throws InvalidCastException, while a null entry is accepted and stored.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                base.Add((CS4HULS)objEntry);
	        }
        }

        /// <summary>
        /// Each element is cast, so one wrong-typed element throws and the partly filled result is
        /// dropped. A null objectList throws, and an empty one gives an empty list.
        /// </summary>
        public static ListCS4HULS FromObjectList(List<object> objectList)
        {
            ListCS4HULS rt = new ListCS4HULS();
            foreach (object o in objectList)
            {
                rt.Add((CS4HULS)o);
            }
            return rt;
        }


        /// <summary>
        /// This method appends without the lock. If a cast fails part way, the elements already
        /// added stay in this list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((CS4HULS)o);
            }
        }


        /// <summary>
        /// The array holds the same references as the list, so changing an element through the
        /// array also changes the list entry. An empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<CS4HULS> typeList)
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
            return ListCS4HULS.ToObjectArray(this);
        }

        /// <summary>
        /// Each list has its own lock object, so locking never serialises access across different
        /// list instances.
        /// </summary>
        private object _addLock = new object();
    }
}
