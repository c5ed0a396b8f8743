/*
 * Stores a fixed set of named values as a serializable record: mostly doubles, plus one value of
 * type EnumPlanePlateBucklingCase. Each value has a plain getter and setter, and a list type
 * converts such records to and from object collections. Nothing here computes or checks a value,
 * so reading a property before setting it yields the field's default.
 */
using System;
using System.Collections.Generic;
namespace RuleInterfaces.RU_NAV
{

    [Serializable]
    public class IBucklingVertCorrBhd
    {
        private string _metaDataReference = "";
        private double _t_p;
        private double _b;
        private double _a;
        private double _E;
        private double _nu;
        private double _R_eH_P;
        private double _tau;
        /// <summary>
        /// Defaults to the enum's zero value until set; nothing checks that a stored value is a
        /// defined member of EnumPlanePlateBucklingCase.
        /// </summary>
        private EnumPlanePlateBucklingCase _tableCase_tau;
        private double _eta_all;
        private double _alpha;
        private double _sigma_E;
        private double _lambda_tau;
        private double _K_tau;
        private double _C_tau;
        private double _tau_c;
        private double _eta_act;
        private double _t_p_req;
        /// <summary>
        /// Initialized to false and read only by IsMetaDataClass; like every other private field,
        /// serialization restores it together with the metadata reference.
        /// </summary>
        private bool _isMetaDataClass = false;


        /// <summary>
        /// Each property is a direct field store and read, so the order of setting does not matter,
        /// and setting t_p updates neither t_p_req nor any other value.
        /// </summary>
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
        public double a
        {
            set { _a = value; }
            get { return _a; }
        }
        public double E
        {
            set { _E = value; }
            get { return _E; }
        }
        public double nu
        {
            set { _nu = value; }
            get { return _nu; }
        }
        public double R_eH_P
        {
            set { _R_eH_P = value; }
            get { return _R_eH_P; }
        }
        public double tau
        {
            set { _tau = value; }
            get { return _tau; }
        }
        public EnumPlanePlateBucklingCase tableCase_tau
        {
            set { _tableCase_tau = value; }
            get { return _tableCase_tau; }
        }
        public double eta_all
        {
            set { _eta_all = value; }
            get { return _eta_all; }
        }
        public double alpha
        {
            set { _alpha = value; }
            get { return _alpha; }
        }
        public double sigma_E
        {
            set { _sigma_E = value; }
            get { return _sigma_E; }
        }
        public double lambda_tau
        {
            set { _lambda_tau = value; }
            get { return _lambda_tau; }
        }
        public double K_tau
        {
            set { _K_tau = value; }
            get { return _K_tau; }
        }
        public double C_tau
        {
            set { _C_tau = value; }
            get { return _C_tau; }
        }
        public double tau_c
        {
            set { _tau_c = value; }
            get { return _tau_c; }
        }
        public double eta_act
        {
            set { _eta_act = value; }
            get { return _eta_act; }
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
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// List of records with object-based import and export helpers; it adds no validation beyond
    /// the casts.
    /// </summary>
    public class ListIBucklingVertCorrBhd : List<IBucklingVertCorrBhd>
    {
        private object _addLock = new object();

        /// <summary>
        /// The lock covers only this call's Add; inherited members used at the same time are not
        /// serialized against it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((IBucklingVertCorrBhd)objEntry);
            }
        }

        /// <summary>
        /// Casts each item into a new list in order; a null element is kept, while a wrong type
        /// throws and the partly built list is lost.
        /// </summary>
        public static ListIBucklingVertCorrBhd FromObjectList(List<object> objectList)
        {
            ListIBucklingVertCorrBhd importList = new ListIBucklingVertCorrBhd();
            foreach (object importItem in objectList)
            {
                importList.Add((IBucklingVertCorrBhd)importItem);
            }
            return importList;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (object importItem in objectList)
            {
                this.Add((IBucklingVertCorrBhd)importItem);
            }
        }
        /// <summary>
        /// Fills the array by a running index in enumeration order; changing the source list during
        /// the loop makes its enumerator throw InvalidOperationException.
        /// </summary>
        public static object[] ToObjectArray(List<IBucklingVertCorrBhd> typeList)
        {
            object[] importList;

            importList = new object[typeList.Count];
            Int32 count = 0;
            foreach (IBucklingVertCorrBhd importItem in typeList)
            {
                var obj = (object)importItem;
                importList[count] = obj;
                count += 1;
            }
            return importList;
        }
        /// <summary>
        /// Passes this list to the static overload, so the array reflects the list's current order
        /// and count.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListIBucklingVertCorrBhd.ToObjectArray(this);
        }
    }


}
