using System.Collections.Generic;

namespace BriraTor.Interfaces
{

    /// <summary>
    /// Data structure for ReportCSProperties
    /// </summary>
    [System.Serializable]
    public class ReportCSProperties
    {
        #region Members
        /// <summary>
        /// The XPosInmm name states millimetres. The class does not convert it, and nothing ties
        /// its unit to the other fields.
        /// </summary>
        private double _XPosInmm;
        /// <summary>
        /// Most section quantities come in a set of four: gross, gross less cut-outs, net, and net
        /// less cut-outs. Each of the four is an independent field, so setting one never updates
        /// the others. When adding a quantity, keep all four variants so report tables stay
        /// aligned.
        /// </summary>
        private double _A_gross;
        private double _A_gross_lessCutOut;
        private double _A_net;
        private double _A_net_lessCutOut;
        /// <summary>
        /// The centroid coordinates are stored, not computed from the areas. Filling y and z for
        /// one variant leaves the other variants at 0.
        /// </summary>
        private double _yCG_gross;
        private double _yCG_gross_lessCutOut;
        private double _yCG_net;
        private double _yCG_net_lessCutOut;
        private double _zCG_gross;
        private double _zCG_gross_lessCutOut;
        private double _zCG_net;
        private double _zCG_net_lessCutOut;
        /// <summary>
        /// The Ih, Iv and Ihv fields are kept separately for each variant. No principal-axis or
        /// product relation between them is applied in this class.
        /// </summary>
        private double _Ih_gross;
        private double _Ih_gross_lessCutOut;
        private double _Ih_net;
        private double _Ih_net_lessCutOut;
        private double _Iv_gross;
        private double _Iv_gross_lessCutOut;
        private double _Iv_net;
        private double _Iv_net_lessCutOut;
        private double _Ihv_gross;
        private double _Ihv_gross_lessCutOut;
        private double _Ihv_net;
        private double _Ihv_net_lessCutOut;
        /// <summary>
        /// The Z fields for bottom, deck, top and side follow the same four-variant layout. They
        /// are stored values, so a change to an inertia or to a level is not reflected
        /// automatically.
        /// </summary>
        private double _Zbot_gross;
        private double _Zbot_gross_lessCutOut;
        private double _Zbot_net;
        private double _Zbot_net_lessCutOut;
        private double _Zdk_gross;
        private double _Zdk_gross_lessCutOut;
        private double _Zdk_net;
        private double _Zdk_net_lessCutOut;
        /// <summary>
        /// z_dk is a single value with no gross/net or cut-out variants. The Zdk_* fields beside it
        /// are not recomputed from it here.
        /// </summary>
        private double _z_dk;
        private double _Ztop_gross;
        private double _Ztop_gross_lessCutOut;
        private double _Ztop_net;
        private double _Ztop_net_lessCutOut;
        /// <summary>
        /// z_top, like z_dk, has no variants, and the Ztop_* fields stay independent of it.
        /// </summary>
        private double _z_top;
        private double _Zside_gross;
        private double _Zside_gross_lessCutOut;
        private double _Zside_net;
        private double _Zside_net_lessCutOut;
        /// <summary>
        /// Smom and IonS also come in four variants, stored as given, with no relation to the other
        /// fields enforced.
        /// </summary>
        private double _Smom_gross;
        private double _Smom_gross_lessCutOut;
        private double _Smom_net;
        private double _Smom_net_lessCutOut;
        private double _IonS_gross;
        private double _IonS_gross_lessCutOut;
        private double _IonS_net;
        private double _IonS_net_lessCutOut;
        /// <summary>
        /// The shear-centre coordinates, TorsionI and Iww exist once for each object rather than
        /// once for each variant.
        /// </summary>
        private double _ShearCentreY;
        private double _ShearCentreZ;
        private double _TorsionI;
        private double _Iww;
        /// <summary>
        /// The Accumulated* fields are plain stored values. Nothing in this class accumulates them,
        /// so they keep whatever the producer last assigned, and 0 if never set.
        /// </summary>
        private double _AccumulatedFy;
        private double _AccumulatedFz;
        /// <summary>
        /// As this type is serialisable, renaming or removing a private field changes the
        /// serialised shape that field-based serialisers rely on.
        /// </summary>
        private double _AccumulatedMx;

        #endregion
        /// <summary>
        /// Gets or sets  XPosInmm
        /// </summary>
        public double XPosInmm
        {
            get { return _XPosInmm; }
            set { _XPosInmm = value; }
        }
        /// <summary>
        /// Gets or sets  A_gross
        /// </summary>
        public double A_gross
        {
            get { return _A_gross; }
            set { _A_gross = value; }
        }
        /// <summary>
        /// Gets or sets  A_gross_lessCutOut
        /// </summary>
        public double A_gross_lessCutOut
        {
            get { return _A_gross_lessCutOut; }
            set { _A_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  A_net
        /// </summary>
        public double A_net
        {
            get { return _A_net; }
            set { _A_net = value; }
        }
        /// <summary>
        /// Gets or sets  A_net_lessCutOut
        /// </summary>
        public double A_net_lessCutOut
        {
            get { return _A_net_lessCutOut; }
            set { _A_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  yCG_gross
        /// </summary>
        public double yCG_gross
        {
            get { return _yCG_gross; }
            set { _yCG_gross = value; }
        }
        /// <summary>
        /// Gets or sets  yCG_gross_lessCutOut
        /// </summary>
        public double yCG_gross_lessCutOut
        {
            get { return _yCG_gross_lessCutOut; }
            set { _yCG_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  yCG_net
        /// </summary>
        public double yCG_net
        {
            get { return _yCG_net; }
            set { _yCG_net = value; }
        }
        /// <summary>
        /// Gets or sets  yCG_net_lessCutOut
        /// </summary>
        public double yCG_net_lessCutOut
        {
            get { return _yCG_net_lessCutOut; }
            set { _yCG_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  zCG_gross
        /// </summary>
        public double zCG_gross
        {
            get { return _zCG_gross; }
            set { _zCG_gross = value; }
        }
        /// <summary>
        /// Gets or sets  zCG_gross_lessCutOut
        /// </summary>
        public double zCG_gross_lessCutOut
        {
            get { return _zCG_gross_lessCutOut; }
            set { _zCG_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  zCG_net
        /// </summary>
        public double zCG_net
        {
            get { return _zCG_net; }
            set { _zCG_net = value; }
        }
        /// <summary>
        /// Gets or sets  zCG_net_lessCutOut
        /// </summary>
        public double zCG_net_lessCutOut
        {
            get { return _zCG_net_lessCutOut; }
            set { _zCG_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Ih_gross
        /// </summary>
        public double Ih_gross
        {
            get { return _Ih_gross; }
            set { _Ih_gross = value; }
        }
        /// <summary>
        /// Gets or sets  Ih_gross_lessCutOut
        /// </summary>
        public double Ih_gross_lessCutOut
        {
            get { return _Ih_gross_lessCutOut; }
            set { _Ih_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Ih_net
        /// </summary>
        public double Ih_net
        {
            get { return _Ih_net; }
            set { _Ih_net = value; }
        }
        /// <summary>
        /// Gets or sets  Ih_net_lessCutOut
        /// </summary>
        public double Ih_net_lessCutOut
        {
            get { return _Ih_net_lessCutOut; }
            set { _Ih_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Iv_gross
        /// </summary>
        public double Iv_gross
        {
            get { return _Iv_gross; }
            set { _Iv_gross = value; }
        }
        /// <summary>
        /// Gets or sets  Iv_gross_lessCutOut
        /// </summary>
        public double Iv_gross_lessCutOut
        {
            get { return _Iv_gross_lessCutOut; }
            set { _Iv_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Iv_net
        /// </summary>
        public double Iv_net
        {
            get { return _Iv_net; }
            set { _Iv_net = value; }
        }
        /// <summary>
        /// Gets or sets  Iv_net_lessCutOut
        /// </summary>
        public double Iv_net_lessCutOut
        {
            get { return _Iv_net_lessCutOut; }
            set { _Iv_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Ihv_gross
        /// </summary>
        public double Ihv_gross
        {
            get { return _Ihv_gross; }
            set { _Ihv_gross = value; }
        }
        /// <summary>
        /// Gets or sets  Ihv_gross_lessCutOut
        /// </summary>
        public double Ihv_gross_lessCutOut
        {
            get { return _Ihv_gross_lessCutOut; }
            set { _Ihv_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Ihv_net
        /// </summary>
        public double Ihv_net
        {
            get { return _Ihv_net; }
            set { _Ihv_net = value; }
        }
        /// <summary>
        /// Gets or sets  Ihv_net_lessCutOut
        /// </summary>
        public double Ihv_net_lessCutOut
        {
            get { return _Ihv_net_lessCutOut; }
            set { _Ihv_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Zbot_gross
        /// </summary>
        public double Zbot_gross
        {
            get { return _Zbot_gross; }
            set { _Zbot_gross = value; }
        }
        /// <summary>
        /// Gets or sets  Zbot_gross_lessCutOut
        /// </summary>
        public double Zbot_gross_lessCutOut
        {
            get { return _Zbot_gross_lessCutOut; }
            set { _Zbot_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Zbot_net
        /// </summary>
        public double Zbot_net
        {
            get { return _Zbot_net; }
            set { _Zbot_net = value; }
        }
        /// <summary>
        /// Gets or sets  Zbot_net_lessCutOut
        /// </summary>
        public double Zbot_net_lessCutOut
        {
            get { return _Zbot_net_lessCutOut; }
            set { _Zbot_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Zdk_gross
        /// </summary>
        public double Zdk_gross
        {
            get { return _Zdk_gross; }
            set { _Zdk_gross = value; }
        }
        /// <summary>
        /// Gets or sets  Zdk_gross_lessCutOut
        /// </summary>
        public double Zdk_gross_lessCutOut
        {
            get { return _Zdk_gross_lessCutOut; }
            set { _Zdk_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Zdk_net
        /// </summary>
        public double Zdk_net
        {
            get { return _Zdk_net; }
            set { _Zdk_net = value; }
        }
        /// <summary>
        /// Gets or sets  Zdk_net_lessCutOut
        /// </summary>
        public double Zdk_net_lessCutOut
        {
            get { return _Zdk_net_lessCutOut; }
            set { _Zdk_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  z_dk
        /// </summary>
        public double z_dk
        {
            get { return _z_dk; }
            set { _z_dk = value; }
        }
        /// <summary>
        /// Gets or sets  Ztop_gross
        /// </summary>
        public double Ztop_gross
        {
            get { return _Ztop_gross; }
            set { _Ztop_gross = value; }
        }
        /// <summary>
        /// Gets or sets  Ztop_gross_lessCutOut
        /// </summary>
        public double Ztop_gross_lessCutOut
        {
            get { return _Ztop_gross_lessCutOut; }
            set { _Ztop_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Ztop_net
        /// </summary>
        public double Ztop_net
        {
            get { return _Ztop_net; }
            set { _Ztop_net = value; }
        }
        /// <summary>
        /// Gets or sets  Ztop_net_lessCutOut
        /// </summary>
        public double Ztop_net_lessCutOut
        {
            get { return _Ztop_net_lessCutOut; }
            set { _Ztop_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  z_top
        /// </summary>
        public double z_top
        {
            get { return _z_top; }
            set { _z_top = value; }
        }
        /// <summary>
        /// Gets or sets  Zside_gross
        /// </summary>
        public double Zside_gross
        {
            get { return _Zside_gross; }
            set { _Zside_gross = value; }
        }
        /// <summary>
        /// Gets or sets  Zside_gross_lessCutOut
        /// </summary>
        public double Zside_gross_lessCutOut
        {
            get { return _Zside_gross_lessCutOut; }
            set { _Zside_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Zside_net
        /// </summary>
        public double Zside_net
        {
            get { return _Zside_net; }
            set { _Zside_net = value; }
        }
        /// <summary>
        /// Gets or sets  Zside_net_lessCutOut
        /// </summary>
        public double Zside_net_lessCutOut
        {
            get { return _Zside_net_lessCutOut; }
            set { _Zside_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Smom_gross
        /// </summary>
        public double Smom_gross
        {
            get { return _Smom_gross; }
            set { _Smom_gross = value; }
        }
        /// <summary>
        /// Gets or sets  Smom_gross_lessCutOut
        /// </summary>
        public double Smom_gross_lessCutOut
        {
            get { return _Smom_gross_lessCutOut; }
            set { _Smom_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  Smom_net
        /// </summary>
        public double Smom_net
        {
            get { return _Smom_net; }
            set { _Smom_net = value; }
        }
        /// <summary>
        /// Gets or sets  Smom_net_lessCutOut
        /// </summary>
        public double Smom_net_lessCutOut
        {
            get { return _Smom_net_lessCutOut; }
            set { _Smom_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  IonS_gross
        /// </summary>
        public double IonS_gross
        {
            get { return _IonS_gross; }
            set { _IonS_gross = value; }
        }
        /// <summary>
        /// Gets or sets  IonS_gross_lessCutOut
        /// </summary>
        public double IonS_gross_lessCutOut
        {
            get { return _IonS_gross_lessCutOut; }
            set { _IonS_gross_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  IonS_net
        /// </summary>
        public double IonS_net
        {
            get { return _IonS_net; }
            set { _IonS_net = value; }
        }
        /// <summary>
        /// Gets or sets  IonS_net_lessCutOut
        /// </summary>
        public double IonS_net_lessCutOut
        {
            get { return _IonS_net_lessCutOut; }
            set { _IonS_net_lessCutOut = value; }
        }
        /// <summary>
        /// Gets or sets  ShearCentreY
        /// </summary>
        public double ShearCentreY
        {
            get { return _ShearCentreY; }
            set { _ShearCentreY = value; }
        }
        /// <summary>
        /// Gets or sets  ShearCentreZ
        /// </summary>
        public double ShearCentreZ
        {
            get { return _ShearCentreZ; }
            set { _ShearCentreZ = value; }
        }
        /// <summary>
        /// Gets or sets  TorsionI
        /// </summary>
        public double TorsionI
        {
            get { return _TorsionI; }
            set { _TorsionI = value; }
        }
        /// <summary>
        /// Gets or sets  Iww
        /// </summary>
        public double Iww
        {
            get { return _Iww; }
            set { _Iww = value; }
        }
        /// <summary>
        /// Gets or sets  AccumulatedFy
        /// </summary>
        public double AccumulatedFy
        {
            get { return _AccumulatedFy; }
            set { _AccumulatedFy = value; }
        }
        /// <summary>
        /// Gets or sets  AccumulatedFz
        /// </summary>
        public double AccumulatedFz
        {
            get { return _AccumulatedFz; }
            set { _AccumulatedFz = value; }
        }
        /// <summary>
        /// Gets or sets  AccumulatedMx
        /// </summary>
        public double AccumulatedMx
        {
            get { return _AccumulatedMx; }
            set { _AccumulatedMx = value; }
        }
        #region from IReadMetaData
        /// <summary>
        /// No member sets this field, so every instance reports false.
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
    /// Strongly typed list class for ReportCSProperties
    /// </summary>
    public class ListReportCSProperties : List<ReportCSProperties>
    {
        /// <summary>
        /// The lock applies only to this method. Plain Add and AddObjectList on the same instance
        /// are not serialised with it. A non-ReportCSProperties entry throws InvalidCastException,
        /// and null is added unchanged.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                base.Add((ReportCSProperties)objEntry);
	        }
        }

        /// <summary>
        /// If any element has the wrong type the call throws, and the partly built list is not
        /// returned. A null argument throws, and an empty one returns an empty list.
        /// </summary>
        public static ListReportCSProperties FromObjectList(List<object> objectList)
        {
            ListReportCSProperties rt = new ListReportCSProperties();
            foreach (object o in objectList)
            {
                rt.Add((ReportCSProperties)o);
            }
            return rt;
        }


        /// <summary>
        /// Appends without the lock. If a cast throws part way, the earlier items remain in this
        /// list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((ReportCSProperties)o);
            }
        }


        /// <summary>
        /// The array refers to the same objects as the list, and only the array itself is new. A
        /// zero-count list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<ReportCSProperties> typeList)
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
            return ListReportCSProperties.ToObjectArray(this);
        }

        /// <summary>
        /// The lock object belongs to one list, so different lists never wait on each other.
        /// </summary>
        private object _addLock = new object();
    }
}
