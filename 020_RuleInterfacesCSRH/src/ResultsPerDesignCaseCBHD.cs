/*
 * Holds the values worked out for one design case, tied to that case through the DesignCase
 * reference. Every member is a plain get/set over a private field with no calculation, validation
 * or attributes, so whether the values agree with each other depends on the code that fills them.
 * Three bool flags pair with the requirement values they are named for and show whether those
 * values were calculated; the other doubles have no such marker. Many quantities appear as _low,
 * _mid and _upp variants side by side.
 */
using System;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Serializing a result also serializes the DesignCase it refers to, which is also marked
    /// serializable; a DesignCase shared within one object graph is written once and comes back
    /// shared.
    /// </summary>
    [Serializable]
    public class ResultsPerDesignCaseCBHD
    {
        /// <summary>
        /// Starts as null; the setter stores the reference itself, so a later change to a shared
        /// DesignCase shows in every result that holds it.
        /// </summary>
        private DesignCase _DesignCase;
        /// <summary>
        /// The doubles default to 0, so a result that was never filled reads as all zeros.
        /// </summary>
        private double _DesignPressureForLocalPlate;
        private double _C_CB;
        private double _alpha_CB;
        private double _beta_CB;
        private double _t_f_yield_net;
        private double _t_w_yield_net;
        private double _t_builtup_net;
        /// <summary>
        /// This flag is named for the _221 flange requirement, but nothing in the class links them,
        /// so whoever sets t_f_req_Pt2Ch2Sc2_221 must set this flag as well.
        /// </summary>
        private bool _isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper;
        private double _t_f_req_Pt2Ch2Sc2_221;
        private double _t_w_req_Pt2Ch2Sc2_221;
        /// <summary>
        /// Pairs with t_f_req_Pt2Ch2Sc2_223: while this flag is false, that double keeps whatever
        /// it held (0 on a new object), so check the flag before reading 0 as a result.
        /// </summary>
        private bool _isFlangeReqPt2Ch2Sc2_223Calculated;
        private double _t_f_req_Pt2Ch2Sc2_223;
        /// <summary>
        /// Plays the same role for t_w_req_Pt2Ch2Sc2_222: a false value means the web figure below
        /// is not a calculated result.
        /// </summary>
        private bool _isWebReqPt2Ch2Sc2_222Calculated;
        private double _t_w_req_Pt2Ch2Sc2_222;
        /// <summary>
        /// No flag goes with this requirement, so a zero here cannot be told apart from an unset
        /// value.
        /// </summary>
        private double _Z_cg_req_Pt2Ch2Sc2_224;
        /// <summary>
        /// The two pressures are stored separately, and the class does not relate them to
        /// DesignPressureForLocalPlate.
        /// </summary>
        private double _P_l_Pt2_Tanker;
        private double _P_u_Pt2_Tanker;
        private double _Q_cg;
        private double _C_t_cg;
        private double _tau_eH;
        /// <summary>
        /// These yield, bending and section quantities have _low and _mid forms but no upper one,
        /// unlike the C_s_cg and M_cg groups, which also have _upp.
        /// </summary>
        private double _t_f_yield_gr_low;
        private double _t_f_yield_gr_mid;
        private double _sigma_bdg_max_low;
        private double _sigma_bdg_max_mid;
        private double _Z_cg_act_low;
        private double _Z_cg_act_mid;
        private double _C_f;
        private double _C_s_cg_low;
        private double _C_s_cg_mid;
        private double _C_s_cg_upp;
        /// <summary>
        /// The three positions are separate members with no indexer or array, so the caller chooses
        /// a position by member name.
        /// </summary>
        private double _M_cg_low;
        private double _M_cg_mid;
        private double _M_cg_upp;
        private double _l_0;
        /// <summary>
        /// The mid member is named C_m3_mid while the low and upper ones use C_3, matching the
        /// a_m3/b_m3 and a_3/b_3 pairs; use the exact names when reading or setting them.
        /// </summary>
        private double _C_3_low;
        private double _C_m3_mid;
        private double _C_3_upp;
        private double _a_3;
        private double _b_3;
        private double _a_m3;
        private double _b_m3;
        private double _R_bl;

        public DesignCase DesignCase
        {
            get { return _DesignCase; }
            set { _DesignCase = value; }
        }

        public double DesignPressureForLocalPlate
        {
            get { return _DesignPressureForLocalPlate; }
            set { _DesignPressureForLocalPlate = value; }
        }

        public double C_CB
        {
            get { return _C_CB; }
            set { _C_CB = value; }
        }

        public double alpha_CB
        {
            get { return _alpha_CB; }
            set { _alpha_CB = value; }
        }

        public double beta_CB
        {
            get { return _beta_CB; }
            set { _beta_CB = value; }
        }

        public double t_f_yield_net
        {
            get { return _t_f_yield_net; }
            set { _t_f_yield_net = value; }
        }

        public double t_w_yield_net
        {
            get { return _t_w_yield_net; }
            set { _t_w_yield_net = value; }
        }

        public double t_builtup_net
        {
            get { return _t_builtup_net; }
            set { _t_builtup_net = value; }
        }

        public bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper
        {
            get { return _isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper; }
            set { _isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper = value; }
        }

        public double t_f_req_Pt2Ch2Sc2_221
        {
            get { return _t_f_req_Pt2Ch2Sc2_221; }
            set { _t_f_req_Pt2Ch2Sc2_221 = value; }
        }

        public double t_w_req_Pt2Ch2Sc2_221
        {
            get { return _t_w_req_Pt2Ch2Sc2_221; }
            set { _t_w_req_Pt2Ch2Sc2_221 = value; }
        }

        public bool isFlangeReqPt2Ch2Sc2_223Calculated
        {
            get { return _isFlangeReqPt2Ch2Sc2_223Calculated; }
            set { _isFlangeReqPt2Ch2Sc2_223Calculated = value; }
        }

        public double t_f_req_Pt2Ch2Sc2_223
        {
            get { return _t_f_req_Pt2Ch2Sc2_223; }
            set { _t_f_req_Pt2Ch2Sc2_223 = value; }
        }

        public bool isWebReqPt2Ch2Sc2_222Calculated
        {
            get { return _isWebReqPt2Ch2Sc2_222Calculated; }
            set { _isWebReqPt2Ch2Sc2_222Calculated = value; }
        }

        public double t_w_req_Pt2Ch2Sc2_222
        {
            get { return _t_w_req_Pt2Ch2Sc2_222; }
            set { _t_w_req_Pt2Ch2Sc2_222 = value; }
        }

        public double Z_cg_req_Pt2Ch2Sc2_224
        {
            get { return _Z_cg_req_Pt2Ch2Sc2_224; }
            set { _Z_cg_req_Pt2Ch2Sc2_224 = value; }
        }

        public double P_l_Pt2_Tanker
        {
            get { return _P_l_Pt2_Tanker; }
            set { _P_l_Pt2_Tanker = value; }
        }

        public double P_u_Pt2_Tanker
        {
            get { return _P_u_Pt2_Tanker; }
            set { _P_u_Pt2_Tanker = value; }
        }

        public double Q_cg
        {
            get { return _Q_cg; }
            set { _Q_cg = value; }
        }

        public double C_t_cg
        {
            get { return _C_t_cg; }
            set { _C_t_cg = value; }
        }

        public double tau_eH
        {
            get { return _tau_eH; }
            set { _tau_eH = value; }
        }

        public double t_f_yield_gr_low
        {
            get { return _t_f_yield_gr_low; }
            set { _t_f_yield_gr_low = value; }
        }

        public double t_f_yield_gr_mid
        {
            get { return _t_f_yield_gr_mid; }
            set { _t_f_yield_gr_mid = value; }
        }

        public double sigma_bdg_max_low
        {
            get { return _sigma_bdg_max_low; }
            set { _sigma_bdg_max_low = value; }
        }

        public double sigma_bdg_max_mid
        {
            get { return _sigma_bdg_max_mid; }
            set { _sigma_bdg_max_mid = value; }
        }

        public double Z_cg_act_low
        {
            get { return _Z_cg_act_low; }
            set { _Z_cg_act_low = value; }
        }

        public double Z_cg_act_mid
        {
            get { return _Z_cg_act_mid; }
            set { _Z_cg_act_mid = value; }
        }

        public double C_f
        {
            get { return _C_f; }
            set { _C_f = value; }
        }

        public double C_s_cg_low
        {
            get { return _C_s_cg_low; }
            set { _C_s_cg_low = value; }
        }

        public double C_s_cg_mid
        {
            get { return _C_s_cg_mid; }
            set { _C_s_cg_mid = value; }
        }

        public double C_s_cg_upp
        {
            get { return _C_s_cg_upp; }
            set { _C_s_cg_upp = value; }
        }

        public double M_cg_low
        {
            get { return _M_cg_low; }
            set { _M_cg_low = value; }
        }

        public double M_cg_mid
        {
            get { return _M_cg_mid; }
            set { _M_cg_mid = value; }
        }

        public double M_cg_upp
        {
            get { return _M_cg_upp; }
            set { _M_cg_upp = value; }
        }

        public double l_0
        {
            get { return _l_0; }
            set { _l_0 = value; }
        }

        public double C_3_low
        {
            get { return _C_3_low; }
            set { _C_3_low = value; }
        }

        public double C_m3_mid
        {
            get { return _C_m3_mid; }
            set { _C_m3_mid = value; }
        }

        public double C_3_upp
        {
            get { return _C_3_upp; }
            set { _C_3_upp = value; }
        }

        public double a_3
        {
            get { return _a_3; }
            set { _a_3 = value; }
        }

        public double b_3
        {
            get { return _b_3; }
            set { _b_3 = value; }
        }

        public double a_m3
        {
            get { return _a_m3; }
            set { _a_m3 = value; }
        }

        public double b_m3
        {
            get { return _b_m3; }
            set { _b_m3 = value; }
        }

        public double R_bl
        {
            get { return _R_bl; }
            set { _R_bl = value; }
        }
        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// The reference is fixed by this initializer, and no member of the class changes it; the
        /// same pair of accessors appears on the other row types here.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
} // namespace
