// CSR-H buckling row the CSR-H rule base (113) names as RuleInterfaces.CSRH.IBucklingPlateInteraction; written like the
// RU_NAV sibling's row of the same name (138), whose columns the CSR-H predicates read.
using System;
using System.Collections.Generic;
namespace RuleInterfaces.CSRH
{

    /// <summary>
    /// Serializable input and result record for plate buckling under combined sigma_x, sigma_y and
    /// tau.
    /// </summary>
    [Serializable]
    public class IBucklingPlateInteraction
    {
        /// <summary>
        /// Empty by default and unchanged by any shown member.
        /// </summary>
        private string _metaDataReference = "";
        private double _R_eH_P;
        private double _E;
        private double _t_p;
        private double _b;
        private double _alpha;
        private double _S;
        private double _sigma_x;
        private double _sigma_y;
        private double _tau;
        private double _C_x;
        private double _C_y;
        private double _C_tau;
        private double _beta_p;
        private double _B;
        private double _e_0;
        private double _tau_c;
        private double _sigma_cx;
        private double _sigma_cy;
        private double _gamma_c;
        /// <summary>
        /// No shown member sets this to true.
        /// </summary>
        private bool _isMetaDataClass = false;


        public double R_eH_P
        {
            set { _R_eH_P = value; }
            get { return _R_eH_P; }
        }
        public double E
        {
            set { _E = value; }
            get { return _E; }
        }
        public double t_p
        {
            set { _t_p = value; }
            get { return _t_p; }
        }
        public double b
        {
            set { _b = value; }
            get { return _b; }
        }
        public double alpha
        {
            set { _alpha = value; }
            get { return _alpha; }
        }
        public double S
        {
            set { _S = value; }
            get { return _S; }
        }
        public double sigma_x
        {
            set { _sigma_x = value; }
            get { return _sigma_x; }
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
        public double C_x
        {
            set { _C_x = value; }
            get { return _C_x; }
        }
        public double C_y
        {
            set { _C_y = value; }
            get { return _C_y; }
        }
        public double C_tau
        {
            set { _C_tau = value; }
            get { return _C_tau; }
        }
        public double beta_p
        {
            set { _beta_p = value; }
            get { return _beta_p; }
        }
        public double B
        {
            set { _B = value; }
            get { return _B; }
        }
        public double e_0
        {
            set { _e_0 = value; }
            get { return _e_0; }
        }
        public double tau_c
        {
            set { _tau_c = value; }
            get { return _tau_c; }
        }
        public double sigma_cx
        {
            set { _sigma_cx = value; }
            get { return _sigma_cx; }
        }
        public double sigma_cy
        {
            set { _sigma_cy = value; }
            get { return _sigma_cy; }
        }
        public double gamma_c
        {
            set { _gamma_c = value; }
            get { return _gamma_c; }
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
    /// Typed list of plate interaction records. It is thread-safe only for AddLocked calls on the
    /// same instance.
    /// </summary>
    public class ListIBucklingPlateInteraction : List<IBucklingPlateInteraction>
    {
        private object _addLock = new object();

        /// <summary>
        /// Holds the lock only for the single Add. A wrong type throws InvalidCastException.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((IBucklingPlateInteraction)objEntry);
            }
        }

        /// <summary>
        /// Fails as a whole on the first wrong-typed item. A null source list throws when it is
        /// enumerated.
        /// </summary>
        public static ListIBucklingPlateInteraction FromObjectList(List<object> objectList)
        {
            ListIBucklingPlateInteraction importList = new ListIBucklingPlateInteraction();
            foreach (object importItem in objectList)
            {
                importList.Add((IBucklingPlateInteraction)importItem);
            }
            return importList;
        }
        /// <summary>
        /// Appends without locking. Items added before a failing cast remain.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object importItem in objectList)
            {
                this.Add((IBucklingPlateInteraction)importItem);
            }
        }
        /// <summary>
        /// The returned array shares its record instances with the list. A null typeList throws on
        /// Count.
        /// </summary>
        public static object[] ToObjectArray(List<IBucklingPlateInteraction> typeList)
        {
            object[] importList;

            importList = new object[typeList.Count];
            Int32 count = 0;
            foreach (IBucklingPlateInteraction importItem in typeList)
            {
                var obj = (object)importItem;
                importList[count] = obj;
                count += 1;
            }
            return importList;
        }
        public object[] ToObjectArray()
        {
            return ListIBucklingPlateInteraction.ToObjectArray(this);
        }
    }


}
