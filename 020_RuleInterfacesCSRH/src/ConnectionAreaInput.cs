using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    //
    // ConnectionAreaInput Class
    //

    [System.Serializable()]
    public class ConnectionAreaInput
    {
        //
        // Member Definitions
        //
        private string _metaDataReference = "";
        /// <summary>
        /// Plain field storage with no validation. Strings stay null and numbers stay 0 until set.
        /// </summary>
        private string _AcceptCriteria;
        private double _P;
        private double _SpacePSM;
        private double _SpaceStiff;
        private double _SigYieldShear;
        private double _SigYieldDirect;
        private string _StiffCrossSec;
        private double _Wcut;
        private string _ShearConTyp1;
        private string _ShearConTyp2;
        private double _TnetShear1;
        private double _TnetShear2;
        private double _Lshear1;
        private double _Lshear2;
        private string _WeldType;
        private double _Kfac;
        private double _TnetDirect1;
        private double _TnetDirect2;
        private double _Dw1;
        private double _Dw2;
        private double _Dwc1;
        private double _Dwc2;
        /// <summary>
        /// Weld sizes and the QCS values are whole numbers, unlike the double thicknesses and
        /// lengths.
        /// </summary>
        private int _WeldSizeDirect;
        private int _WeldSizeShear;
        private int _QCSDirect;
        private int _QCSShear;
        private double _LgapDirect;
        private double _LgapShear;
        private double _TcorrDirect;
        private double _TcorrShear;
        private double _SigWeldDirect;
        private double _SigWeldShear;
        /// <summary>
        /// Stored as an int, not a bool, so any integer value passes through unchanged.
        /// </summary>
        private int _DblSidedConn;
        /// <summary>
        /// Nothing in this class ever sets this field or _metaDataReference. IsMetaDataClass
        /// therefore returns false and GetMetaDataReference returns "" unless they are set by other
        /// means.
        /// </summary>
        private bool _isMetaDataClass;
        //
        // Property Methods
        //
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public string AcceptCriteria
        {
            get { return _AcceptCriteria; }
            set { _AcceptCriteria = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double P
        {
            get { return _P; }
            set { _P = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double SpacePSM
        {
            get { return _SpacePSM; }
            set { _SpacePSM = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double SpaceStiff
        {
            get { return _SpaceStiff; }
            set { _SpaceStiff = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double SigYieldShear
        {
            get { return _SigYieldShear; }
            set { _SigYieldShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double SigYieldDirect
        {
            get { return _SigYieldDirect; }
            set { _SigYieldDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public string StiffCrossSec
        {
            get { return _StiffCrossSec; }
            set { _StiffCrossSec = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double Wcut
        {
            get { return _Wcut; }
            set { _Wcut = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public string ShearConTyp1
        {
            get { return _ShearConTyp1; }
            set { _ShearConTyp1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public string ShearConTyp2
        {
            get { return _ShearConTyp2; }
            set { _ShearConTyp2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double TnetShear1
        {
            get { return _TnetShear1; }
            set { _TnetShear1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double TnetShear2
        {
            get { return _TnetShear2; }
            set { _TnetShear2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double Lshear1
        {
            get { return _Lshear1; }
            set { _Lshear1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double Lshear2
        {
            get { return _Lshear2; }
            set { _Lshear2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public string WeldType
        {
            get { return _WeldType; }
            set { _WeldType = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double Kfac
        {
            get { return _Kfac; }
            set { _Kfac = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double TnetDirect1
        {
            get { return _TnetDirect1; }
            set { _TnetDirect1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double TnetDirect2
        {
            get { return _TnetDirect2; }
            set { _TnetDirect2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double Dw1
        {
            get { return _Dw1; }
            set { _Dw1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double Dw2
        {
            get { return _Dw2; }
            set { _Dw2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double Dwc1
        {
            get { return _Dwc1; }
            set { _Dwc1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double Dwc2
        {
            get { return _Dwc2; }
            set { _Dwc2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public int WeldSizeDirect
        {
            get { return _WeldSizeDirect; }
            set { _WeldSizeDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public int WeldSizeShear
        {
            get { return _WeldSizeShear; }
            set { _WeldSizeShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public int QCSDirect
        {
            get { return _QCSDirect; }
            set { _QCSDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public int QCSShear
        {
            get { return _QCSShear; }
            set { _QCSShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double LgapDirect
        {
            get { return _LgapDirect; }
            set { _LgapDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double LgapShear
        {
            get { return _LgapShear; }
            set { _LgapShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double TcorrDirect
        {
            get { return _TcorrDirect; }
            set { _TcorrDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double TcorrShear
        {
            get { return _TcorrShear; }
            set { _TcorrShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double SigWeldDirect
        {
            get { return _SigWeldDirect; }
            set { _SigWeldDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public double SigWeldShear
        {
            get { return _SigWeldShear; }
            set { _SigWeldShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaInput'.
        ///</summary>
        public int DblSidedConn
        {
            get { return _DblSidedConn; }
            set { _DblSidedConn = value; }
        }
        /// <summary>
        /// A method rather than a property, so it stays apart from the data properties.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the empty string set at construction, which is never changed in this class.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
