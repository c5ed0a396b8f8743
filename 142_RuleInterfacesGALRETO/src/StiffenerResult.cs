/*
 * Holds one row of stiffener results as plain settable values: panel, load, vehicle and frame
 * identifiers, xAPm, four a/b values, Znet values in _para/_perp and _harb/_sea combinations with
 * Znet_min and Asnet_min, pressures, az values, Cs coefficients and twReq_min. Each property only
 * reads or writes its backing field, with no validation or derived values. It shares its
 * identifying and pressure fields with DeckResult, but none of its properties carries attributes.
 * ListStiffenerResult collects these rows and converts them to and from object lists and arrays.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Serializers that honour [Serializable] store all fields, private ones included, so renaming
    /// or removing a backing field changes the stored form of earlier data.
    /// </summary>
    [Serializable]
    public class StiffenerResult 
    {
        /// <summary>
        /// Assigns nothing, so every int and double starts at 0, every string at null and
        /// _isMetaDataClass at false until a caller sets them.
        /// </summary>
        public StiffenerResult()
        {
        }

        /// <summary>
        /// Returned unchanged by GetMetaDataReference; this class never reassigns it, and its value
        /// differs from the one DeckResult uses.
        /// </summary>
        private string _metaDataReference = "";
        private int _PanelNo;
        public int PanelNo
        {
            get { return this._PanelNo; }
            set { this._PanelNo = value; }
        }
        private int _LoadNo;
        public int LoadNo
        {
            get { return this._LoadNo; }
            set { this._LoadNo = value; }
        }
        private string _sPanelId;
        public string sPanelId
        {
            get { return this._sPanelId; }
            set { this._sPanelId = value; }
        }
        private string _sVehicleId;
        public string sVehicleId
        {
            get { return this._sVehicleId; }
            set { this._sVehicleId = value; }
        }
        private string _sFrame;
        public string sFrame
        {
            get { return this._sFrame; }
            set { this._sFrame = value; }
        }
        private double _xAPm;
        public double xAPm
        {
            get { return this._xAPm; }
            set { this._xAPm = value; }
        }
        private double _a_para;
        public double a_para
        {
            get { return this._a_para; }
            set { this._a_para = value; }
        }
        private double _b_para;
        public double b_para
        {
            get { return this._b_para; }
            set { this._b_para = value; }
        }
        private double _a_perp;
        public double a_perp
        {
            get { return this._a_perp; }
            set { this._a_perp = value; }
        }
        private double _b_perp;
        public double b_perp
        {
            get { return this._b_perp; }
            set { this._b_perp = value; }
        }
        /// <summary>
        /// The four Znet combinations are independent fields, and Znet_min below is stored on its
        /// own rather than computed from them, so it must be set separately.
        /// </summary>
        private double _Znet_para_harb;
        public double Znet_para_harb
        {
            get { return this._Znet_para_harb; }
            set { this._Znet_para_harb = value; }
        }
        private double _Znet_para_sea;
        public double Znet_para_sea
        {
            get { return this._Znet_para_sea; }
            set { this._Znet_para_sea = value; }
        }
        private double _Znet_perp_harb;
        public double Znet_perp_harb
        {
            get { return this._Znet_perp_harb; }
            set { this._Znet_perp_harb = value; }
        }
        private double _Znet_perp_sea;
        public double Znet_perp_sea
        {
            get { return this._Znet_perp_sea; }
            set { this._Znet_perp_sea = value; }
        }
        private double _Znet_min;
        public double Znet_min
        {
            get { return this._Znet_min; }
            set { this._Znet_min = value; }
        }
        /// <summary>
        /// Stored independently of the Znet values; nothing in the class relates the two.
        /// </summary>
        private double _Asnet_min;
        public double Asnet_min
        {
            get { return this._Asnet_min; }
            set { this._Asnet_min = value; }
        }
        private string _Condition;
        public string Condition
        {
            get { return this._Condition; }
            set { this._Condition = value; }
        }
        private double _Pressure;
        public double Pressure
        {
            get { return this._Pressure; }
            set { this._Pressure = value; }
        }
        private double _az;
        public double az
        {
            get { return this._az; }
            set { this._az = value; }
        }
        /// <summary>
        /// Pressure, az and their _harb/_sea variants are separate fields; setting one leaves the
        /// others untouched.
        /// </summary>
        private double _Pressure_harb;
        public double Pressure_harb
        {
            get { return this._Pressure_harb; }
            set { this._Pressure_harb = value; }
        }
        private double _Pressure_sea;
        public double Pressure_sea
        {
            get { return this._Pressure_sea; }
            set { this._Pressure_sea = value; }
        }
        private double _az_harb;
        public double az_harb
        {
            get { return this._az_harb; }
            set { this._az_harb = value; }
        }
        private double _az_sea;
        public double az_sea
        {
            get { return this._az_sea; }
            set { this._az_sea = value; }
        }
        /// <summary>
        /// Cs coefficients follow the same _para/_perp by _harb/_sea layout as the Znet group.
        /// </summary>
        private double _Cs_para_harb;
        public double Cs_para_harb
        {
            get { return this._Cs_para_harb; }
            set { this._Cs_para_harb = value; }
        }
        private double _Cs_para_sea;
        public double Cs_para_sea
        {
            get { return this._Cs_para_sea; }
            set { this._Cs_para_sea = value; }
        }
        private double _Cs_perp_harb;
        public double Cs_perp_harb
        {
            get { return this._Cs_perp_harb; }
            set { this._Cs_perp_harb = value; }
        }
        private double _Cs_perp_sea;
        public double Cs_perp_sea
        {
            get { return this._Cs_perp_sea; }
            set { this._Cs_perp_sea = value; }
        }
        /// <summary>
        /// Another standalone minimum; like the other doubles it stays 0 until set.
        /// </summary>
        private double _twReq_min;
        public double twReq_min
        {
            get { return this._twReq_min; }
            set { this._twReq_min = value; }
        }
        /// <summary>
        /// No member of this class assigns this field, so IsMetaDataClass reports false for an
        /// instance built by the constructor.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass() { return _isMetaDataClass; }
        public string GetMetaDataReference() { return _metaDataReference; }
  }
}
