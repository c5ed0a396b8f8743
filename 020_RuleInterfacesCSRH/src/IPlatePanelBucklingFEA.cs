using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.CSRH
{

    /// <summary>
    /// Class IPlatePanelBucklingFEA.
    /// </summary>
    [Serializable]
    public class IPlatePanelBucklingFEA
    {
        /// <summary>
        /// _buc_opt.
        /// </summary>
        private EnumBucklingOptions _buc_opt;
        /// <summary>
        /// _a.
        /// </summary>
        private double _a;
        /// <summary>
        /// _b.
        /// </summary>
        private double _b;
        /// <summary>
        /// _alpha.
        /// </summary>
        private double _alpha;
        /// <summary>
        /// _s_stiff_spac.
        /// </summary>
        private double _s_stiff_spac;
        /// <summary>
        /// _d_a.
        /// </summary>
        private double _d_a;
        /// <summary>
        /// _d_b.
        /// </summary>
        private double _d_b;
        /// <summary>
        /// _OpeningOption.
        /// </summary>
        private EnumPSMOpeningOption _OpeningOption;
        /// <summary>
        /// _shear_a.
        /// </summary>
        private double _shear_a;
        /// <summary>
        /// _shear_b.
        /// </summary>
        private double _shear_b;
        /// <summary>
        /// _StiffenedPanel.
        /// </summary>
        private bool _StiffenedPanel;
        /// <summary>
        /// _AssessmentMethod.
        /// </summary>
        private EnumAssessmentMethod _AssessmentMethod;
        /// <summary>
        /// _StructureTypeForReductionFactor.
        /// </summary>
        private EnumStructureTypeForReductionFactor _StructureTypeForReductionFactor;
        /// <summary>
        /// _isTransFramedEPPofSingleSideBC.
        /// </summary>
        private bool _isTransFramedEPPofSingleSideBC;
        /// <summary>
        /// _numberOfMFTRB.
        /// </summary>
        private int _numberOfMFTRB;
        /// <summary>
        /// _StiffTypeLongEdge1.
        /// </summary>
        private StiffenerTypeEnum _StiffTypeLongEdge1;
        /// <summary>
        /// _StiffTypeLongEdge2.
        /// </summary>
        private StiffenerTypeEnum _StiffTypeLongEdge2;
        /// <summary>
        /// _ContinuousStiffLongEdge1.
        /// </summary>
        private bool _ContinuousStiffLongEdge1;
        /// <summary>
        /// _ContinuousStiffLongEdge2.
        /// </summary>
        private bool _ContinuousStiffLongEdge2;
        /// <summary>
        /// _t_w1.
        /// </summary>
        private double _t_w1;
        /// <summary>
        /// _t_w2.
        /// </summary>
        private double _t_w2;
        /// <summary>
        /// _E.
        /// </summary>
        private double _E;
        /// <summary>
        /// _nu.
        /// </summary>
        private double _nu;
        /// <summary>
        /// _R_eH_P.
        /// </summary>
        private double _R_eH_P;
        /// <summary>
        /// _sigma_x1.
        /// </summary>
        private double _sigma_x1;
        /// <summary>
        /// _sigma_x2.
        /// </summary>
        private double _sigma_x2;
        /// <summary>
        /// _sigma_x.
        /// </summary>
        private double _sigma_x;
        /// <summary>
        /// _psi_x.
        /// </summary>
        private double _psi_x;
        /// <summary>
        /// _sigma_y1.
        /// </summary>
        private double _sigma_y1;
        /// <summary>
        /// _sigma_y2.
        /// </summary>
        private double _sigma_y2;
        /// <summary>
        /// _sigma_y.
        /// </summary>
        private double _sigma_y;
        /// <summary>
        /// _psi_y.
        /// </summary>
        private double _psi_y;
        /// <summary>
        /// _tau.
        /// </summary>
        private double _tau;
        /// <summary>
        /// _boundary_long_edge1.
        /// </summary>
        private EnumPlateBoundary _boundary_long_edge1;
        /// <summary>
        /// _boundary_long_edge2.
        /// </summary>
        private EnumPlateBoundary _boundary_long_edge2;
        /// <summary>
        /// _boundary_short_edge1.
        /// </summary>
        private EnumPlateBoundary _boundary_short_edge1;
        /// <summary>
        /// _boundary_short_edge2.
        /// </summary>
        private EnumPlateBoundary _boundary_short_edge2;
        /// <summary>
        /// _tableCase_x.
        /// </summary>
        private EnumPlanePlateBucklingCase _tableCase_x;
        /// <summary>
        /// _tableCase_y.
        /// </summary>
        private EnumPlanePlateBucklingCase _tableCase_y;
        /// <summary>
        /// _tableCase_tau.
        /// </summary>
        private EnumPlanePlateBucklingCase _tableCase_tau;
        /// <summary>
        /// _S_safety_fact.
        /// </summary>
        private double _S_safety_fact;
        /// <summary>
        /// _sigma_E.
        /// </summary>
        private double _sigma_E;
        /// <summary>
        /// _lambda_x.
        /// </summary>
        private double _lambda_x;
        /// <summary>
        /// _lambda_y.
        /// </summary>
        private double _lambda_y;
        /// <summary>
        /// _lambda_tau.
        /// </summary>
        private double _lambda_tau;
        /// <summary>
        /// _K_x.
        /// </summary>
        private double _K_x;
        /// <summary>
        /// _K_y.
        /// </summary>
        private double _K_y;
        /// <summary>
        /// _K_tau.
        /// </summary>
        private double _K_tau;
        /// <summary>
        /// _uProfile_b1.
        /// </summary>
        private double _uProfile_b1;
        /// <summary>
        /// _uProfile_b2.
        /// </summary>
        private double _uProfile_b2;
        /// <summary>
        /// _F_tran0.
        /// </summary>
        private double _F_tran0;
        /// <summary>
        /// _F_long.
        /// </summary>
        private double _F_long;
        /// <summary>
        /// _F_tran.
        /// </summary>
        private double _F_tran;
        /// <summary>
        /// _C_x.
        /// </summary>
        private double _C_x;
        /// <summary>
        /// _C_y.
        /// </summary>
        private double _C_y;
        /// <summary>
        /// _C_tau.
        /// </summary>
        private double _C_tau;
        /// <summary>
        /// _sigma_cx.
        /// </summary>
        private double _sigma_cx;
        /// <summary>
        /// _sigma_cy.
        /// </summary>
        private double _sigma_cy;
        /// <summary>
        /// _tau_c.
        /// </summary>
        private double _tau_c;
        /// <summary>
        /// _c_x.
        /// </summary>
        private double _c_x;
        /// <summary>
        /// _c_y.
        /// </summary>
        private double _c_y;
        /// <summary>
        /// _lambda_c_x.
        /// </summary>
        private double _lambda_c_x;
        /// <summary>
        /// _lambda_c_y.
        /// </summary>
        private double _lambda_c_y;
        /// <summary>
        /// _R.
        /// </summary>
        private double _R;
        /// <summary>
        /// _F.
        /// </summary>
        private double _F;
        /// <summary>
        /// _lambda_p_sqr.
        /// </summary>
        private double _lambda_p_sqr;
        /// <summary>
        /// _c_1.
        /// </summary>
        private double _c_1;
        /// <summary>
        /// _H.
        /// </summary>
        private double _H;
        /// <summary>
        /// _T.
        /// </summary>
        private double _T;
        /// <summary>
        /// _B_factor.
        /// </summary>
        private double _B_factor;
        /// <summary>
        /// _gamma_c.
        /// </summary>
        private double _gamma_c;
        /// <summary>
        /// _t_p.
        /// </summary>
        private double _t_p;
        /// <summary>
        /// _t_p_req_est.
        /// </summary>
        private double _t_p_req_est;
        /// <summary>
        /// _longEdgeRadius.
        /// </summary>
        private double _longEdgeRadius;
        /// <summary>
        /// _shortEdgeRadius.
        /// </summary>
        private double _shortEdgeRadius;
        /// <summary>
        /// _curvedSingleField.
        /// </summary>
        private bool _curvedSingleField;
        /// <summary>
        /// _add_pe_forCase2b.
        /// </summary>
        private double _add_pe_forCase2b;
        /// <summary>
        /// _eta_act_plane.
        /// </summary>
        private double _eta_act_plane;
        /// <summary>
        /// _eta_act_curved1.
        /// </summary>
        private double _eta_act_curved1;
        /// <summary>
        /// _eta_act_curved2.
        /// </summary>
        private double _eta_act_curved2;
        /// <summary>
        /// _loadId.
        /// </summary>
        private string _loadId;
        /// <summary>
        /// _panelName.
        /// </summary>
        private string _panelName;
        /// <summary>
        /// _eta_all.
        /// </summary>
        private double _eta_all;
        /// <summary>
        /// _eta_act.
        /// </summary>
        private double _eta_act;
        /// <summary>
        /// _loadType.
        /// </summary>
        private EnumAcceptanceCriteriaSet _loadType;
        /// <summary>
        /// _isMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Gets or sets the buc optimize.
        /// </summary>
        /// <value>The buc optimize.</value>
        public EnumBucklingOptions buc_opt
        {
            get
            {
                // Every property in this class stores and returns its value as given; none checks
                // range, sign or consistency with related fields.
                return _buc_opt;
            }
            set
            {
                this._buc_opt = value;
            }
        }

        /// <summary>
        /// Gets or sets A.
        /// </summary>
        /// <value>A.</value>
        public double a
        {
            // No relation between a, b and alpha is enforced here; any ratio must be set by the
            // caller.
            get
            {
                return _a;
            }
            set
            {
                this._a = value;
            }
        }
        /// <summary>
        /// Gets or sets B.
        /// </summary>
        /// <value>B.</value>
        public double b
        {
            get
            {
                return _b;
            }
            set
            {
                this._b = value;
            }
        }

        /// <summary>
        /// Gets or sets the alpha.
        /// </summary>
        /// <value>The alpha.</value>
        public double alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                this._alpha = value;
            }
        }
        /// <summary>
        /// Gets or sets the s stiff spac.
        /// </summary>
        /// <value>The s stiff spac.</value>
        public double s_stiff_spac
        {
            get
            {
                return _s_stiff_spac;
            }
            set
            {
                this._s_stiff_spac = value;
            }
        }
        /// <summary>
        /// Gets or sets the d a.
        /// </summary>
        /// <value>The d a.</value>
        public double d_a
        {
            get
            {
                return _d_a;
            }
            set
            {
                this._d_a = value;
            }
        }
        /// <summary>
        /// Gets or sets the d b.
        /// </summary>
        /// <value>The d b.</value>
        public double d_b
        {
            get
            {
                return _d_b;
            }
            set
            {
                this._d_b = value;
            }
        }
        /// <summary>
        /// Gets or sets the ecce a.
        /// </summary>
        /// <value>The ecce a.</value>
        public double ecce_a { get; set; }
        /// <summary>
        /// Gets or sets the ecce b.
        /// </summary>
        /// <value>The ecce b.</value>
        public double ecce_b { get; set; }
        /// <summary>
        /// Gets or sets the hole radius.
        /// </summary>
        /// <value>The hole radius.</value>
        public double R_hole { get; set; }
        /// <summary>
        /// Gets or sets the sub panel location.
        /// </summary>
        /// <value>The sub panel location.</value>
        public EnumSubPanelLocation SubPanelLocation { get; set; }
        /// <summary>
        /// Gets or sets the psm opening option.
        /// </summary>
        /// <value>The psm opening option.</value>
        public EnumPSMOpeningOption OpeningOption
        {
            get
            {
                return _OpeningOption;
            }
            set
            {
                this._OpeningOption = value;
            }
        }
        /// <summary>
        /// Gets or sets the shear a.
        /// </summary>
        /// <value>The shear a.</value>
        public double shear_a
        {
            get
            {
                return _shear_a;
            }
            set
            {
                this._shear_a = value;
            }
        }
        /// <summary>
        /// Gets or sets the shear b.
        /// </summary>
        /// <value>The shear b.</value>
        public double shear_b
        {
            get
            {
                return _shear_b;
            }
            set
            {
                this._shear_b = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [stiffened panel].
        /// </summary>
        /// <value><c>true</c> if [stiffened panel]; otherwise, <c>false</c>.</value>
        public bool StiffenedPanel
        {
            get
            {
                return _StiffenedPanel;
            }
            set
            {
                this._StiffenedPanel = value;
            }
        }
        /// <summary>
        /// Gets or sets the assessment method.
        /// </summary>
        /// <value>The assessment method.</value>
        public EnumAssessmentMethod AssessmentMethod
        {
            get
            {
                return _AssessmentMethod;
            }
            set
            {
                this._AssessmentMethod = value;
            }
        }
        /// <summary>
        /// Gets or sets the structure type for reduction factor.
        /// </summary>
        /// <value>The structure type for reduction factor.</value>
        public EnumStructureTypeForReductionFactor StructureTypeForReductionFactor
        {
            get
            {
                return _StructureTypeForReductionFactor;
            }
            set
            {
                this._StructureTypeForReductionFactor = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is trans framed epp of single side bc.
        /// </summary>
        /// <value><c>true</c> if this instance is trans framed epp of single side bc; otherwise, <c>false</c>.</value>
        public bool isTransFramedEPPofSingleSideBC
        {
            get
            {
                return _isTransFramedEPPofSingleSideBC;
            }
            set
            {
                this._isTransFramedEPPofSingleSideBC = value;
            }
        }
        /// <summary>
        /// Gets or sets the number of mftrb.
        /// </summary>
        /// <value>The number of mftrb.</value>
        public int numberOfMFTRB
        {
            // Default is 0 when never set, the same as any unset int field.
            get
            {
                return _numberOfMFTRB;
            }
            set
            {
                this._numberOfMFTRB = value;
            }
        }
        /// <summary>
        /// Gets or sets the type of the stiff.
        /// </summary>
        /// <value>The type of the stiff.</value>
        public StiffenerTypeEnum StiffTypeLongEdge1
        {
            get
            {
                return _StiffTypeLongEdge1;
            }
            set
            {
                this._StiffTypeLongEdge1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the type of the stiff.
        /// </summary>
        /// <value>The type of the stiff.</value>
        public StiffenerTypeEnum StiffTypeLongEdge2
        {
            get
            {
                return _StiffTypeLongEdge2;
            }
            set
            {
                this._StiffTypeLongEdge2 = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [continuous stiff long edge1].
        /// </summary>
        /// <value><c>true</c> if [continuous stiff long edge1]; otherwise, <c>false</c>.</value>
        public bool ContinuousStiffLongEdge1
        {
            get
            {
                return _ContinuousStiffLongEdge1;
            }
            set
            {
                this._ContinuousStiffLongEdge1 = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [continuous stiff long edge2].
        /// </summary>
        /// <value><c>true</c> if [continuous stiff long edge2]; otherwise, <c>false</c>.</value>
        public bool ContinuousStiffLongEdge2
        {
            get
            {
                return _ContinuousStiffLongEdge2;
            }
            set
            {
                this._ContinuousStiffLongEdge2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the t w1.
        /// </summary>
        /// <value>The t w1.</value>
        public double t_w1
        {
            get
            {
                return _t_w1;
            }
            set
            {
                this._t_w1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the t w2.
        /// </summary>
        /// <value>The t w2.</value>
        public double t_w2
        {
            get
            {
                return _t_w2;
            }
            set
            {
                this._t_w2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the e.
        /// </summary>
        /// <value>The e.</value>
        public double E
        {
            get
            {
                return _E;
            }
            set
            {
                this._E = value;
            }
        }
        /// <summary>
        /// Gets or sets the nu.
        /// </summary>
        /// <value>The nu.</value>
        public double nu
        { 
            get
            {
                return _nu;
            }
            set
            {
                this._nu = value;
            }
        }
        /// <summary>
        /// Gets or sets the R eh p.
        /// </summary>
        /// <value>The R eh p.</value>
        public double R_eH_P
        {
            get
            {
                return _R_eH_P;
            }
            set
            {
                this._R_eH_P = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma x1.
        /// </summary>
        /// <value>The sigma x1.</value>
        public double sigma_x1
        {
            // sigma_x, sigma_x1, sigma_x2 and psi_x are set independently; nothing here derives
            // one from the others or keeps them in step.
            get
            {
                return _sigma_x1;
            }
            set
            {
                this._sigma_x1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma x2.
        /// </summary>
        /// <value>The sigma x2.</value>
        public double sigma_x2
        {
            get
            {
                return _sigma_x2;
            }
            set
            {
                this._sigma_x2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma x.
        /// </summary>
        /// <value>The sigma x.</value>
        public double sigma_x
        {
            get
            {
                return _sigma_x;
            }
            set
            {
                this._sigma_x = value;
            }
        }
        /// <summary>
        /// Gets or sets the psi x.
        /// </summary>
        /// <value>The psi x.</value>
        public double psi_x
        {
            get
            {
                return _psi_x;
            }
            set
            {
                this._psi_x = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma y1.
        /// </summary>
        /// <value>The sigma y1.</value>
        public double sigma_y1
        {
            get
            {
                return _sigma_y1;
            }
            set
            {
                this._sigma_y1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma y2.
        /// </summary>
        /// <value>The sigma y2.</value>
        public double sigma_y2
        {
            get
            {
                return _sigma_y2;
            }
            set
            {
                this._sigma_y2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma y.
        /// </summary>
        /// <value>The sigma y.</value>
        public double sigma_y
        {
            // Like the x direction, the y stress fields and psi_y are independent and not kept
            // consistent by this class.
            get
            {
                return _sigma_y;
            }
            set
            {
                this._sigma_y = value;
            }
        }
        /// <summary>
        /// Gets or sets the psi y.
        /// </summary>
        /// <value>The psi y.</value>
        public double psi_y
        {
            get
            {
                return _psi_y;
            }
            set
            {
                this._psi_y = value;
            }
        }
        /// <summary>
        /// Gets or sets the tau.
        /// </summary>
        /// <value>The tau.</value>
        public double tau
        {
            get
            {
                return _tau;
            }
            set
            {
                this._tau = value;
            }
        }
        /// <summary>
        /// Gets or sets the BC long edge1.
        /// </summary>
        /// <value>The BC long edge1.</value>
        public EnumPlateBoundary boundary_long_edge1
        {
            get
            {
                return _boundary_long_edge1;
            }
            set
            {
                this._boundary_long_edge1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the BC long edge2.
        /// </summary>
        /// <value>The BC long edge2.</value>
        public EnumPlateBoundary boundary_long_edge2
        {
            get
            {
                return _boundary_long_edge2;
            }
            set
            {
                this._boundary_long_edge2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the short edge1.
        /// </summary>
        /// <value>The short edge1.</value>
        public EnumPlateBoundary boundary_short_edge1
        {
            get
            {
                return _boundary_short_edge1;
            }
            set
            {
                this._boundary_short_edge1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the short edge2.
        /// </summary>
        /// <value>The short edge2.</value>
        public EnumPlateBoundary boundary_short_edge2
        {
            get
            {
                return _boundary_short_edge2;
            }
            set
            {
                this._boundary_short_edge2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the table case x.
        /// </summary>
        /// <value>The table case x.</value>
        public EnumPlanePlateBucklingCase tableCase_x
        {
            get
            {
                return _tableCase_x;
            }
            set
            {
                this._tableCase_x = value;
            }
        }
        /// <summary>
        /// Gets or sets the case y.
        /// </summary>
        /// <value>The case y.</value>
        public EnumPlanePlateBucklingCase tableCase_y
        {
            get
            {
                return _tableCase_y;
            }
            set
            {
                this._tableCase_y = value;
            }
        }
        /// <summary>
        /// Gets or sets the case tau.
        /// </summary>
        /// <value>The case tau.</value>
        public EnumPlanePlateBucklingCase tableCase_tau
        {
            get
            {
                return _tableCase_tau;
            }
            set
            {
                this._tableCase_tau = value;
            }
        }
        /// <summary>
        /// Gets or sets the s safety factor.
        /// </summary>
        /// <value>The s safety factor.</value>
        public double S_safety_fact
        {
            get
            {
                return _S_safety_fact;
            }
            set
            {
                this._S_safety_fact = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma.
        /// </summary>
        /// <value>The sigma.</value>
        public double sigma_E
        {
            get
            {
                return _sigma_E;
            }
            set
            {
                this._sigma_E = value;
            }
        }
        /// <summary>
        /// Gets or sets the ambda x.
        /// </summary>
        /// <value>The ambda x.</value>
        public double lambda_x
        {
            get
            {
                return _lambda_x;
            }
            set
            {
                this._lambda_x = value;
            }
        }
        /// <summary>
        /// Gets or sets the ambda y.
        /// </summary>
        /// <value>The ambda y.</value>
        public double lambda_y
        {
            get
            {
                return _lambda_y;
            }
            set
            {
                this._lambda_y = value;
            }
        }
        /// <summary>
        /// Gets or sets the ambda tau.
        /// </summary>
        /// <value>The ambda tau.</value>
        public double lambda_tau
        {
            get
            {
                return _lambda_tau;
            }
            set
            {
                this._lambda_tau = value;
            }
        }
        /// <summary>
        /// Gets or sets the k x.
        /// </summary>
        /// <value>The k x.</value>
        public double K_x
        {
            get
            {
                return _K_x;
            }
            set
            {
                this._K_x = value;
            }
        }
        /// <summary>
        /// Gets or sets the k y.
        /// </summary>
        /// <value>The k y.</value>
        public double K_y
        {
            get
            {
                return _K_y;
            }
            set
            {
                this._K_y = value;
            }
        }
        /// <summary>
        /// Gets or sets the k tau.
        /// </summary>
        /// <value>The k tau.</value>
        public double K_tau
        {
            get
            {
                return _K_tau;
            }
            set
            {
                this._K_tau = value;
            }
        }
        /// <summary>
        /// Gets or sets the u profile b1.
        /// </summary>
        /// <value>The u profile b1.</value>
        public double uProfile_b1
        {
            get
            {
                return _uProfile_b1;
            }
            set
            {
                this._uProfile_b1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the u profile b2.
        /// </summary>
        /// <value>The u profile b2.</value>
        public double uProfile_b2
        {
            get
            {
                return _uProfile_b2;
            }
            set
            {
                this._uProfile_b2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the f tran0.
        /// </summary>
        /// <value>The f tran0.</value>
        public double F_tran0
        {
            get
            {
                return _F_tran0;
            }
            set
            {
                this._F_tran0 = value;
            }
        }
        /// <summary>
        /// Gets or sets the f long.
        /// </summary>
        /// <value>The f long.</value>
        public double F_long
        {
            get
            {
                return _F_long;
            }
            set
            {
                this._F_long = value;
            }
        }
        /// <summary>
        /// Gets or sets the f tran.
        /// </summary>
        /// <value>The f tran.</value>
        public double F_tran
        {
            get
            {
                return _F_tran;
            }
            set
            {
                this._F_tran = value;
            }
        }
        /// <summary>
        /// Gets or sets the c x.
        /// </summary>
        /// <value>The c x.</value>
        public double C_x
        {
            get
            {
                return _C_x;
            }
            set
            {
                this._C_x = value;
            }
        }
        /// <summary>
        /// Gets or sets the c y.
        /// </summary>
        /// <value>The c y.</value>
        public double C_y
        {
            get
            {
                return _C_y;
            }
            set
            {
                this._C_y = value;
            }
        }
        /// <summary>
        /// Gets or sets the c tau.
        /// </summary>
        /// <value>The c tau.</value>
        public double C_tau
        {
            get
            {
                return _C_tau;
            }
            set
            {
                this._C_tau = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma cx.
        /// </summary>
        /// <value>The sigma cx.</value>
        public double sigma_cx
        {
            get
            {
                return _sigma_cx;
            }
            set
            {
                this._sigma_cx = value;
            }
        }
        /// <summary>
        /// Gets or sets the sigma cy.
        /// </summary>
        /// <value>The sigma cy.</value>
        public double sigma_cy
        {
            get
            {
                return _sigma_cy;
            }
            set
            {
                this._sigma_cy = value;
            }
        }
        /// <summary>
        /// Gets or sets the tau c.
        /// </summary>
        /// <value>The tau c.</value>
        public double tau_c
        {
            get
            {
                return _tau_c;
            }
            set
            {
                this._tau_c = value;
            }
        }
        /// <summary>
        /// Gets or sets the c x.
        /// </summary>
        /// <value>The c x.</value>
        public double c_x
        {
            get
            {
                return _c_x;
            }
            set
            {
                this._c_x = value;
            }
        }
        /// <summary>
        /// Gets or sets the c y.
        /// </summary>
        /// <value>The c y.</value>
        public double c_y
        {
            get
            {
                return _c_y;
            }
            set
            {
                this._c_y = value;
            }
        }
        /// <summary>
        /// Gets or sets the lambda c x.
        /// </summary>
        /// <value>The lambda c x.</value>
        public double lambda_c_x
        {
            get
            {
                return _lambda_c_x;
            }
            set
            {
                this._lambda_c_x = value;
            }
        }
        /// <summary>
        /// Gets or sets the lambda c y.
        /// </summary>
        /// <value>The lambda c y.</value>
        public double lambda_c_y
        {
            get
            {
                return _lambda_c_y;
            }
            set
            {
                this._lambda_c_y = value;
            }
        }
        /// <summary>
        /// Gets or sets the r.
        /// </summary>
        /// <value>The r.</value>
        public double R
        {
            get
            {
                return _R;
            }
            set
            {
                this._R = value;
            }
        }
        /// <summary>
        /// Gets or sets the f.
        /// </summary>
        /// <value>The f.</value>
        public double F
        {
            get
            {
                return _F;
            }
            set
            {
                this._F = value;
            }
        }
        /// <summary>
        /// Gets or sets the ambda p sqr.
        /// </summary>
        /// <value>The ambda p sqr.</value>
        public double lambda_p_sqr
        {
            get
            {
                return _lambda_p_sqr;
            }
            set
            {
                this._lambda_p_sqr = value;
            }
        }
        /// <summary>
        /// Gets or sets the c 1.
        /// </summary>
        /// <value>The c 1.</value>
        public double c_1
        {
            get
            {
                return _c_1;
            }
            set
            {
                this._c_1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the h.
        /// </summary>
        /// <value>The h.</value>
        public double H
        {
            get
            {
                return _H;
            }
            set
            {
                this._H = value;
            }
        }
        /// <summary>
        /// Gets or sets the t.
        /// </summary>
        /// <value>The t.</value>
        public double T
        {
            get
            {
                return _T;
            }
            set
            {
                this._T = value;
            }
        }
        /// <summary>
        /// Gets or sets the b factor.
        /// </summary>
        /// <value>The b factor.</value>
        public double B_factor
        {
            get
            {
                return _B_factor;
            }
            set
            {
                this._B_factor = value;
            }
        }
        /// <summary>
        /// Gets or sets the gamma c.
        /// </summary>
        /// <value>The gamma c.</value>
        public double gamma_c
        {
            get
            {
                return _gamma_c;
            }
            set
            {
                this._gamma_c = value;
            }
        }
        /// <summary>
        /// Gets or sets the t p.
        /// </summary>
        /// <value>The t p.</value>
        public double t_p
        {
            // No link to t_p_req_est is kept here; both values are whatever the caller assigned.
            get
            {
                return _t_p;
            }
            set
            {
                this._t_p = value;
            }
        }
        /// <summary>
        /// Gets or sets the t p req est.
        /// </summary>
        /// <value>The t p req est.</value>
        public double t_p_req_est
        {
            get
            {
                return _t_p_req_est;
            }
            set
            {
                this._t_p_req_est = value;
            }
        }
        /// <summary>
        /// Gets or sets the long edge radius.
        /// </summary>
        /// <value>The long edge radius.</value>
        public double longEdgeRadius
        {
            get
            {
                return _longEdgeRadius;
            }
            set
            {
                this._longEdgeRadius = value;
            }
        }
        /// <summary>
        /// Gets or sets the short edge radius.
        /// </summary>
        /// <value>The short edge radius.</value>
        public double shortEdgeRadius
        {
            get
            {
                return _shortEdgeRadius;
            }
            set
            {
                this._shortEdgeRadius = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [curved single field].
        /// </summary>
        /// <value><c>true</c> if [curved single field]; otherwise, <c>false</c>.</value>
        public bool curvedSingleField
        {
            // Written in short form but behaves like the other properties.
            get { return _curvedSingleField; }
            set { _curvedSingleField = value; }
        }
        /// <summary>
        /// Gets or sets for case2b.
        /// </summary>
        /// <value>For case2b.</value>
        public double add_pe_forCase2b
        {
            get { return _add_pe_forCase2b; }
            set { _add_pe_forCase2b = value; }
        }
        /// <summary>
        /// Gets or sets the eta act plane.
        /// </summary>
        /// <value>The eta act plane.</value>
        public double eta_act_plane
        {
            get
            {
                return _eta_act_plane;
            }
            set
            {
                this._eta_act_plane = value;
            }
        }
        /// <summary>
        /// Gets or sets the eta act curved1.
        /// </summary>
        /// <value>The eta act curved1.</value>
        public double eta_act_curved1
        {
            get
            {
                return _eta_act_curved1;
            }
            set
            {
                _eta_act_curved1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the eta act curved2.
        /// </summary>
        /// <value>The eta act curved2.</value>
        public double eta_act_curved2
        {
            get
            {
                return _eta_act_curved2;
            }
            set
            {
                _eta_act_curved2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the load identifier.
        /// </summary>
        /// <value>The load identifier.</value>
        public string loadId
        {
            get
            {
                return _loadId;
            }
            set
            {
                this._loadId = value;
            }
        }
        /// <summary>
        /// Gets or sets the name of the panel.
        /// </summary>
        /// <value>The name of the panel.</value>
        public string panelName
        {
            get
            {
                return _panelName;
            }
            set
            {
                this._panelName = value;
            }
        }
        /// <summary>
        /// Gets or sets the eta all.
        /// </summary>
        /// <value>The eta all.</value>
        public double eta_all
        {
            // eta_all and eta_act are plain doubles with no comparison done here; any pass or fail
            // judgement uses them elsewhere.
            get
            {
                return _eta_all;
            }
            set
            {
                this._eta_all = value;
            }
        }
        /// <summary>
        /// Gets or sets the eta act.
        /// </summary>
        /// <value>The eta act.</value>
        public double eta_act
        {
            get
            {
                return _eta_act;
            }
            set
            {
                this._eta_act = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the load.
        /// </summary>
        /// <value>The type of the load.</value>
        public EnumAcceptanceCriteriaSet loadType
        {
            get
            {
                return this._loadType;
            }
            set
            {
                this._loadType = value;
            }
        }
        /// <summary>
        /// IsMetaDataClass.
        /// </summary>
        public bool IsMetaDataClass()
        {
            // Never assigned in this class, so it returns false unless set through serialization
            // or reflection.
            return _isMetaDataClass;
        }

        /// <summary>
        /// Empty, unlike the "RowMetaData" reference in the summary row class, so callers get an
        /// empty name from this type.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// GetMetaDataReference.
        /// </summary>
        public String GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }

}
