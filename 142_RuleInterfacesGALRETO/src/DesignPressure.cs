/*
 * Holds one pressure record as plain get/set properties: the bFootPrintKnown, bHarbour and
 * bParallel flags, the AC and DLS strings, and doubles from P0 through k2, including Pressure. No
 * method computes anything. Every value is set and read by outside code, and unset doubles stay 0,
 * strings null and flags false. Unlike DeckPlate, StiffReq and WeldingPlateResults, its
 * GetMetaDataReference does not return "RowMetaData"; it returns the string set in its own
 * initializer.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [Serializable]
    public class DesignPressure
    {
        #region fields
        private bool _bFootPrintKnown;
        /// <summary>
        /// bHarbour and bParallel also exist on StiffReq and ThickReq. Nothing copies them between
        /// the types, so each object keeps its own value.
        /// </summary>
        private bool _bHarbour;
        private bool _bParallel;
        private string _AC;
        private string _DLS;
        private double _P0;
        private double _a_use;
        private double _b_use;
        private double _az;
        private double _w;
        /// <summary>
        /// Pressure is a plain stored value. It is not recalculated when P0, az, w, k, k1 or k2
        /// change, so a caller that edits those has to write Pressure itself.
        /// </summary>
        private double _Pressure;
        private double _Aparm;
        /// <summary>
        /// Spacingmm, SpanM, lbdgM and lshrM are stored and returned exactly as given; no
        /// conversion or cross-check between them happens here.
        /// </summary>
        private double _Spacingmm;
        private double _b;
        private double _SpanM;
        private double _lbdgM;
        private double _lshrM;
        /// <summary>
        /// k, k1 and k2 are independent fields; none is derived from the others inside this class.
        /// </summary>
        private double _k;
        private double _k1;
        private double _k2;
        private bool _isMetaDataClass;
        #endregion fields

        #region attributes
        public bool bFootPrintKnown
        {
            get { return this._bFootPrintKnown; }
            // The cast to bool has no effect because value is already bool; the setter only stores
            // it.
            set { this._bFootPrintKnown = (bool)value; }
        }				
        public bool bHarbour
        {
            get { return this._bHarbour; }
            set { this._bHarbour = (bool)value; }
        }				
        public bool bParallel
        {
            get { return this._bParallel; }
            set { this._bParallel = (bool)value; }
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
        public double P0
        {
            get { return this._P0; }
            set { this._P0 = (double)value; }
        }				
        public double a_use
        {
            get { return this._a_use; }
            set { this._a_use = (double)value; }
        }				
        public double b_use
        {
            get { return this._b_use; }
            set { this._b_use = (double)value; }
        }				
        public double az
        {
            get { return this._az; }
            set { this._az = (double)value; }
        }				
        public double w
        {
            get { return this._w; }
            set { this._w = (double)value; }
        }				
        public double Pressure
        {
            get { return this._Pressure; }
            set { this._Pressure = (double)value; }
        }				
        public double Aparm
        {
            get { return this._Aparm; }
            set { this._Aparm = (double)value; }
        }				
        public double Spacingmm
        {
            get { return this._Spacingmm; }
            set { this._Spacingmm = (double)value; }
        }				
        public double b
        {
            get { return this._b; }
            set { this._b = (double)value; }
        }				
        public double SpanM
        {
            get { return this._SpanM; }
            set { this._SpanM = (double)value; }
        }				
        public double lbdgM
        {
            get { return this._lbdgM; }
            set { this._lbdgM = (double)value; }
        }				
        public double lshrM
        {
            get { return this._lshrM; }
            set { this._lshrM = (double)value; }
        }				
        public double k
        {
            get { return this._k; }
            set { this._k = (double)value; }
        }				
        public double k1
        {
            get { return this._k1; }
            set { this._k1 = (double)value; }
        }				
        public double k2
        {
            get { return this._k2; }
            set { this._k2 = (double)value; }
        }				
        #endregion attributes

        #region operations
        /// <summary>
        /// Returns a private flag that nothing in this class sets, so a newly built DesignPressure
        /// reports false.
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
        /// Initialized at construction and serialized with the object, so a deserialized instance
        /// carries the stored value.
        /// </summary>
        private string _metaDataReference = "";
        #endregion private fields
    }
}
