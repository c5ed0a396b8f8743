// 035's connection report row, written from its RV5 twin (148's Interfaces ReportConnectionResults) with the CSR-H
// connection-strength and welding rows.
using System;
using System.Collections.Generic;
using RuleInterfaces.CSRH;

namespace CTasks_CSRH_WordPrescriptiveReport.Interfaces
{
    //--------------------------------------------
    //              ReportConnectionResults
    // --------------------------------------------

    [Serializable]
    public class ReportConnectionResults
    {
        /// <summary>
        /// One row of the end connection report for a single stiffener; every check is held twice,
        /// once for the aft end and once for the forward end.
        /// </summary>
        private string _name;
        public string name { get => _name; set => _name = value; }

        private string _endConAft;
        public string endConAft { get => _endConAft; set => _endConAft = value; }

        private string _endConFwd;
        public string endConFwd { get => _endConFwd; set => _endConFwd = value; }

        private string _shearConAft;
        public string shearConAft { get => _shearConAft; set => _shearConAft = value; }

        private string _shearConFwd;
        public string shearConFwd { get => _shearConFwd; set => _shearConFwd = value; }

        private double _tcPsmAft;
        public double tcPsmAft { get => _tcPsmAft; set => _tcPsmAft = value; }

        private double _tcPsmFwd;
        public double tcPsmFwd { get => _tcPsmFwd; set => _tcPsmFwd = value; }

        private double _tcWebAft;
        public double tcWebAft { get => _tcWebAft; set => _tcWebAft = value; }

        private double _tcWebFwd;
        public double tcWebFwd { get => _tcWebFwd; set => _tcWebFwd = value; }

        private double _phiWAft;
        public double phiWAft { get => _phiWAft; set => _phiWAft = value; }

        private double _phiWFwd;
        public double phiWFwd { get => _phiWFwd; set => _phiWFwd = value; }

        private double _s1Aft;
        public double s1Aft { get => _s1Aft; set => _s1Aft = value; }

        private double _s1Fwd;
        public double s1Fwd { get => _s1Fwd; set => _s1Fwd = value; }

        private double _s2Aft;
        public double s2Aft { get => _s2Aft; set => _s2Aft = value; }

        private double _s2Fwd;
        public double s2Fwd { get => _s2Fwd; set => _s2Fwd = value; }

        private double _reHPsmAft;
        public double reHPsmAft { get => _reHPsmAft; set => _reHPsmAft = value; }

        private double _reHPsmFwd;
        public double reHPsmFwd { get => _reHPsmFwd; set => _reHPsmFwd = value; }

        private double _reHWebAft;
        public double reHWebAft { get => _reHWebAft; set => _reHWebAft = value; }

        private double _reHWebFwd;
        public double reHWebFwd { get => _reHWebFwd; set => _reHWebFwd = value; }

        /// <summary>
        /// The ok flags are strings, not bools, so the report shows whatever text the producer
        /// sets; a flag left unset is null.
        /// </summary>
        private string _yieldIsOk;
        public string yieldIsOk { get => _yieldIsOk; set => _yieldIsOk = value; }

        private string _weldIsOk;
        public string weldIsOk { get => _weldIsOk; set => _weldIsOk = value; }

        private string _sigma_w_aft_ok;
        public string sigma_w_aft_ok { get => _sigma_w_aft_ok; set => _sigma_w_aft_ok = value; }

        private string _sigma_w_fwd_ok;
        public string sigma_w_fwd_ok { get => _sigma_w_fwd_ok; set => _sigma_w_fwd_ok = value; }

        private string _sigma_wc_aft_ok;
        public string sigma_wc_aft_ok { get => _sigma_wc_aft_ok; set => _sigma_wc_aft_ok = value; }

        private string _sigma_wc_fwd_ok;
        public string sigma_wc_fwd_ok { get => _sigma_wc_fwd_ok; set => _sigma_wc_fwd_ok = value; }

        private string _tau_w_aft_ok;
        public string tau_w_aft_ok { get => _tau_w_aft_ok; set => _tau_w_aft_ok = value; }

        private string _tau_w_fwd_ok;
        public string tau_w_fwd_ok { get => _tau_w_fwd_ok; set => _tau_w_fwd_ok = value; }

        private string _l_leg_webstiff_aft_ok;
        public string l_leg_webstiff_aft_ok { get => _l_leg_webstiff_aft_ok; set => _l_leg_webstiff_aft_ok = value; }

        private string _l_leg_webstiff_fwd_ok;
        public string l_leg_webstiff_fwd_ok { get => _l_leg_webstiff_fwd_ok; set => _l_leg_webstiff_fwd_ok = value; }

        private string _l_leg_brkt_aft_ok;
        public string l_leg_brkt_aft_ok { get => _l_leg_brkt_aft_ok; set => _l_leg_brkt_aft_ok = value; }

        private string _l_leg_brkt_fwd_ok;
        public string l_leg_brkt_fwd_ok { get => _l_leg_brkt_fwd_ok; set => _l_leg_brkt_fwd_ok = value; }

        private string _l_leg_direct_aft_ok;
        public string l_leg_direct_aft_ok { get => _l_leg_direct_aft_ok; set => _l_leg_direct_aft_ok = value; }

        private string _l_leg_direct_fwd_ok;
        public string l_leg_direct_fwd_ok { get => _l_leg_direct_fwd_ok; set => _l_leg_direct_fwd_ok = value; }

        private string _l_leg_lug_aft_ok;
        public string l_leg_lug_aft_ok { get => _l_leg_lug_aft_ok; set => _l_leg_lug_aft_ok = value; }

        private string _l_leg_lug_fwd_ok;
        public string l_leg_lug_fwd_ok { get => _l_leg_lug_fwd_ok; set => _l_leg_lug_fwd_ok = value; }

        /// <summary>
        /// Detailed results for each end, kept so the report can show more than the pass or fail
        /// flags; these stay null until the producer assigns them.
        /// </summary>
        private ConnectionStrengthData _yieldAftRes;
        public ConnectionStrengthData yieldAftRes { get => _yieldAftRes; set => _yieldAftRes = value; }

        private ConnectionStrengthData _yieldFwdRes;
        public ConnectionStrengthData yieldFwdRes { get => _yieldFwdRes; set => _yieldFwdRes = value; }

        private WeldingStiffenerResults _weldAftRes;
        public WeldingStiffenerResults weldAftRes { get => _weldAftRes; set => _weldAftRes = value; }

        private WeldingStiffenerResults _weldFwdRes;
        public WeldingStiffenerResults weldFwdRes { get => _weldFwdRes; set => _weldFwdRes = value; }

        /// <summary>
        /// Never set in this class, so it stays false unless serialization or reflection writes it.
        /// </summary>
        private bool _isMetaDataClass;

        public Boolean IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        /// <summary>
        /// Starts empty and has no setter here, so it only changes through serialization or
        /// reflection.
        /// </summary>
        private string _metaDataReference = "";

    }
    /// <summary>
    /// Typed list of connection rows that can also be filled from, or turned into, plain object
    /// lists for callers that work without the type.
    /// </summary>
    public class ListReportConnectionResults : List<ReportConnectionResults>
    {
        /// <summary>
        /// One lock per list instance, so only AddLocked calls on the same list exclude each other.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Only this method takes the lock; Add, AddObjectList and reads do not, so mixing them
        /// with AddLocked from other threads is not protected. A wrong entry type throws
        /// InvalidCastException; null is added as a null entry.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ReportConnectionResults)objEntry);
            }
        }

        /// <summary>
        /// Casts each entry in order; the first entry of another type throws and the partly built
        /// list is lost. An empty input gives an empty list.
        /// </summary>
        public static ListReportConnectionResults FromObjectList(List<object> objectList)
        {
            ListReportConnectionResults typeList = new ListReportConnectionResults();
            foreach (object objEntry in objectList)
            {
                typeList.Add((ReportConnectionResults)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Appends without the lock, and a bad cast part way through leaves the entries before it
        /// already added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ReportConnectionResults)objEntry);
            }
        }

        /// <summary>
        /// Copies references into a new array, so the array can be resized or replaced freely but
        /// the rows stay shared with the list.
        /// </summary>
        public static object[] ToObjectArray(List<ReportConnectionResults> typeList)
        {
            object[] objectList = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = (object)typeList[i];
                objectList[i] = objEntry;
            }
            return objectList;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
