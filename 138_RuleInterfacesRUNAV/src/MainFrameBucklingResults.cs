/*
 * Keeps one row of strings, integers and doubles in a serializable record with a plain getter and
 * setter per value, and supplies a list type that moves rows to and from object collections. The
 * record does not compute, compare or validate anything, so any relation between two of its values
 * holds only if the code that fills it makes it hold. Rows enter the list through casts from
 * object and leave it as an object array in list order, which the two conversion helpers preserve.
 */
using System;
using System.Collections.Generic;
namespace RuleInterfaces.RU_NAV
{

    /// <summary>
    /// Runtime serialization saves and restores every private field listed below, including the
    /// metadata reference and flag that no member writes.
    /// </summary>
    [Serializable]
    public class MainFrameBucklingResults
    {
        /// <summary>
        /// Starts as an empty string, whereas every other string field here stays null until its
        /// setter runs, and the getters return that null unchanged.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// RowID, stressCombinationCase and validState are ints that default to 0, so a row that
        /// was never filled cannot be told apart from one explicitly set to 0.
        /// </summary>
        private int _RowID;
        private string _StiffenerScriptID;
        private string _Name;
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private string _profileType;
        private string _Dimension;
        private string _stiffCategory;
        private string _bucklingMode;
        private int _stressCombinationCase;
        private string _loadScenario;
        private string _loadCondition;
        private string _loadCase;
        private string _SagHog;
        private string _designLoadSet;
        private string _LoadType;
        /// <summary>
        /// Doubles default to 0 and accept any value, including negatives, NaN and infinities,
        /// because the setters do no range checks.
        /// </summary>
        private double _Draught;
        private double _l_stf;
        private double _P;
        private double _spacing;
        private double _t_p;
        private double _b_eff;
        private double _b_eff_1;
        private double _I_w;
        private double _R_eH_stiff;
        private double _R_eH_plate;
        private double _sigma_x;
        private double _sigma_a;
        private double _sigma_y;
        private double _tau;
        private double _sigma_warping;
        private double _sigma_b;
        private double _I_act;
        private double _I_minReq;
        /// <summary>
        /// _eta_act and _eta_all, like _Z_act and _Z_req or _I_act and _I_minReq, are stored
        /// independently; the record never compares them and never derives _validState from them.
        /// </summary>
        private double _eta_act;
        private double _eta_all;
        private int _validState;
        private double _h_w_req;
        private double _b_f_req;
        private double _t_w_req;
        private double _t_f_req;
        private double _Z_act;
        private double _Z_req;
        private double _t_p_req;
        /// <summary>
        /// Set to false here and only read by IsMetaDataClass afterwards.
        /// </summary>
        private bool _isMetaDataClass = false;


        /// <summary>
        /// Every property in this class follows the same pattern: the setter stores into its field
        /// and the getter returns it, with no events or dependent updates, so properties may be set
        /// in any order.
        /// </summary>
        public int RowID
        {
            set { _RowID = value; }
            get { return _RowID; }
        }
        public string StiffenerScriptID
        {
            set { _StiffenerScriptID = value; }
            get { return _StiffenerScriptID; }
        }
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        public double XPos
        {
            set { _XPos = value; }
            get { return _XPos; }
        }
        public double YPos
        {
            set { _YPos = value; }
            get { return _YPos; }
        }
        public double ZPos
        {
            set { _ZPos = value; }
            get { return _ZPos; }
        }
        public string profileType
        {
            set { _profileType = value; }
            get { return _profileType; }
        }
        public string Dimension
        {
            set { _Dimension = value; }
            get { return _Dimension; }
        }
        public string stiffCategory
        {
            set { _stiffCategory = value; }
            get { return _stiffCategory; }
        }
        public string bucklingMode
        {
            set { _bucklingMode = value; }
            get { return _bucklingMode; }
        }
        public int stressCombinationCase
        {
            set { _stressCombinationCase = value; }
            get { return _stressCombinationCase; }
        }
        public string loadScenario
        {
            set { _loadScenario = value; }
            get { return _loadScenario; }
        }
        public string loadCondition
        {
            set { _loadCondition = value; }
            get { return _loadCondition; }
        }
        public string loadCase
        {
            set { _loadCase = value; }
            get { return _loadCase; }
        }
        public string SagHog
        {
            set { _SagHog = value; }
            get { return _SagHog; }
        }
        public string designLoadSet
        {
            set { _designLoadSet = value; }
            get { return _designLoadSet; }
        }
        public string LoadType
        {
            set { _LoadType = value; }
            get { return _LoadType; }
        }
        public double Draught
        {
            set { _Draught = value; }
            get { return _Draught; }
        }
        public double l_stf
        {
            set { _l_stf = value; }
            get { return _l_stf; }
        }
        public double P
        {
            set { _P = value; }
            get { return _P; }
        }
        public double spacing
        {
            set { _spacing = value; }
            get { return _spacing; }
        }
        public double t_p
        {
            set { _t_p = value; }
            get { return _t_p; }
        }
        public double b_eff
        {
            set { _b_eff = value; }
            get { return _b_eff; }
        }
        public double b_eff_1
        {
            set { _b_eff_1 = value; }
            get { return _b_eff_1; }
        }
        public double I_w
        {
            set { _I_w = value; }
            get { return _I_w; }
        }
        public double R_eH_stiff
        {
            set { _R_eH_stiff = value; }
            get { return _R_eH_stiff; }
        }
        public double R_eH_plate
        {
            set { _R_eH_plate = value; }
            get { return _R_eH_plate; }
        }
        public double sigma_x
        {
            set { _sigma_x = value; }
            get { return _sigma_x; }
        }
        public double sigma_a
        {
            set { _sigma_a = value; }
            get { return _sigma_a; }
        }
        public double sigma_y
        {
            set { _sigma_y = value; }
            get { return _sigma_y; }
        }
        public double tau
        {
            set { _tau = value; }
            get { return _tau; }
        }
        public double sigma_warping
        {
            set { _sigma_warping = value; }
            get { return _sigma_warping; }
        }
        public double sigma_b
        {
            set { _sigma_b = value; }
            get { return _sigma_b; }
        }
        public double I_act
        {
            set { _I_act = value; }
            get { return _I_act; }
        }
        public double I_minReq
        {
            set { _I_minReq = value; }
            get { return _I_minReq; }
        }
        public double eta_act
        {
            set { _eta_act = value; }
            get { return _eta_act; }
        }
        public double eta_all
        {
            set { _eta_all = value; }
            get { return _eta_all; }
        }
        /// <summary>
        /// Any int is accepted; this class defines no set of allowed codes for validState.
        /// </summary>
        public int validState
        {
            set { _validState = value; }
            get { return _validState; }
        }
        public double h_w_req
        {
            set { _h_w_req = value; }
            get { return _h_w_req; }
        }
        public double b_f_req
        {
            set { _b_f_req = value; }
            get { return _b_f_req; }
        }
        public double t_w_req
        {
            set { _t_w_req = value; }
            get { return _t_w_req; }
        }
        public double t_f_req
        {
            set { _t_f_req = value; }
            get { return _t_f_req; }
        }
        public double Z_act
        {
            set { _Z_act = value; }
            get { return _Z_act; }
        }
        public double Z_req
        {
            set { _Z_req = value; }
            get { return _Z_req; }
        }
        public double t_p_req
        {
            set { _t_p_req = value; }
            get { return _t_p_req; }
        }

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the empty string from the field initializer unless serialized data restored
        /// another value, so a freshly constructed record never yields null here.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Adds object-based import and export helpers to a list of rows; indexing, removal and sorting
    /// come unchanged from the base list.
    /// </summary>
    public class ListMainFrameBucklingResults : List<MainFrameBucklingResults>
    {
        private object _addLock = new object();

        /// <summary>
        /// Serializes concurrent AddLocked calls on the same list, but inherited Add or enumeration
        /// running at the same time bypasses the lock. A non-matching entry throws
        /// InvalidCastException, while null is stored as a null element.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((MainFrameBucklingResults)objEntry);
            }
        }

        /// <summary>
        /// Creates a new list and casts items across in source order; an empty source gives an
        /// empty list, and a null source throws on enumeration.
        /// </summary>
        public static ListMainFrameBucklingResults FromObjectList(List<object> objectList)
        {
            ListMainFrameBucklingResults importList = new ListMainFrameBucklingResults();
            foreach (object importItem in objectList)
            {
                importList.Add((MainFrameBucklingResults)importItem);
            }
            return importList;
        }
        /// <summary>
        /// Appends to this list without taking the lock; if a cast fails at the third item, the
        /// first two stay appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object importItem in objectList)
            {
                this.Add((MainFrameBucklingResults)importItem);
            }
        }
        /// <summary>
        /// Sizes the array from Count and fills it by a running index, so a list of four rows
        /// yields indices 0 to 3 in enumeration order. The array holds the same row references, not
        /// copies.
        /// </summary>
        public static object[] ToObjectArray(List<MainFrameBucklingResults> typeList)
        {
            object[] importList;

            importList = new object[typeList.Count];
            Int32 count = 0;
            foreach (MainFrameBucklingResults importItem in typeList)
            {
                var obj = (object)importItem;
                importList[count] = obj;
                count += 1;
            }
            return importList;
        }
        /// <summary>
        /// Gives a snapshot of the list's current contents: later additions or removals do not
        /// affect the returned array, though changes to the rows themselves are visible through it.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListMainFrameBucklingResults.ToObjectArray(this);
        }
    }


}
