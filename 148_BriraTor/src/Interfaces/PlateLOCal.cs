using System.Collections.Generic;

namespace BriraTor.Interfaces
{

    /// <summary>
    /// Data structure for ShipRuleServerReport PlateLOCal
    /// </summary>
    [System.Serializable]
    public class PlateLOCal
    {
        #region Members
        /// <summary>
        /// The check results are strings, so the *_ok fields and isOK carry whatever text the
        /// producer set. They are not recomputed from t_loc, t_min or the other numbers.
        /// </summary>
        private string _LoadRefLOC;
        private string _EPP;
        /// <summary>
        /// t_loc and t_min are independent values. No comparison between them happens in this
        /// class.
        /// </summary>
        private double _t_loc;
        private double _t_min;
        private double _Span;
        private double _Spac;
        private double _p_lat;
        /// <summary>
        /// Yl and Zl are separate coordinates stored as given, with no range checks.
        /// </summary>
        private double _Yl;
        private double _Zl;
        private double _Sig_hg;
        private double _Draught;
        private string _isOK;
        private string _t_loc_ok;
        private string _t_min_ok;
        /// <summary>
        /// F_sc is stored as a string even though its neighbours are numeric, so any numeric use
        /// requires parsing.
        /// </summary>
        private string _F_sc;
        #endregion
        /// <summary>
        /// Gets or sets  LoadRefLOC
        /// </summary>
        public string LoadRefLOC
        {
            get { return _LoadRefLOC; }
            set { _LoadRefLOC = value; }
        }
        /// <summary>
        /// Gets or sets  EPP
        /// </summary>
        public string EPP
        {
            get { return _EPP; }
            set { _EPP = value; }
        }
        /// <summary>
        /// Gets or sets  t_loc
        /// </summary>
        public double t_loc
        {
            get { return _t_loc; }
            set { _t_loc = value; }
        }
        /// <summary>
        /// Gets or sets  t_min
        /// </summary>
        public double t_min
        {
            get { return _t_min; }
            set { _t_min = value; }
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
        /// Gets or sets  Spac
        /// </summary>
        public double Spac
        {
            get { return _Spac; }
            set { _Spac = value; }
        }
        /// <summary>
        /// Gets or sets  p_lat
        /// </summary>
        public double p_lat
        {
            get { return _p_lat; }
            set { _p_lat = value; }
        }
        /// <summary>
        /// Gets or sets  Yl
        /// </summary>
        public double Yl
        {
            get { return _Yl; }
            set { _Yl = value; }
        }
        /// <summary>
        /// Gets or sets  Zl
        /// </summary>
        public double Zl
        {
            get { return _Zl; }
            set { _Zl = value; }
        }
        /// <summary>
        /// Gets or sets  Sig_hg
        /// </summary>
        public double Sig_hg
        {
            get { return _Sig_hg; }
            set { _Sig_hg = value; }
        }
        /// <summary>
        /// Gets or sets  Draught
        /// </summary>
        public double Draught
        {
            get { return _Draught; }
            set { _Draught = value; }
        }
        /// <summary>
        /// Gets or sets  isOK
        /// </summary>
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }
        /// <summary>
        /// Gets or sets  t_loc_ok
        /// </summary>
        public string t_loc_ok
        {
            get { return _t_loc_ok; }
            set { _t_loc_ok = value; }
        }
        /// <summary>
        /// Gets or sets  t_min_ok
        /// </summary>
        public string t_min_ok
        {
            get { return _t_min_ok; }
            set { _t_min_ok = value; }
        }
        /// <summary>
        /// Gets or sets  F_sc
        /// </summary>
        public string F_sc
        {
            get { return _F_sc; }
            set { _F_sc = value; }
        }
        #region from IReadMetaData
        /// <summary>
        /// No member of this class writes this field, so the method returns false.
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
    /// Strongly typed list class for ShipRuleServerReport PlateLOCal
    /// </summary>
    public class ListPlateLOCal : List<PlateLOCal>
    {
        /// <summary>
        /// Only callers of AddLocked are serialised against each other. A wrong type throws, and a
        /// null entry is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                base.Add((PlateLOCal)objEntry);
	        }
        }

        /// <summary>
        /// One non-PlateLOCal element makes the whole call throw InvalidCastException. A null list
        /// throws, and empty input gives an empty list.
        /// </summary>
        public static ListPlateLOCal FromObjectList(List<object> objectList)
        {
            ListPlateLOCal rt = new ListPlateLOCal();
            foreach (object o in objectList)
            {
                rt.Add((PlateLOCal)o);
            }
            return rt;
        }


        /// <summary>
        /// Unlocked append. Entries added before a failing cast stay in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((PlateLOCal)o);
            }
        }


        /// <summary>
        /// This is a shallow copy whose elements are the list's own objects. An empty list gives a
        /// zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<PlateLOCal> typeList)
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
            return ListPlateLOCal.ToObjectArray(this);
        }

        /// <summary>
        /// Per-instance lock object, so separate lists do not contend.
        /// </summary>
        private object _addLock = new object();
    }
}
