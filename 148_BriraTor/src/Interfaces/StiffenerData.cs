/*
 * Holds one stiffener record: first and last identifiers, type, dimension, material and element
 * type as strings, and span and spacing as numbers. It also defines a list type that converts
 * between these records and untyped object lists. A record enters the list one at a time through
 * AddLocked, or in bulk through FromObjectList and AddObjectList, and leaves it as an object array
 * through ToObjectArray. Each inbound path casts every element to StiffenerData, so an element of
 * another type throws InvalidCastException, while a null element passes the cast and is stored as
 * null.
 */
using System.Collections.Generic;

namespace BriraTor.Interfaces
{

    /// <summary>
    /// Data structure for StiffenerData
    /// </summary>
    [System.Serializable]
    public class StiffenerData
    {
        #region Members
        private string _FirstIdNumber;
        private string _LastIdNumber;
        private string _Type;
        private string _Dimension;
        private string _Material;
        private string _ElementType;
        /// <summary>
        /// Span and Spacing default to 0 and are stored as given, with no unit conversion or check
        /// for negative values.
        /// </summary>
        private double _Span;
        private double _Spacing;

        #endregion
        /// <summary>
        /// Gets or sets  FirstIdNumber
        /// </summary>
        public string FirstIdNumber
        {
            get { return _FirstIdNumber; }
            set { _FirstIdNumber = value; }
        }
        /// <summary>
        /// Gets or sets  LastIdNumber
        /// </summary>
        public string LastIdNumber
        {
            get { return _LastIdNumber; }
            set { _LastIdNumber = value; }
        }
        /// <summary>
        /// Gets or sets  Type
        /// </summary>
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Gets or sets  Dimension
        /// </summary>
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }
        /// <summary>
        /// Gets or sets  Material
        /// </summary>
        public string Material
        {
            get { return _Material; }
            set { _Material = value; }
        }
        /// <summary>
        /// Gets or sets  ElementType
        /// </summary>
        public string ElementType
        {
            get { return _ElementType; }
            set { _ElementType = value; }
        }
        /// <summary>
        /// Gets or sets  Span
        /// </summary>
        public double Span
        {
            get { return _Span; }
            set { _Span = value; }
        }
        /// <summary>
        /// Gets or sets  Spacing
        /// </summary>
        public double Spacing
        {
            get { return _Spacing; }
            set { _Spacing = value; }
        }
        #region from IReadMetaData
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
        /// <summary>
        /// Private and never reassigned, so GetMetaDataReference returns this initial value for
        /// every instance.
        /// </summary>
        private string _metaDataReference = "";

        #endregion
    }

    /// <summary>
    /// Strongly typed list class for StiffenerData
    /// </summary>
    public class ListStiffenerData : List<StiffenerData>
    {
        public void AddLocked(object objEntry)
        {
            // The lock object belongs to each list instance, so two lists never block each other,
            // and plain Add calls bypass it.
            lock (_addLock)
            {
                base.Add((StiffenerData)objEntry);
	        }
        }

        public static ListStiffenerData FromObjectList(List<object> objectList)
        {
            ListStiffenerData rt = new ListStiffenerData();
            // Throws on the first element that is not a StiffenerData, and the partly filled list
            // is then dropped, since it is only returned on success.
            foreach (object o in objectList)
            {
                rt.Add((StiffenerData)o);
            }
            return rt;
        }


        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((StiffenerData)o);
            }
        }


        public static object[] ToObjectArray(List<StiffenerData> typeList)
        {
            // typeList.Count is read first, so a null list throws NullReferenceException before
            // anything is built.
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
            return ListStiffenerData.ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
