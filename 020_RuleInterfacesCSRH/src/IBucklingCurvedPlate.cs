// CSR-H buckling row the CSR-H rule base (113) names as RuleInterfaces.CSRH.IBucklingCurvedPlate; written like the
// RU_NAV sibling's row of the same name (138), whose columns the CSR-H predicates read.
using System;
using System.Collections.Generic;
using System.Linq;
//GALDALOR referenced libraries
using GALDALOR.ShipRules.RuleServiceLibrary;

/********************************************************************************************
 * === RuleInterfaces.CSRH File: IBucklingCurvedPlate.cs ===
 * 
 * Description: Interface of the ClassBucklingCurvedPlate class.
 * 
 * The interface is used to pass information between rules. Useful for debugging and
 * re-use of results.
 */

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Serializable for the same reason as the plane plate class. All private fields, including the
    /// metadata fields, take part.
    /// </summary>
    [Serializable]
    public class IBucklingCurvedPlate
    {
        // Different properties that needs to be accessed outside the Buckling curved plate rule.
        #region Private variables
        private double _t_p;
        /// <summary>
        /// No validation is done on geometry. A zero or negative Radius is stored as given.
        /// </summary>
        private double _d;
        private double _g;
        private double _Radius;
        private bool _CurvedSingleField;
        private double _E;
        private double _nu;
        private double _R_eH_P;
        /// <summary>
        /// The axial, tangential and shear components each carry their own table case, set
        /// independently of the stress values.
        /// </summary>
        private double _sigma_ax;
        private EnumCurvedPlateBucklingCase _tableCase_ax;
        private double _sigma_tg;
        private EnumCurvedPlateBucklingCase _tableCase_tg;
        private double _tau;
        private EnumCurvedPlateBucklingCase _tableCase_tau;
        private double _S;
        private double _eta_all;
        private bool _scaleShearStress;
        private double _sigma_E;
        private double _lambda_ax;
        private double _lambda_tg;
        private double _lambda_tau;
        private double _K_ax;
        private double _K_tg;
        private double _K_tau;
        private double _C_ax;
        private double _C_tg;
        private double _C_tau;
        private double _sigma_cax;
        private double _sigma_ctg;
        private double _tau_c;
        private double _gamma_c;
        private double _eta_act;
        private double _t_p_req;
        /// <summary>
        /// This field is never assigned in this class, so it holds its default value unless
        /// serialization or reflection sets it.
        /// </summary>
        private bool _isMetaDataClass;
        #endregion
        #region Public Properties
        public double t_p { get { return _t_p; } set { _t_p = value; } }
        public double d { get { return _d; } set { _d = value; } }
        public double g { get { return _g; } set { _g = value; } }
        public double Radius { get { return _Radius; } set { _Radius = value; } }
        public bool CurvedSingleField { get { return _CurvedSingleField; } set { _CurvedSingleField = value; } }
        public double E { get { return _E; } set { _E = value; } } 
        public double nu { get { return _nu; } set { _nu = value; } }
        public double R_eH_P { get { return _R_eH_P; } set { _R_eH_P = value; } } 
        public double sigma_ax { get { return _sigma_ax; } set { _sigma_ax = value; } }
        public EnumCurvedPlateBucklingCase tableCase_ax { get { return _tableCase_ax; } set { _tableCase_ax = value; } }
        public double sigma_tg { get { return _sigma_tg; } set { _sigma_tg = value; } }
        public EnumCurvedPlateBucklingCase tableCase_tg { get { return _tableCase_tg; } set { _tableCase_tg = value; } }
        public double tau { get { return _tau; } set { _tau = value; } }
        public EnumCurvedPlateBucklingCase tableCase_tau { get { return _tableCase_tau; } set { _tableCase_tau = value; } }
        public double S { get { return _S; } set { _S = value; } }
        public double eta_all { get { return _eta_all; } set { _eta_all = value; } }
        public bool scaleShearStress { get { return _scaleShearStress; } set { _scaleShearStress = value; } }
        public double sigma_E { get { return _sigma_E; } set { _sigma_E = value; } }
        public double lambda_ax { get { return _lambda_ax; } set { _lambda_ax = value; } }
        public double lambda_tg { get { return _lambda_tg; } set { _lambda_tg = value; } }
        public double lambda_tau { get { return _lambda_tau; } set { _lambda_tau = value; } }
        public double K_ax { get { return _K_ax; } set { _K_ax = value; } }
        public double K_tg { get { return _K_tg; } set { _K_tg = value; } }
        public double K_tau { get { return _K_tau; } set { _K_tau = value; } }
        public double C_ax { get { return _C_ax; } set { _C_ax = value; } } 
        public double C_tg { get { return _C_tg; } set { _C_tg = value; } } 
        public double C_tau { get { return _C_tau; } set { _C_tau = value; } }
        public double sigma_cax { get { return _sigma_cax; } set { _sigma_cax = value; } } 
        public double sigma_ctg { get { return _sigma_ctg; } set { _sigma_ctg = value; } } 
        public double tau_c { get { return _tau_c; } set { _tau_c = value; } }
        public double gamma_c { get { return _gamma_c; } set { _gamma_c = value; } }
        public double eta_act { get { return _eta_act; } set { _eta_act = value; } }
        public double t_p_req { get { return _t_p_req; } set { _t_p_req = value; } }
        #endregion
        /// <summary>
        /// Exposes the metadata flag as a method so that property-based copying skips it.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        /// <summary>
        /// This field is private by default, has no setter and is included in serialization.
        /// </summary>
        string _metaDataReference= "";
    }


    /// <summary>
    /// List wrapping of IBucklingCurvedPlate.
    /// AddLocked is used to solve threading issue.
    /// If AddLocked is called concurrently, a user
    /// risk to get multiple of the same item and/or
    /// a corrupt list and hence system crash.
    /// </summary>
    public class ListIBucklingCurvedPlate : List<IBucklingCurvedPlate>
    {
        /// <summary>
        /// The lock is private to each list, so AddLocked on one list does not block another.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// This method is created to solve threading issue.
        /// </summary>
        /// <param name="objEntry">entry object</param>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A wrong-typed entry throws before Add, which leaves the list unchanged. A null
                // entry is stored.
                Add((IBucklingCurvedPlate)objEntry);
            }
        }

        /// <summary>
        /// Create a ListIBucklingCurvedPlate from a generic object list
        /// </summary>
        /// <param name="objectList">The generic object list</param>
        /// <returns>A typed list of type ListIBucklingCurvedPlate</returns>
        public static ListIBucklingCurvedPlate FromObjectList(List<object> objectList)
        {
            ListIBucklingCurvedPlate typedList = new ListIBucklingCurvedPlate();
            foreach (object iListItem in objectList)
            {
                // The conversion throws on the first item that is not an IBucklingCurvedPlate, and
                // the partly built list is discarded.
                typedList.Add((IBucklingCurvedPlate)iListItem);
            }
            return typedList;
        }

        /// <summary>
        /// Add items in an object list to itself
        /// </summary>
        /// <param name="objectList">The object list containing items of correct type</param>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object iListItem in objectList)
            {
                // A failed cast part way through leaves the earlier items appended to this list.
                Add((IBucklingCurvedPlate)iListItem);
            }
        }

        /// <summary>
        /// Create an object[] array from a list
        /// </summary>
        /// <param name="typeList">The ListIBucklingCurvedPlate to convert</param>
        /// <returns>An object[] array where each item of the object[] is of type ListIBucklingCurvedPlate.ItemType</returns>
        public static object[] ToObjectArray(List<IBucklingCurvedPlate> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                // Each slot holds the same reference as the list, so the items are shared, not
                // copied.
                objArray[i] = item;
            }
            return objArray;
        }

        /// <summary>
        /// Create an object[] array from this list
        /// </summary>
        /// <returns>An object[] array where each item of the object[] is of type ListIBucklingCurvedPlate.ItemType</returns>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
