/*
 * Holds one record made of three string identifiers (Panel, TransverseStiffener, LCP), a Zpos
 * value and the same fourteen doubles as BowImpact. It stores no result field of its own. Each
 * property writes straight to its private field with no validation, and no member relates one
 * value to another. Instances are collected in ListBowImpactTransverseStiffener. Because the class
 * is [Serializable], binary serialization persists these private fields, and renaming them alters
 * the stored form.
 */
using System;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class BowImpactTransverseStiffener
    {
        /// <summary>
        /// The three strings have no initialiser or constructor assignment, so each stays null
        /// until a caller sets it.
        /// </summary>
        private string _Panel;
        private string _TransverseStiffener;
        private string _LCP;
        /// <summary>
        /// Zpos is stored as given; nothing compares it with any other coordinate in the record.
        /// </summary>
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

        public string Panel { get => _Panel; set => _Panel = value; }
        public string TransverseStiffener { get => _TransverseStiffener; set => _TransverseStiffener = value; }
        public string LCP { get => _LCP; set => _LCP = value; }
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

        /// <summary>
        /// No member assigns this flag, so a new instance reports false from IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Set at declaration so GetMetaDataReference returns a non-null string for a new instance.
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
