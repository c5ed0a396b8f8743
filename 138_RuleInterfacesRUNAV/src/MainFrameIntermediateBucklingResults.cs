/*
 * Stores one row of named values, mostly doubles with a few strings and integers, in a
 * serializable record with a plain getter and setter for each, and provides a list type that
 * converts rows to and from object collections. Its field set matches
 * StiffenerIntermediateBucklingResultsRUSHIP member for member, yet the two types are unrelated,
 * so a row of one cannot be cast to the other or placed in the other's list. No member calculates
 * or checks a value, so readers see exactly what was last set, or the default.
 */
using System;
using System.Collections.Generic;
namespace RuleInterfaces.RU_NAV
{

    /// <summary>
    /// Serialization saves and restores all private fields, so a deserialized row can hold metadata
    /// values that no member of the class ever assigns.
    /// </summary>
    [Serializable]
    public class MainFrameIntermediateBucklingResults
    {
        /// <summary>
        /// The only string field initialized to empty; _Name and _endConstraint stay null until
        /// set.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// _RowID, _bulk_carrier_stiffener and _iterations are ints defaulting to 0; the class puts
        /// no bound on them, so negative values are accepted.
        /// </summary>
        private int _RowID;
        private double _XPos;
        private string _Name;
        private string _endConstraint;
        /// <summary>
        /// Kept as an int rather than a bool, so any integer can be stored; no meaning is given to
        /// particular values here.
        /// </summary>
        private int _bulk_carrier_stiffener;
        private double _h_w;
        private double _b_f;
        private double _t_w;
        private double _t_f;
        /// <summary>
        /// _A_w, _A_f and _A_s are stored independently, and setting one never updates the others;
        /// the same holds for _I_P, _I_T and _I_used.
        /// </summary>
        private double _A_w;
        private double _A_f;
        private double _A_s;
        /// <summary>
        /// All double fields default to 0 and accept any value, including zero, negatives and NaN,
        /// because no setter validates.
        /// </summary>
        private double _E;
        private double _spacPrev;
        private double _spacNext;
        private double _y_w;
        private double _e_f;
        private double _l_eff;
        private double _I_P;
        private double _I_T;
        private double _I_used;
        private double _C_x1;
        private double _C_x2;
        private double _b_1;
        private double _b_2;
        private double _w_0;
        private double _w_na;
        private double _w_1;
        private double _epsilon;
        private double _R_eH;
        private double _M_0;
        private double _M_1;
        private double _C_i;
        private double _F_E;
        private double _P_z;
        private double _c_f;
        private double _psi;
        private double _tau_1;
        private double _sigma_xl;
        private double _sigma_ET;
        private double _S;
        private double _gamma_c;
        private double _alpha;
        /// <summary>
        /// A plain stored count; nothing in this class increments it.
        /// </summary>
        private int _iterations;
        /// <summary>
        /// _t_w_red and _t_w are separate fields; storing a value in one leaves the other
        /// unchanged.
        /// </summary>
        private double _t_w_red;
        /// <summary>
        /// False from its initializer; no member changes it.
        /// </summary>
        private bool _isMetaDataClass = false;


        /// <summary>
        /// Each property below is a direct field store and read, so they can be set in any order
        /// without side effects.
        /// </summary>
        public int RowID
        {
            set { _RowID = value; }
            get { return _RowID; }
        }
        public double XPos
        {
            set { _XPos = value; }
            get { return _XPos; }
        }
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        public string endConstraint
        {
            set { _endConstraint = value; }
            get { return _endConstraint; }
        }
        public int bulk_carrier_stiffener
        {
            set { _bulk_carrier_stiffener = value; }
            get { return _bulk_carrier_stiffener; }
        }
        public double h_w
        {
            set { _h_w = value; }
            get { return _h_w; }
        }
        public double b_f
        {
            set { _b_f = value; }
            get { return _b_f; }
        }
        public double t_w
        {
            set { _t_w = value; }
            get { return _t_w; }
        }
        public double t_f
        {
            set { _t_f = value; }
            get { return _t_f; }
        }
        public double A_w
        {
            set { _A_w = value; }
            get { return _A_w; }
        }
        public double A_f
        {
            set { _A_f = value; }
            get { return _A_f; }
        }
        public double A_s
        {
            set { _A_s = value; }
            get { return _A_s; }
        }
        public double E
        {
            set { _E = value; }
            get { return _E; }
        }
        public double spacPrev
        {
            set { _spacPrev = value; }
            get { return _spacPrev; }
        }
        public double spacNext
        {
            set { _spacNext = value; }
            get { return _spacNext; }
        }
        public double y_w
        {
            set { _y_w = value; }
            get { return _y_w; }
        }
        public double e_f
        {
            set { _e_f = value; }
            get { return _e_f; }
        }
        public double l_eff
        {
            set { _l_eff = value; }
            get { return _l_eff; }
        }
        public double I_P
        {
            set { _I_P = value; }
            get { return _I_P; }
        }
        public double I_T
        {
            set { _I_T = value; }
            get { return _I_T; }
        }
        public double I_used
        {
            set { _I_used = value; }
            get { return _I_used; }
        }
        public double C_x1
        {
            set { _C_x1 = value; }
            get { return _C_x1; }
        }
        public double C_x2
        {
            set { _C_x2 = value; }
            get { return _C_x2; }
        }
        public double b_1
        {
            set { _b_1 = value; }
            get { return _b_1; }
        }
        public double b_2
        {
            set { _b_2 = value; }
            get { return _b_2; }
        }
        public double w_0
        {
            set { _w_0 = value; }
            get { return _w_0; }
        }
        public double w_na
        {
            set { _w_na = value; }
            get { return _w_na; }
        }
        public double w_1
        {
            set { _w_1 = value; }
            get { return _w_1; }
        }
        public double epsilon
        {
            set { _epsilon = value; }
            get { return _epsilon; }
        }
        public double R_eH
        {
            set { _R_eH = value; }
            get { return _R_eH; }
        }
        public double M_0
        {
            set { _M_0 = value; }
            get { return _M_0; }
        }
        public double M_1
        {
            set { _M_1 = value; }
            get { return _M_1; }
        }
        public double C_i
        {
            set { _C_i = value; }
            get { return _C_i; }
        }
        public double F_E
        {
            set { _F_E = value; }
            get { return _F_E; }
        }
        public double P_z
        {
            set { _P_z = value; }
            get { return _P_z; }
        }
        public double c_f
        {
            set { _c_f = value; }
            get { return _c_f; }
        }
        public double psi
        {
            set { _psi = value; }
            get { return _psi; }
        }
        public double tau_1
        {
            set { _tau_1 = value; }
            get { return _tau_1; }
        }
        public double sigma_xl
        {
            set { _sigma_xl = value; }
            get { return _sigma_xl; }
        }
        public double sigma_ET
        {
            set { _sigma_ET = value; }
            get { return _sigma_ET; }
        }
        public double S
        {
            set { _S = value; }
            get { return _S; }
        }
        public double gamma_c
        {
            set { _gamma_c = value; }
            get { return _gamma_c; }
        }
        public double alpha
        {
            set { _alpha = value; }
            get { return _alpha; }
        }
        public int iterations
        {
            set { _iterations = value; }
            get { return _iterations; }
        }
        /// <summary>
        /// Like the rest, this setter accepts any double without comparing it to t_w.
        /// </summary>
        public double t_w_red
        {
            set { _t_w_red = value; }
            get { return _t_w_red; }
        }

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// List of rows whose helpers cast from object on entry and upcast to object on exit;
    /// everything else is inherited from the base list.
    /// </summary>
    public class ListMainFrameIntermediateBucklingResults : List<MainFrameIntermediateBucklingResults>
    {
        /// <summary>
        /// Per-instance lock taken only by AddLocked.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Only AddLocked calls are serialized with each other; inherited Add, Remove or
        /// enumeration on another thread are not. A StiffenerIntermediateBucklingResultsRUSHIP
        /// passed here throws InvalidCastException despite its matching fields.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((MainFrameIntermediateBucklingResults)objEntry);
            }
        }

        /// <summary>
        /// Returns a fresh list in source order; a null element is kept as null, while a wrong type
        /// throws and the partly built list is discarded.
        /// </summary>
        public static ListMainFrameIntermediateBucklingResults FromObjectList(List<object> objectList)
        {
            ListMainFrameIntermediateBucklingResults importList = new ListMainFrameIntermediateBucklingResults();
            foreach (object importItem in objectList)
            {
                importList.Add((MainFrameIntermediateBucklingResults)importItem);
            }
            return importList;
        }
        /// <summary>
        /// No lock is taken; a failing cast leaves earlier items appended and skips the later ones.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object importItem in objectList)
            {
                this.Add((MainFrameIntermediateBucklingResults)importItem);
            }
        }
        /// <summary>
        /// The array length equals Count on entry, and modifying the list during the loop makes the
        /// enumerator throw InvalidOperationException; a null list throws at Count.
        /// </summary>
        public static object[] ToObjectArray(List<MainFrameIntermediateBucklingResults> typeList)
        {
            object[] importList;

            importList = new object[typeList.Count];
            Int32 count = 0;
            foreach (MainFrameIntermediateBucklingResults importItem in typeList)
            {
                var obj = (object)importItem;
                importList[count] = obj;
                count += 1;
            }
            return importList;
        }
        /// <summary>
        /// Returns a new array on each call, holding references to the same row objects.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListMainFrameIntermediateBucklingResults.ToObjectArray(this);
        }
    }


}
