using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Plain cross-section result record without column metadata. The zone areas and the neutral
    /// axis zone borders are stored as strings, not numbers, so they can hold preformatted text.
    /// </summary>
    [System.Serializable]
    public class CrossSectionProperties
    {
        /// <summary>
        /// X Position
        /// </summary>
        private double _XPos;
        /// <summary>
        /// Corrosion Fraction [%]
        /// </summary>
        private double _CorrosionFraction;
        /// <summary>
        /// Subtract Cut Outs?
        /// </summary>
        private string _SubtractCutOuts;
        /// <summary>
        /// Efficiency type: bending/shear
        /// </summary>
        private string _EfficiencyType;
        /// <summary>
        /// Area [cm2]
        /// </summary>
        private double _Area;
        /// <summary>
        /// Deck zone area [cm2]
        /// </summary>
        private string _DeckZoneArea;
        /// <summary>
        /// Neutral axis zone area [cm2]
        /// </summary>
        private string _NeutralAxisZoneArea;
        /// <summary>
        /// Bottom zone area [cm2]
        /// </summary>
        private string _BottomZoneArea;
        /// <summary>
        /// Horizontal cog [m]
        /// </summary>
        private double _Ycg;
        /// <summary>
        /// Vertical cog above B.L. [m]
        /// </summary>
        private double _Zcg;
        /// <summary>
        /// Moment of inertia about the horizontal neutral axis [m^4]
        /// </summary>
        private double _Ih;
        /// <summary>
        /// Moment of inertia about the vertical neutral axis [m^4]
        /// </summary>
        private double _Iv;
        /// <summary>
        /// Product moment of inertia [m^4]
        /// </summary>
        private double _Ihv;
        /// <summary>
        /// Section modulus at bottom [m^3]
        /// </summary>
        private double _Zbott;
        /// <summary>
        /// Section modulus at equivalent deck line [m^3]
        /// </summary>
        private double _Zdeck;
        /// <summary>
        /// Section modulus at side [m^3]
        /// </summary>
        private double _Zside;
        /// <summary>
        /// StatMomAboveNA [cm3]
        /// </summary>
        private double _StatMomAboveNA;
        /// <summary>
        /// Iy / zMax
        /// </summary>
        private double _IoverS;
        /// <summary>
        /// Lower border of neutral axis zone [m]
        /// </summary>
        private string _NeutralAxisZoneMinZ;
        /// <summary>
        /// Upper border of neutral axis zone [m]
        /// </summary>
        private string _NeutralAxisZoneMaxZ;
        /// <summary>
        /// Weight per meter [kg/m]
        /// </summary>
        private double _WeightPerMeter;
        /// <summary>
        /// Weight Transverse [kg]
        /// </summary>
        private double _WeightTransverse;
        /// <summary>
        /// Total Area [cm2]
        /// </summary>
        private double _TotalArea;
        /// <summary>
        /// Never set anywhere in this class, so IsMetaDataClass always returns false.
        /// </summary>
        private bool _isMetaDataClass = false;

        public double XPos
        {
            set { _XPos = value; }
            get { return _XPos; }
        }

        public double CorrosionFraction
        {
            set { _CorrosionFraction = value; }
            get { return _CorrosionFraction; }
        }

        public string SubtractCutOuts
        {
            set { _SubtractCutOuts = value; }
            get { return _SubtractCutOuts; }
        }

        public string EfficiencyType
        {
            set { _EfficiencyType = value; }
            get { return _EfficiencyType; }
        }

        public double Area
        {
            set { _Area = value; }
            get { return _Area; }
        }

        public string DeckZoneArea
        {
            set { _DeckZoneArea = value; }
            get { return _DeckZoneArea; }
        }

        public string NeutralAxisZoneArea
        {
            set { _NeutralAxisZoneArea = value; }
            get { return _NeutralAxisZoneArea; }
        }

        public string BottomZoneArea
        {
            set { _BottomZoneArea = value; }
            get { return _BottomZoneArea; }
        }

        public double Ycg
        {
            set { _Ycg = value; }
            get { return _Ycg; }
        }

        public double Zcg
        {
            set { _Zcg = value; }
            get { return _Zcg; }
        }

        public double Ih
        {
            set { _Ih = value; }
            get { return _Ih; }
        }

        public double Iv
        {
            set { _Iv = value; }
            get { return _Iv; }
        }

        public double Ihv
        {
            set { _Ihv = value; }
            get { return _Ihv; }
        }

        public double Zbott
        {
            set { _Zbott = value; }
            get { return _Zbott; }
        }

        public double Zdeck
        {
            set { _Zdeck = value; }
            get { return _Zdeck; }
        }

        public double Zside
        {
            set { _Zside = value; }
            get { return _Zside; }
        }
        
        public double StatMomAboveNA
        {
            set { _StatMomAboveNA = value; }
            get { return _StatMomAboveNA; }
        }

        public double IoverS
        {
            set { _IoverS = value; }
            get { return _IoverS; }
        }

        public string NeutralAxisZoneMinZ
        {
            set { _NeutralAxisZoneMinZ = value; }
            get { return _NeutralAxisZoneMinZ; }
        }

        public string NeutralAxisZoneMaxZ
        {
            set { _NeutralAxisZoneMaxZ = value; }
            get { return _NeutralAxisZoneMaxZ; }
        }

        public double WeightPerMeter
        {
            set { _WeightPerMeter = value; }
            get { return _WeightPerMeter; }
        }

        public double WeightTransverse
        {
            set { _WeightTransverse = value; }
            get { return _WeightTransverse; }
        }

        /// <summary>
        /// TotalArea is a separate value from Area. Neither is set from the other here.
        /// </summary>
        public double TotalArea
        {
            set { _TotalArea = value; }
            get { return _TotalArea; }
        }
        /// <summary>
        /// Reports whether this instance describes table metadata and not data. Here it is always
        /// false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Empty here, unlike the view class, where it is "RowMetaData". So this record names no
        /// row metadata reference.
        /// </summary>
        private string _metaDataReference = "";

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list of CrossSectionProperties with locked adding through object and conversion to and
    /// from object lists and arrays.
    /// </summary>
    public class ListCrossSectionProperties : List<CrossSectionProperties>
    {
        /// <summary>
        /// The lock guards only calls that go through AddLocked. Plain Add or AddObjectList can
        /// still run at the same time and corrupt the list. An argument of another type throws
        /// InvalidCastException.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock) { 
                Add((CrossSectionProperties)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Each element is cast to CrossSectionProperties. Null elements are kept, and any other
        /// type throws InvalidCastException, so no list is returned.
        /// </summary>
        public static ListCrossSectionProperties FromObjectList(List<object> objectList)
        {
            var ret = new ListCrossSectionProperties();
            foreach (object o in objectList)
            {
                ret.Add((CrossSectionProperties)o);
            }
            return ret;
        }

        /// <summary>
        /// Appends in order without locking. If a cast fails partway, the elements cast before it
        /// stay added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                Add((CrossSectionProperties)o);
            }
        }

        /// <summary>
        /// Shallow copy, so the array elements are the same objects as in the list. The array
        /// length equals Count at the time of the call.
        /// </summary>
        public static object[] ToObjectArray(List<CrossSectionProperties> typeList)
        {
            var ret = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ret[i] = (object)typeList[i];
            }
            return ret;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

}
