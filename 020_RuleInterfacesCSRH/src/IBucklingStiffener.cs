// CSR-H buckling row the CSR-H rule base (113) names as RuleInterfaces.CSRH.IBucklingStiffener; written like the
// RU_NAV sibling's row of the same name (138), whose columns the CSR-H predicates read.
namespace RuleInterfaces.CSRH;

using System;

[Serializable()]
public class IBucklingStiffener {
    // Declaration of member variables and creation of property objects
    private string _metaDataReference = "";

    // ---- Declaration of variables -------------------------
    private GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum _profileType;
    /// <summary>
    /// Enum fields start at their zero value, not at a chosen default.
    /// </summary>
    private EnumStiffenerCategory _stiffCategory;
    private EnumStiffenerBucklingMode _bucklingMode;
    private EnumStiffenerEndSupport _endConstraint;
    /// <summary>
    /// The three flags start false, so the special load and bulk carrier cases apply only when set.
    /// </summary>
    private bool _exposed_local_loads = false;
    private bool _bulk_carrier_stiffener = false;
    private bool _isTransFramedEPPofSingleSideBC = false;
    /// <summary>
    /// Scantlings h_w, b_f, t_w, t_f and the areas must be in consistent units; nothing here
    /// converts them.
    /// </summary>
    private double _h_w = 0;
    private double _b_f = 0;
    private double _t_w = 0;
    private double _t_f = 0;
    /// <summary>
    /// A_w, A_f and A_s are stored, not derived, so changing h_w or t_w does not update them; a web
    /// of 300 by 12 gives A_w of 3600 only once set.
    /// </summary>
    private double _A_w = 0;
    private double _A_f = 0;
    private double _A_s = 0;
    private double _l_stf = 0;
    private double _l_tor = 0;
    /// <summary>
    /// Half-wave count is an integer; zero means not yet set.
    /// </summary>
    private int _m_tor = 0;
    private double _P = 0;
    private double _E = 0;
    private double _spacPrev = 0;
    private double _spacNext = 0;
    /// <summary>
    /// Average spacing is stored separately from spacPrev and spacNext and is not computed from
    /// them.
    /// </summary>
    private double _spacing = 0;
    private double _uProfile_b1 = 0;
    private double _t_p = 0;
    private double _R_eH_stiff = 0;
    private double _R_eH_plate = 0;
    private double _y_w = 0;
    private double _e_f = 0;
    /// <summary>
    /// l_eff and b_eff start at zero; any division by them before they are set yields infinity or
    /// NaN.
    /// </summary>
    private double _l_eff = 0;
    private double _b_eff = 0;
    private double _Z = 0;
    private double _I_P = 0;
    private double _I_T = 0;
    private double _I_w = 0;
    private double _I = 0;
    private double _I_minReq = 0;
    private double _I_used = 0;
    private double _C_x1 = 0;
    private double _C_x2 = 0;
    private double _w_0 = 0;
    private double _w_na = 0;
    private double _w_1 = 0;
    private double _w = 0;
    private double _epsilon = 0;
    private double _sigma_warping = 0;
    private double _sigma_b = 0;
    private double _sigma_x = 0;
    private double _R_eH = 0;
    private double _sigma_a = 0;
    private double _M_0 = 0;
    private double _M_1 = 0;
    private double _M_2 = 0;
    private double _c_f = 0;
    private double _c_factor = 0;
    private double _C_i = 0;
    private double _C_snip = 0;
    private double _C_sl = 0;
    private double _lambda_G = 0;
    private double _F_E = 0;
    private double _P_z = 0;
    private double _psi = 0;
    private double _sigma_y = 0;
    private double _tau = 0;
    private double _tau_1 = 0;
    private double _sigma_xl = 0;
    private double _sigma_ET = 0;
    private double _S = 0;
    /// <summary>
    /// The three resistance factors have no initializer and so also start at zero.
    /// </summary>
    private double _gamma_ReH;
    private double _gamma_GEB;
    private double _gamma_c;
    private double _eta_act = 0;
    private double _alpha = 0;
    private double _m1 = 0;
    private double _m2 = 0;
    /// <summary>
    /// Iteration count and validState are result fields; validState starts false so a check not yet
    /// run reads as invalid.
    /// </summary>
    private int _iterations = 0;
    private bool _validState = false;
    private double _h_w_req = 0;
    private double _b_f_req = 0;
    private double _t_w_req = 0;
    private double _t_f_req = 0;
    /// <summary>
    /// eta_all has no initializer and starts at zero; an unset allowable makes eta_act compare
    /// against zero.
    /// </summary>
    private double _eta_all;
    private double _Z_req = 0;
    private double _t_p_req = 0;
    private double _nu = 0;
    /// <summary>
    /// Result of the first pass, kept beside b_eff so both passes can be reported.
    /// </summary>
    private double _b_eff_1 = 0;
    private double _t_w_red = 0;
    private double _h_w_net = 0;
    private double _b_f_net = 0;
    /// <summary>
    /// default(string) is null, so loadId and stiffenerName are null until set.
    /// </summary>
    private string _loadId = default(string);
    private string _stiffenerName = default(string);
    private double _sigma_x_cor = 0;
    private double _sigma_y_cor = 0;
    private bool _global_elastic_buckling = false;
    /// <summary>
    /// Never assigned here, so IsMetaDataClass returns false.
    /// </summary>
    private bool _isMetaDataClass = false;

    // The simulator uses two functions to identify metaDataClasses.
    // They are only defined for new classes, and handwritte code is necessary
    // in order to allow referencing of the class.
    public bool IsMetaDataClass() {
        return this._isMetaDataClass;
    }

    /// <summary>
    /// Get the meta data reference of this class.
    /// </summary>
    public string GetMetaDataReference() {
        // Returns the empty string this class is initialised with.
        return this._metaDataReference;
    }

    /// <summary>
    /// Defines the profile type of the stiffener, i.e. tee-bar or flat bar.
    /// </summary>
    public GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum profileType {
        get {
            return this._profileType;
        }
        set {
            this._profileType = value;
        }
    }

    /// <summary>
    /// Defines the stiffener category, i.e. primary or secondary stiffener.
    /// </summary>
    public EnumStiffenerCategory stiffCategory {
        get {
            return this._stiffCategory;
        }
        set {
            this._stiffCategory = value;
        }
    }

    /// <summary>
    /// Buckling mode used in the calculation of the effective breadth.
    /// </summary>
    public EnumStiffenerBucklingMode bucklingMode {
        get {
            return this._bucklingMode;
        }
        set {
            this._bucklingMode = value;
        }
    }

    /// <summary>
    /// Defines if the end constraint of the stiffener, i.e. if it is sniped or continuous.
    /// </summary>
    public EnumStiffenerEndSupport endConstraint {
        get {
            return this._endConstraint;
        }
        set {
            this._endConstraint = value;
        }
    }

    /// <summary>
    /// If true, the stiffener is exposed for local loads (does not have the plate on both sides).
    /// </summary>
    public bool exposed_local_loads {
        get {
            return this._exposed_local_loads;
        }
        set {
            this._exposed_local_loads = value;
        }
    }

    /// <summary>
    /// If true, the stiffener is a bulk carrier side shell longitudinal.
    /// </summary>
    public bool bulk_carrier_stiffener {
        get {
            return this._bulk_carrier_stiffener;
        }
        set {
            this._bulk_carrier_stiffener = value;
        }
    }

    /// <summary>
    /// If true, the plate panel is transversely framed of a single side bulk carrier -> the global longitudinal stresses are doubled (used to active effective breadth of girder plate during stiffener analysis)
    /// </summary>
    public bool isTransFramedEPPofSingleSideBC {
        // A flag only; the doubling of stresses it describes is not applied in this class.
        get {
            return this._isTransFramedEPPofSingleSideBC;
        }
        set {
            this._isTransFramedEPPofSingleSideBC = value;
        }
    }

    /// <summary>
    /// Web height of stiffener profile.
    /// </summary>
    public double h_w {
        get {
            return this._h_w;
        }
        set {
            this._h_w = value;
        }
    }

    /// <summary>
    /// Width of flange profile.
    /// </summary>
    public double b_f {
        get {
            return this._b_f;
        }
        set {
            this._b_f = value;
        }
    }

    /// <summary>
    /// Web thickness of stiffener profile.
    /// </summary>
    public double t_w {
        get {
            return this._t_w;
        }
        set {
            this._t_w = value;
        }
    }

    /// <summary>
    /// Flange thickness of stiffener profile.
    /// </summary>
    public double t_f {
        get {
            return this._t_f;
        }
        set {
            this._t_f = value;
        }
    }

    /// <summary>
    /// Area of web (h_w * t_w).
    /// </summary>
    public double A_w {
        get {
            return this._A_w;
        }
        set {
            this._A_w = value;
        }
    }

    /// <summary>
    /// Area of flange (h_f * t_f).
    /// </summary>
    public double A_f {
        get {
            return this._A_f;
        }
        set {
            this._A_f = value;
        }
    }

    /// <summary>
    /// Cross-sectional area of stiffener.
    /// </summary>
    public double A_s {
        get {
            return this._A_s;
        }
        set {
            this._A_s = value;
        }
    }

    /// <summary>
    /// Unsupported stiffener span l.
    /// </summary>
    public double l_stf {
        get {
            return this._l_stf;
        }
        set {
            this._l_stf = value;
        }
    }

    /// <summary>
    /// Unsupported torsional span l_tor.
    /// </summary>
    public double l_tor {
        get {
            return this._l_tor;
        }
        set {
            this._l_tor = value;
        }
    }

    /// <summary>
    /// Number of half waves in the torsional buckling mode for the stiffener (length: l_tor, breadth: s).
    /// </summary>
    public int m_tor {
        get {
            return this._m_tor;
        }
        set {
            this._m_tor = value;
        }
    }

    /// <summary>
    /// Lateral pressure.
    /// </summary>
    public double P {
        get {
            return this._P;
        }
        set {
            this._P = value;
        }
    }

    /// <summary>
    /// Young's modulus.
    /// </summary>
    public double E {
        get {
            return this._E;
        }
        set {
            this._E = value;
        }
    }

    /// <summary>
    /// Distance to the transverse girder or bulkhead, or to the end of the stiffener from which the forward spacing is calculated.
    /// </summary>
    public double spacPrev {
        get {
            return this._spacPrev;
        }
        set {
            this._spacPrev = value;
        }
    }

    /// <summary>
    /// Distance to the transverse girder or bulkhead, or to the end of the stiffener from which the after spacing is calculated.
    /// </summary>
    public double spacNext {
        get {
            return this._spacNext;
        }
        set {
            this._spacNext = value;
        }
    }

    /// <summary>
    /// Average stiffener spacing.
    /// </summary>
    public double spacing {
        get {
            return this._spacing;
        }
        set {
            this._spacing = value;
        }
    }

    /// <summary>
    /// Height of U-profile, station b1.
    /// </summary>
    public double uProfile_b1 {
        get {
            return this._uProfile_b1;
        }
        set {
            this._uProfile_b1 = value;
        }
    }

    /// <summary>
    /// Thickness of attached plate.
    /// </summary>
    public double t_p {
        get {
            return this._t_p;
        }
        set {
            this._t_p = value;
        }
    }

    /// <summary>
    /// Minimum specified yield stress of the profile (equals 235/k^(0.5) [MPa]).
    /// Weighted average over both web and flange is used.
    /// </summary>
    public double R_eH_stiff {
        // With 235/k^(0.5), k = 1 gives 235 MPa; k is never held here.
        get {
            return this._R_eH_stiff;
        }
        set {
            this._R_eH_stiff = value;
        }
    }

    /// <summary>
    /// Minimum specified yield stress of the adjacent plate (equals 235/k^(0.5) [MPa]).
    /// </summary>
    public double R_eH_plate {
        get {
            return this._R_eH_plate;
        }
        set {
            this._R_eH_plate = value;
        }
    }

    public double y_w {
        get {
            return this._y_w;
        }
        set {
            this._y_w = value;
        }
    }

    public double e_f {
        get {
            return this._e_f;
        }
        set {
            this._e_f = value;
        }
    }

    /// <summary>
    /// Effective main stiffener span.
    /// </summary>
    public double l_eff {
        get {
            return this._l_eff;
        }
        set {
            this._l_eff = value;
        }
    }

    /// <summary>
    /// Effective (net) breadth of attached plate.
    /// </summary>
    public double b_eff {
        get {
            return this._b_eff;
        }
        set {
            this._b_eff = value;
        }
    }

    /// <summary>
    /// Section modulus of stiffener.
    /// </summary>
    public double Z {
        get {
            return this._Z;
        }
        set {
            this._Z = value;
        }
    }

    public double I_P {
        get {
            return this._I_P;
        }
        set {
            this._I_P = value;
        }
    }

    /// <summary>
    /// SVen torsional moment of inertia
    /// </summary>
    public double I_T {
        get {
            return this._I_T;
        }
        set {
            this._I_T = value;
        }
    }

    /// <summary>
    /// SVen warping moment of inertia
    /// </summary>
    public double I_w {
        get {
            return this._I_w;
        }
        set {
            this._I_w = value;
        }
    }

    /// <summary>
    /// Net moment of inertia of stiffener with attached plate breadth.
    /// </summary>
    public double I {
        get {
            return this._I;
        }
        set {
            this._I = value;
        }
    }

    public double I_minReq {
        get {
            return this._I_minReq;
        }
        set {
            this._I_minReq = value;
        }
    }

    public double I_used {
        get {
            return this._I_used;
        }
        set {
            this._I_used = value;
        }
    }

    /// <summary>
    /// Torsional stress coefficient according to Sven et al (2007).
    /// </summary>
    public double C_x1 {
        get {
            return this._C_x1;
        }
        set {
            this._C_x1 = value;
        }
    }

    public double C_x2 {
        get {
            return this._C_x2;
        }
        set {
            this._C_x2 = value;
        }
    }

    /// <summary>
    /// Stiffener eccentricity to its centre of rotation
    /// </summary>
    public double w_0 {
        get {
            return this._w_0;
        }
        set {
            this._w_0 = value;
        }
    }

    /// <summary>
    /// Stiffener eccentricity to its neutral axis
    /// </summary>
    public double w_na {
        get {
            return this._w_na;
        }
        set {
            this._w_na = value;
        }
    }

    public double w_1 {
        get {
            return this._w_1;
        }
        set {
            this._w_1 = value;
        }
    }

    public double w {
        get {
            return this._w;
        }
        set {
            this._w = value;
        }
    }

    /// <summary>
    /// Total strain.
    /// </summary>
    public double epsilon {
        get {
            return this._epsilon;
        }
        set {
            this._epsilon = value;
        }
    }

    /// <summary>
    /// Hygro-elastic stress (warping stress)
    /// </summary>
    public double sigma_warping {
        get {
            return this._sigma_warping;
        }
        set {
            this._sigma_warping = value;
        }
    }

    /// <summary>
    /// Bending stress.
    /// </summary>
    public double sigma_b {
        get {
            return this._sigma_b;
        }
        set {
            this._sigma_b = value;
        }
    }

    public double sigma_x {
        get {
            return this._sigma_x;
        }
        set {
            this._sigma_x = value;
        }
    }

    /// <summary>
    /// Effective yield stress.
    /// </summary>
    public double R_eH {
        get {
            return this._R_eH;
        }
        set {
            this._R_eH = value;
        }
    }

    /// <summary>
    /// Axial stress.
    /// </summary>
    public double sigma_a {
        get {
            return this._sigma_a;
        }
        set {
            this._sigma_a = value;
        }
    }

    /// <summary>
    /// Local moment.
    /// </summary>
    public double M_0 {
        get {
            return this._M_0;
        }
        set {
            this._M_0 = value;
        }
    }

    /// <summary>
    /// Beam-column moment.
    /// </summary>
    public double M_1 {
        get {
            return this._M_1;
        }
        set {
            this._M_1 = value;
        }
    }

    public double M_2 {
        get {
            return this._M_2;
        }
        set {
            this._M_2 = value;
        }
    }

    public double c_f {
        get {
            return this._c_f;
        }
        set {
            this._c_f = value;
        }
    }

    /// <summary>
    /// Imperfection factor regarding local buckling of attached plate.
    /// Equal to 1.34.
    /// </summary>
    public double c_factor {
        // Stored only; the stated 1.34 is not assigned here and stays zero until set.
        get {
            return this._c_factor;
        }
        set {
            this._c_factor = value;
        }
    }

    public double C_i {
        get {
            return this._C_i;
        }
        set {
            this._C_i = value;
        }
    }

    public double C_snip {
        get {
            return this._C_snip;
        }
        set {
            this._C_snip = value;
        }
    }

    public double C_sl {
        get {
            return this._C_sl;
        }
        set {
            this._C_sl = value;
        }
    }

    /// <summary>
    /// Relative reduced slenderness.
    /// </summary>
    public double lambda_G {
        get {
            return this._lambda_G;
        }
        set {
            this._lambda_G = value;
        }
    }

    /// <summary>
    /// Euler load
    /// </summary>
    public double F_E {
        get {
            return this._F_E;
        }
        set {
            this._F_E = value;
        }
    }

    /// <summary>
    /// Sven parameter
    /// </summary>
    public double P_z {
        get {
            return this._P_z;
        }
        set {
            this._P_z = value;
        }
    }

    /// <summary>
    /// Sven parameter
    /// </summary>
    public double psi {
        get {
            return this._psi;
        }
        set {
            this._psi = value;
        }
    }

    /// <summary>
    /// Yield stress.
    /// </summary>
    public double sigma_y {
        get {
            return this._sigma_y;
        }
        set {
            this._sigma_y = value;
        }
    }

    public double tau {
        get {
            return this._tau;
        }
        set {
            this._tau = value;
        }
    }

    public double tau_1 {
        get {
            return this._tau_1;
        }
        set {
            this._tau_1 = value;
        }
    }

    /// <summary>
    /// Euler stress for single span stiffener.
    /// </summary>
    public double sigma_xl {
        get {
            return this._sigma_xl;
        }
        set {
            this._sigma_xl = value;
        }
    }

    /// <summary>
    /// Euler stress
    /// </summary>
    public double sigma_ET {
        get {
            return this._sigma_ET;
        }
        set {
            this._sigma_ET = value;
        }
    }

    public double S {
        get {
            return this._S;
        }
        set {
            this._S = value;
        }
    }

    /// <summary>
    /// Resistance factor for material yielding.
    /// </summary>
    public double gamma_ReH {
        get {
            return this._gamma_ReH;
        }
        set {
            this._gamma_ReH = value;
        }
    }

    public double gamma_GEB {
        get {
            return this._gamma_GEB;
        }
        set {
            this._gamma_GEB = value;
        }
    }

    /// <summary>
    /// Resistance factor for material lateral buckling.
    /// </summary>
    public double gamma_c {
        get {
            return this._gamma_c;
        }
        set {
            this._gamma_c = value;
        }
    }

    /// <summary>
    /// actual/acceptable utilisation factor
    /// </summary>
    public double eta_act {
        get {
            return this._eta_act;
        }
        set {
            this._eta_act = value;
        }
    }

    /// <summary>
    /// Aspect ratio of plate panel.
    /// </summary>
    public double alpha {
        get {
            return this._alpha;
        }
        set {
            this._alpha = value;
        }
    }

    /// <summary>
    /// Aspect ratio factor.
    /// </summary>
    public double m1 {
        get {
            return this._m1;
        }
        set {
            this._m1 = value;
        }
    }

    /// <summary>
    /// Aspect ratio factor.
    /// </summary>
    public double m2 {
        get {
            return this._m2;
        }
        set {
            this._m2 = value;
        }
    }

    public int iterations {
        get {
            return this._iterations;
        }
        set {
            this._iterations = value;
        }
    }

    public bool validState {
        get {
            return this._validState;
        }
        set {
            this._validState = value;
        }
    }

    /// <summary>
    /// Minimum height of stiffener web.
    /// </summary>
    public double h_w_req {
        get {
            return this._h_w_req;
        }
        set {
            this._h_w_req = value;
        }
    }

    /// <summary>
    /// Minimum breadth of stiffener flange.
    /// </summary>
    public double b_f_req {
        get {
            return this._b_f_req;
        }
        set {
            this._b_f_req = value;
        }
    }

    /// <summary>
    /// Minimum thickness of stiffener web.
    /// </summary>
    public double t_w_req {
        get {
            return this._t_w_req;
        }
        set {
            this._t_w_req = value;
        }
    }

    /// <summary>
    /// Minimum thickness of stiffener flange.
    /// </summary>
    public double t_f_req {
        get {
            return this._t_f_req;
        }
        set {
            this._t_f_req = value;
        }
    }

    public double eta_all {
        get {
            return this._eta_all;
        }
        set {
            this._eta_all = value;
        }
    }

    /// <summary>
    /// Minimum section modulus required for stiffener.
    /// </summary>
    public double Z_req {
        get {
            return this._Z_req;
        }
        set {
            this._Z_req = value;
        }
    }

    /// <summary>
    /// Minimum thickness of attached plate.
    /// </summary>
    public double t_p_req {
        get {
            return this._t_p_req;
        }
        set {
            this._t_p_req = value;
        }
    }

    public double nu {
        get {
            return this._nu;
        }
        set {
            this._nu = value;
        }
    }

    /// <summary>
    /// Effective (net) breadth of attached plate after one iteration.
    /// </summary>
    public double b_eff_1 {
        get {
            return this._b_eff_1;
        }
        set {
            this._b_eff_1 = value;
        }
    }

    /// <summary>
    /// Reduced web thickness
    /// </summary>
    public double t_w_red {
        get {
            return this._t_w_red;
        }
        set {
            this._t_w_red = value;
        }
    }

    /// <summary>
    /// Reduced web height min(h_w, h_w - corrosion)
    /// </summary>
    public double h_w_net {
        // Only stored; the min over corrosion described is not computed here.
        get {
            return this._h_w_net;
        }
        set {
            this._h_w_net = value;
        }
    }

    /// <summary>
    /// Reduced flange breadth min(b_f, b_f - corrosion)
    /// </summary>
    public double b_f_net {
        get {
            return this._b_f_net;
        }
        set {
            this._b_f_net = value;
        }
    }

    /// <summary>
    /// Load Id of corresponding PSM result
    /// </summary>
    public string loadId {
        get {
            return this._loadId;
        }
        set {
            this._loadId = value;
        }
    }

    public string stiffenerName {
        get {
            return this._stiffenerName;
        }
        set {
            this._stiffenerName = value;
        }
    }

    /// <summary>
    /// Corroded SvenFormulation Stress in LongitudinalDirection sigma_x_cor = (PSMLocTrip.BucklingStress + PSMLocTrip.localStressBeamCol * 1.15)/mat1.r_eh/k (negative if compressive).
    /// </summary>
    public double sigma_x_cor {
        // Stored only; the formula in the summary is not evaluated by this setter.
        get {
            return this._sigma_x_cor;
        }
        set {
            this._sigma_x_cor = value;
        }
    }

    /// <summary>
    /// Corroded SvenFormulation Stress in TransverseDirection sigma_y_cor = LocalStressSVen_Beamcol * 1.15/R_eh/k (negative if compressive).
    /// </summary>
    public double sigma_y_cor {
        // Stored as given; sign convention is negative for compression as described.
        get {
            return this._sigma_y_cor;
        }
        set {
            this._sigma_y_cor = value;
        }
    }

    public bool global_elastic_buckling {
        get {
            return this._global_elastic_buckling;
        }
        set {
            this._global_elastic_buckling = value;
        }
    }
}
