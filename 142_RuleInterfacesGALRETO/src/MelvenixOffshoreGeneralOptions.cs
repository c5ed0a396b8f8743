//dbg+
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// A serializable holder for design options. Each property reads and writes its own private
    /// field with no checks, so values stay exactly as set and any that are never set remain 0.
    /// </summary>
    [Serializable]
    public class MelvenixOffshoreGeneralOptions
    {
        //! designMethod
        private int m_designMethod;
        /// <summary>
        /// designMethod is an int, so any value is accepted and stored as given, including values
        /// that no option uses.
        /// </summary>
        public int designMethod
        {
            get { return m_designMethod; }
            set { m_designMethod = value; }
        }

        //! MaterialFactor ULS
        private double m_materialFactorUls;
        public double materialPartialSafetyFactorUls
        {
            get { return m_materialFactorUls; }
            set { m_materialFactorUls = value; }
        }

        //! StaticAllowable ULS
        private double m_staticAllowableUls;
        public double staticAllowableUsageFactorUls
        {
            get { return m_staticAllowableUls; }
            set { m_staticAllowableUls = value; }
        }

        //! DynamicAllowable ULS
        private double m_dynamicAllowableUls;
        /// <summary>
        /// The property name and its backing field m_dynamicAllowableUls are worded differently.
        /// Formatter-based serialization of a [Serializable] type stores fields by field name, so
        /// renaming the field changes the stored form even when the property keeps its name.
        /// </summary>
        public double staticAndDynamicUsageFactorUls
        {
            get { return m_dynamicAllowableUls; }
            set { m_dynamicAllowableUls = value; }
        }

        //! MaterialFactor ALS
        private double m_materialFactorAls;
        public double materialPartialSafetyFactorAls
        {
            get { return m_materialFactorAls; }
            set { m_materialFactorAls = value; }
        }

        //! StaticAllowable ALS
        private double m_staticAllowableAls;
        public double staticAllowableUsageFactorAls
        {
            get { return m_staticAllowableAls; }
            set { m_staticAllowableAls = value; }
        }

        //! DynamicAllowable ALS
        private double m_dynamicAllowableAls;
        public double staticAndDynamicUsageFactorAls
        {
            get { return m_dynamicAllowableAls; }
            set { m_dynamicAllowableAls = value; }
        }

        //! flag to specify if this object is a MetaData class.
        private bool _isMetaDataClass;

        /// <summary>
        /// No member of the class assigns _isMetaDataClass, so a newly constructed instance returns
        /// false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        //! Reference to the meta data driving this class and its structure.
        private string _metaDataReference = "";

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    public class ListMelvenixOffshoreGeneralOptions : System.Collections.Generic.List<
        MelvenixOffshoreGeneralOptions>
    {
        //! a private lock to lock the insertion of objects in this list.
        private object _addLock = new object();

        /// <summary>
        /// The entry is cast before it is added. An object of another type throws
        /// InvalidCastException and nothing is added, while null passes the cast and becomes a null
        /// entry. Only calls through this method take _addLock, so Add or AddObjectList running at
        /// the same time are not held back.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
                this.Add((MelvenixOffshoreGeneralOptions)objEntry);
        }

        /// <summary>
        /// This builds a new list and leaves objectList unchanged. An empty input gives an empty
        /// list, and an element of the wrong type throws partway through the loop.
        /// </summary>
        public static ListMelvenixOffshoreGeneralOptions FromObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            ListMelvenixOffshoreGeneralOptions res = new ListMelvenixOffshoreGeneralOptions();
            foreach (object obj in objectList)
            {
                res.Add((MelvenixOffshoreGeneralOptions)obj);
            }

            return res;
        }

        /// <summary>
        /// Elements are appended in input order. If one element fails the cast, the elements before
        /// it stay in this list.
        /// </summary>
        public void AddObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((MelvenixOffshoreGeneralOptions)obj);
            }
        }

        /// <summary>
        /// Only references are copied, into an array of the same length and order, so changes to an
        /// element show through both. An empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(
            System.Collections.Generic.List<MelvenixOffshoreGeneralOptions> typeList)
        {
            object[] aRes = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = (object)typeList[i];
                aRes[i] = obj;
            }

            return aRes;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
//dbg-
