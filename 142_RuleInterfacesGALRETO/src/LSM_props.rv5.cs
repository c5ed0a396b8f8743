namespace RuleInterfaces.GALRETO
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Class for Lsm Props Interface to RV5 Rule
    /// </summary>
    [Serializable]
    public class LSM_props
    {
        /// <summary>
        /// Always empty.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// Web 0, FB 1;
        /// </summary>
        public int StiffenerType { get => _StiffenerType; set => _StiffenerType = value; }
        /// <summary>
        /// Length [m] of the beam on which trippingbracket is attached (or half of that length in case of midspan trippingbracket)
        /// </summary>
        public double Lenght { get => _Lenght; set => _Lenght = value; }
        /// <summary>
        /// Spacing [m] of the beams in way of the trippingbracket.
        /// </summary>
        public double Spacing { get => _Spacing; set => _Spacing = value; }
        /// <summary>
        /// Height [m] of web/ cross tie
        /// </summary>
        public double h_stf { get => _h_stf; set => _h_stf = value; }
        /// <summary>
        /// Thickness [m] of the plate, on which trippingbracket is attached, adjacent to trippingbracket
        /// No taper from h_stf to tp is allowed
        /// </summary>
        public double tp { get => _tp; set => _tp = value; }
        /// <summary>
        /// Angle of attackment [o] of bottom of trippingbracket (towards the bottom stiffener)
        /// </summary>
        public double fi_w { get => _fi_w; set => _fi_w = value; }
        /// <summary>
        /// Length [m] of shear area of trippingbracket
        /// </summary>
        public double l_shr { get => _l_shr; set => _l_shr = value; }
        /// <summary>
        /// True: bracket is fitted at beam midspan, False: bracket is fitted at beam endpoints
        /// </summary>
        public bool bMidspanTrippingBracket { get => _bMidspanTrippingBracket; set => _bMidspanTrippingBracket = value; }
        /// <summary>
        /// Thickness [m] of web of stiffener.
        /// </summary>
        public double tw_gr { get => _tw_gr; set => _tw_gr = value; }
        /// <summary>
        /// Width [m] of flange of stiffener.
        /// </summary>
        public double bf_gr { get => _bf_gr; set => _bf_gr = value; }
        /// <summary>
        /// Thickness [m] of flange of stiffener.
        /// </summary>
        public double tf_gr { get => _tf_gr; set => _tf_gr = value; }
        /// <summary>
        /// Correction for geormetric (free) edge, fixed to 0.000 for Flat Bar webs
        /// </summary>
        public double de_gr { get => _de_gr; set => _de_gr = value; }
        /// <summary>
        /// Gross thickness [m] of platen on which trippingbrace is attached, which is subject to sheer and bending
        /// </summary>
        public double tc_pl { get => _tc_pl; set => _tc_pl = value; }
        /// <summary>
        /// Gross thickness [m] of stiffener, on which trippingbrace is attached, which is subject to sheer and bending
        /// </summary>
        public double tc_st { get => _tc_st; set => _tc_st = value; }
        /// <summary>
        /// Number of hinge lines
        /// </summary>
        public int n_hinges { get => _n_hinges; set => _n_hinges = value; }
        /// <summary>
        /// Bending stress in the support member induced by the lateral load The bending stress may be averaged over the length of the support member
        ///</summary>
        public double fb { get => _fb; set => _fb = value; }
        /// <summary>
        /// Distance between Tripping brackets
        /// </summary>
        public double b_eff { get => _b_eff; set => _b_eff = value; }
        /// <summary>
        /// Shear area of the support member
        /// </summary>
        public double Ashr { get => _Ashr; set => _Ashr = value; }
        /// <summary>
        /// Gross height of support member (based on web/ cross tie)
        /// </summary>
        public double d_shr { get => _d_shr; set => _d_shr = value; }
        /// <summary>
        /// Shear area of the supported member (induced by the lateral load)
        ///</summary>
        public double Ashr_pl { get => _Ashr_pl; set => _Ashr_pl = value; }
        /// <summary>
        /// Required gross hull girder section modulus at the deck (elastic buckling)
        ///</summary>
        public double Z_el { get => _Z_el; set => _Z_el = value; }
        /// <summary>
        /// Required gross hull girder section modulus at the deck (plastic buckling)
        ///</summary>
        public double Z_pl { get => _Z_pl; set => _Z_pl = value; }

        /// <summary>
        /// Lengths and thicknesses here are documented in metres, not mm, so values taken from the
        /// thickness classes need converting before they are stored.
        /// </summary>
        private int _StiffenerType;
        private double _Lenght;
        private double _Spacing;
        private double _h_stf;
        private double _tp;
        private double _fi_w;
        private double _l_shr;
        private bool _bMidspanTrippingBracket;
        private double _tw_gr;
        private double _bf_gr;
        private double _tf_gr;
        /// <summary>
        /// The property comment says this is fixed to 0 for flat-bar webs (StiffenerType 1), but
        /// the setter does not enforce it.
        /// </summary>
        private double _de_gr;
        private double _tc_pl;
        private double _tc_st;
        private int _n_hinges;
        private double _fb;
        private double _b_eff;
        private double _Ashr;
        private double _d_shr;
        private double _Ashr_pl;
        private double _Z_el;
        private double _Z_pl;
        /// <summary>
        /// Always false.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    public class ListLSM_props : List<LSM_props>
    {
        /// <summary>
        /// The lock covers only concurrent AddLocked calls. A wrong type throws, and a null entry
        /// is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((LSM_props)objEntry);
            }
        }
        /// <summary>
        /// New list; a null input throws, and a bad element aborts the call.
        /// </summary>
        public static ListLSM_props FromObjectList(List<object> objectList)
        {
            ListLSM_props theList = new ListLSM_props();
            foreach (object iObj in objectList)
            {
                theList.Add((LSM_props)iObj);
            }
            return theList;
        }
        /// <summary>
        /// Unlocked, and a partial append remains if a cast fails.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object iObj in objectList)
            {
                this.Add((LSM_props)iObj);
            }
        }
        /// <summary>
        /// The array has length Count and shares its references with the list.
        /// </summary>
        public static object[] ToObjectArray(List<LSM_props> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                object iEntry = typeList[i];
                objectArray[i] = iEntry;
            }
            return objectArray;
        }
        public object[] ToObjectArray()
        {
            // Does not take _addLock.
            return ToObjectArray(this);
        }
        private object _addLock = new object();
    }
}
