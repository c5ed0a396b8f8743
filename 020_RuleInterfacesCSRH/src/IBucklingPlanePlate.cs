// CSR-H buckling row the CSR-H rule base (113) names as RuleInterfaces.CSRH.IBucklingPlanePlate; written like the
// RU_NAV sibling's row of the same name (138), whose columns the CSR-H predicates read.
using System;
using System.Collections.Generic;
using System.Linq;
//GALDALOR referenced libraries
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;

/********************************************************************************************
 * === RuleInterfaces.CSRH File: IBucklingPlanePlate.cs ===
 * 
 * Description: Interface of the ClassBucklingPlanePlate class.
 * 
 * The interface is used to pass information between rules. Useful for debugging and
 * re-use of results.
 */

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Marked Serializable so instances can be copied or stored with the serializers that honour
    /// this attribute. Every private field below is included, even those with no public property.
    /// </summary>
    [Serializable]
    public class IBucklingPlanePlate
    {
        // Different properties that needs to be accessed outside the Buckling plane plate rule.
        #region Private variables
        private double _t_p;
        /// <summary>
        /// None of these properties validate their values. Unset numbers stay 0, strings stay null
        /// and enums take their default value, so readers must not treat 0 as a computed result.
        /// </summary>
        private double _t_p_adj1;
        private double _t_p_adj2;
        private double _b;
        private double _s;
        private double _alpha;
        private double _d_a;
        private double _d_b;
        private double _shear_a;
        private double _shear_b;
        private bool _StiffenedPanel;
        /// <summary>
        /// Enum values come from the referenced rule service library. Assigning an undefined
        /// numeric value is not rejected here.
        /// </summary>
        private EnumAssessmentMethod _AssessmentMethod;
        private EnumStructureTypeForReductionFactor _StructureTypeForReductionFactor;
        private StiffenerTypeEnum _StiffTypeLongEdge1;
        private StiffenerTypeEnum _StiffTypeLongEdge2;
        private bool _ContinuousStiffLongEdge1;
        private bool _ContinuousStiffLongEdge2;
        private double _t_w1;
        private double _t_w2;
        private double _E;
        private double _nu;
        private double _R_eH_P;
        private double _sigma_x;
        private double _psi_x;
        /// <summary>
        /// Each stress component has its own buckling table case, and these are stored
        /// independently of the stress values.
        /// </summary>
        private EnumPlanePlateBucklingCase _tableCase_x;
        private double _sigma_y;
        private double _psi_y;
        private EnumPlanePlateBucklingCase _tableCase_y;
        private double _tau;
        private EnumPlanePlateBucklingCase _tableCase_tau;
        private double _S;
        private double _eta_all;
        private bool _isTransFramedEPPofSingleSideBC;
        private int _numberOfMFTRB;
        private bool _shellPlateDividedByMFTRB;
        private bool _scaleShearStress;
        private double _sigma_E;
        private double _sigma_E_tau;
        private double _lambda_x;
        private double _lambda_y;
        private double _lambda_tau;
        private double _K_x;
        private double _K_y;
        private double _K_tau;
        private double _uProfile_b1;
        private double _uProfile_b2;
        private double _F_tran0;
        private double _F_long;
        private double _F_tran;
        private double _C_x;
        private double _C_y;
        private double _C_tau;
        private double _sigma_cx;
        private double _sigma_cy;
        private double _tau_c;
        private double _c_x;
        private double _c_y;
        private double _lambda_c_x;
        private double _lambda_c_y;
        private double _R;
        private double _F;
        private double _lambda_p_sqr;
        private double _c_1;
        private double _H;
        private double _T;
        private double _B;
        private double _gamma_c;
        private double _eta_act;
        private double _t_p_req;
        /// <summary>
        /// loadId and panelName default to null rather than an empty string.
        /// </summary>
        private string _loadId;
        private string _panelName;
        private double _longEdgeRadius;
        private double _shortEdgeRadius;
        private double _sigmaBHD;
        private double _eta_act_flange;
        private double _F_long_user;
        private EnumAcceptanceCriteriaSet _loadType;
        private double _C_x_b;
        /// <summary>
        /// No property or setter in this class writes this field, so IsMetaDataClass returns
        /// whatever the field holds after construction or deserialization.
        /// </summary>
        private bool _isMetaDataClass;
        #endregion
        #region Public Properties
        /// <summary>
        /// The property names mirror the rule symbols as they stand. Renaming one changes the
        /// public contract of the results passed between rules.
        /// </summary>
        public double t_p { get { return _t_p; } set { _t_p = value; } }
        public double t_p_adj1 { get { return _t_p_adj1; } set { _t_p_adj1 = value; } }
        public double t_p_adj2 { get { return _t_p_adj2; } set { _t_p_adj2 = value; } }
        public double b { get { return _b; } set { _b = value; } }
        public double s { get { return _s; } set { _s = value; } }
        public double alpha { get { return _alpha; } set { _alpha = value; } }
        public double d_a { get { return _d_a; } set { _d_a = value; } }
        public double d_b { get { return _d_b; } set { _d_b = value; } }
        public double shear_a { get { return _shear_a; } set { _shear_a = value; } }
        public double shear_b { get { return _shear_b; } set { _shear_b = value; } }
        public bool StiffenedPanel { get { return _StiffenedPanel; } set { _StiffenedPanel = value; } } 
        public EnumAssessmentMethod AssessmentMethod { get { return _AssessmentMethod; } set { _AssessmentMethod = value; } } 
        public EnumStructureTypeForReductionFactor StructureTypeForReductionFactor { get { return _StructureTypeForReductionFactor; } set { _StructureTypeForReductionFactor = value; } } 
        public StiffenerTypeEnum StiffTypeLongEdge1 { get { return _StiffTypeLongEdge1; } set { _StiffTypeLongEdge1 = value; } }
        public StiffenerTypeEnum StiffTypeLongEdge2 { get { return _StiffTypeLongEdge2; } set { _StiffTypeLongEdge2 = value; } }
        public bool ContinuousStiffLongEdge1 { get { return _ContinuousStiffLongEdge1; } set { _ContinuousStiffLongEdge1 = value; } }
        public bool ContinuousStiffLongEdge2 { get { return _ContinuousStiffLongEdge2; } set { _ContinuousStiffLongEdge2 = value; } }
        public double t_w1 { get { return _t_w1; } set { _t_w1 = value; } }
        public double t_w2 { get { return _t_w2; } set { _t_w2 = value; } }
        public double E { get { return _E; } set { _E = value; } } 
        public double nu { get { return _nu; } set { _nu = value; } }
        public double R_eH_P { get { return _R_eH_P; } set { _R_eH_P = value; } } 
        public double sigma_x { get { return _sigma_x; } set { _sigma_x = value; } }
        public double psi_x { get { return _psi_x; } set { _psi_x = value; } }
        public EnumPlanePlateBucklingCase tableCase_x { get { return _tableCase_x; } set { _tableCase_x = value; } }
        public double sigma_y { get { return _sigma_y; } set { _sigma_y = value; } }
        public double psi_y { get { return _psi_y; } set { _psi_y = value; } }
        public EnumPlanePlateBucklingCase tableCase_y { get { return _tableCase_y; } set { _tableCase_y = value; } }
        public double tau { get { return _tau; } set { _tau = value; } }
        public EnumPlanePlateBucklingCase tableCase_tau { get { return _tableCase_tau; } set { _tableCase_tau = value; } }
        public double S { get { return _S; } set { _S = value; } }
        public double eta_all { get { return _eta_all; } set { _eta_all = value; } }
        public bool isTransFramedEPPofSingleSideBC { get { return _isTransFramedEPPofSingleSideBC; } set { _isTransFramedEPPofSingleSideBC = value; } }
        /// <summary>
        /// This is the only integer input, so any fractional count is dropped by the caller before
        /// it is stored.
        /// </summary>
        public int numberOfMFTRB { get { return _numberOfMFTRB; } set { _numberOfMFTRB = value; } }
        public bool shellPlateDividedByMFTRB { get { return _shellPlateDividedByMFTRB; } set { _shellPlateDividedByMFTRB = value; } }
        public bool scaleShearStress { get { return _scaleShearStress; } set { _scaleShearStress = value; } }
        public double sigma_E { get { return _sigma_E; } set { _sigma_E = value; } }
        public double sigma_E_tau { get { return _sigma_E_tau; } set { _sigma_E_tau = value; } }
        public double lambda_x { get { return _lambda_x; } set { _lambda_x = value; } }
        public double lambda_y { get { return _lambda_y; } set { _lambda_y = value; } }
        public double lambda_tau { get { return _lambda_tau; } set { _lambda_tau = value; } }
        public double K_x { get { return _K_x; } set { _K_x = value; } }
        public double K_y { get { return _K_y; } set { _K_y = value; } }
        public double K_tau { get { return _K_tau; } set { _K_tau = value; } }
        public double uProfile_b1 { get { return _uProfile_b1; } set { _uProfile_b1 = value; } }
        public double uProfile_b2 { get { return _uProfile_b2; } set { _uProfile_b2 = value; } }
        public double F_tran0 { get { return _F_tran0; } set { _F_tran0 = value; } }
        public double F_long { get { return _F_long; } set { _F_long = value; } }
        public double F_tran { get { return _F_tran; } set { _F_tran = value; } }
        public double C_x { get { return _C_x; } set { _C_x = value; } } 
        public double C_y { get { return _C_y; } set { _C_y = value; } } 
        public double C_tau { get { return _C_tau; } set { _C_tau = value; } }
        public double sigma_cx { get { return _sigma_cx; } set { _sigma_cx = value; } } 
        public double sigma_cy { get { return _sigma_cy; } set { _sigma_cy = value; } } 
        public double tau_c { get { return _tau_c; } set { _tau_c = value; } }
        public double c_x { get { return _c_x; } set { _c_x = value; } }
        public double c_y { get { return _c_y; } set { _c_y = value; } }
        public double lambda_c_x { get { return _lambda_c_x; } set { _lambda_c_x = value; } }
        public double lambda_c_y { get { return _lambda_c_y; } set { _lambda_c_y = value; } }
        public double R { get { return _R; } set { _R = value; } }
        public double F { get { return _F; } set { _F = value; } }
        public double lambda_p_sqr { get { return _lambda_p_sqr; } set { _lambda_p_sqr = value; } }
        public double c_1 { get { return _c_1; } set { _c_1 = value; } }
        public double H { get { return _H; } set { _H = value; } }
        public double T { get { return _T; } set { _T = value; } }
        public double B { get { return _B; } set { _B = value; } }
        public double gamma_c { get { return _gamma_c; } set { _gamma_c = value; } }
        public double eta_act { get { return _eta_act; } set { _eta_act = value; } }
        public double t_p_req { get { return _t_p_req; } set { _t_p_req = value; } }
        public string loadId { get { return _loadId; } set { _loadId = value; } }
        public string panelName { get { return _panelName; } set { _panelName = value; } }
        public double longEdgeRadius { get { return _longEdgeRadius; } set { _longEdgeRadius = value; } }
        public double shortEdgeRadius { get { return _shortEdgeRadius; } set { _shortEdgeRadius = value; } }
        public double sigmaBHD { get { return _sigmaBHD; } set { _sigmaBHD = value; } }
        public double eta_act_flange { get { return _eta_act_flange; } set { _eta_act_flange = value; } }
        public double F_long_user { get { return _F_long_user; } set { _F_long_user = value; } }
        /// <summary>
        /// The acceptance criteria set is stored per instance, so results for different load types
        /// can sit side by side in one list.
        /// </summary>
        public EnumAcceptanceCriteriaSet loadType { get { return _loadType;} set { _loadType = value; } }
        public double C_x_b { get { return _C_x_b; } set { _C_x_b = value; } }
        #endregion
        /// <summary>
        /// This is a method rather than a property, so property-based copying or binding will not
        /// pick it up.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the stored reference field. This class has no setter for it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        /// <summary>
        /// The field has no access modifier, so it is private. It is still written by field-based
        /// serialization.
        /// </summary>
        string _metaDataReference= "";
    }


    /// <summary>
    /// List wrapping of IBucklingPlanePlate.
    /// AddLocked is used to solve threading issue.
    /// If AddLocked is called concurrently, a user
    /// risk to get multiple of the same item and/or
    /// a corrupt list and hence system crash.
    /// </summary>
    public class ListIBucklingPlanePlate : List<IBucklingPlanePlate>
    {
        /// <summary>
        /// Same pattern as the other list wrappers: one private lock per instance, used only by
        /// AddLocked.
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
                // Throws InvalidCastException for any object that is not an IBucklingPlanePlate.
                // The list is then unchanged.
                Add((IBucklingPlanePlate)objEntry);
            }
        }

        /// <summary>
        /// Create a ListIBucklingPlanePlate from a generic object list
        /// </summary>
        /// <param name="objectList">The generic object list</param>
        /// <returns>A typed list of type ListIBucklingPlanePlate</returns>
        public static ListIBucklingPlanePlate FromObjectList(List<object> objectList)
        {
            ListIBucklingPlanePlate typedList = new ListIBucklingPlanePlate();
            foreach (object iListItem in objectList)
            {
                // Casts each item in order. The first item of the wrong type aborts the whole
                // conversion.
                typedList.Add((IBucklingPlanePlate)iListItem);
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
                // Appends without a lock. Items added before a failed cast remain in the list.
                Add((IBucklingPlanePlate)iListItem);
            }
        }

        /// <summary>
        /// Create an object[] array from a list
        /// </summary>
        /// <param name="typeList">The ListIBucklingPlanePlate to convert</param>
        /// <returns>An object[] array where each item of the object[] is of type ListIBucklingPlanePlate.ItemType</returns>
        public static object[] ToObjectArray(List<IBucklingPlanePlate> typeList)
        {
            // The result holds the same references as the list, in the same order. An empty list
            // gives an empty array.
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                objArray[i] = item;
            }
            return objArray;
        }

        /// <summary>
        /// Create an object[] array from this list
        /// </summary>
        /// <returns>An object[] array where each item of the object[] is of type ListIBucklingPlanePlate.ItemType</returns>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
