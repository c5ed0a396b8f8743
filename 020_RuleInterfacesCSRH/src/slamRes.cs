/*
 * Holds seventeen double values, from Lpp to zPos, each behind a get/set property over a private
 * field. The setters accept any double, including NaN, zero or negative values, and the class
 * computes nothing from them. Instances are collected in ListSlamRes. Because the class is
 * [Serializable], binary serialization persists these private fields, and renaming one changes the
 * stored form.
 */
using System;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class SlamRes
    {
        private double _Lpp;
        private double _L;
        private double _CB;
        private double _Tf_e;
        private double _Tf_f;
        private double _xAP;
        private double _zTop;
        private double _rho;
        /// <summary>
        /// P_SL, P_SL_et and P_SL_ft are three independent fields. Nothing here derives P_SL from
        /// the other two, so any relation among them rests on the code that fills the record.
        /// </summary>
        private double _P_SL;
        private double _P_SL_et;
        private double _P_SL_ft;
        /// <summary>
        /// The paired C_SL_et and C_SL_ft fields follow the same et and ft suffix pattern as the
        /// pressure pair above, yet nothing links the two pairs.
        /// </summary>
        private double _C_SL_et;
        private double _C_SL_ft;
        private double _f_SL;
        private double _C1;
        private double _C2;
        private double _zPos;

        public double Lpp { get => _Lpp; set => _Lpp = value; }
        public double L { get => _L; set => _L = value; }
        public double CB { get => _CB; set => _CB = value; }
        public double Tf_e { get => _Tf_e; set => _Tf_e = value; }
        public double Tf_f { get => _Tf_f; set => _Tf_f = value; }
        public double xAP { get => _xAP; set => _xAP = value; }
        public double zTop { get => _zTop; set => _zTop = value; }
        public double rho { get => _rho; set => _rho = value; }
        public double P_SL { get => _P_SL; set => _P_SL = value; }
        public double P_SL_et { get => _P_SL_et; set => _P_SL_et = value; }
        public double P_SL_ft { get => _P_SL_ft; set => _P_SL_ft = value; }
        public double C_SL_et { get => _C_SL_et; set => _C_SL_et = value; }
        public double C_SL_ft { get => _C_SL_ft; set => _C_SL_ft = value; }
        public double f_SL { get => _f_SL; set => _f_SL = value; }
        public double C1 { get => _C1; set => _C1 = value; }
        public double C2 { get => _C2; set => _C2 = value; }
        public double zPos { get => _zPos; set => _zPos = value; }

        /// <summary>
        /// No member assigns this flag, so IsMetaDataClass returns false for a newly created
        /// instance.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Set at declaration so GetMetaDataReference returns a non-null string; nothing in the
        /// class changes it.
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
