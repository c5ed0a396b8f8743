using System;
using System.Collections.Generic;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// Collection wrapper for Additional Stiff Actual.
    /// </summary>
    public class ListStiffACTual : List<StiffACTual>
    {
        /// <summary>
        /// Adds one entry under this list's own lock so that several threads can call this
        /// concurrently. The lock is held only by AddLocked, so it serialises only against other
        /// AddLocked calls, not against Add, AddObjectList, enumeration or ToObjectArray.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                // The cast throws InvalidCastException if the entry is not a StiffACTual, and then
                // nothing is added. A null entry passes the cast and is stored as a null element.
                this.Add((StiffACTual)objEntry);
            }
        }

        /// <summary>
        /// Each list instance has its own lock object, so two different lists never block each
        /// other.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Builds a new typed list from an untyped one, keeping the order. An empty input gives an
        /// empty list, and a null input throws when the loop starts.
        /// </summary>
        public static ListStiffACTual FromObjectList(List<object> objectList)
        {
            ListStiffACTual typeList = new ListStiffACTual();
            foreach (object objEntry in objectList)
            {
                // The first entry of the wrong type throws, and the partly filled list is
                // discarded with it.
                typeList.Add((StiffACTual)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Appends entries in order without taking the add lock. If one entry has the wrong type,
        /// the entries before it stay appended and the rest are skipped.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((StiffACTual)objEntry);
            }
        }

        /// <summary>
        /// Copies the element references into a new array of the same length and order. The objects
        /// themselves are shared, not cloned. An empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<StiffACTual> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                // The cast is on an element already typed StiffACTual, so it cannot fail; null
                // elements are copied as null.
                object objEntry = (StiffACTual)typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        /// <summary>
        /// Instance form of the static conversion, applied to this list.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListStiffACTual.ToObjectArray(this);
        }
    }


    /// <summary>
    /// Class containing data for reporting Stiffener. Typedef for an element of RadAcc_LOCal.
    /// </summary>
    [Serializable]
    public class StiffLOCal
    {
        private string _LoadRef_Z;
        private double _P;
        private double _Z_req;
        private double _Z_Rel_req;
        private double _A_req;
        private string _Z_ok;
        private string _A_ok;
        private string _isOK;
        /// <summary>
        /// No member ever sets this, so IsMetaDataClass always returns false for instances of this
        /// class.
        /// </summary>
        private Boolean _isMetaDataClass = (Boolean)false;
        /// <summary>
        /// Starts empty and has no setter, so GetMetaDataReference always returns an empty string
        /// here.
        /// </summary>
        private String _metaDataReference = "";

        /// <summary>
        /// Setter/getter for LoadRef_Z.
        /// </summary>
        public string LoadRef_Z
        {
            get { return _LoadRef_Z; }
            set { this._LoadRef_Z = value; }
        }

        /// <summary>
        /// Setter/getter for P.
        /// </summary>
        public double P
        {
            get { return _P; }
            set { this._P = value; }
        }

        /// <summary>
        /// Setter/getter for Z_req.
        /// </summary>
        public double Z_req
        {
            get { return _Z_req; }
            set { this._Z_req = value; }
        }

        /// <summary>
        /// Setter/getter for Z_Rel_req.
        /// </summary>
        public double Z_Rel_req
        {
            get { return _Z_Rel_req; }
            set { this._Z_Rel_req = value; }
        }

        /// <summary>
        /// Setter/getter for A_req.
        /// </summary>
        public double A_req
        {
            get { return _A_req; }
            set { this._A_req = value; }
        }

        /// <summary>
        /// Setter/getter for Z_ok.
        /// </summary>
        public string Z_ok
        {
            get { return _Z_ok; }
            set { this._Z_ok = value; }
        }

        /// <summary>
        /// Setter/getter for A_ok.
        /// </summary>
        public string A_ok
        {
            get { return _A_ok; }
            set { this._A_ok = value; }
        }

        /// <summary>
        /// Setter/getter for isOK.
        /// </summary>
        public string isOK
        {
            get { return _isOK; }
            set { this._isOK = value; }
        }

        /// <summary>
        /// Check if class is META-DATA class.
        /// </summary>
        /// <returns>True if class is META-DATA class, otherwise false.</returns>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Get META-DATA class instance reference.
        /// </summary>
        /// <returns>META-DATA class instance reference.</returns>
        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public StiffLOCal()
        {
        }
    }


    /// <summary>
    /// Collection wrapper for Stiffener result. Typedef for an element of RadAcc_LOCal.
    /// </summary>
    public class ListStiffLOCal : List<StiffLOCal>
    {
        /// <summary>
        /// Same locking rule as the other wrappers: only calls through AddLocked are serialised
        /// with each other.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                // Throws InvalidCastException for anything that is not a StiffLOCal; null is
                // accepted and stored.
                this.Add((StiffLOCal)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Order-preserving conversion; throws on a null list or on the first entry of the wrong
        /// type.
        /// </summary>
        public static ListStiffLOCal FromObjectList(List<object> objectList)
        {
            ListStiffLOCal typeList = new ListStiffLOCal();
            foreach (object objEntry in objectList)
            {
                typeList.Add((StiffLOCal)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Not locked; a wrong-typed entry stops the loop and leaves the earlier entries appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((StiffLOCal)objEntry);
            }
        }

        /// <summary>
        /// Shallow copy: the array holds the same StiffLOCal instances as the list.
        /// </summary>
        public static object[] ToObjectArray(List<StiffLOCal> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object objEntry = (StiffLOCal)typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListStiffLOCal.ToObjectArray(this);
        }
    }


    /// <summary>
    /// Class containing data for reporting Stiffener. Typedef for an element of RadAcc_BUCling.
    /// </summary>
    [Serializable]
    public class StiffBUCling
    {
        private double _Span;
        private double _b_eff;
        private double _I_act;
        private double _I_req;
        private double _t_w_slend_req;
        private double _t_f_slend_req;
        private double _b_f_slend_req;
        private double _sig_lateral;
        private double _sig_flange;
        private double _sig_web;
        private double _sig_torsional;
        private double _eta_lateral_actual;
        private double _eta_lateral_allow;
        private double _eta_flange_actual;
        private double _eta_flange_allow;
        private double _eta_web_actual;
        private double _eta_web_allow;
        private double _eta_torsional_actual;
        private double _eta_torsional_allow;
        private string _isOK;
        private string _I_act_ok;
        private string _t_w_ok;
        private string _t_f_ok;
        private string _eta_lateral_ok;
        private string _eta_flange_ok;
        private string _eta_web_ok;
        private string _eta_torsional_ok;
        private string _b_f_ok;
        private string _isOK_slend;
        /// <summary>
        /// Never set by this class, so it always reads false.
        /// </summary>
        private Boolean _isMetaDataClass = (Boolean)false;
        /// <summary>
        /// Always an empty string for this class.
        /// </summary>
        private String _metaDataReference = "";

        /// <summary>
        /// Setter/getter for Span.
        /// </summary>
        public double Span
        {
            get { return _Span; }
            set { this._Span = value; }
        }

        /// <summary>
        /// Setter/getter for b_eff.
        /// </summary>
        public double b_eff
        {
            get { return _b_eff; }
            set { this._b_eff = value; }
        }

        /// <summary>
        /// Setter/getter for I_act.
        /// </summary>
        public double I_act
        {
            get { return _I_act; }
            set { this._I_act = value; }
        }

        /// <summary>
        /// Setter/getter for I_req.
        /// </summary>
        public double I_req
        {
            get { return _I_req; }
            set { this._I_req = value; }
        }

        /// <summary>
        /// Setter/getter for t_w_slend_req.
        /// </summary>
        public double t_w_slend_req
        {
            get { return _t_w_slend_req; }
            set { this._t_w_slend_req = value; }
        }

        /// <summary>
        /// Setter/getter for t_f_slend_req.
        /// </summary>
        public double t_f_slend_req
        {
            get { return _t_f_slend_req; }
            set { this._t_f_slend_req = value; }
        }

        /// <summary>
        /// Setter/getter for b_f_slend_req.
        /// </summary>
        public double b_f_slend_req
        {
            get { return _b_f_slend_req; }
            set { this._b_f_slend_req = value; }
        }

        /// <summary>
        /// Setter/getter for sig_lateral.
        /// </summary>
        public double sig_lateral
        {
            get { return _sig_lateral; }
            set { this._sig_lateral = value; }
        }

        /// <summary>
        /// Setter/getter for sig_flange.
        /// </summary>
        public double sig_flange
        {
            get { return _sig_flange; }
            set { this._sig_flange = value; }
        }

        /// <summary>
        /// Setter/getter for sig_web.
        /// </summary>
        public double sig_web
        {
            get { return _sig_web; }
            set { this._sig_web = value; }
        }

        /// <summary>
        /// Setter/getter for sig_torsional.
        /// </summary>
        public double sig_torsional
        {
            get { return _sig_torsional; }
            set { this._sig_torsional = value; }
        }

        /// <summary>
        /// Setter/getter for eta_lateral_actual.
        /// </summary>
        public double eta_lateral_actual
        {
            get { return _eta_lateral_actual; }
            set { this._eta_lateral_actual = value; }
        }

        /// <summary>
        /// Setter/getter for eta_lateral_allow.
        /// </summary>
        public double eta_lateral_allow
        {
            get { return _eta_lateral_allow; }
            set { this._eta_lateral_allow = value; }
        }

        /// <summary>
        /// Setter/getter for eta_flange_actual.
        /// </summary>
        public double eta_flange_actual
        {
            get { return _eta_flange_actual; }
            set { this._eta_flange_actual = value; }
        }

        /// <summary>
        /// Setter/getter for eta_flange_allow.
        /// </summary>
        public double eta_flange_allow
        {
            get { return _eta_flange_allow; }
            set { this._eta_flange_allow = value; }
        }

        /// <summary>
        /// Setter/getter for eta_web_actual.
        /// </summary>
        public double eta_web_actual
        {
            get { return _eta_web_actual; }
            set { this._eta_web_actual = value; }
        }

        /// <summary>
        /// Setter/getter for eta_web_allow.
        /// </summary>
        public double eta_web_allow
        {
            get { return _eta_web_allow; }
            set { this._eta_web_allow = value; }
        }

        /// <summary>
        /// Setter/getter for eta_torsional_actual.
        /// </summary>
        public double eta_torsional_actual
        {
            get { return _eta_torsional_actual; }
            set { this._eta_torsional_actual = value; }
        }

        /// <summary>
        /// Setter/getter for eta_torsional_allow.
        /// </summary>
        public double eta_torsional_allow
        {
            get { return _eta_torsional_allow; }
            set { this._eta_torsional_allow = value; }
        }

        /// <summary>
        /// Setter/getter for isOK.
        /// </summary>
        public string isOK
        {
            get { return _isOK; }
            set { this._isOK = value; }
        }

        /// <summary>
        /// Setter/getter for I_act_ok.
        /// </summary>
        public string I_act_ok
        {
            get { return _I_act_ok; }
            set { this._I_act_ok = value; }
        }

        /// <summary>
        /// Setter/getter for t_w_ok.
        /// </summary>
        public string t_w_ok
        {
            get { return _t_w_ok; }
            set { this._t_w_ok = value; }
        }

        /// <summary>
        /// Setter/getter for t_f_ok.
        /// </summary>
        public string t_f_ok
        {
            get { return _t_f_ok; }
            set { this._t_f_ok = value; }
        }

        /// <summary>
        /// Setter/getter for eta_lateral_ok.
        /// </summary>
        public string eta_lateral_ok
        {
            get { return _eta_lateral_ok; }
            set { this._eta_lateral_ok = value; }
        }

        /// <summary>
        /// Setter/getter for eta_flange_ok.
        /// </summary>
        public string eta_flange_ok
        {
            get { return _eta_flange_ok; }
            set { this._eta_flange_ok = value; }
        }

        /// <summary>
        /// Setter/getter for eta_web_ok.
        /// </summary>
        public string eta_web_ok
        {
            get { return _eta_web_ok; }
            set { this._eta_web_ok = value; }
        }

        /// <summary>
        /// Setter/getter for eta_torsional_ok.
        /// </summary>
        public string eta_torsional_ok
        {
            get { return _eta_torsional_ok; }
            set { this._eta_torsional_ok = value; }
        }

        /// <summary>
        /// Setter/getter for b_f_ok.
        /// </summary>
        public string b_f_ok
        {
            get { return _b_f_ok; }
            set { this._b_f_ok = value; }
        }

        /// <summary>
        /// Setter/getter for isOK_slend.
        /// </summary>
        public string isOK_slend
        {
            get { return _isOK_slend; }
            set { this._isOK_slend = value; }
        }

        /// <summary>
        /// Check if class is META-DATA class.
        /// </summary>
        /// <returns>True if class is META-DATA class, otherwise false.</returns>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Get META-DATA class instance reference.
        /// </summary>
        /// <returns>META-DATA class instance reference.</returns>
        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public StiffBUCling()
        {
        }
    }


    /// <summary>
    /// Collection wrapper for Stiffener result. Typedef for an element of RadAcc_BUCling.
    /// </summary>
    public class ListStiffBUCling : List<StiffBUCling>
    {
        /// <summary>
        /// Serialises only with other AddLocked calls on the same instance.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                // Wrong types throw before anything is added; null is stored.
                this.Add((StiffBUCling)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Throws on a null list; on a bad entry the new list is lost.
        /// </summary>
        public static ListStiffBUCling FromObjectList(List<object> objectList)
        {
            ListStiffBUCling typeList = new ListStiffBUCling();
            foreach (object objEntry in objectList)
            {
                typeList.Add((StiffBUCling)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Appends without the lock; on a cast failure the earlier entries remain.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((StiffBUCling)objEntry);
            }
        }

        /// <summary>
        /// Returns a new array that shares the element instances with the list.
        /// </summary>
        public static object[] ToObjectArray(List<StiffBUCling> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object objEntry = (StiffBUCling)typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListStiffBUCling.ToObjectArray(this);
        }
    }


    /// <summary>
    /// Class containing data for reporting Stiffener with connection results. Typedef for an element of StiffReportResultsDS.
    /// </summary>
    [Serializable]
    public class ReportResultStiffener
    {
        private string _ScriptId;
        private string _Name;
        private string _Frame;
        private double _XPos;
        /// <summary>
        /// Null until a caller sets it.
        /// </summary>
        private StiffACTual _ACTual;
        private StiffLOCal _LOCreq;
        private StiffBUCling _BUCres;
        /// <summary>
        /// Always false; there is no setter.
        /// </summary>
        private Boolean _isMetaDataClass = (Boolean)false;
        /// <summary>
        /// Always empty; there is no setter.
        /// </summary>
        private String _metaDataReference = "";

        /// <summary>
        /// Setter/getter for ScriptId.
        /// </summary>
        public string ScriptId
        {
            get { return _ScriptId; }
            set { this._ScriptId = value; }
        }

        /// <summary>
        /// Setter/getter for Name.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// Setter/getter for Frame.
        /// </summary>
        public string Frame
        {
            get { return _Frame; }
            set { this._Frame = value; }
        }

        /// <summary>
        /// Setter/getter for XPos.
        /// </summary>
        public double XPos
        {
            get { return _XPos; }
            set { this._XPos = value; }
        }

        /// <summary>
        /// Setter/getter for ACTual.
        /// </summary>
        public StiffACTual ACTual
        {
            get { return _ACTual; }
            set { this._ACTual = value; }
        }

        /// <summary>
        /// Setter/getter for LOCreq.
        /// </summary>
        public StiffLOCal LOCreq
        {
            get { return _LOCreq; }
            set { this._LOCreq = value; }
        }

        /// <summary>
        /// Setter/getter for BUCres.
        /// </summary>
        public StiffBUCling BUCres
        {
            get { return _BUCres; }
            set { this._BUCres = value; }
        }

        /// <summary>
        /// Check if class is META-DATA class.
        /// </summary>
        /// <returns>True if class is META-DATA class, otherwise false.</returns>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Get META-DATA class instance reference.
        /// </summary>
        /// <returns>META-DATA class instance reference.</returns>
        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ReportResultStiffener()
        {
        }
    }


    /// <summary>
    /// Collection wrapper for Stiffener result. Typedef for an element of Reportresult.ReportresultList.
    /// </summary>
    public class ListReportResultStiffener : List<ReportResultStiffener>
    {
        /// <summary>
        /// Concurrent adds are safe only when every writer uses this method.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                // A wrong type throws InvalidCastException; a null entry is accepted.
                this.Add((ReportResultStiffener)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Builds the list in input order; throws on a null input or a bad entry.
        /// </summary>
        public static ListReportResultStiffener FromObjectList(List<object> objectList)
        {
            ListReportResultStiffener typeList = new ListReportResultStiffener();
            foreach (object objEntry in objectList)
            {
                typeList.Add((ReportResultStiffener)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Unlocked append that stops at the first bad entry, keeping what was already added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ReportResultStiffener)objEntry);
            }
        }

        /// <summary>
        /// Shallow copy of references, so the sub-result objects are shared as well.
        /// </summary>
        public static object[] ToObjectArray(List<ReportResultStiffener> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object objEntry = (ReportResultStiffener)typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListReportResultStiffener.ToObjectArray(this);
        }
    }


    /// <summary>
    /// Class containing data for reporting Stiffener Connection Ends. Typedef for an element of ConReportResults.
    /// </summary>
    [Serializable]
    public class ReportConnectionResults
    {
        private string _name;
        private string _endConAft;
        private string _endConFwd;
        private string _shearConAft;
        private string _shearConFwd;
        private double _tcPsmAft;
        private double _tcPsmFwd;
        private double _tcWebAft;
        private double _tcWebFwd;
        private double _phiWAft;
        private double _phiWFwd;
        private double _s1Aft;
        private double _s1Fwd;
        private double _s2Aft;
        private double _s2Fwd;
        private double _reHPsmAft;
        private double _reHPsmFwd;
        private double _reHWebAft;
        private double _reHWebFwd;
        private string _yieldIsOk;
        private string _weldIsOk;
        private string _sigma_w_aft_ok;
        private string _sigma_w_fwd_ok;
        private string _sigma_wc_aft_ok;
        private string _sigma_wc_fwd_ok;
        private string _tau_w_aft_ok;
        private string _tau_w_fwd_ok;
        private string _l_leg_webstiff_aft_ok;
        private string _l_leg_webstiff_fwd_ok;
        private string _l_leg_brkt_aft_ok;
        private string _l_leg_brkt_fwd_ok;
        private string _l_leg_direct_aft_ok;
        private string _l_leg_direct_fwd_ok;
        private string _l_leg_lug_aft_ok;
        private string _l_leg_lug_fwd_ok;
        /// <summary>
        /// This and the next three references start null until a caller sets them, so code that
        /// reads them must allow for null.
        /// </summary>
        private ConnectionStrengthData _yieldAftRes;
        private ConnectionStrengthData _yieldFwdRes;
        private WeldingStiffenerResults _weldAftRes;
        private WeldingStiffenerResults _weldFwdRes;
        /// <summary>
        /// Always false; there is no setter.
        /// </summary>
        private Boolean _isMetaDataClass = (Boolean)false;
        /// <summary>
        /// Always empty; there is no setter.
        /// </summary>
        private String _metaDataReference = "";

        /// <summary>
        /// Setter/getter for name.
        /// </summary>
        public string name
        {
            get { return _name; }
            set { this._name = value; }
        }

        /// <summary>
        /// Setter/getter for endConAft.
        /// </summary>
        public string endConAft
        {
            get { return _endConAft; }
            set { this._endConAft = value; }
        }

        /// <summary>
        /// Setter/getter for endConFwd.
        /// </summary>
        public string endConFwd
        {
            get { return _endConFwd; }
            set { this._endConFwd = value; }
        }

        /// <summary>
        /// Setter/getter for shearConAft.
        /// </summary>
        public string shearConAft
        {
            get { return _shearConAft; }
            set { this._shearConAft = value; }
        }

        /// <summary>
        /// Setter/getter for shearConFwd.
        /// </summary>
        public string shearConFwd
        {
            get { return _shearConFwd; }
            set { this._shearConFwd = value; }
        }

        /// <summary>
        /// Setter/getter for tcPsmAft.
        /// </summary>
        public double tcPsmAft
        {
            get { return _tcPsmAft; }
            set { this._tcPsmAft = value; }
        }

        /// <summary>
        /// Setter/getter for tcPsmFwd.
        /// </summary>
        public double tcPsmFwd
        {
            get { return _tcPsmFwd; }
            set { this._tcPsmFwd = value; }
        }

        /// <summary>
        /// Setter/getter for tcWebAft.
        /// </summary>
        public double tcWebAft
        {
            get { return _tcWebAft; }
            set { this._tcWebAft = value; }
        }

        /// <summary>
        /// Setter/getter for tcWebFwd.
        /// </summary>
        public double tcWebFwd
        {
            get { return _tcWebFwd; }
            set { this._tcWebFwd = value; }
        }

        /// <summary>
        /// Setter/getter for phiWAft.
        /// </summary>
        public double phiWAft
        {
            get { return _phiWAft; }
            set { this._phiWAft = value; }
        }

        /// <summary>
        /// Setter/getter for phiWFwd.
        /// </summary>
        public double phiWFwd
        {
            get { return _phiWFwd; }
            set { this._phiWFwd = value; }
        }

        /// <summary>
        /// Setter/getter for s1Aft.
        /// </summary>
        public double s1Aft
        {
            get { return _s1Aft; }
            set { this._s1Aft = value; }
        }

        /// <summary>
        /// Setter/getter for s1Fwd.
        /// </summary>
        public double s1Fwd
        {
            get { return _s1Fwd; }
            set { this._s1Fwd = value; }
        }

        /// <summary>
        /// Setter/getter for s2Aft.
        /// </summary>
        public double s2Aft
        {
            get { return _s2Aft; }
            set { this._s2Aft = value; }
        }

        /// <summary>
        /// Setter/getter for s2Fwd.
        /// </summary>
        public double s2Fwd
        {
            get { return _s2Fwd; }
            set { this._s2Fwd = value; }
        }

        /// <summary>
        /// Setter/getter for reHPsmAft.
        /// </summary>
        public double reHPsmAft
        {
            get { return _reHPsmAft; }
            set { this._reHPsmAft = value; }
        }

        /// <summary>
        /// Setter/getter for reHPsmFwd.
        /// </summary>
        public double reHPsmFwd
        {
            get { return _reHPsmFwd; }
            set { this._reHPsmFwd = value; }
        }

        /// <summary>
        /// Setter/getter for reHWebAft.
        /// </summary>
        public double reHWebAft
        {
            get { return _reHWebAft; }
            set { this._reHWebAft = value; }
        }

        /// <summary>
        /// Setter/getter for reHWebFwd.
        /// </summary>
        public double reHWebFwd
        {
            get { return _reHWebFwd; }
            set { this._reHWebFwd = value; }
        }

        /// <summary>
        /// Setter/getter for yieldIsOk.
        /// </summary>
        public string yieldIsOk
        {
            get { return _yieldIsOk; }
            set { this._yieldIsOk = value; }
        }

        /// <summary>
        /// Setter/getter for weldIsOk.
        /// </summary>
        public string weldIsOk
        {
            get { return _weldIsOk; }
            set { this._weldIsOk = value; }
        }

        /// <summary>
        /// Setter/getter for sigma_w_aft_ok.
        /// </summary>
        public string sigma_w_aft_ok
        {
            get { return _sigma_w_aft_ok; }
            set { this._sigma_w_aft_ok = value; }
        }

        /// <summary>
        /// Setter/getter for sigma_w_fwd_ok.
        /// </summary>
        public string sigma_w_fwd_ok
        {
            get { return _sigma_w_fwd_ok; }
            set { this._sigma_w_fwd_ok = value; }
        }

        /// <summary>
        /// Setter/getter for sigma_wc_aft_ok.
        /// </summary>
        public string sigma_wc_aft_ok
        {
            get { return _sigma_wc_aft_ok; }
            set { this._sigma_wc_aft_ok = value; }
        }

        /// <summary>
        /// Setter/getter for sigma_wc_fwd_ok.
        /// </summary>
        public string sigma_wc_fwd_ok
        {
            get { return _sigma_wc_fwd_ok; }
            set { this._sigma_wc_fwd_ok = value; }
        }

        /// <summary>
        /// Setter/getter for tau_w_aft_ok.
        /// </summary>
        public string tau_w_aft_ok
        {
            get { return _tau_w_aft_ok; }
            set { this._tau_w_aft_ok = value; }
        }

        /// <summary>
        /// Setter/getter for tau_w_fwd_ok.
        /// </summary>
        public string tau_w_fwd_ok
        {
            get { return _tau_w_fwd_ok; }
            set { this._tau_w_fwd_ok = value; }
        }

        /// <summary>
        /// Setter/getter for l_leg_webstiff_aft_ok.
        /// </summary>
        public string l_leg_webstiff_aft_ok
        {
            get { return _l_leg_webstiff_aft_ok; }
            set { this._l_leg_webstiff_aft_ok = value; }
        }

        /// <summary>
        /// Setter/getter for l_leg_webstiff_fwd_ok.
        /// </summary>
        public string l_leg_webstiff_fwd_ok
        {
            get { return _l_leg_webstiff_fwd_ok; }
            set { this._l_leg_webstiff_fwd_ok = value; }
        }

        /// <summary>
        /// Setter/getter for l_leg_brkt_aft_ok.
        /// </summary>
        public string l_leg_brkt_aft_ok
        {
            get { return _l_leg_brkt_aft_ok; }
            set { this._l_leg_brkt_aft_ok = value; }
        }

        /// <summary>
        /// Setter/getter for l_leg_brkt_fwd_ok.
        /// </summary>
        public string l_leg_brkt_fwd_ok
        {
            get { return _l_leg_brkt_fwd_ok; }
            set { this._l_leg_brkt_fwd_ok = value; }
        }

        /// <summary>
        /// Setter/getter for l_leg_direct_aft_ok.
        /// </summary>
        public string l_leg_direct_aft_ok
        {
            get { return _l_leg_direct_aft_ok; }
            set { this._l_leg_direct_aft_ok = value; }
        }

        /// <summary>
        /// Setter/getter for l_leg_direct_fwd_ok.
        /// </summary>
        public string l_leg_direct_fwd_ok
        {
            get { return _l_leg_direct_fwd_ok; }
            set { this._l_leg_direct_fwd_ok = value; }
        }

        /// <summary>
        /// Setter/getter for l_leg_lug_aft_ok.
        /// </summary>
        public string l_leg_lug_aft_ok
        {
            get { return _l_leg_lug_aft_ok; }
            set { this._l_leg_lug_aft_ok = value; }
        }

        /// <summary>
        /// Setter/getter for l_leg_lug_fwd_ok.
        /// </summary>
        public string l_leg_lug_fwd_ok
        {
            get { return _l_leg_lug_fwd_ok; }
            set { this._l_leg_lug_fwd_ok = value; }
        }

        /// <summary>
        /// Setter/getter for yieldAftRes.
        /// </summary>
        public ConnectionStrengthData yieldAftRes
        {
            get { return _yieldAftRes; }
            set { this._yieldAftRes = value; }
        }

        /// <summary>
        /// Setter/getter for yieldFwdRes.
        /// </summary>
        public ConnectionStrengthData yieldFwdRes
        {
            get { return _yieldFwdRes; }
            set { this._yieldFwdRes = value; }
        }

        /// <summary>
        /// Setter/getter for weldAftRes.
        /// </summary>
        public WeldingStiffenerResults weldAftRes
        {
            get { return _weldAftRes; }
            set { this._weldAftRes = value; }
        }

        /// <summary>
        /// Setter/getter for weldFwdRes.
        /// </summary>
        public WeldingStiffenerResults weldFwdRes
        {
            get { return _weldFwdRes; }
            set { this._weldFwdRes = value; }
        }

        /// <summary>
        /// Check if class is META-DATA class.
        /// </summary>
        /// <returns>True if class is META-DATA class, otherwise false.</returns>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Get META-DATA class instance reference.
        /// </summary>
        /// <returns>META-DATA class instance reference.</returns>
        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ReportConnectionResults()
        {
        }
    }


    /// <summary>
    /// Collection wrapper for Stiffener Connection Results. Typedef for an element of ConReportresult.ReportresultList.
    /// </summary>
    public class ListReportConnectionResults : List<ReportConnectionResults>
    {
        /// <summary>
        /// Serialises only against other AddLocked calls on this instance.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                // Throws for a non-ReportConnectionResults entry; null is stored.
                this.Add((ReportConnectionResults)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Order-preserving; throws on a null list or a bad entry.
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
        /// No lock; a cast failure leaves a partial append.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ReportConnectionResults)objEntry);
            }
        }

        /// <summary>
        /// The new array shares the same record instances with the list.
        /// </summary>
        public static object[] ToObjectArray(List<ReportConnectionResults> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object objEntry = (ReportConnectionResults)typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListReportConnectionResults.ToObjectArray(this);
        }
    }


    /// <summary>
    /// Class containing data for reporting. Typedef for a row in WSLongitudinalDS.
    /// </summary>
    [Serializable]
    public class WSLongitudinal
    {
        private int _Id;
        private string _Name;
        private double _PlateAreaOD;
        private double _PlateAreaOI;
        private double _PlateWeight;
        private double _StiffAreaOD;
        private double _StiffAreaOI;
        private double _StiffWeight;
        private double _TotalAreaOD;
        private double _TotalAreaOI;
        private double _TotalWeight;
        private double _RelAreaOD;
        private double _RelAreaOI;
        private double _RelWeight;
        /// <summary>
        /// Always false for this class.
        /// </summary>
        private Boolean _isMetaDataClass = (Boolean)false;
        /// <summary>
        /// Always empty for this class.
        /// </summary>
        private String _metaDataReference = "";

        /// <summary>
        /// Setter/getter for Id.
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Setter/getter for Name.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// Setter/getter for PlateAreaOD.
        /// </summary>
        public double PlateAreaOD
        {
            get { return _PlateAreaOD; }
            set { this._PlateAreaOD = value; }
        }

        /// <summary>
        /// Setter/getter for PlateAreaOI.
        /// </summary>
        public double PlateAreaOI
        {
            get { return _PlateAreaOI; }
            set { this._PlateAreaOI = value; }
        }

        /// <summary>
        /// Setter/getter for PlateWeight.
        /// </summary>
        public double PlateWeight
        {
            get { return _PlateWeight; }
            set { this._PlateWeight = value; }
        }

        /// <summary>
        /// Setter/getter for StiffAreaOD.
        /// </summary>
        public double StiffAreaOD
        {
            get { return _StiffAreaOD; }
            set { this._StiffAreaOD = value; }
        }

        /// <summary>
        /// Setter/getter for StiffAreaOI.
        /// </summary>
        public double StiffAreaOI
        {
            get { return _StiffAreaOI; }
            set { this._StiffAreaOI = value; }
        }

        /// <summary>
        /// Setter/getter for StiffWeight.
        /// </summary>
        public double StiffWeight
        {
            get { return _StiffWeight; }
            set { this._StiffWeight = value; }
        }

        /// <summary>
        /// Setter/getter for TotalAreaOD.
        /// </summary>
        public double TotalAreaOD
        {
            get { return _TotalAreaOD; }
            set { this._TotalAreaOD = value; }
        }

        /// <summary>
        /// Setter/getter for TotalAreaOI.
        /// </summary>
        public double TotalAreaOI
        {
            get { return _TotalAreaOI; }
            set { this._TotalAreaOI = value; }
        }

        /// <summary>
        /// Setter/getter for TotalWeight.
        /// </summary>
        public double TotalWeight
        {
            get { return _TotalWeight; }
            set { this._TotalWeight = value; }
        }

        /// <summary>
        /// Setter/getter for RelAreaOD.
        /// </summary>
        public double RelAreaOD
        {
            get { return _RelAreaOD; }
            set { this._RelAreaOD = value; }
        }

        /// <summary>
        /// Setter/getter for RelAreaOI.
        /// </summary>
        public double RelAreaOI
        {
            get { return _RelAreaOI; }
            set { this._RelAreaOI = value; }
        }

        /// <summary>
        /// Setter/getter for RelWeight.
        /// </summary>
        public double RelWeight
        {
            get { return _RelWeight; }
            set { this._RelWeight = value; }
        }

        /// <summary>
        /// Check if class is META-DATA class.
        /// </summary>
        /// <returns>True if class is META-DATA class, otherwise false.</returns>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Get META-DATA class instance reference.
        /// </summary>
        /// <returns>META-DATA class instance reference.</returns>
        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public WSLongitudinal()
        {
        }
    }


    /// <summary>
    /// Collection wrapper for the winceshell Longitudinal Rows. Typedef for a row in WSLongitudinalDS.
    /// </summary>
    public class ListWSLongitudinal : List<WSLongitudinal>
    {
        /// <summary>
        /// Only AddLocked callers are serialised with each other.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                // Throws for wrong types; null passes.
                this.Add((WSLongitudinal)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Throws on a null input or a bad entry; the order is kept.
        /// </summary>
        public static ListWSLongitudinal FromObjectList(List<object> objectList)
        {
            ListWSLongitudinal typeList = new ListWSLongitudinal();
            foreach (object objEntry in objectList)
            {
                typeList.Add((WSLongitudinal)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Unlocked; a bad entry stops the loop after a partial append.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((WSLongitudinal)objEntry);
            }
        }

        /// <summary>
        /// Shallow, order-preserving copy.
        /// </summary>
        public static object[] ToObjectArray(List<WSLongitudinal> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object objEntry = (WSLongitudinal)typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListWSLongitudinal.ToObjectArray(this);
        }
    }


    /// <summary>
    /// Class containing data for reporting. Typedef for a row in WSTransverseDS.
    /// </summary>
    [Serializable]
    public class WSTransverse
    {
        private int _Id;
        private string _Name;
        private double _Weight;
        private double _WeightRel;
        /// <summary>
        /// Always false for this class.
        /// </summary>
        private Boolean _isMetaDataClass = (Boolean)false;
        /// <summary>
        /// Always empty for this class.
        /// </summary>
        private String _metaDataReference = "";

        /// <summary>
        /// Setter/getter for Id.
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Setter/getter for Name.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// Setter/getter for Weight.
        /// </summary>
        public double Weight
        {
            get { return _Weight; }
            set { this._Weight = value; }
        }

        /// <summary>
        /// Setter/getter for WeightRel.
        /// </summary>
        public double WeightRel
        {
            get { return _WeightRel; }
            set { this._WeightRel = value; }
        }

        /// <summary>
        /// Check if class is META-DATA class.
        /// </summary>
        /// <returns>True if class is META-DATA class, otherwise false.</returns>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Get META-DATA class instance reference.
        /// </summary>
        /// <returns>META-DATA class instance reference.</returns>
        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public WSTransverse()
        {
        }
    }


    /// <summary>
    /// Collection wrapper for the winceshell Transverse Rows. Typedef for a row in WSTransverseDS.
    /// </summary>
    public class ListWSTransverse : List<WSTransverse>
    {
        /// <summary>
        /// Serialises only against other AddLocked calls.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                // Throws for wrong types; null passes.
                this.Add((WSTransverse)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Throws on a null input or a bad entry.
        /// </summary>
        public static ListWSTransverse FromObjectList(List<object> objectList)
        {
            ListWSTransverse typeList = new ListWSTransverse();
            foreach (object objEntry in objectList)
            {
                typeList.Add((WSTransverse)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Unlocked; may append only part of the input.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((WSTransverse)objEntry);
            }
        }

        /// <summary>
        /// Shallow copy of references in list order.
        /// </summary>
        public static object[] ToObjectArray(List<WSTransverse> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object objEntry = (WSTransverse)typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListWSTransverse.ToObjectArray(this);
        }
    }


    /// <summary>
    /// Class containing data for reporting. Typedef for a row in WSLongitudinalDS.
    /// </summary>
    [Serializable]
    public class WSLongitudinalTotal
    {
        private double _AreaOD;
        private double _AreaOI;
        private double _Weight;
        /// <summary>
        /// Always false for this class.
        /// </summary>
        private Boolean _isMetaDataClass = (Boolean)false;
        /// <summary>
        /// Always empty for this class.
        /// </summary>
        private String _metaDataReference = "";

        /// <summary>
        /// Setter/getter for AreaOD.
        /// </summary>
        public double AreaOD
        {
            get { return _AreaOD; }
            set { this._AreaOD = value; }
        }

        /// <summary>
        /// Setter/getter for AreaOI.
        /// </summary>
        public double AreaOI
        {
            get { return _AreaOI; }
            set { this._AreaOI = value; }
        }

        /// <summary>
        /// Setter/getter for Weight.
        /// </summary>
        public double Weight
        {
            get { return _Weight; }
            set { this._Weight = value; }
        }

        /// <summary>
        /// Check if class is META-DATA class.
        /// </summary>
        /// <returns>True if class is META-DATA class, otherwise false.</returns>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Get META-DATA class instance reference.
        /// </summary>
        /// <returns>META-DATA class instance reference.</returns>
        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public WSLongitudinalTotal()
        {
        }
    }


    /// <summary>
    /// Collection wrapper for the winceshell Longitudinal Totals Row. Typedef for a row in WSLongitudinalDS.
    /// </summary>
    public class ListWSLongitudinalTotal : List<WSLongitudinalTotal>
    {
        /// <summary>
        /// Serialises only against other AddLocked calls.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                // Throws for wrong types; null passes.
                this.Add((WSLongitudinalTotal)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Throws on a null input or a bad entry.
        /// </summary>
        public static ListWSLongitudinalTotal FromObjectList(List<object> objectList)
        {
            ListWSLongitudinalTotal typeList = new ListWSLongitudinalTotal();
            foreach (object objEntry in objectList)
            {
                typeList.Add((WSLongitudinalTotal)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Unlocked; may append only part of the input.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((WSLongitudinalTotal)objEntry);
            }
        }

        /// <summary>
        /// Shallow copy of references in list order.
        /// </summary>
        public static object[] ToObjectArray(List<WSLongitudinalTotal> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object objEntry = (WSLongitudinalTotal)typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListWSLongitudinalTotal.ToObjectArray(this);
        }
    }


    /// <summary>
    /// Class containing data for reporting. Typedef for an element of StiffenerReportDS.Stiffener.
    /// </summary>
    [Serializable]
    public class WeldingTrvStiffenerResults
    {
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Name;
        private double _Number;
        private string _WeldingName;
        private double _ThicknessOfAbuttingPlate = 0;
        private double _ReHDeposit = 0;
        private double _T_gap = 0;
        private double _F;
        private double _Lw = 0;
        private double _S_ctr = 0;
        private double _L_weld = 0;
        /// <summary>
        /// Plain int with no range check; any integer is accepted.
        /// </summary>
        private int _WeldingType = 0;
        private double _F_weld70 = 0;
        private double _F_weldEnds = 0;
        private double _tleg70 = 0;
        private double _tlegEnds = 0;
        private double _tleg_min = 0;
        private double _XPositionInmm = 0.0;
        /// <summary>
        /// Always false; there is no setter.
        /// </summary>
        private Boolean _isMetaDataClass = (Boolean)false;
        /// <summary>
        /// Unlike the other classes in this file, this one reports the fixed text "RowMetaData"
        /// from GetMetaDataReference, while IsMetaDataClass still returns false. Code that branches
        /// on the reference must treat the two methods separately.
        /// </summary>
        private String _metaDataReference = "RowMetaData";

        /// <summary>
        /// Setter/getter for PanelScriptID.
        /// </summary>
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { this._PanelScriptID = value; }
        }

        /// <summary>
        /// Setter/getter for Panel.
        /// </summary>
        public string Panel
        {
            get { return _Panel; }
            set { this._Panel = value; }
        }

        /// <summary>
        /// Setter/getter for StiffenerScriptID.
        /// </summary>
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { this._StiffenerScriptID = value; }
        }

        /// <summary>
        /// Setter/getter for Name.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// Setter/getter for Number.
        /// </summary>
        public double Number
        {
            get { return _Number; }
            set { this._Number = value; }
        }

        /// <summary>
        /// Setter/getter for WeldingName.
        /// </summary>
        public string WeldingName
        {
            get { return _WeldingName; }
            set { this._WeldingName = value; }
        }

        /// <summary>
        /// Setter/getter for ThicknessOfAbuttingPlate.
        /// </summary>
        public double ThicknessOfAbuttingPlate
        {
            get { return _ThicknessOfAbuttingPlate; }
            set { this._ThicknessOfAbuttingPlate = value; }
        }

        /// <summary>
        /// Setter/getter for ReHDeposit.
        /// </summary>
        public double ReHDeposit
        {
            get { return _ReHDeposit; }
            set { this._ReHDeposit = value; }
        }

        /// <summary>
        /// Setter/getter for T_gap.
        /// </summary>
        public double T_gap
        {
            get { return _T_gap; }
            set { this._T_gap = value; }
        }

        /// <summary>
        /// Setter/getter for F.
        /// </summary>
        public double F
        {
            get { return _F; }
            set { this._F = value; }
        }

        /// <summary>
        /// Setter/getter for Lw.
        /// </summary>
        public double Lw
        {
            get { return _Lw; }
            set { this._Lw = value; }
        }

        /// <summary>
        /// Setter/getter for S_ctr.
        /// </summary>
        public double S_ctr
        {
            get { return _S_ctr; }
            set { this._S_ctr = value; }
        }

        /// <summary>
        /// Setter/getter for L_weld.
        /// </summary>
        public double L_weld
        {
            get { return _L_weld; }
            set { this._L_weld = value; }
        }

        /// <summary>
        /// Setter/getter for WeldingType.
        /// </summary>
        public int WeldingType
        {
            get { return _WeldingType; }
            set { this._WeldingType = value; }
        }

        /// <summary>
        /// Setter/getter for F_weld70.
        /// </summary>
        public double F_weld70
        {
            get { return _F_weld70; }
            set { this._F_weld70 = value; }
        }

        /// <summary>
        /// Setter/getter for F_weldEnds.
        /// </summary>
        public double F_weldEnds
        {
            get { return _F_weldEnds; }
            set { this._F_weldEnds = value; }
        }

        /// <summary>
        /// Setter/getter for tleg70.
        /// </summary>
        public double tleg70
        {
            get { return _tleg70; }
            set { this._tleg70 = value; }
        }

        /// <summary>
        /// Setter/getter for tlegEnds.
        /// </summary>
        public double tlegEnds
        {
            get { return _tlegEnds; }
            set { this._tlegEnds = value; }
        }

        /// <summary>
        /// Setter/getter for tleg_min.
        /// </summary>
        public double tleg_min
        {
            get { return _tleg_min; }
            set { this._tleg_min = value; }
        }

        /// <summary>
        /// Setter/getter for XPositionInmm.
        /// </summary>
        public double XPositionInmm
        {
            get { return _XPositionInmm; }
            set { this._XPositionInmm = value; }
        }

        /// <summary>
        /// Check if class is META-DATA class.
        /// </summary>
        /// <returns>True if class is META-DATA class, otherwise false.</returns>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Get META-DATA class instance reference.
        /// </summary>
        /// <returns>META-DATA class instance reference.</returns>
        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public WeldingTrvStiffenerResults()
        {
        }
    }
}
