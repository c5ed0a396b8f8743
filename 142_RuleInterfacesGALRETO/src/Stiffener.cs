/*
 * Groups stiffener results under the sPanelId and sVehicleId strings: four StiffReq references
 * named by para/perp and harb/sea suffixes, plus Znet_min, As_min, tw_min, d_shr, Condition,
 * Pressure, az and the a/b para/perp doubles. It follows the same pattern as DeckPlate, which
 * holds four ThickReq references, and adds As_min, d_shr and tw_min. Nothing is computed here.
 * Serializing a Stiffener also serializes the StiffReq objects it references, which are
 * [Serializable] too.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [Serializable]
    public class Stiffener
    {
        #region fields
        private string _sPanelId;
        private string _sVehicleId;
        /// <summary>
        /// The four StiffReq fields start null, so reading Req_para_harb.Znet before assigning it
        /// throws NullReferenceException. Assigning one StiffReq to two of them makes both share
        /// the same object.
        /// </summary>
        private StiffReq _Req_para_harb;
        private StiffReq _Req_para_sea;
        private StiffReq _Req_perp_harb;
        private StiffReq _Req_perp_sea;
        /// <summary>
        /// Znet_min, As_min and tw_min are stored values. Nothing here derives them from the four
        /// StiffReq entries, so changing an entry leaves them as they were.
        /// </summary>
        private double _Znet_min;
        private string _Condition;
        private double _Pressure;
        private double _az;
        private double _As_min;
        private double _a_para;
        private double _b_para;
        private double _a_perp;
        private double _b_perp;
        /// <summary>
        /// d_shr here, d_shr on PanelData and dshr on StiffReq are separate fields; nothing in
        /// these classes copies one into another.
        /// </summary>
        private double _d_shr;
        private double _tw_min;
        private bool _isMetaDataClass;
        #endregion fields

        #region attributes
        public string sPanelId
        {
            get { return this._sPanelId; }
            set { this._sPanelId = (string)value; }
        }				
        public string sVehicleId
        {
            get { return this._sVehicleId; }
            set { this._sVehicleId = (string)value; }
        }				
        public StiffReq Req_para_harb
        {
            get { return this._Req_para_harb; }
            // The cast changes nothing; the setter stores the given reference, including null.
            set { this._Req_para_harb = (StiffReq)value; }
        }				
        public StiffReq Req_para_sea
        {
            get { return this._Req_para_sea; }
            set { this._Req_para_sea = (StiffReq)value; }
        }				
        public StiffReq Req_perp_harb
        {
            get { return this._Req_perp_harb; }
            set { this._Req_perp_harb = (StiffReq)value; }
        }				
        public StiffReq Req_perp_sea
        {
            get { return this._Req_perp_sea; }
            set { this._Req_perp_sea = (StiffReq)value; }
        }				
        public double Znet_min
        {
            get { return this._Znet_min; }
            set { this._Znet_min = (double)value; }
        }				
        public string Condition
        {
            get { return this._Condition; }
            set { this._Condition = (string)value; }
        }				
        public double Pressure
        {
            get { return this._Pressure; }
            set { this._Pressure = (double)value; }
        }				
        public double az
        {
            get { return this._az; }
            set { this._az = (double)value; }
        }				
        public double As_min
        {
            get { return this._As_min; }
            set { this._As_min = (double)value; }
        }				
        public double a_para
        {
            get { return this._a_para; }
            set { this._a_para = (double)value; }
        }				
        public double b_para
        {
            get { return this._b_para; }
            set { this._b_para = (double)value; }
        }				
        public double a_perp
        {
            get { return this._a_perp; }
            set { this._a_perp = (double)value; }
        }				
        public double b_perp
        {
            get { return this._b_perp; }
            set { this._b_perp = (double)value; }
        }				
        public double d_shr
        {
            get { return this._d_shr; }
            set { this._d_shr = (double)value; }
        }				
        public double tw_min
        {
            get { return this._tw_min; }
            set { this._tw_min = (double)value; }
        }				
        #endregion attributes

        #region operations
        /// <summary>
        /// Returns a private flag that no member here assigns, so a newly built Stiffener reports
        /// false.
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
        /// Initialized at construction and serialized with the object like any other instance
        /// field.
        /// </summary>
        private string _metaDataReference = "";
        #endregion private fields
    }
}
