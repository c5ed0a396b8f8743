/*
 * Holds one ThickReq row as get/set properties: the bParallel and bHarbour flags, the AC and DLS
 * strings, and 12 doubles from Press through SigHg, including tnet. DeckPlate holds four of these
 * objects, one per para/perp and harb/sea combination in its property names. Every value is set
 * from outside; nothing is computed or checked. [Serializable] lets a DeckPlate that references
 * these objects be serialized as a whole.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [Serializable]
    public class ThickReq
    {
        #region fields
        /// <summary>
        /// StiffReq gives its bParallel and bHarbour properties metadata attributes, but these two
        /// have none, so attribute readers find nothing here.
        /// </summary>
        private bool _bParallel;
        private bool _bHarbour;
        private string _AC;
        private string _DLS;
        private double _Press;
        /// <summary>
        /// tnet is stored as given and is not recalculated from Press, alfa, beta, a, b or the
        /// other factors in this class.
        /// </summary>
        private double _tnet;
        private double _alfa;
        private double _beta;
        private double _a;
        private double _b;
        private double _kw;
        private double _c;
        private double _m;
        private double _Ca;
        /// <summary>
        /// ReH and SigHg also appear on StiffReq, and PanelData has a SigHg of its own. Each type
        /// keeps an independent copy that nothing here synchronizes.
        /// </summary>
        private double _ReH;
        private double _SigHg;
        private bool _isMetaDataClass;
        #endregion fields

        #region attributes
        public bool bParallel
        {
            get { return this._bParallel; }
            set { this._bParallel = (bool)value; }
        }				
        public bool bHarbour
        {
            get { return this._bHarbour; }
            set { this._bHarbour = (bool)value; }
        }				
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
        public double Press
        {
            get { return this._Press; }
            set { this._Press = (double)value; }
        }				
        public double tnet
        {
            get { return this._tnet; }
            set { this._tnet = (double)value; }
        }				
        public double alfa
        {
            get { return this._alfa; }
            set { this._alfa = (double)value; }
        }				
        public double beta
        {
            get { return this._beta; }
            set { this._beta = (double)value; }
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
        public double kw
        {
            get { return this._kw; }
            set { this._kw = (double)value; }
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
        public double Ca
        {
            get { return this._Ca; }
            set { this._Ca = (double)value; }
        }				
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
        #endregion attributes

        #region operations
        /// <summary>
        /// Returns a private flag that nothing in this class sets, so a new ThickReq reports false.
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
        /// Set by the initializer at construction and carried through serialization with the rest
        /// of the fields.
        /// </summary>
        private string _metaDataReference = "";
        #endregion private fields
    }
}
