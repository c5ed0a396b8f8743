/*
 * Holds one StiffReq row as get/set properties: the bParallel and bHarbour flags, the AC and DLS
 * strings, an IsContinuous flag and 22 doubles from Znet through twReq. Stiffener holds four of
 * these objects, one per para/perp and harb/sea combination in its property names. No value is
 * computed here. Only bParallel and bHarbour carry metadata attributes from the imported GALDALOR
 * namespace, and GetMetaDataReference returns "RowMetaData", the same string DeckPlate and
 * WeldingPlateResults return.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [Serializable]
    public class StiffReq
    {
        #region fields
        private bool _bParallel;
        private bool _bHarbour;
        private string _AC;
        private string _DLS;
        private bool _IsContinuous;
        private double _Znet;
        private double _a;
        private double _b;
        private double _kz;
        private double _d;
        private double _lbdg;
        private double _c;
        private double _m;
        private double _r;
        private double _alfas;
        private double _betas;
        private double _Cs;
        private double _Ashear;
        private double _lshr;
        private double _fshr;
        private double _Ct;
        private double _ReH;
        private double _SigHg;
        private double _TauH;
        private double _Press;
        private double _dshr;
        private double _twReq;
        private bool _isMetaDataClass;
        #endregion fields

        #region attributes
        /// <summary>
        /// Every attribute argument is a string, so the "1" and "0" given to ColumnType and
        /// ColumnVisible are text, not numbers or bools. Name gives "Parallel", which differs from
        /// the property name bParallel, so a reader of the attribute sees "Parallel". Changing
        /// these attributes affects only code that reads attributes, not the property's get and
        /// set.
        /// </summary>
        [Name("Parallel")]
        [ParameterType("bool")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Axle parallel to stiffener?")]
        public bool bParallel
        {
            get { return this._bParallel; }
            set { this._bParallel = (bool)value; }
        }				
        /// <summary>
        /// Uses the same attribute set as bParallel, with the Name "InHarbour" and its own
        /// Description. Renaming the property leaves these attribute strings unchanged.
        /// </summary>
        [Name("InHarbour")]
        [ParameterType("bool")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Harbour condition?")]
        public bool bHarbour
        {
            get { return this._bHarbour; }
            set { this._bHarbour = (bool)value; }
        }				
        /// <summary>
        /// From AC onward no property carries attributes, so code that reads the attributes finds
        /// nothing on these members.
        /// </summary>
        public string AC
        {
            get { return this._AC; }
            set { this._AC = (string)value; }
        }				
        public string DLS
        {
            get { return this._DLS; }
            set { this._DLS = (string)value; }
        }				
        /// <summary>
        /// IsContinuous is stored only; nothing in this class adjusts other values based on it.
        /// </summary>
        public bool IsContinuous
        {
            get { return this._IsContinuous; }
            set { this._IsContinuous = (bool)value; }
        }				
        /// <summary>
        /// Znet is a stored double and is not derived from a, b, kz or the other factors here. The
        /// same holds for every double in this class.
        /// </summary>
        public double Znet
        {
            get { return this._Znet; }
            set { this._Znet = (double)value; }
        }				
        public double a
        {
            get { return this._a; }
            set { this._a = (double)value; }
        }				
        public double b
        {
            get { return this._b; }
            set { this._b = (double)value; }
        }				
        public double kz
        {
            get { return this._kz; }
            set { this._kz = (double)value; }
        }				
        public double d
        {
            get { return this._d; }
            set { this._d = (double)value; }
        }				
        public double lbdg
        {
            get { return this._lbdg; }
            set { this._lbdg = (double)value; }
        }				
        public double c
        {
            get { return this._c; }
            set { this._c = (double)value; }
        }				
        public double m
        {
            get { return this._m; }
            set { this._m = (double)value; }
        }				
        public double r
        {
            get { return this._r; }
            set { this._r = (double)value; }
        }				
        public double alfas
        {
            get { return this._alfas; }
            set { this._alfas = (double)value; }
        }				
        public double betas
        {
            get { return this._betas; }
            set { this._betas = (double)value; }
        }				
        public double Cs
        {
            get { return this._Cs; }
            set { this._Cs = (double)value; }
        }				
        public double Ashear
        {
            get { return this._Ashear; }
            set { this._Ashear = (double)value; }
        }				
        public double lshr
        {
            get { return this._lshr; }
            set { this._lshr = (double)value; }
        }				
        public double fshr
        {
            get { return this._fshr; }
            set { this._fshr = (double)value; }
        }				
        public double Ct
        {
            get { return this._Ct; }
            set { this._Ct = (double)value; }
        }				
        /// <summary>
        /// ReH, SigHg and TauH are independent stored doubles; nothing here relates them to each
        /// other or to Press.
        /// </summary>
        public double ReH
        {
            get { return this._ReH; }
            set { this._ReH = (double)value; }
        }				
        public double SigHg
        {
            get { return this._SigHg; }
            set { this._SigHg = (double)value; }
        }				
        public double TauH
        {
            get { return this._TauH; }
            set { this._TauH = (double)value; }
        }				
        public double Press
        {
            get { return this._Press; }
            set { this._Press = (double)value; }
        }				
        public double dshr
        {
            get { return this._dshr; }
            set { this._dshr = (double)value; }
        }				
        /// <summary>
        /// twReq is stored as given and is not computed from dshr, Ashear or any other field in
        /// this class.
        /// </summary>
        public double twReq
        {
            get { return this._twReq; }
            set { this._twReq = (double)value; }
        }				
        #endregion attributes

        #region operations
        /// <summary>
        /// Returns a private flag that nothing in this class sets, so a new StiffReq reports false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        #endregion operations

        #region private fields
        /// <summary>
        /// The initializer runs at construction, and the value is serialized with the object.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        #endregion private fields
    }
}
