using System;
using GALDALOR.Nauticus.Hull.Model;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Hull Design in ice
    /// </summary>
    /// <category>Result</category>
    [Serializable]
    public class ResultsPerDesignCaseCBHD
    {
        /// <metadata displaytext="Design Case">DesignCase</metadata>
        private DesignCase _DesignCase;

        /// <metadata displaytext="Design Pressure for Local Plate">Pa</metadata>
        private double _DesignPressureForLocalPlate;

        /// <metadata displaytext="Required Net Thickness">mm</metadata>
        private double _t_yield_net;

        /// <metadata displaytext="Design Pressure for Section Modulus">Pa</metadata>
        private double _DesignPressureForSectionModulus;

        /// <metadata displaytext="Required Net Section Modulus">mmm2</metadata>
        private double _Z_yield_net;

        /// <metadata displaytext="Slenderness Net Plate Thickness">mm</metadata>
        private double _t_p_slend_net;

        /// <metadata displaytext="C_CB">-</metadata>
        private double _C_CB;

        /// <metadata displaytext="alpha_CB">-</metadata>
        private double _alpha_CB;

        /// <metadata displaytext="beta_CB">-</metadata>
        private double _beta_CB;

        /// <metadata displaytext="C_s">-</metadata>
        private double _C_s;

        /// <metadata displaytext="alpha_s">-</metadata>
        private double _alpha_s;

        /// <metadata displaytext="beta_s">-</metadata>
        private double _beta_s;

        /// <metadata displaytext="sigmaC in section modulus for hull girder loads or local load capability">-</metadata>
        private double _sigmaC;

        /// <metadata displaytext="eta_all">-</metadata>
        private double _eta_all;

        /// <metadata displaytext="eta_act">-</metadata>
        private double _eta_act;
        
        /// <metadata displaytext="Actual Net Section Modulus">mmm2</metadata>
        private double _Z_act_net;

        /// <metadata displaytext="Actual Gross Section Modulus">mmm2</metadata>
        private double _Z_act_gr;

        /// <metadata displaytext="Sigma_x">-</metadata>
        private double _sigma_x;
        
        /// <metadata displaytext="Sigma_x ultimate">-</metadata>
        private double _sigma_x_ultimate;

        /// <metadata displaytext="Z_OK?">-</metadata>
        private bool _Z_OK;

        /// <metadata displaytext="sigma_x_OK?">-</metadata>
        private bool _sigma_x_OK;

        /// <metadata displaytext="Net flange thickness">mm</metadata>
        private double _t_f_yield_net;
        
        /// <metadata displaytext="Gross flange thickness">mm</metadata>
        private double _t_f_yield_gr;

        /// <metadata displaytext="Net web thickness">mm</metadata>
        private double _t_w_yield_net;

        /// <metadata displaytext="Gross web thickness">mm</metadata>
        private double _t_w_yield_gr;

        //output for IGC
        /// <metadata displaytext="Design Hull Girder Bending Stress">Pa</metadata>
        private double _sigma_hg_Plate;

        /// <metadata displaytext="Design Hull Girder Bending Stress">Pa</metadata>
        private double _sigma_hg_SectionModulus;

        /// <metadata displaytext="Is longitudinal stress crireium met?">-</metadata>
        private bool _eta_act_OK;        

        /// <metadata displaytext="Z_rel [mm]">-</metadata>
        private double _Z_rel;

        /// <metadata displaytext="SM: Buckling control corrosion addition [mm]">mm</metadata>
        private double _t_c_SM;

        /// <metadata displaytext="Sigmng">-</metadata>
        private double _t_builtup;

        /// <metadata displaytext="Acceptance Criteria">-</metadata>
        private string _AcceptanceCriteriaPlate;

        /// <metadata displaytext="Acceptance Criteria">-</metadata>
        private string _AcceptanceCriteriaSM;

        #region MELVENIX_Pt3Ch12
        /// <metadata displaytext="eta_act_column">-</metadata>
        private double _eta_act_column;

        /// <metadata displaytext="eta_act_column_OK">-</metadata>
        private bool _eta_act_column_OK;

        #region Ch12 MELVENIX-RU-SHIP-Pt3Ch12
        /// <metadata displaytext="A" >-</metadata>
        private double _A;

        /// <metadata displaytext="sigma_b" >-</metadata>
        private double _sigma_b;

        /// <metadata displaytext="M" >-</metadata>
        private double _M;

        /// <metadata displaytext="sigma_EC" >-</metadata>
        private double _sigma_EC;

        /// <metadata displaytext="sigma_cr" >-</metadata>
        private double _sigma_cr;

        /// <metadata displaytext="I_y" >-</metadata>
        private double _I; 
        #endregion Ch12
        #endregion MELVENIX_Pt3Ch12

        #region Get and Set Methods
        /// <summary>
        /// DesignCase
        /// </summary>
        public DesignCase DesignCase
        {
            // The same DesignCase instance may also be referenced from other records, so changing
            // its fields here changes it everywhere it is shared.
            get { return _DesignCase; }
            set { _DesignCase = value; }
        }

        // Plate scantling criterion

        /// <summary>
        /// DesignPressureForLocalPlate
        /// </summary>
        public double DesignPressureForLocalPlate
        {
            // The metadata marks this as Pa. Callers that show it in other units must convert it
            // themselves.
            get { return _DesignPressureForLocalPlate; }
            set { _DesignPressureForLocalPlate = value; }
        }

        /// <summary>
        /// t_yield_net
        /// </summary>
        public double t_yield_net
        {
            // Stored in mm according to the field metadata.
            get { return _t_yield_net; }
            set { _t_yield_net = value; }
        }

        // Section modulus criterion

        /// <summary>
        /// DesignPressureForSectionModulus
        /// </summary>
        public double DesignPressureForSectionModulus
        {
            // Kept apart from DesignPressureForLocalPlate because the plate check and the section
            // modulus check each have their own design pressure.
            get { return _DesignPressureForSectionModulus; }
            set { _DesignPressureForSectionModulus = value; }
        }

        /// <summary>
        /// Z_yield_net
        /// </summary>
        public double Z_yield_net
        {
            // The unit tag on the field reads "mmm2" and is kept as it stands, since display code
            // may match on the literal text.
            get { return _Z_yield_net; }
            set { _Z_yield_net = value; }
        }
        


        // Plate slenderness criterion

        /// <summary>
        /// t_p_slend_net
        /// </summary>
        public double t_p_slend_net
        {
            // This is a net value, so it does not include corrosion addition, unlike the gross
            // figures in ResultsCBHD.
            get { return _t_p_slend_net; }
            set { _t_p_slend_net = value; }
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
        /// alpha_CB
        /// </summary>
        public double alpha_CB
        {
            get { return _alpha_CB; }
            set { _alpha_CB = value; }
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
        /// C_s
        /// </summary>
        public double C_s
        {
            get { return _C_s; }
            set { _C_s = value; }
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
        /// beta_s
        /// </summary>
        public double beta_s
        {
            get { return _beta_s; }
            set { _beta_s = value; }
        }

        /// <summary>
        /// sigmaC in section modulus for hull girder loads or local load capability
        /// </summary>
        public double sigmaC
        {
            // A single field serves both the hull girder and the local load readings that its
            // metadata names. Readers need the context to know which one it is.
            get { return _sigmaC; }
            set { _sigmaC = value; }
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
        /// eta_act
        /// </summary>
        public double eta_act
        {
            get { return _eta_act; }
            set { _eta_act = value; }
        }

        /// <summary>
        /// Z_act_net
        /// </summary>
        public double Z_act_net
        {
            // Net and gross actual section modulus are stored separately, so neither one can be
            // derived from the other here.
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
        /// sigma_x
        /// </summary>
        public double sigma_x
        {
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

        /// <summary>
        /// Z_OK
        /// </summary>
        public bool Z_OK
        {
            // A plain stored flag. It is not recomputed from Z_act_net and Z_yield_net, so it can
            // disagree with them if only the numbers are updated.
            get { return _Z_OK; }
            set { _Z_OK = value; }
        }

        /// <summary>
        /// sigma_x_OK
        /// </summary>
        public bool sigma_x_OK
        {
            // Stored independently of sigma_x and sigma_x_ultimate. Whoever sets those values also
            // has to set this flag.
            get { return _sigma_x_OK; }
            set { _sigma_x_OK = value; }
        }

        /// <summary>
        /// t_f_yield_net
        /// </summary>
        public double t_f_yield_net
        {
            get { return _t_f_yield_net; }
            set { _t_f_yield_net = value; }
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
        /// t_w_yield_net
        /// </summary>
        public double t_w_yield_net
        {
            get { return _t_w_yield_net; }
            set { _t_w_yield_net = value; }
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
        /// sigma_hg_Plate
        /// </summary>
        public double sigma_hg_Plate
        {
            // This record and ResultsCurrentAndAdjacentCBHD both carry their own sigma_hg pairs.
            // Setting one does not update the other.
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
        /// eta_act_OK
        /// </summary>
        public bool eta_act_OK
        {
            // Stored independently of eta_act and eta_all and never derived from them here.
            get { return _eta_act_OK; }
            set { _eta_act_OK = value; }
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
        /// Buckling control corrosion addition [mm]
        /// </summary>
        public double t_c_SM
        {
            // The metadata gives mm as the unit, which differs from the unitless tags on the
            // neighbouring fields.
            get { return _t_c_SM; }
            set { _t_c_SM = value; }
        }

        /// <summary>
        /// Sigmng
        /// </summary>
        public double t_builtup
        {
            // The property name and the metadata text disagree. Both are kept as they stand
            // because display and lookup may use either one.
            get { return _t_builtup; }
            set { _t_builtup = value; }
        }

        /// <summary>
        /// AcceptanceCriteriaPlate
        /// </summary>
        public string AcceptanceCriteriaPlate
        {
            // Free text that may be null. A new record starts with null here, not with an empty
            // string.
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
            // Column-check utilisation is kept separate from eta_act and has its own OK flag.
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
        /// A
        /// </summary>
        public double A
        {
            // The metadata gives no unit ("-") for the Ch12 values. Their scale depends on the
            // code that fills them.
            get { return _A; }
            set { _A = value; }
        }

        /// <summary>
        /// sigma_b
        /// </summary>
        public double sigma_b
        {
            get { return _sigma_b; }
            set { _sigma_b = value; }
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
        /// sigma_cr
        /// </summary>
        public double sigma_cr
        {
            get { return _sigma_cr; }
            set { _sigma_cr = value; }
        }

        /// <summary>
        /// I
        /// </summary>
        public double I
        {
            get { return _I; }
            set { _I = value; }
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
        /// Starts as an empty string rather than null, so callers get a non-null reference unless
        /// it is set elsewhere.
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
