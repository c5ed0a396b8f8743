/*
 * Holds one row of deck results as plain settable values: panel, load, vehicle and frame
 * identifiers, xAPm, four a/b values, tnet values, pressures, az values and Ca coefficients. Each
 * property only reads or writes its own backing field, with no checks or derived values, so
 * whatever a caller stores comes back unchanged. ListDeckResult collects these rows and converts
 * them to and from untyped object lists and arrays.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Serializers that honour [Serializable] store every field, private ones included, so renaming
    /// or removing a backing field changes the stored form of earlier data.
    /// </summary>
    [Serializable]
    public class DeckResult 
    {
        /// <summary>
        /// Sets nothing, so a new row has 0 for every int and double, null for every string and
        /// false for _isMetaDataClass until a caller fills it in.
        /// </summary>
        public DeckResult()
        {
        }

        /// <summary>
        /// Returned as is by GetMetaDataReference; nothing in the class reassigns it, so every
        /// instance reports the same reference.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        private int _PanelNo;
        /// <summary>
        /// PanelNo, LoadNo, sPanelId and sVehicleId are the only properties here with Name,
        /// ParameterType, ColumnType, ColumnVisible and Description attributes, so code reading
        /// those attributes by reflection finds just these four.
        /// </summary>
        [Name("Panel no")]
         [ParameterType("int")]
         [ColumnType("1")]
         [ColumnVisible("0")]
         [Description("Panel number")]
 
 
  
    public int PanelNo 
    { 
      get{ return this._PanelNo ; } 
      set{ this._PanelNo = value ; } 
     } 
        private int _LoadNo;
        [Name("Load no")]
         [ParameterType("int")]
         [ColumnType("1")]
         [ColumnVisible("0")]
         [Description("Load number")]


    public int LoadNo
        {
            get { return this._LoadNo; }
            set { this._LoadNo = value; }
        }
        private string _sPanelId;
        [Name("Panel name")]
         [ParameterType("string")]
         [ColumnType("1")]
         [ColumnVisible("0")]
         [Description("Panel name")]
 
 
  
    public string sPanelId 
    { 
      get{ return this._sPanelId ; } 
      set{ this._sPanelId = value ; } 
     } 
        private string _sVehicleId;
        [Name("Vehicle name")]
         [ParameterType("string")]
         [ColumnType("1")]
         [ColumnVisible("0")]
         [Description("Vehicle/load name")]
 
 
  
    public string sVehicleId 
    { 
      get{ return this._sVehicleId ; } 
      set{ this._sVehicleId = value ; } 
     } 
 
        /// <summary>
        /// From here on no property has attributes, and setters store null strings or NaN doubles
        /// unchanged.
        /// </summary>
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
        /// The tnet group covers the four _para/_perp by _harb/_sea combinations plus tnet_min,
        /// which is stored on its own rather than computed from the other four, so a caller must
        /// set it alongside them.
        /// </summary>
        private double _tnet_para_harb;
        public double tnet_para_harb
        {
            get { return this._tnet_para_harb; }
            set { this._tnet_para_harb = value; }
        }

        private double _tnet_para_sea;
        public double tnet_para_sea
        {
            get { return this._tnet_para_sea; }
            set { this._tnet_para_sea = value; }
        }

        private double _tnet_perp_harb;
        public double tnet_perp_harb
        {
            get { return this._tnet_perp_harb; }
            set { this._tnet_perp_harb = value; }
        }

        private double _tnet_perp_sea;
        public double tnet_perp_sea
        {
            get { return this._tnet_perp_sea; }
            set { this._tnet_perp_sea = value; }
        }

        private double _tnet_min;
        public double tnet_min
        {
            get { return this._tnet_min; }
            set { this._tnet_min = value; }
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
        /// The _harb and _sea variants of Pressure and az are independent of the plain Pressure and
        /// az; setting one never updates another.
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
        /// The Ca coefficients use the same _para/_perp by _harb/_sea layout as the tnet values.
        /// </summary>
        private double _Ca_para_harb;
        public double Ca_para_harb
        {
            get { return this._Ca_para_harb; }
            set { this._Ca_para_harb = value; }
        }

        private double _Ca_para_sea;
        public double Ca_para_sea
        {
            get { return this._Ca_para_sea; }
            set { this._Ca_para_sea = value; }
        }

        private double _Ca_perp_harb;
        public double Ca_perp_harb
        {
            get { return this._Ca_perp_harb; }
            set { this._Ca_perp_harb = value; }
        }

        private double _Ca_perp_sea;
        public double Ca_perp_sea
        {
            get { return this._Ca_perp_sea; }
            set { this._Ca_perp_sea = value; }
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
