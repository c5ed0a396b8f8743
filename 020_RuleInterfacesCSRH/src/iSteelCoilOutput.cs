/*
 * Holds twenty-five result values: n2 as an int and the other twenty-four as doubles, each behind
 * a plain get/set property. No member computes, checks or links them, so any relation between
 * fields holds only if the filling code keeps it. Examples are Fsc against Fsc_s and Fsc_d, the
 * three xGsc, yGsc and zGsc coordinates, or l_lp_used against the l_lp_input value in
 * ISteelCoilInput. Instances are gathered in ListISteelCoilOutput. Being [Serializable], the class
 * persists its private fields.
 */
using System;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class ISteelCoilOutput
    {
        private double _Msc;
        private double _Ks;
        private double _Ck;
        /// <summary>
        /// n2 is the only int here. A double assigned to it must be cast explicitly, which drops
        /// the fraction, so 3.7 is stored as 3.
        /// </summary>
        private int _n2;
        /// <summary>
        /// Fsc, Fsc_s and Fsc_d are separate fields. Setting Fsc_s and Fsc_d does not update Fsc,
        /// and setting Fsc does not update them.
        /// </summary>
        private double _Fsc;
        private double _Fsc_s;
        private double _Fsc_d;
        private double _a_z;
        private double _a_sway;
        private double _a_R;
        /// <summary>
        /// The angle and amplitude values are stored as raw doubles with no unit conversion here,
        /// so their unit is whatever the writer uses.
        /// </summary>
        private double _HopperAngle;
        private double _PitchAmplitude;
        private double _RollAmplitude;
        private double _CXG;
        private double _CYG;
        private double _CYR;
        private double _CYS;
        private double _RollCentre;
        private double _xGsc;
        private double _yGsc;
        private double _zGsc;
        /// <summary>
        /// This is the value actually used, kept apart from the input l_lp_input so both can be
        /// reported when they differ.
        /// </summary>
        private double _l_lp_used;
        private double _K1;
        private double _K3;
        private double _RollPeriod;

        public double Msc { get => _Msc; set => _Msc = value; }
        public double Ks { get => _Ks; set => _Ks = value; }
        public double Ck { get => _Ck; set => _Ck = value; }
        public int n2 { get => _n2; set => _n2 = value; }
        public double Fsc { get => _Fsc; set => _Fsc = value; }
        public double Fsc_s { get => _Fsc_s; set => _Fsc_s = value; }
        public double Fsc_d { get => _Fsc_d; set => _Fsc_d = value; }
        public double a_z { get => _a_z; set => _a_z = value; }
        public double a_sway { get => _a_sway; set => _a_sway = value; }
        public double a_R { get => _a_R; set => _a_R = value; }
        public double HopperAngle { get => _HopperAngle; set => _HopperAngle = value; }
        public double PitchAmplitude { get => _PitchAmplitude; set => _PitchAmplitude = value; }
        public double RollAmplitude { get => _RollAmplitude; set => _RollAmplitude = value; }
        public double CXG { get => _CXG; set => _CXG = value; }
        public double CYG { get => _CYG; set => _CYG = value; }
        public double CYR { get => _CYR; set => _CYR = value; }
        public double CYS { get => _CYS; set => _CYS = value; }
        public double RollCentre { get => _RollCentre; set => _RollCentre = value; }
        public double xGsc { get => _xGsc; set => _xGsc = value; }
        public double yGsc { get => _yGsc; set => _yGsc = value; }
        public double zGsc { get => _zGsc; set => _zGsc = value; }
        public double l_lp_used { get => _l_lp_used; set => _l_lp_used = value; }
        public double K1 { get => _K1; set => _K1 = value; }
        public double K3 { get => _K3; set => _K3 = value; }
        public double RollPeriod { get => _RollPeriod; set => _RollPeriod = value; }

        /// <summary>
        /// Not assigned anywhere in this class, so IsMetaDataClass returns false for a new
        /// instance.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Set at declaration so GetMetaDataReference returns a non-null string.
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
