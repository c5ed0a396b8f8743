using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    //
    // ConnectionAreaOutput Class
    //

    [System.Serializable()]
    public class ConnectionAreaOutput
    {
        //
        // Member Definitions
        //
        private string _metaDataReference = "";
        /// <summary>
        /// Plain stored results with no computation here. Every value is 0 or null until a caller
        /// sets it.
        /// </summary>
        private double _SigRatioW;
        private double _SigRatioWC;
        private double _SigRatioTau;
        private double _SigW;
        private double _SigWC;
        private double _SigTau;
        private double _SigPermW;
        private double _SigPermWC;
        private double _SigPermTau;
        private double _Awnet;
        private double _Awcnet;
        private double _A1net;
        private double _W;
        private double _W1;
        private double _W2;
        private double _FweldDirect;
        private double _FweldShear;
        private double _AlphaP;
        private double _F1;
        private double _Fc;
        private double _Fa;
        /// <summary>
        /// This is a string, unlike the numeric ratios around it, so it can hold text rather than a
        /// sum.
        /// </summary>
        private string _SigRatioSum;
        private double _LegDirect1;
        private double _LegDirect2;
        private double _LegShear1;
        private double _LegShear2;
        private double _TgrsDirect1;
        private double _TgrsDirect2;
        private double _TgrsShear1;
        private double _TgrsShear2;
        private double _FydDirect;
        private double _FydShear;
        private double _KDirect;
        private double _KShear;
        private double _LaddDirect;
        private double _LaddShear;
        /// <summary>
        /// An int, like the matching member of ConnectionAreaInput. The value is not copied across
        /// automatically.
        /// </summary>
        private int _DblSidedConn;
        private double _Fw;
        /// <summary>
        /// Nothing in this class ever sets this field or _metaDataReference, so they stay false and
        /// "" unless set by other means.
        /// </summary>
        private bool _isMetaDataClass;
        //
        // Property Methods
        //
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigRatioW
        {
            get { return _SigRatioW; }
            set { _SigRatioW = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigRatioWC
        {
            get { return _SigRatioWC; }
            set { _SigRatioWC = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigRatioTau
        {
            get { return _SigRatioTau; }
            set { _SigRatioTau = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigW
        {
            get { return _SigW; }
            set { _SigW = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigWC
        {
            get { return _SigWC; }
            set { _SigWC = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigTau
        {
            get { return _SigTau; }
            set { _SigTau = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigPermW
        {
            get { return _SigPermW; }
            set { _SigPermW = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigPermWC
        {
            get { return _SigPermWC; }
            set { _SigPermWC = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double SigPermTau
        {
            get { return _SigPermTau; }
            set { _SigPermTau = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double Awnet
        {
            get { return _Awnet; }
            set { _Awnet = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double Awcnet
        {
            get { return _Awcnet; }
            set { _Awcnet = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double A1net
        {
            get { return _A1net; }
            set { _A1net = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double W
        {
            get { return _W; }
            set { _W = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double W1
        {
            get { return _W1; }
            set { _W1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double W2
        {
            get { return _W2; }
            set { _W2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double FweldDirect
        {
            get { return _FweldDirect; }
            set { _FweldDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double FweldShear
        {
            get { return _FweldShear; }
            set { _FweldShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double AlphaP
        {
            get { return _AlphaP; }
            set { _AlphaP = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double F1
        {
            get { return _F1; }
            set { _F1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double Fc
        {
            get { return _Fc; }
            set { _Fc = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double Fa
        {
            get { return _Fa; }
            set { _Fa = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public string SigRatioSum
        {
            get { return _SigRatioSum; }
            set { _SigRatioSum = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double LegDirect1
        {
            get { return _LegDirect1; }
            set { _LegDirect1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double LegDirect2
        {
            get { return _LegDirect2; }
            set { _LegDirect2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double LegShear1
        {
            get { return _LegShear1; }
            set { _LegShear1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double LegShear2
        {
            get { return _LegShear2; }
            set { _LegShear2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double TgrsDirect1
        {
            get { return _TgrsDirect1; }
            set { _TgrsDirect1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double TgrsDirect2
        {
            get { return _TgrsDirect2; }
            set { _TgrsDirect2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double TgrsShear1
        {
            get { return _TgrsShear1; }
            set { _TgrsShear1 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double TgrsShear2
        {
            get { return _TgrsShear2; }
            set { _TgrsShear2 = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double FydDirect
        {
            get { return _FydDirect; }
            set { _FydDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double FydShear
        {
            get { return _FydShear; }
            set { _FydShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double KDirect
        {
            get { return _KDirect; }
            set { _KDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double KShear
        {
            get { return _KShear; }
            set { _KShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double LaddDirect
        {
            get { return _LaddDirect; }
            set { _LaddDirect = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double LaddShear
        {
            get { return _LaddShear; }
            set { _LaddShear = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public int DblSidedConn
        {
            get { return _DblSidedConn; }
            set { _DblSidedConn = value; }
        }
        ///<summary>
        ///metadata reference 'ConnectionAreaOutput'.
        ///</summary>
        public double Fw
        {
            get { return _Fw; }
            set { _Fw = value; }
        }
        /// <summary>
        /// Returns false unless the field is set by other means.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns "" unless set by other means.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
