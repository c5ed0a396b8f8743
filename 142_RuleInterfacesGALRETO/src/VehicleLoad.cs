/*
 * Holds one vehicle load entry as get/set properties: LoadNo, sId, sVehicleType, Q, the Int32
 * counts n0 and NoWheels, bFootPrintKnown, P0, a, b and isHarbourLoad. Values are only stored and
 * returned; no method computes or validates them. ListVehicleLoad collects these entries by
 * reference.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [Serializable]
    public class VehicleLoad
    {
        #region fields
        /// <summary>
        /// LoadNo defaults to 0. Nothing checks that it is unique, so two entries in one
        /// ListVehicleLoad may share a number.
        /// </summary>
        private Int32 _LoadNo;
        private string _sId;
        private string _sVehicleType;
        private double _Q;
        private Int32 _n0;
        /// <summary>
        /// n0 and NoWheels are independent Int32 fields; no relation or range is enforced, and
        /// negative values are accepted.
        /// </summary>
        private Int32 _NoWheels;
        /// <summary>
        /// bFootPrintKnown and P0 also exist on DesignPressure; nothing copies them between the two
        /// types.
        /// </summary>
        private bool _bFootPrintKnown;
        private double _P0;
        private double _a;
        private double _b;
        private bool _isHarbourLoad;
        private bool _isMetaDataClass;
        #endregion fields

        #region attributes
        public Int32 LoadNo
        {
            get { return this._LoadNo; }
            set { this._LoadNo = (Int32)value; }
        }				
        public string sId
        {
            get { return this._sId; }
            set { this._sId = (string)value; }
        }				
        public string sVehicleType
        {
            get { return this._sVehicleType; }
            set { this._sVehicleType = (string)value; }
        }				
        public double Q
        {
            get { return this._Q; }
            set { this._Q = (double)value; }
        }				
        public Int32 n0
        {
            get { return this._n0; }
            set { this._n0 = (Int32)value; }
        }				
        public Int32 NoWheels
        {
            get { return this._NoWheels; }
            set { this._NoWheels = (Int32)value; }
        }				
        public bool bFootPrintKnown
        {
            get { return this._bFootPrintKnown; }
            set { this._bFootPrintKnown = (bool)value; }
        }				
        public double P0
        {
            get { return this._P0; }
            set { this._P0 = (double)value; }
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
        public bool isHarbourLoad
        {
            get { return this._isHarbourLoad; }
            set { this._isHarbourLoad = (bool)value; }
        }				
        #endregion attributes

        #region operations
        /// <summary>
        /// Returns a private flag that no member here assigns, so a new VehicleLoad reports false.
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
        /// Initialized at construction and serialized with the object.
        /// </summary>
        private string _metaDataReference = "";
        #endregion private fields
    }
}
