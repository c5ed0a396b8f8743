using System;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Summary results over all design cases. The two DesignCase references record which case gave
    /// the governing pressure for the plate check and for the section modulus check.
    /// </summary>
    [Serializable]
    public class ResultsCBHD
    {
        #region Metadata
        //Estimated begin slamming pressure
        /// <metadata displaytext="Design Pressure for Plate Yield/Buckling Check">Pa</metadata>
        private double _DesignPressureForPlate;

        /// <metadata displaytext="Design Case for Max Plate Pressure">DesignCase</metadata>
        private DesignCase _DesignCaseForMaxPlatePressure;
        
        //Required gross thickness for plate scantling criterion
        /// <metadata displaytext="Calculated t_yield - Required Plate Gross Thickness">mm</metadata>
        private double _t_yield_gr;

        //Minimum gross plate thickness
        /// <metadata displaytext="Calculated t_min_Plate - Required Min Plate Gross thickness">mm</metadata>
        private double _t_min_gr;
        
        //Estimated begin slamming pressure (for section modulus)
        /// <metadata displaytext="Section modulus Yield/Buckling check">Pa</metadata>
        private double _DesignPressureForSectionModulus;

        /// <metadata displaytext="Design Case for Max SM Pressure">DesignCase</metadata>
        private DesignCase _DesignCaseForMaxSMPressure;

        //Topside corrosion addition
        /// <metadata displaytext="Topside corrosion addition">mm</metadata>
        private double _t_c;

        //Actual net section modulus
        /// <metadata displaytext="Actual Net section modulus">mmm2</metadata>
        private double _Z_act_net;

        //Actual gross section modulus
        /// <metadata displaytext="Actual Gross section modulus">mmm2</metadata>
        private double _Z_act_gr;

        //Required net section modulus
        /// <metadata displaytext="Required Net section modulus">mmm2</metadata>
        private double _Z_yield_net;

        //Slenderness net thickness at corner point a
        /// <metadata displaytext="Net slenderness thichkness plate_cf a">mm</metadata>
        private double _t_p_slenderness_net_a;
        //Slenderness net thickness at corner point c
        /// <metadata displaytext="Net slenderness thichkness plate_cf c">mm</metadata>
        private double _t_p_slenderness_net_c;

        //Slenderness gross thickness at corner point a
        /// <metadata displaytext="Gross slenderness thichkness plate_cf a">mm</metadata>
        private double _t_p_slenderness_gr_a;
        //Slenderness gross thickness at corner point c
        /// <metadata displaytext="Gross slenderness thichkness plate_cf c">mm</metadata>
        private double _t_p_slenderness_gr_c;

        //outputs used for IGC calculations
        /// <metadata displaytext="Design hull girder bending stress">ams</metadata>
        private double _sigma_hg_Plate;
        /// <metadata displaytext="Design hull girder bending stress">Pa</metadata>
        private double _sigma_hg_SectionModulus;

        #region Non Watchdog checks
        //topside corrosion plate 
        /// <metadata displaytext="Topside buckling control corrosion addition">mm</metadata>
        private double _t_c_PlatePoint;

        //topside corrosion section modulus
        /// <metadata displaytext="Topside buckling control corrosion addition">mm</metadata>
        private double _t_c_SMPoint;

        //C_CB
        /// <metadata displaytext="Local buckling coefficient plate field">[-]</metadata>
        private double _C_CB;

        //beta_CB
        /// <metadata displaytext="Local buckling coefficient plate field">[-]</metadata>
        private double _beta_CB;

        //alpha_CB
        /// <metadata displaytext="Local buckling coefficient plate field">[-]</metadata>
        private double _alpha_CB;

        //C_s
        /// <metadata displaytext="Local buckling coefficient stiffener">[-]</metadata>
        private double _C_s;

        //beta_s
        /// <metadata displaytext="Local buckling coefficient stiffener">[-]</metadata>
        private double _beta_s;

        //alpha_s
        /// <metadata displaytext="Local buckling coefficient stiffener">[-]</metadata>
        private double _alpha_s;

        //Required flange net thickness at corner point a and b
        /// <metadata displaytext="Required flange net thickness at corner point a and b">mm</metadata>
        private double _t_f_yield_net;
        //Required web net thickness at corner point a and b
        /// <metadata displaytext="Required web net thickness at corner point a and b">mm</metadata>
        private double _t_w_yield_net;
 
        //C_slenderness
        /// <metadata displaytext="Local buckling coefficient plate field">[-]</metadata>
        private double _C_slenderness;
        #endregion Non Watchdog checks

        // Is Z_act >= Z_yield?
        /// <metadata displaytext="Is Z_act >= Z_yield?">-</metadata>
        private bool _Z_OK;

        //Required flange gross thickness at corner point a and b
        /// <metadata displaytext="Required flange gross thickness at corner point a and b">mm</metadata>
        private double _t_f_yield_gr;
        //Required web gross thickness at corner point a and b
        /// <metadata displaytext="Required web gross thickness at corner point a and b">mm</metadata>
        private double _t_w_yield_gr;

        //Buckling control plate net thickness
        /// <metadata displaytext="Buckling control plate net thickness">mm</metadata>
        private double _t_yield_net;

        #region Sidescantling_2016
        /// <metadata displaytext="sigma_x">N/mm2</metadata>
        private double _sigma_x;

        /// <metadata displaytext="sigma_x_ultimate">N/mm2</metadata>
        private double _sigma_x_ultimate;
        #endregion Sidescantling_2016

        /// <metadata displaytext="eta_act">eta_act</metadata>
        private double _eta_act;

        /// <metadata displaytext="eta_all">eta_all</metadata>
        private double _eta_all;

        /// <metadata displaytext="Z_rel [mm]">-</metadata>
        private double _Z_rel;

        /// <metadata displaytext="Is longitudinal stress crireium met?">-</metadata>
        private bool _eta_act_OK;

        /// <metadata displaytext="SM: Buckling control corrosion addition [mm]">mm</metadata>
        private double _t_c_SM;

        /// <metadata displaytext="Buckling control builtup girder gross thickness">mm</metadata>
        private double _t_builtup_gr;

        /// <metadata displaytext="Local cross-sectional properties">-</metadata>
        private double _Z_lcp;

        /// <metadata displaytext="Acceptance Criteria">-</metadata>
        private string _AcceptanceCriteriaPlate;

        /// <metadata displaytext="Acceptance Criteria">-</metadata>
        private string _AcceptanceCriteriaSM;

        #region MELVENIX_Pt3Ch12
        #region MELVENIX_Pt3
        ///<metadata displaytext="eta_act_column">-</metadata>
        private double _eta_act_column;

        ///<metadata displaytext="eta_act_column_OK">-</metadata>
        private bool _eta_act_column_OK;
        #endregion MELVENIX_Pt3

        #region Ch12 MELVENIX-RU-SHIP-Pt3Ch12
        ///<metadata displaytext="A" >-</metadata>
        private double _A;

        ///<metadata displaytext="sigma_b" >-</metadata>
        private double _sigma_b;

        ///<metadata displaytext="M" >-</metadata>
        private double _M;    

        ///<metadata displaytext="sigma_EC" >-</metadata>
        private double _sigma_EC;
 
        ///<metadata displaytext="sigma_cr" >-</metadata>
        private double _sigma_cr;

        ///<metadata displaytext="I_y" >-</metadata>
        private double _I; 
        #endregion Ch12
        #endregion MELVENIX_Pt3Ch12
        #endregion Metadata

        #region Get and Set Methods

        /// <summary>
        /// DesignPressureForPlate
        /// </summary>
        public double DesignPressureForPlate
        {
            // Stored in Pa according to the metadata, which means the same unit as the per-case
            // design pressures.
            get { return _DesignPressureForPlate; }
            set { _DesignPressureForPlate = value; }
        }

        /// <summary>
        /// DesignCaseForMaxPlatePressure
        /// </summary>
        public DesignCase DesignCaseForMaxPlatePressure
        {
            // May point to the same DesignCase instance that a per-case record holds, so editing
            // it through here also changes that record.
            get { return _DesignCaseForMaxPlatePressure; }
            set { _DesignCaseForMaxPlatePressure = value; }
        }

        /// <summary>
        /// t_yield_gr
        /// </summary>
        public double t_yield_gr
        {
            // This is a gross value, while ResultsPerDesignCaseCBHD.t_yield_net is net. The two
            // are not converted into each other here.
            get { return _t_yield_gr; }
            set { _t_yield_gr = value; }
        }
        
        /// <summary>
        /// t_min_gr
        /// </summary>
        public double t_min_gr
        {
            // The minimum thickness is stored beside t_yield_gr. This class does not combine the
            // two.
            get { return _t_min_gr; }
            set { _t_min_gr = value; }
        }

        /// <summary>
        /// DesignPressureForSectionModulus
        /// </summary>
        public double DesignPressureForSectionModulus
        {
            get { return _DesignPressureForSectionModulus; }
            set { _DesignPressureForSectionModulus = value; }
        }

        /// <summary>
        /// DesignCaseForMaxSMPressure
        /// </summary>
        public DesignCase DesignCaseForMaxSMPressure
        {
            // Can differ from DesignCaseForMaxPlatePressure, because each check picks its own
            // governing case.
            get { return _DesignCaseForMaxSMPressure; }
            set { _DesignCaseForMaxSMPressure = value; }
        }

        /// <summary>
        /// t_c
        /// </summary>
        public double t_c
        {
            // The topside corrosion addition is kept apart from t_c_PlatePoint, t_c_SMPoint and
            // t_c_SM. Each of these is set on its own.
            get { return _t_c; }
            set { _t_c = value; }
        }

        /// <summary>
        /// Z_act_net
        /// </summary>
        public double Z_act_net
        {
            get { return _Z_act_net; }
            set { _Z_act_net = value; }
        }
        /// <summary>
        /// Z_act_gr
        /// </summary>
        public double Z_act_gr
        {
            get { return _Z_act_gr; }
            set { _Z_act_gr = value; }
        }
        /// <summary>
        /// Z_yield_net
        /// </summary>
        public double Z_yield_net
        {
            get { return _Z_yield_net; }
            set { _Z_yield_net = value; }
        }

        /// <summary>
        /// t_p_slenderness_net_a
        /// </summary>
        public double t_p_slenderness_net_a
        {
            // The slenderness thickness is kept for corner points a and c, each as a net and a
            // gross value. All four are set separately.
            get { return _t_p_slenderness_net_a; }
            set { _t_p_slenderness_net_a = value; }
        }
        /// <summary>
        /// t_p_slenderness_net_c
        /// </summary>
        public double t_p_slenderness_net_c
        {
            get { return _t_p_slenderness_net_c; }
            set { _t_p_slenderness_net_c = value; }
        }

        /// <summary>
        /// t_p_slenderness_gr_a
        /// </summary>
        public double t_p_slenderness_gr_a
        {
            get { return _t_p_slenderness_gr_a; }
            set { _t_p_slenderness_gr_a = value; }
        }
        /// <summary>
        /// t_p_slenderness_gr_c
        /// </summary>
        public double t_p_slenderness_gr_c
        {
            get { return _t_p_slenderness_gr_c; }
            set { _t_p_slenderness_gr_c = value; }
        }

        /// <summary>
        /// sigma_hg_Plate
        /// </summary>
        public double sigma_hg_Plate
        {
            // The metadata tags this field with "ams", while the section modulus counterpart is
            // tagged Pa. Both tags are kept as they stand.
            get { return _sigma_hg_Plate; }
            set { _sigma_hg_Plate = value; }
        }

        /// <summary>
        /// sigma_hg_SectionModulus
        /// </summary>
        public double sigma_hg_SectionModulus
        {
            get { return _sigma_hg_SectionModulus; }
            set { _sigma_hg_SectionModulus = value; }
        }

        /// <summary>
        /// t_c_PlatePoint
        /// </summary>
        public double t_c_PlatePoint
        {
            // The thickness comes from the plate point, as opposed to t_c_SMPoint, which comes
            // from the section modulus point.
            get { return _t_c_PlatePoint; }
            set { _t_c_PlatePoint = value; }
        }

        /// <summary>
        /// t_c_SMPoint
        /// </summary>
        public double t_c_SMPoint
        {
            get { return _t_c_SMPoint; }
            set { _t_c_SMPoint = value; }
        }

        /// <summary>
        /// C_CB
        /// </summary>
        public double C_CB
        {
            get { return _C_CB; }
            set { _C_CB = value; }
        }

        /// <summary>
        /// beta_CB
        /// </summary>
        public double beta_CB
        {
            get { return _beta_CB; }
            set { _beta_CB = value; }
        }

        /// <summary>
        /// alpha_CB
        /// </summary>
        public double alpha_CB
        {
            get { return _alpha_CB; }
            set { _alpha_CB = value; }
        }

        /// <summary>
        /// C_s
        /// </summary>
        public double C_s
        {
            get { return _C_s; }
            set { _C_s = value; }
        }

        /// <summary>
        /// beta_s
        /// </summary>
        public double beta_s
        {
            get { return _beta_s; }
            set { _beta_s = value; }
        }

        /// <summary>
        /// alpha_s
        /// </summary>
        public double alpha_s
        {
            get { return _alpha_s; }
            set { _alpha_s = value; }
        }

        /// <summary>
        /// t_f_yield_net
        /// </summary>
        public double t_f_yield_net
        {
            // One value covers both corner points a and b, as the metadata says.
            get { return _t_f_yield_net; }
            set { _t_f_yield_net = value; }
        }
        /// <summary>
        /// t_w_yield_net
        /// </summary>
        public double t_w_yield_net
        {
            get { return _t_w_yield_net; }
            set { _t_w_yield_net = value; }
        }

        /// <summary>
        /// C_slenderness
        /// </summary>
        public double C_slenderness
        {
            // Has no counterpart on ResultsPerDesignCaseCBHD, so it cannot be read from the
            // per-case records.
            get { return _C_slenderness; }
            set { _C_slenderness = value; }
        }

        /// <summary>
        /// Z_OK
        /// </summary>
        public bool Z_OK
        {
            // A stored flag for Z_act >= Z_yield. It is not recomputed from Z_act_net or
            // Z_yield_net when those change.
            get { return _Z_OK; }
            set { _Z_OK = value; }
        }

        /// <summary>
        /// t_f_yield_gr
        /// </summary>
        public double t_f_yield_gr
        {
            get { return _t_f_yield_gr; }
            set { _t_f_yield_gr = value; }
        }
        /// <summary>
        /// t_w_yield_gr
        /// </summary>
        public double t_w_yield_gr
        {
            get { return _t_w_yield_gr; }
            set { _t_w_yield_gr = value; }
        }

        /// <summary>
        /// t_yield_net
        /// </summary>
        public double t_yield_net
        {
            // A net thickness. Its gross counterpart is t_yield_gr, and nothing here links the
            // two.
            get { return _t_yield_net; }
            set { _t_yield_net = value; }
        }

        #region Sidescantling_2016
        /// <summary>
        /// Sigma_x
        /// </summary>
        public double sigma_x
        {
            // The metadata marks this in N/mm2, whereas the per-case sigma_x is tagged "-".
            get { return _sigma_x; }
            set { _sigma_x = value; }
        }

        /// <summary>
        /// sigma_x_ultimate
        /// </summary>
        public double sigma_x_ultimate
        {
            get { return _sigma_x_ultimate; }
            set { _sigma_x_ultimate = value; }
        }
        #endregion Sidescantling_2016

        /// <summary>
        /// eta_act
        /// </summary>
        public double eta_act
        {
            get { return _eta_act; }
            set { _eta_act = value; }
        }

        /// <summary>
        /// eta_all
        /// </summary>
        public double eta_all
        {
            get { return _eta_all; }
            set { _eta_all = value; }
        }

        /// <summary>
        /// Z_rel
        /// </summary>
        public double Z_rel
        {
            get { return _Z_rel; }
            set { _Z_rel = value; }
        }
        
        /// <summary>
        /// eta_act_OK
        /// </summary>
        public bool eta_act_OK
        {
            // Stored independently of eta_act and eta_all and never derived here.
            get { return _eta_act_OK; }
            set { _eta_act_OK = value; }
        }

        /// <summary>
        /// Buckling control corrosion addition [mm]
        /// </summary>
        public double t_c_SM
        {
            get { return _t_c_SM; }
            set { _t_c_SM = value; }
        }

        /// <summary>
        /// Buckling control builtup girder gross thickness
        /// </summary>
        public double t_builtup_gr
        {
            get { return _t_builtup_gr; }
            set { _t_builtup_gr = value; }
        }

        /// <summary>
        /// Local cross-sectional properties
        /// </summary>
        public double Z_lcp
        {
            // A double holding what the metadata calls local cross-sectional properties. It is
            // only present in this summary class.
            get { return _Z_lcp; }
            set { _Z_lcp = value; }
        }

        /// <summary>
        /// AcceptanceCriteriaPlate
        /// </summary>
        public string AcceptanceCriteriaPlate
        {
            // Free text that may be null, and null on a new instance.
            get { return _AcceptanceCriteriaPlate; }
            set { _AcceptanceCriteriaPlate = value; }
        }

        /// <summary>
        /// AcceptanceCriteriaSM
        /// </summary>
        public string AcceptanceCriteriaSM
        {
            get { return _AcceptanceCriteriaSM; }
            set { _AcceptanceCriteriaSM = value; }
        }

        #region MELVENIX_Pt3Ch12
        /// <summary>
        /// eta_act_column
        /// </summary>
        public double eta_act_column
        {
            get { return _eta_act_column; }
            set { _eta_act_column = value; }
        }

        /// <summary>
        /// eta_act_column_OK
        /// </summary>
        public bool eta_act_column_OK
        {
            get { return _eta_act_column_OK; }
            set { _eta_act_column_OK = value; }
        }

        #region Ch12 MELVENIX-RU-SHIP-Pt3Ch12
        /// <summary>
        /// sigma_b
        /// </summary>
        public double sigma_b
        {
            get { return _sigma_b; }
            set { _sigma_b = value; }
        }

        /// <summary>
        /// A
        /// </summary>
        public double A
        {
            get { return _A; }
            set { _A = value; }
        }
        
        /// <summary>
        /// M
        /// </summary>
        public double M
        {
            get { return _M; }
            set { _M = value; }
        }

        /// <summary>
        /// sigma_EC
        /// </summary>
        public double sigma_EC
        {
            get { return _sigma_EC; }
            set { _sigma_EC = value; }
        }

        /// <summary>
        /// I
        /// </summary>
        public double I
        {
            get { return _I; }
            set { _I = value; }
        }

        /// <summary>
        /// sigma_cr
        /// </summary>
        public double sigma_cr
        {
            get { return _sigma_cr; }
            set { _sigma_cr = value; }
        }
        #endregion Ch12
        #endregion MELVENIX_Pt3Ch12
        #endregion Get and Set Methods

        /// <summary>
        /// The default is false. The only shown access is the getter below.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary> 
        /// Is  MetaData Class
        /// </summary>
        /// <example><para>if( myResults is Metadata ) </para> </example> 
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary> 
        /// Returns this objects MetaData reference
        /// </summary>
        /// <example><para>string my = GetMetaDataReference() </para> </example>        
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
}
