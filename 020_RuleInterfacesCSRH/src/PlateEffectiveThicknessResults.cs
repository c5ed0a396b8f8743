/*
 * Holds one row of plate results as plain read/write properties over private fields, with no
 * validation and no computed members. Each row first identifies the plate with its panel and plate
 * script IDs, panel, user name, one x position and start and end y, z values. It then records the
 * input thickness tc and the load scenario and condition names. The remaining doubles and two ints
 * store values under their formula symbols, many suffixed _n50 or _k. The class only holds these
 * values and derives nothing from them.
 */
using System;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// [Serializable] lets runtime serialization write all instance fields, the private metadata
    /// ones included.
    /// </summary>
    [Serializable]
    public class PlateEffectiveThicknessResults
    {
        #region fields
        private string _PanelScriptID;
        /// <summary>
        /// for support-structures, the SS manager gives this name, such as SHELL_20_distr._0_2
        /// </summary>
        public string PanelScriptID 
        { 
            get { return _PanelScriptID; } 
            set { _PanelScriptID = value; } 
        }

        /// <summary>
        /// Panel, PanelScriptID and PlateScriptID are independent strings; nothing here ties them
        /// together, so they can disagree or repeat the same text.
        /// </summary>
        private string _Panel;
        public string Panel 
        { 
            get { return _Panel; } 
            set { _Panel = value; } 
        }

        private string _PlateScriptID;
        /// <summary>
        /// for support structures, the SS manager gives this name , such as SHELL_20_distr._0_2
        /// </summary>
        public string PlateScriptID 
        { 
            get { return _PlateScriptID; } 
            set { _PlateScriptID = value; } 
        }

        private string _Name;
        /// <summary>
        /// given by the user
        /// </summary>
        public string Name 
        { 
            get { return _Name; } 
            set { _Name = value; } 
        }

        /// <summary>
        /// One XPos is kept, but Y and Z are kept twice, so the row's start point (StartY, StartZ)
        /// and end point (EndY, EndZ) share that single x.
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
        /// tc is stored as given; no other value in this class is derived from it, so changing tc
        /// leaves the results below untouched.
        /// </summary>
        private double _tc;
        /// <summary>
        /// Net plate thickness / Minimum gross plate thickness - Input
        /// </summary>
        public double tc 
        { 
            get { return _tc; } 
            set { _tc = value; } 
        }

        /// <summary>
        /// Scenario and condition names are free text, and the class does not check them against
        /// anything.
        /// </summary>
        private string _loadScenario;
        /// <summary>
        /// The name of the load scenario, as given as input
        /// </summary>
        public string loadScenario 
        { 
            get { return _loadScenario; } 
            set { _loadScenario = value; } 
        }

        private string _loadCondition;
        /// <summary>
        /// The name of the load condition, as given as input
        /// </summary>
        public string loadCondition 
        { 
            get { return _loadCondition; } 
            set { _loadCondition = value; } 
        }


        /// <summary>
        /// From here on, each value sits in its own field and none is recomputed when another
        /// changes, so updating one leaves the rest as they were.
        /// </summary>
        private double _W_CT;
        public double W_CT 
        { 
            get { return _W_CT; } 
            set { _W_CT = value; } 
        }


        private double _W_CWBT;
        public double W_CWBT 
        { 
            get { return _W_CWBT; } 
            set { _W_CWBT = value; } 
        }


        private double _b_2;
        public double b_2 
        { 
            get { return _b_2; } 
            set { _b_2 = value; } 
        }


        private double _l_tk;
        public double l_tk 
        { 
            get { return _l_tk; } 
            set { _l_tk = value; } 
        }


        private double _T_mean;
        public double T_mean 
        { 
            get { return _T_mean; } 
            set { _T_mean = value; } 
        }


        private double _F_db;
        public double F_db 
        { 
            get { return _F_db; } 
            set { _F_db = value; } 
        }


        private double _I_psm_n50;
        public double I_psm_n50 
        { 
            get { return _I_psm_n50; } 
            set { _I_psm_n50 = value; } 
        }


        private double _A_Q_n50;
        public double A_Q_n50 
        { 
            get { return _A_Q_n50; } 
            set { _A_Q_n50 = value; } 
        }


        /// <summary>
        /// n and n_s are ints, so assigning a fractional result needs an explicit cast, which in C#
        /// truncates toward zero; for example, 2.7 becomes 2 and -2.7 becomes -2.
        /// </summary>
        private int _n;
        public int n 
        { 
            get { return _n; } 
            set { _n = value; } 
        }


        private int _n_s;
        public int n_s 
        { 
            get { return _n_s; } 
            set { _n_s = value; } 
        }


        private double _gamma;
        public double gamma 
        { 
            get { return _gamma; } 
            set { _gamma = value; } 
        }


        private double _R;
        public double R 
        { 
            get { return _R; } 
            set { _R = value; } 
        }


        private double _f_3;
        public double f_3 
        { 
            get { return _f_3; } 
            set { _f_3 = value; } 
        }


        /// <summary>
        /// The _n50 suffix appears on several fields (I_psm_n50, A_Q_n50, A_T_n50, A_1_n50 to
        /// A_3_n50), and each is a separate value with no shared storage.
        /// </summary>
        private double _A_T_n50;
        public double A_T_n50 
        { 
            get { return _A_T_n50; } 
            set { _A_T_n50 = value; } 
        }


        private double _b_80;
        public double b_80 
        { 
            get { return _b_80; } 
            set { _b_80 = value; } 
        }


        private double _A_1_n50;
        public double A_1_n50 
        { 
            get { return _A_1_n50; } 
            set { _A_1_n50 = value; } 
        }


        private double _A_2_n50;
        public double A_2_n50 
        { 
            get { return _A_2_n50; } 
            set { _A_2_n50 = value; } 
        }


        private double _A_3_n50;
        public double A_3_n50 
        { 
            get { return _A_3_n50; } 
            set { _A_3_n50 = value; } 
        }


        private double _r;
        public double r 
        { 
            get { return _r; } 
            set { _r = value; } 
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


        private double _tau_i_perm;
        public double tau_i_perm 
        { 
            get { return _tau_i_perm; } 
            set { _tau_i_perm = value; } 
        }


        /// <summary>
        /// t_delta_i and t_sfi_n50 each have a counterpart suffixed _z_st_k further down, and the
        /// class keeps no link between the two versions.
        /// </summary>
        private double _t_delta_i;
        public double t_delta_i 
        { 
            get { return _t_delta_i; } 
            set { _t_delta_i = value; } 
        }


        private double _t_sfi_n50;
        public double t_sfi_n50 
        { 
            get { return _t_sfi_n50; } 
            set { _t_sfi_n50 = value; } 
        }


        /// <summary>
        /// Fields containing _k form another group; each is a single double, not a collection, so a
        /// row holds exactly one value per symbol.
        /// </summary>
        private double _z_st_k;
        public double z_st_k 
        { 
            get { return _z_st_k; } 
            set { _z_st_k = value; } 
        }


        private double _rho_L;
        public double rho_L 
        { 
            get { return _rho_L; } 
            set { _rho_L = value; } 
        }


        private double _h_tt_k;
        public double h_tt_k 
        { 
            get { return _h_tt_k; } 
            set { _h_tt_k = value; } 
        }


        private double _P_st_k;
        public double P_st_k 
        { 
            get { return _P_st_k; } 
            set { _P_st_k = value; } 
        }


        private double _h_k;
        public double h_k 
        { 
            get { return _h_k; } 
            set { _h_k = value; } 
        }


        private double _h_k_1;
        public double h_k_1 
        { 
            get { return _h_k_1; } 
            set { _h_k_1 = value; } 
        }


        private double _b_st_k;
        public double b_st_k 
        { 
            get { return _b_st_k; } 
            set { _b_st_k = value; } 
        }


        private double _F_st_k;
        public double F_st_k 
        { 
            get { return _F_st_k; } 
            set { _F_st_k = value; } 
        }


        private double _Q_st_k;
        public double Q_st_k 
        { 
            get { return _Q_st_k; } 
            set { _Q_st_k = value; } 
        }


        private double _l_st_k;
        public double l_st_k 
        { 
            get { return _l_st_k; } 
            set { _l_st_k = value; } 
        }


        /// <summary>
        /// These two repeat the t_delta_i and t_sfi_n50 names with a _z_st_k suffix; they live in
        /// their own fields and must be set separately.
        /// </summary>
        private double _t_delta_i_z_st_k;
        public double t_delta_i_z_st_k 
        { 
            get { return _t_delta_i_z_st_k; } 
            set { _t_delta_i_z_st_k = value; } 
        }


        private double _t_sfi_n50_z_st_k;
        public double t_sfi_n50_z_st_k 
        { 
            get { return _t_sfi_n50_z_st_k; } 
            set { _t_sfi_n50_z_st_k = value; } 
        }


        private double _tau_sti_k;
        public double tau_sti_k 
        { 
            get { return _tau_sti_k; } 
            set { _tau_sti_k = value; } 
        }


        /// <summary>
        /// This is the last result field. Like every unset double in this class, it reads 0, which
        /// cannot be told apart from a computed zero.
        /// </summary>
        private double _t_sti_k_n50;
        public double t_sti_k_n50 
        { 
            get { return _t_sti_k_n50; } 
            set { _t_sti_k_n50 = value; } 
        }

        #endregion

        #region MetaData

        /// <summary>
        /// Only the initializer assigns it in this class, so IsMetaDataClass returns false unless
        /// runtime deserialization restores a different value.
        /// </summary>
        private bool _isMetaDataClass = false;

        public bool IsMetaDataClass() 
        {
            return _isMetaDataClass; 
        } 

        /// <summary>
        /// GetMetaDataReference returns this field as is, and no member here changes it after
        /// construction.
        /// </summary>
        private string _metaDataReference = "";

        public string GetMetaDataReference() 
        {
            return _metaDataReference; 
        }

        #endregion
    }
}
