/*
 * Holds one panel record as get/set properties over private fields: the sId, sFrame and
 * sStiffDirection strings, several doubles, the bRigidSupport and bFixedDk flags, a LoadNumbers
 * string and an Int32 NoOfLoads count. Nothing is computed or validated; values go in and come out
 * unchanged. [Serializable] lets runtime serialization store the record, and GetMetaDataReference
 * returns the string set in its own initializer.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [Serializable]
    public class PanelData
    {
        #region fields
        private string _sId;
        private string _sFrame;
        private double _xAPm;
        private bool _bRigidSupport;
        /// <summary>
        /// sStiffDirection is a free string that defaults to null; no set of allowed values is
        /// enforced here.
        /// </summary>
        private string _sStiffDirection;
        private double _spacemm;
        private double _spanmm;
        /// <summary>
        /// lbdgM also exists on DesignPressure, and d_shr also exists on Stiffener. These are
        /// separate fields, and nothing copies values between the types.
        /// </summary>
        private double _lbdgM;
        private double _Yield;
        private double _SigHg;
        private bool _bFixedDk;
        /// <summary>
        /// LoadNumbers and NoOfLoads are stored separately. Nothing here parses the string or
        /// checks it against the count, so a caller that changes one has to update the other.
        /// </summary>
        private string _LoadNumbers;
        /// <summary>
        /// NoOfLoads defaults to 0, and nothing here rejects negative values.
        /// </summary>
        private Int32 _NoOfLoads;
        private double _SigHg_harb;
        private double _d_shr;
        private bool _isMetaDataClass;
        #endregion fields

        #region attributes
        public string sId
        {
            get { return this._sId; }
            set { this._sId = (string)value; }
        }				
        public string sFrame
        {
            get { return this._sFrame; }
            set { this._sFrame = (string)value; }
        }				
        public double xAPm
        {
            get { return this._xAPm; }
            set { this._xAPm = (double)value; }
        }				
        public bool bRigidSupport
        {
            get { return this._bRigidSupport; }
            set { this._bRigidSupport = (bool)value; }
        }				
        public string sStiffDirection
        {
            get { return this._sStiffDirection; }
            set { this._sStiffDirection = (string)value; }
        }				
        public double spacemm
        {
            get { return this._spacemm; }
            // The setter stores any double, including 0, negative values and NaN; no range check
            // happens in this class.
            set { this._spacemm = (double)value; }
        }				
        public double spanmm
        {
            get { return this._spanmm; }
            set { this._spanmm = (double)value; }
        }				
        public double lbdgM
        {
            get { return this._lbdgM; }
            set { this._lbdgM = (double)value; }
        }				
        public double Yield
        {
            get { return this._Yield; }
            set { this._Yield = (double)value; }
        }				
        public double SigHg
        {
            get { return this._SigHg; }
            set { this._SigHg = (double)value; }
        }				
        public bool bFixedDk
        {
            get { return this._bFixedDk; }
            set { this._bFixedDk = (bool)value; }
        }				
        public string LoadNumbers
        {
            get { return this._LoadNumbers; }
            set { this._LoadNumbers = (string)value; }
        }				
        public Int32 NoOfLoads
        {
            get { return this._NoOfLoads; }
            set { this._NoOfLoads = (Int32)value; }
        }				
        public double SigHg_harb
        {
            get { return this._SigHg_harb; }
            set { this._SigHg_harb = (double)value; }
        }				
        public double d_shr
        {
            get { return this._d_shr; }
            set { this._d_shr = (double)value; }
        }				
        #endregion attributes

        #region operations
        /// <summary>
        /// Returns a private flag that no member here assigns, so a freshly constructed PanelData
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
        /// Set by the initializer at construction and included in serialization, because it is an
        /// ordinary instance field.
        /// </summary>
        private string _metaDataReference = "";
        #endregion private fields
    }
}
