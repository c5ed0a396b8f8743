/*
 * Stores one record made of two string identifiers (Panel, Stiffener), a Zpos value, the same
 * fourteen doubles as BowImpact, and the two values Z_pl_net and t_w_net. Each property is a plain
 * pass-through to a private field, with no checks on null strings, signs or NaN. No member
 * calculates anything, so Z_pl_net and t_w_net hold only what the filling code writes. Instances
 * are gathered in ListBowImpactStiffener, and [Serializable] makes the private fields the
 * serialized form.
 */
using System;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class BowImpactStiffener
    {
        /// <summary>
        /// Panel and Stiffener have no initialiser, so they are null until assigned.
        /// </summary>
        private string _Panel;
        private string _Stiffener;
        private double _Zpos;
        private double _Lpp;
        private double _L;
        private double _T_SC;
        private double _T_bal;
        private double _V;
        private double _xAP;
        private double _h_fb;
        private double _h_0;
        private double _alfa_wl;
        private double _gamma_wl;
        private double _P_FB;
        private double _f_FB;
        private double _c_FB;
        private double _V_im;
        /// <summary>
        /// These two values sit beside the inputs without being computed from them. Changing an
        /// input afterwards does not update them.
        /// </summary>
        private double _Z_pl_net;
        private double _t_w_net;

        public string Panel { get => _Panel; set => _Panel = value; }
        public string Stiffener { get => _Stiffener; set => _Stiffener = value; }
        public double Zpos { get => _Zpos; set => _Zpos = value; }
        public double Lpp { get => _Lpp; set => _Lpp = value; }
        public double L { get => _L; set => _L = value; }
        public double T_SC { get => _T_SC; set => _T_SC = value; }
        public double T_bal { get => _T_bal; set => _T_bal = value; }
        public double V { get => _V; set => _V = value; }
        public double xAP { get => _xAP; set => _xAP = value; }
        public double h_fb { get => _h_fb; set => _h_fb = value; }
        public double h_0 { get => _h_0; set => _h_0 = value; }
        public double alfa_wl { get => _alfa_wl; set => _alfa_wl = value; }
        public double gamma_wl { get => _gamma_wl; set => _gamma_wl = value; }
        public double P_FB { get => _P_FB; set => _P_FB = value; }
        public double f_FB { get => _f_FB; set => _f_FB = value; }
        public double c_FB { get => _c_FB; set => _c_FB = value; }
        public double V_im { get => _V_im; set => _V_im = value; }
        public double Z_pl_net { get => _Z_pl_net; set => _Z_pl_net = value; }
        public double t_w_net { get => _t_w_net; set => _t_w_net = value; }

        /// <summary>
        /// Nothing in the class sets this flag, so a new instance reports false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Set at declaration so a new instance returns a non-null reference string.
        /// </summary>
        private string _metaDataReference = "";

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
