/*
 * Holds one deck plate record as get/set properties over private fields: the sPanelId and
 * sVehicleId strings, four ThickReq references named by para/perp and harb/sea suffixes, and
 * tnet_min, Condition, Pressure, az and the a/b para/perp doubles. No member computes anything;
 * callers fill the properties and read them back. Because of [Serializable], runtime serialization
 * stores the whole object graph, including the referenced ThickReq instances, which are also
 * [Serializable]. GetMetaDataReference returns the fixed string "RowMetaData".
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [Serializable]
    public class DeckPlate
    {
        #region fields
        private string _sPanelId;
        private string _sVehicleId;
        /// <summary>
        /// The four ThickReq fields start null, so reading tnet_para_harb.tnet on a new DeckPlate
        /// throws NullReferenceException. Each field holds a reference, so assigning one ThickReq
        /// to two of them makes both properties share the same object.
        /// </summary>
        private ThickReq _tnet_para_harb;
        private ThickReq _tnet_para_sea;
        private ThickReq _tnet_perp_harb;
        private ThickReq _tnet_perp_sea;
        private double _tnet_min;
        private string _Condition;
        private double _Pressure;
        private double _az;
        private double _a_para;
        private double _b_para;
        private double _a_perp;
        private double _b_perp;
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
        public ThickReq tnet_para_harb
        {
            get { return this._tnet_para_harb; }
            // The cast is to the property's own type and changes nothing; the setter stores the
            // reference as given, including null.
            set { this._tnet_para_harb = (ThickReq)value; }
        }				
        public ThickReq tnet_para_sea
        {
            get { return this._tnet_para_sea; }
            set { this._tnet_para_sea = (ThickReq)value; }
        }				
        public ThickReq tnet_perp_harb
        {
            get { return this._tnet_perp_harb; }
            set { this._tnet_perp_harb = (ThickReq)value; }
        }				
        public ThickReq tnet_perp_sea
        {
            get { return this._tnet_perp_sea; }
            set { this._tnet_perp_sea = (ThickReq)value; }
        }				
        /// <summary>
        /// tnet_min is stored on its own; nothing here derives it from the four ThickReq entries,
        /// so a caller that changes an entry has to update tnet_min itself.
        /// </summary>
        public double tnet_min
        {
            get { return this._tnet_min; }
            set { this._tnet_min = (double)value; }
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
        #endregion attributes

        #region operations
        /// <summary>
        /// Returns a private flag that no member of this class assigns, so a newly constructed
        /// DeckPlate reports false.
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
        /// This initializer runs at construction even though it sits after the methods. As an
        /// instance field without [NonSerialized], it is also part of the serialized state.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        #endregion private fields
    }
}
