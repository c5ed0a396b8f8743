using System.Collections.Generic;

namespace BriraTor.Interfaces
{

    /// <summary>
    /// Data structure for PlateData
    /// </summary>
    [System.Serializable]
    public class PlateData
    {
        #region Members
        /// <summary>
        /// Both the extents and Breadth/Height are stored, but the class never derives one set from
        /// the other. Changing startY..endZ does not update Breadth or Height.
        /// </summary>
        private string _PlateId;
        private double _startY;
        private double _startZ;
        private double _endY;
        private double _endZ;
        private double _Breadth;
        private double _Height;
        private double _Thickness;
        /// <summary>
        /// GrossArea and CutOutArea are independent inputs. No net area is computed here, so a
        /// reader must subtract them itself if needed.
        /// </summary>
        private double _GrossArea;
        private double _CutOutArea;
        /// <summary>
        /// Yield is a string, not a number. Any arithmetic on it needs parsing by the caller, which
        /// can fail on unexpected text.
        /// </summary>
        private string _Yield;
        private string _MaterialSide;

        #endregion
        /// <summary>
        /// Gets or sets  PlateId
        /// </summary>
        public string PlateId
        {
            get { return _PlateId; }
            set { _PlateId = value; }
        }
        /// <summary>
        /// Gets or sets  startY
        /// </summary>
        public double startY
        {
            get { return _startY; }
            set { _startY = value; }
        }
        /// <summary>
        /// Gets or sets  startZ
        /// </summary>
        public double startZ
        {
            get { return _startZ; }
            set { _startZ = value; }
        }
        /// <summary>
        /// Gets or sets  endY
        /// </summary>
        public double endY
        {
            get { return _endY; }
            set { _endY = value; }
        }
        /// <summary>
        /// Gets or sets  endZ
        /// </summary>
        public double endZ
        {
            get { return _endZ; }
            set { _endZ = value; }
        }
        /// <summary>
        /// Gets or sets  Breadth
        /// </summary>
        public double Breadth
        {
            get { return _Breadth; }
            set { _Breadth = value; }
        }
        /// <summary>
        /// Gets or sets  Height
        /// </summary>
        public double Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
        /// <summary>
        /// Gets or sets  Thickness
        /// </summary>
        public double Thickness
        {
            get { return _Thickness; }
            set { _Thickness = value; }
        }
        /// <summary>
        /// Gets or sets  GrossArea
        /// </summary>
        public double GrossArea
        {
            get { return _GrossArea; }
            set { _GrossArea = value; }
        }
        /// <summary>
        /// Gets or sets  CutOutArea
        /// </summary>
        public double CutOutArea
        {
            get { return _CutOutArea; }
            set { _CutOutArea = value; }
        }
        /// <summary>
        /// Gets or sets  Yield
        /// </summary>
        public string Yield
        {
            get { return _Yield; }
            set { _Yield = value; }
        }
        /// <summary>
        /// Gets or sets  MaterialSide
        /// </summary>
        public string MaterialSide
        {
            get { return _MaterialSide; }
            set { _MaterialSide = value; }
        }
        #region from IReadMetaData
        /// <summary>
        /// No member sets this field, so IsMetaDataClass always returns false.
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
    /// Strongly typed list class for PlateData
    /// </summary>
    public class ListPlateData : List<PlateData>
    {
        /// <summary>
        /// The lock guards only this method, and the other add paths are unguarded. A non-PlateData
        /// entry throws InvalidCastException, and null is stored.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                base.Add((PlateData)objEntry);
	        }
        }

        /// <summary>
        /// A wrong-typed element throws and no list is returned. Null input throws, and an empty
        /// list yields an empty result.
        /// </summary>
        public static ListPlateData FromObjectList(List<object> objectList)
        {
            ListPlateData rt = new ListPlateData();
            foreach (object o in objectList)
            {
                rt.Add((PlateData)o);
            }
            return rt;
        }


        /// <summary>
        /// Not locked. A cast failure leaves the elements before it appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((PlateData)o);
            }
        }


        /// <summary>
        /// The elements are shared references, not copies. Editing an entry through the array
        /// changes the list's entry.
        /// </summary>
        public static object[] ToObjectArray(List<PlateData> typeList)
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
            return ListPlateData.ToObjectArray(this);
        }

        /// <summary>
        /// Each list instance has its own lock object.
        /// </summary>
        private object _addLock = new object();
    }
}
