/*
 * Carries one record made of three string identifiers (Panel, Plate, Epp), the doubles StartZ and
 * EndZ, the same fourteen doubles as BowImpact, and t_req_net. Every property reads and writes its
 * own private field with no validation. Nothing keeps StartZ and EndZ in order or checks the
 * strings, so callers must supply consistent values. Instances are gathered in
 * ListBowImpactPlates. The class is [Serializable], so binary serialization writes these private
 * fields, and renaming one changes the stored form.
 */
using System;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class BowImpactPlates
    {
        /// <summary>
        /// The three string fields have no initialiser and the class has no constructor, so they
        /// stay null until a caller assigns them.
        /// </summary>
        private string _Panel;
        private string _Plate;
        private string _Epp;
        /// <summary>
        /// StartZ and EndZ are independent fields. A record with StartZ 5.0 and EndZ 2.0 is
        /// accepted as it stands.
        /// </summary>
        private double _StartZ;
        private double _EndZ;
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
        /// t_req_net is stored alongside the inputs but is not derived from them here; it holds
        /// only what the filling code writes.
        /// </summary>
        private double _t_req_net;

        public string Panel { get => _Panel; set => _Panel = value; }
        public string Plate { get => _Plate; set => _Plate = value; }
        public string Epp { get => _Epp; set => _Epp = value; }
        public double StartZ { get => _StartZ; set => _StartZ = value; }
        public double EndZ { get => _EndZ; set => _EndZ = value; }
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
        public double t_req_net { get => _t_req_net; set => _t_req_net = value; }

        /// <summary>
        /// No member assigns this flag, so a new instance reports false from IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Set at declaration so GetMetaDataReference gives a non-null string on a new instance.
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
