/*
 * Defines one result row of a stiffener buckling check and a list type that collects such rows.
 * The row holds identifier strings, coordinates, text labels and numeric values as plain
 * field-backed properties with no validation and, unlike the plate slenderness row, no column
 * metadata attributes. Rows are filled property by property and gathered into
 * ListStiffenerBucklingResults, which casts between typed and untyped collections. The two
 * metadata methods return fixed field values.
 */
using System;
using System.Collections.Generic;

// Disable warnings: The constructor ... hides inherited member
#pragma warning disable 109

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// As with the plate row, Serializable exposes the private backing fields to runtime
    /// serializers that honour it, so field names, not property names, shape the serialized form.
    /// </summary>
    [Serializable]
    public class StiffenerBucklingResults
    {
        private string _StiffenerScriptID;
        /// <summary>
        /// Properties only store and return what is assigned. An unset string reads as null and an
        /// unset double reads as 0, and neither is checked.
        /// </summary>
        public string StiffenerScriptID { get { return _StiffenerScriptID; } set { _StiffenerScriptID = value; } // Set Value
    }

        private string _Name;
        public string Name { get { return _Name; } set { _Name = value; } // Set Value
    }

        private string _SpanId;
        public string SpanId { get { return _SpanId; } set { _SpanId = value; } // Set Value
    }

        private double _XPos;
        public double XPos { get { return _XPos; } set { _XPos = value; } // Set Value
    }

        private double _YPos;
        public double YPos { get { return _YPos; } set { _YPos = value; } // Set Value
    }

        private double _ZPos;
        public double ZPos { get { return _ZPos; } set { _ZPos = value; } // Set Value
    }

        private double _StartY;
        public double StartY { get { return _StartY; } set { _StartY = value; } // Set Value
    }

        private double _StartZ;
        public double StartZ { get { return _StartZ; } set { _StartZ = value; } // Set Value
    }

        private double _EndY;
        public double EndY { get { return _EndY; } set { _EndY = value; } // Set Value
    }

        private double _EndZ;
        public double EndZ { get { return _EndZ; } set { _EndZ = value; } // Set Value
    }

        private string _profileType;
        public string profileType { get { return _profileType; } set { _profileType = value; } // Set Value
    }

        private string _Dimension;
        public string Dimension { get { return _Dimension; } set { _Dimension = value; } // Set Value
    }

        private string _stiffCategory;
        public string stiffCategory { get { return _stiffCategory; } set { _stiffCategory = value; } // Set Value
    }

        private string _bucklingMode;
        public string bucklingMode { get { return _bucklingMode; } set { _bucklingMode = value; } // Set Value
    }

        private int _stressCombinationCase;
        /// <summary>
        /// stressCombinationCase and validState are the only int properties; every other numeric
        /// value in the row is a double.
        /// </summary>
        public int stressCombinationCase { get { return _stressCombinationCase; } set { _stressCombinationCase = value; } // Set Value
    }

        private string _loadScenario;
        public string loadScenario { get { return _loadScenario; } set { _loadScenario = value; } // Set Value
    }

        private string _loadCondition;
        public string loadCondition { get { return _loadCondition; } set { _loadCondition = value; } // Set Value
    }

        private string _loadCase;
        public string loadCase { get { return _loadCase; } set { _loadCase = value; } // Set Value
    }

        private string _SagHog;
        /// <summary>
        /// The load-related labels are free strings, so any code grouping or comparing rows by them
        /// depends on exact spelling and case.
        /// </summary>
        public string SagHog { get { return _SagHog; } set { _SagHog = value; } // Set Value
    }

        private string _designLoadSet;
        public string designLoadSet { get { return _designLoadSet; } set { _designLoadSet = value; } // Set Value
    }

        private string _LoadType;
        public string LoadType { get { return _LoadType; } set { _LoadType = value; } // Set Value
    }

        private double _Draught;
        public double Draught { get { return _Draught; } set { _Draught = value; } // Set Value
    }

        private double _l_stf;
        public double l_stf { get { return _l_stf; } set { _l_stf = value; } // Set Value
    }

        private double _P;
        public double P { get { return _P; } set { _P = value; } // Set Value
    }

        private double _spacing;
        public double spacing { get { return _spacing; } set { _spacing = value; } // Set Value
    }

        private double _t_p;
        public double t_p { get { return _t_p; } set { _t_p = value; } // Set Value
    }

        private double _b_eff;
        public double b_eff { get { return _b_eff; } set { _b_eff = value; } // Set Value
    }

        private double _b_eff_1;
        public double b_eff_1 { get { return _b_eff_1; } set { _b_eff_1 = value; } // Set Value
    }

        private double _I_w;
        public double I_w { get { return _I_w; } set { _I_w = value; } // Set Value
    }

        private double _R_eH_stiff;
        public double R_eH_stiff { get { return _R_eH_stiff; } set { _R_eH_stiff = value; } // Set Value
    }

        private double _R_eH_plate;
        public double R_eH_plate { get { return _R_eH_plate; } set { _R_eH_plate = value; } // Set Value
    }

        private double _sigma_x;
        public double sigma_x { get { return _sigma_x; } set { _sigma_x = value; } // Set Value
    }

        private double _sigma_a;
        public double sigma_a { get { return _sigma_a; } set { _sigma_a = value; } // Set Value
    }

        private double _sigma_y;
        public double sigma_y { get { return _sigma_y; } set { _sigma_y = value; } // Set Value
    }

        private double _tau;
        public double tau { get { return _tau; } set { _tau = value; } // Set Value
    }

        private double _sigma_warping;
        public double sigma_warping { get { return _sigma_warping; } set { _sigma_warping = value; } // Set Value
    }

        private double _sigma_b;
        public double sigma_b { get { return _sigma_b; } set { _sigma_b = value; } // Set Value
    }

        private double _I_act;
        /// <summary>
        /// I_act and I_minReq, eta_act and eta_all, and Z_act and Z_req are stored side by side as
        /// separate values. The class computes no comparison between them, so any pass or fail must
        /// be decided by the code that fills or reads the row.
        /// </summary>
        public double I_act { get { return _I_act; } set { _I_act = value; } // Set Value
    }

        private double _I_minReq;
        public double I_minReq { get { return _I_minReq; } set { _I_minReq = value; } // Set Value
    }

        private double _eta_act;
        public double eta_act { get { return _eta_act; } set { _eta_act = value; } // Set Value
    }

        private double _eta_all;
        public double eta_all { get { return _eta_all; } set { _eta_all = value; } // Set Value
    }

        private int _validState;
        public int validState { get { return _validState; } set { _validState = value; } // Set Value
    }

        private double _h_w_req;
        /// <summary>
        /// The required dimensions stay at 0 until set, so a reader cannot tell an unset
        /// requirement from a computed zero.
        /// </summary>
        public double h_w_req { get { return _h_w_req; } set { _h_w_req = value; } // Set Value
    }

        private double _b_f_req;
        public double b_f_req { get { return _b_f_req; } set { _b_f_req = value; } // Set Value
    }

        private double _t_w_req;
        public double t_w_req { get { return _t_w_req; } set { _t_w_req = value; } // Set Value
    }

        private double _t_f_req;
        public double t_f_req { get { return _t_f_req; } set { _t_f_req = value; } // Set Value
    }

        private double _Z_act;
        public double Z_act { get { return _Z_act; } set { _Z_act = value; } // Set Value
    }

        private double _Z_req;
        public double Z_req { get { return _Z_req; } set { _Z_req = value; } // Set Value
    }

        private double _t_p_req;
        public double t_p_req { get { return _t_p_req; } set { _t_p_req = value; } // Set Value
    }

        bool _isMetaDataClass = false;
        /// <summary>
        /// _isMetaDataClass is never reassigned, so this method always returns false.
        /// </summary>
        public bool IsMetaDataClass() { return _isMetaDataClass; }

        String _metaDataReference = "";
        /// <summary>
        /// Returns the initializer's value unchanged, because no member writes the field.
        /// </summary>
        public String GetMetaDataReference() { return _metaDataReference; }
    } // End of class StiffenerBucklingResults
    /// <summary>
    /// A typed list of stiffener rows that converts to and from untyped object collections by
    /// casting each element. A mismatched element type throws InvalidCastException.
    /// </summary>
    public class ListStiffenerBucklingResults : List<StiffenerBucklingResults>
    {
        /// <summary>
        /// The lock belongs to this list instance, so it only orders AddLocked calls made on the
        /// same list. The other add methods and all reads bypass it.
        /// </summary>
        object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A null entry is added as null, since casting null succeeds. An object of any
                // other type throws, and the list is left unchanged.
                Add((StiffenerBucklingResults)objEntry);
            }
        } // End of AddLocked()

        
        /// <summary>
        /// Returns a fresh list with the elements in their original order. A null argument throws
        /// on enumeration, and a failed cast aborts the whole call with no list returned.
        /// </summary>
        public static ListStiffenerBucklingResults FromObjectList(List<object> objectList)
        {
            var typeList = new ListStiffenerBucklingResults();
            
            foreach (object obj in objectList)
            {
                typeList.Add((StiffenerBucklingResults)obj);
            }
            return (typeList);
        } // End of FromObjectList()


        /// <summary>
        /// Appends in order without locking. A failing cast stops the loop and leaves the earlier
        /// elements in the list, so a caller that catches the exception may see a partly extended
        /// list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                Add((StiffenerBucklingResults)obj);
            }
        } // End of AddObjectList()

        
        /// <summary>
        /// Allocates an array sized to Count and fills it index by index with the same row
        /// references. A list of 5 rows yields an object[5] pointing at those five objects, and
        /// editing a row through the array changes the row in the list.
        /// </summary>
        public static Object[] ToObjectArray(List<StiffenerBucklingResults> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i=0; i<typeList.Count; i++)
            {
                object obj = (object)typeList[i];
                objArray[i] = obj;
            }

            return (objArray);
        } // End of ToObjectArray()


        public Object[] ToObjectArray()
        {
            // Reuses the static overload on this instance, so changes to the copy logic belong in
            // one place.
            return (ToObjectArray(this));
        } // End of ToObjectArray()
    } // End of class ListStiffenerBucklingResults
} // End of namespace
