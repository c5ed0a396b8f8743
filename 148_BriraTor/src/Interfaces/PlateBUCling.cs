namespace BriraTor.Interfaces
{

    /// <summary>
    /// Data structure for ShipRuleServerReport PlateBUCling
    /// </summary>
    [System.Serializable]
    public class PlateBUCling
    {
        #region Members
        /// <summary>
        /// Pass/fail results are held as strings rather than bool, so the text is whatever the
        /// producer wrote. The report shows isOK and the *_ok fields as given, and nothing here
        /// keeps them consistent with the numeric values.
        /// </summary>
        private string _LoadRefBUC;
        private string _EPP;
        private double _t_slend;
        private double _Radius;
        /// <summary>
        /// This is the only int field. Assigning a fractional value from elsewhere requires an
        /// explicit conversion, which truncates.
        /// </summary>
        private int _stressComb;
        private double _Sig_x;
        private double _Sig_y;
        private double _Tau;
        private double _Sig_E;
        private double _alfa;
        private double _F_long;
        /// <summary>
        /// The case fields are free text with no validation, and null is allowed.
        /// </summary>
        private string _caseSig;
        private string _caseTau;
        private double _K_x;
        private double _K_y;
        private double _K_tau;
        private double _C_x;
        private double _C_y;
        private double _C_tau;
        private double _gammaC;
        private double _t_buc;
        /// <summary>
        /// Eta_act and Eta_all are stored independently. No comparison between them is made in this
        /// class, so Eta_act_ok is not recomputed when either changes.
        /// </summary>
        private double _Eta_act;
        private double _Eta_all;
        private string _isOK;
        private string _t_slend_ok;
        private string _t_buc_ok;
        private string _Eta_act_ok;
        #endregion
        /// <summary>
        /// Gets or sets  LoadRefBUC
        /// </summary>
        public string LoadRefBUC
        {
            get { return _LoadRefBUC; }
            set { _LoadRefBUC = value; }
        }
        /// <summary>
        /// Gets or sets  EPP
        /// </summary>
        public string EPP
        {
            get { return _EPP; }
            set { _EPP = value; }
        }
        /// <summary>
        /// Gets or sets  t_slend
        /// </summary>
        public double t_slend
        {
            get { return _t_slend; }
            set { _t_slend = value; }
        }
        /// <summary>
        /// Gets or sets  Radius
        /// </summary>
        public double Radius
        {
            get { return _Radius; }
            set { _Radius = value; }
        }
        /// <summary>
        /// Gets or sets  stressComb
        /// </summary>
        public int stressComb
        {
            get { return _stressComb; }
            set { _stressComb = value; }
        }
        /// <summary>
        /// Gets or sets  Sig_x
        /// </summary>
        public double Sig_x
        {
            get { return _Sig_x; }
            set { _Sig_x = value; }
        }
        /// <summary>
        /// Gets or sets  Sig_y
        /// </summary>
        public double Sig_y
        {
            get { return _Sig_y; }
            set { _Sig_y = value; }
        }
        /// <summary>
        /// Gets or sets  Tau
        /// </summary>
        public double Tau
        {
            get { return _Tau; }
            set { _Tau = value; }
        }
        /// <summary>
        /// Gets or sets  Sig_E
        /// </summary>
        public double Sig_E
        {
            get { return _Sig_E; }
            set { _Sig_E = value; }
        }
        /// <summary>
        /// Gets or sets  alfa
        /// </summary>
        public double alfa
        {
            get { return _alfa; }
            set { _alfa = value; }
        }
        /// <summary>
        /// Gets or sets  F_long
        /// </summary>
        public double F_long
        {
            get { return _F_long; }
            set { _F_long = value; }
        }
        /// <summary>
        /// Gets or sets  caseSig
        /// </summary>
        public string caseSig
        {
            get { return _caseSig; }
            set { _caseSig = value; }
        }
        /// <summary>
        /// Gets or sets  caseTau
        /// </summary>
        public string caseTau
        {
            get { return _caseTau; }
            set { _caseTau = value; }
        }
        /// <summary>
        /// Gets or sets  K_x
        /// </summary>
        public double K_x
        {
            get { return _K_x; }
            set { _K_x = value; }
        }
        /// <summary>
        /// Gets or sets  K_y
        /// </summary>
        public double K_y
        {
            get { return _K_y; }
            set { _K_y = value; }
        }
        /// <summary>
        /// Gets or sets  K_tau
        /// </summary>
        public double K_tau
        {
            get { return _K_tau; }
            set { _K_tau = value; }
        }
        /// <summary>
        /// Gets or sets  C_x
        /// </summary>
        public double C_x
        {
            get { return _C_x; }
            set { _C_x = value; }
        }
        /// <summary>
        /// Gets or sets  C_y
        /// </summary>
        public double C_y
        {
            get { return _C_y; }
            set { _C_y = value; }
        }
        /// <summary>
        /// Gets or sets  C_tau
        /// </summary>
        public double C_tau
        {
            get { return _C_tau; }
            set { _C_tau = value; }
        }
        /// <summary>
        /// Gets or sets  gammaC
        /// </summary>
        public double gammaC
        {
            get { return _gammaC; }
            set { _gammaC = value; }
        }
        /// <summary>
        /// Gets or sets  t_buc
        /// </summary>
        public double t_buc
        {
            get { return _t_buc; }
            set { _t_buc = value; }
        }
        /// <summary>
        /// Gets or sets  Eta_act
        /// </summary>
        public double Eta_act
        {
            get { return _Eta_act; }
            set { _Eta_act = value; }
        }
        /// <summary>
        /// Gets or sets  Eta_all
        /// </summary>
        public double Eta_all
        {
            get { return _Eta_all; }
            set { _Eta_all = value; }
        }
        /// <summary>
        /// Gets or sets  isOK
        /// </summary>
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }
        /// <summary>
        /// Gets or sets  t_slend_ok
        /// </summary>
        public string t_slend_ok
        {
            get { return _t_slend_ok; }
            set { _t_slend_ok = value; }
        }
        /// <summary>
        /// Gets or sets  t_buc_ok
        /// </summary>
        public string t_buc_ok
        {
            get { return _t_buc_ok; }
            set { _t_buc_ok = value; }
        }
        /// <summary>
        /// Gets or sets  Eta_act_ok
        /// </summary>
        public string Eta_act_ok
        {
            get { return _Eta_act_ok; }
            set { _Eta_act_ok = value; }
        }
        #region from IReadMetaData
        /// <summary>
        /// Nothing in the class sets this field, so the method returns false.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Get reference to data source
        /// </summary>
        /// <returns>reference as string</returns>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        private string _metaDataReference = "";

        #endregion
    }
}
