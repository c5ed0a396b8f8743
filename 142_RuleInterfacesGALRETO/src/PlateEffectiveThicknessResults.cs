/*
 * Holds one row of plate effective thickness results as a serializable record. It stores panel and
 * plate script IDs, a name, an XPos with start and end y/z coordinates, tc, a loadScenario label
 * and a series of numeric values from l_h through t_sfi_gr. Every property is a plain get/set over
 * a private field, with no attributes, validation or computation. The two metadata methods return
 * private values that nothing in the class changes.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;


    [Serializable]
    public class PlateEffectiveThicknessResults
    {
        /// <summary>
        /// Initialized to a constant that differs from the RowMetaData tag used by the bracket
        /// result class, and never reassigned here, so GetMetaDataReference returns the same value
        /// on every call.
        /// </summary>
        private string _metaDataReference = "";

        /// <summary>
        /// None of the properties here carry the Name, Description or other metadata attributes
        /// that the bracket result class puts on its properties.
        /// </summary>
        private string _PanelScriptID = null;
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        private string _Panel = null;
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        private string _PlateScriptID = null;
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }

        private string _Name = null;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// There is a single XPos, while the plate's extent is given by the StartY/StartZ and
        /// EndY/EndZ pairs. All of them default to 0.0, so an end point that was never set cannot
        /// be told apart from the origin.
        /// </summary>
        private double _XPos;
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        private double _StartY;
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }
        
        private double _StartZ;
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        private double _EndY;
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        private double _EndZ;
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }

        /// <summary>
        /// tc is stored as given. Nothing in the class relates it to t_delta_i, t_i_gr or t_sfi_gr
        /// further down.
        /// </summary>
        private double _tc;
        public double tc
        {
            get { return _tc; }
            set { _tc = value; }
        }

        /// <summary>
        /// Free text that defaults to null. The setter accepts any string and checks it against no
        /// set of allowed values.
        /// </summary>
        private string _loadScenario = null;
        public string loadScenario
        {
            get { return _loadScenario; }
            set { _loadScenario = value; }
        }

        /// <summary>
        /// From here down, each property is a double that defaults to 0.0. A value never assigned
        /// therefore reads back as 0 rather than as missing, and this object alone cannot tell a
        /// computed zero from an unset one.
        /// </summary>
        private double _l_h;
        public double l_h
        {
            get { return _l_h; }
            set { _l_h = value; }
        }

        private double _F_db;
        public double F_db
        {
            get { return _F_db; }
            set { _F_db = value; }
        }

        private double _b;
        public double b
        {
            get { return _b; }
            set { _b = value; }
        }

        private double _A_Q_gr;
        public double A_Q_gr
        {
            get { return _A_Q_gr; }
            set { _A_Q_gr = value; }
        }

        private double _I_psm_gr;
        public double I_psm_gr
        {
            get { return _I_psm_gr; }
            set { _I_psm_gr = value; }
        }

        private double _gamma;
        public double gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        private double _n;
        public double n
        {
            get { return _n; }
            set { _n = value; }
        }

        private double _n_s;
        public double n_s
        {
            get { return _n_s; }
            set { _n_s = value; }
        }

        private double _R;
        public double R
        {
            get { return _R; }
            set { _R = value; }
        }

        private double _A_1_gr;
        public double A_1_gr
        {
            get { return _A_1_gr; }
            set { _A_1_gr = value; }
        }

        private double _A_2_gr;
        public double A_2_gr
        {
            get { return _A_2_gr; }
            set { _A_2_gr = value; }
        }

        private double _l_tk;
        public double l_tk
        {
            get { return _l_tk; }
            set { _l_tk = value; }
        }

        private double _A_T_gr;
        public double A_T_gr
        {
            get { return _A_T_gr; }
            set { _A_T_gr = value; }
        }

        private double _r;
        public double r
        {
            get { return _r; }
            set { _r = value; }
        }

        private double _C_T;
        public double C_T
        {
            get { return _C_T; }
            set { _C_T = value; }
        }
        
        private double _f_3;
        public double f_3
        {
            get { return _f_3; }
            set { _f_3 = value; }
        }

        private double _K_3;
        public double K_3
        {
            get { return _K_3; }
            set { _K_3 = value; }
        }

        private double _deltaQ_3;
        public double deltaQ_3
        {
            get { return _deltaQ_3; }
            set { _deltaQ_3 = value; }
        }
        
        private double _h_blk;
        public double h_blk
        {
            get { return _h_blk; }
            set { _h_blk = value; }
        }
        
        private double _k_factor;
        public double k_factor
        {
            get { return _k_factor; }
            set { _k_factor = value; }
        }

        private double _x_blk;
        public double x_blk
        {
            get { return _x_blk; }
            set { _x_blk = value; }
        }

        private double _z_p;
        public double z_p
        {
            get { return _z_p; }
            set { _z_p = value; }
        }

        private double _h_db;
        public double h_db
        {
            get { return _h_db; }
            set { _h_db = value; }
        }

        private double _t_delta_i;
        public double t_delta_i
        {
            get { return _t_delta_i; }
            set { _t_delta_i = value; }
        }

        private double _t_i_gr;
        public double t_i_gr
        {
            get { return _t_i_gr; }
            set { _t_i_gr = value; }
        }

        private double _t_sfi_gr;
        public double t_sfi_gr
        {
            get { return _t_sfi_gr; }
            set { _t_sfi_gr = value; }
        }
        /// <summary>
        /// As in the bracket result class, this is initialized to false and never set by the class,
        /// so IsMetaDataClass returns false for every instance.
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
}
