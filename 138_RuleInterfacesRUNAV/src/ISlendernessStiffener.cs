using System;
using System.Collections.Generic;
using System.Linq;
//GALDALOR referenced libraries
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;

/********************************************************************************************
 * === MELVENIX.ShipRules.RuleInterfaces.RU_NAV File: ISlendernessStiffener.cs ===
 * 
 * Description: Interface of the ClassSlendernessStiffener class.
 * 
 * The interface is used to pass information between rules. Useful for debugging and
 * re-use of results.
 */

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// Serializable, so every private field is written, including the metadata fields.
    /// </summary>
    [Serializable]
    public class ISlendernessStiffener
    {
        // Different properties that needs to be accessed outside the Stiffener slenderness rule.
        #region Private variables
        private StiffenerTypeEnum _StiffenerType;
        private bool _IsLongitudinal;
        /// <summary>
        /// The gross dimensions and the tc_ values are kept as separate fields, and this class
        /// never combines them.
        /// </summary>
        private double _h_gross;
        private double _b_f_gross;
        private double _t_f_gross;
        private double _t_w_gross;
        private double _tc_w;
        private double _tc_f;
        private double _tc_p;
        private double _l;
        private double _R_eH_stiffener;
        private double _R_eH_plate;
        private double _A_eff;
        private double _t_plate;
        private double _s;
        private bool _IsOnWeb;
        private bool _NonContStraightFlangesWithEndBrackets;
        private bool _FBnoHullGirderBending;
        private bool _FBbottomGirderSpecialSlendernessReq;
        /// <summary>
        /// RuleRevision is a plain int with no range check.
        /// </summary>
        private int _RuleRevision;
        private double _C_w;
        private double _C_f;
        private double _C;
        private double _h_w;
        private double _b_f_out;
        private double _t_w_min;
        private double _t_f_min;
        private double _b_f_min;
        private double _I_st_min;
        /// <summary>
        /// No member of this class assigns this field, so it keeps its default value unless it is
        /// deserialized.
        /// </summary>
        private bool _isMetaDataClass;
        #endregion
        #region Public Properties
        public StiffenerTypeEnum StiffenerType { get { return _StiffenerType; } set { _StiffenerType = value; } }
        public bool IsLongitudinal { get { return _IsLongitudinal; } set { _IsLongitudinal = value; } } 
        public double h_gross { get { return _h_gross; } set { _h_gross = value; } } 
        public double b_f_gross { get { return _b_f_gross; } set { _b_f_gross = value; } } 
        public double t_f_gross { get { return _t_f_gross; } set { _t_f_gross = value; } } 
        public double t_w_gross { get { return _t_w_gross; } set { _t_w_gross = value; } } 
        public double tc_w { get { return _tc_w; } set { _tc_w = value; } } 
        public double tc_f { get { return _tc_f; } set { _tc_f = value; } } 
        public double tc_p { get { return _tc_p; } set { _tc_p = value; } } 
        public double l { get { return _l; } set { _l = value; } }
        public double R_eH_stiffener { get { return _R_eH_stiffener; } set { _R_eH_stiffener = value; } }
        public double R_eH_plate { get { return _R_eH_plate; } set { _R_eH_plate = value; } }
        public double A_eff { get { return _A_eff; } set { _A_eff = value; } }
        public double t_plate { get { return _t_plate; } set { _t_plate = value; } }
        public double s { get { return _s; } set { _s = value; } }
        public bool IsOnWeb { get { return _IsOnWeb; } set { _IsOnWeb = value; } }
        public bool NonContStraightFlangesWithEndBrackets { get { return _NonContStraightFlangesWithEndBrackets; } set { _NonContStraightFlangesWithEndBrackets = value; } }
        public bool FBnoHullGirderBending { get { return _FBnoHullGirderBending; } set { _FBnoHullGirderBending = value; } }
        public bool FBbottomGirderSpecialSlendernessReq { get { return _FBbottomGirderSpecialSlendernessReq; } set { _FBbottomGirderSpecialSlendernessReq = value; } }
        public int RuleRevision { get { return _RuleRevision; } set { _RuleRevision = value; } }
        public double C_w { get { return _C_w; } set { _C_w = value; } }
        public double C_f { get { return _C_f; } set { _C_f = value; } }
        public double C { get { return _C; } set { _C = value; } }
        public double h_w { get { return _h_w; } set { _h_w = value; } }
        public double b_f_out { get { return _b_f_out; } set { _b_f_out = value; } }
        public double t_w_min { get { return _t_w_min; } set { _t_w_min = value; } }
        public double t_f_min { get { return _t_f_min; } set { _t_f_min = value; } }
        public double b_f_min { get { return _b_f_min; } set { _b_f_min = value; } }
        public double I_st_min { get { return _I_st_min; } set { _I_st_min = value; } }
        #endregion
        /// <summary>
        /// This is a method, so property-based copying and binding do not include it.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        string _metaDataReference = "";
    }

    /// <summary>
    /// List wrapping of ISlendernessStiffener.
    /// AddLocked is used to solve threading issue.
    /// If AddLocked is called concurrently, a user
    /// risk to get multiple of the same item and/or
    /// a corrupt list and hence system crash.
    /// </summary>
    public class ListISlendernessStiffener : List<ISlendernessStiffener>
    {
        /// <summary>
        /// One lock per list instance, taken only by AddLocked.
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
                // A wrong-typed entry throws InvalidCastException and is not added. Null is
                // accepted and stored.
                Add((ISlendernessStiffener)objEntry);
            }
        }

        /// <summary>
        /// Create a ListISlendernessStiffener from a generic object list
        /// </summary>
        /// <param name="objectList">The generic object list</param>
        /// <returns>A typed list of type ListISlendernessStiffener</returns>
        public static ListISlendernessStiffener FromObjectList(List<object> objectList)
        {
            ListISlendernessStiffener typedList = new ListISlendernessStiffener();
            foreach (object iListItem in objectList)
            {
                // Items are converted in order. The first wrong-typed item throws and discards the
                // new list.
                typedList.Add((ISlendernessStiffener)iListItem);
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
                // A failure part way leaves the earlier items appended to this list.
                Add((ISlendernessStiffener)iListItem);
            }
        }

        /// <summary>
        /// Create an object[] array from a list
        /// </summary>
        /// <param name="typeList">The ListISlendernessStiffener to convert</param>
        /// <returns>An object[] array where each item of the object[] is of type ListISlendernessStiffener.ItemType</returns>
        public static object[] ToObjectArray(List<ISlendernessStiffener> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                // Array slots share references with the list, and the order is preserved.
                objArray[i] = item;
            }
            return objArray;
        }

        /// <summary>
        /// Create an object[] array from this list
        /// </summary>
        /// <returns>An object[] array where each item of the object[] is of type ListISlendernessStiffener.ItemType</returns>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
