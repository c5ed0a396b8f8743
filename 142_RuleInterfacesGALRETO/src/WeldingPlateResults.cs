/*
 * Holds one plate welding result row as get/set properties: the PanelScriptID, Panel,
 * PlateScriptID, Name and WeldingName strings, a double Number, an Int32 WeldingType, and doubles
 * from ThicknessOfAbuttingPlate through XPositionInmm, including the F_weld70/F_weldEnds and
 * tleg70/tlegEnds/tleg_min groups. Nothing is computed; callers store and read values.
 * GetMetaDataReference returns "RowMetaData", like DeckPlate and StiffReq, and
 * ListWeldingPlateResults collects these rows by reference.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [Serializable]
    public class WeldingPlateResults
    {
        #region fields
        /// <summary>
        /// PanelScriptID, Panel and PlateScriptID are separate strings; nothing here keeps them
        /// consistent with one another.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Name;
        /// <summary>
        /// Number is a double rather than an integer, so a whole value such as 3 is held as 3.0 and
        /// a fractional value is kept as given.
        /// </summary>
        private double _Number;
        private string _WeldingName;
        private double _ThicknessOfAbuttingPlate;
        private double _ReHDeposit;
        private double _T_gap;
        private double _F;
        private double _Lw;
        private double _S_ctr;
        private double _L_weld;
        /// <summary>
        /// WeldingType is a plain Int32 with no enum or range check; it defaults to 0 on a new
        /// instance.
        /// </summary>
        private Int32 _WeldingType;
        /// <summary>
        /// F_weld70 and F_weldEnds are set independently. tleg_min is not derived from tleg70 or
        /// tlegEnds here, so a caller that changes either has to update tleg_min too.
        /// </summary>
        private double _F_weld70;
        private double _F_weldEnds;
        private double _tleg70;
        private double _tlegEnds;
        private double _tleg_min;
        /// <summary>
        /// XPositionInmm is stored and returned unchanged; no unit conversion or rounding happens
        /// in this class.
        /// </summary>
        private double _XPositionInmm;
        private bool _isMetaDataClass;
        #endregion fields

        #region attributes
        public string PanelScriptID
        {
            get { return this._PanelScriptID; }
            set { this._PanelScriptID = (string)value; }
        }				
        public string Panel
        {
            get { return this._Panel; }
            set { this._Panel = (string)value; }
        }				
        public string PlateScriptID
        {
            get { return this._PlateScriptID; }
            set { this._PlateScriptID = (string)value; }
        }				
        public string Name
        {
            get { return this._Name; }
            set { this._Name = (string)value; }
        }				
        public double Number
        {
            get { return this._Number; }
            set { this._Number = (double)value; }
        }				
        public string WeldingName
        {
            get { return this._WeldingName; }
            set { this._WeldingName = (string)value; }
        }				
        public double ThicknessOfAbuttingPlate
        {
            get { return this._ThicknessOfAbuttingPlate; }
            set { this._ThicknessOfAbuttingPlate = (double)value; }
        }				
        public double ReHDeposit
        {
            get { return this._ReHDeposit; }
            set { this._ReHDeposit = (double)value; }
        }				
        public double T_gap
        {
            get { return this._T_gap; }
            set { this._T_gap = (double)value; }
        }				
        public double F
        {
            get { return this._F; }
            set { this._F = (double)value; }
        }				
        public double Lw
        {
            get { return this._Lw; }
            set { this._Lw = (double)value; }
        }				
        public double S_ctr
        {
            get { return this._S_ctr; }
            set { this._S_ctr = (double)value; }
        }				
        public double L_weld
        {
            get { return this._L_weld; }
            set { this._L_weld = (double)value; }
        }				
        public Int32 WeldingType
        {
            get { return this._WeldingType; }
            set { this._WeldingType = (Int32)value; }
        }				
        public double F_weld70
        {
            get { return this._F_weld70; }
            set { this._F_weld70 = (double)value; }
        }				
        public double F_weldEnds
        {
            get { return this._F_weldEnds; }
            set { this._F_weldEnds = (double)value; }
        }				
        public double tleg70
        {
            get { return this._tleg70; }
            set { this._tleg70 = (double)value; }
        }				
        public double tlegEnds
        {
            get { return this._tlegEnds; }
            set { this._tlegEnds = (double)value; }
        }				
        public double tleg_min
        {
            get { return this._tleg_min; }
            set { this._tleg_min = (double)value; }
        }				
        public double XPositionInmm
        {
            get { return this._XPositionInmm; }
            set { this._XPositionInmm = (double)value; }
        }				
        #endregion attributes

        #region operations
        /// <summary>
        /// Returns a private flag that nothing in this class sets, so a freshly constructed
        /// WeldingPlateResults reports false.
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
        /// The initializer runs at construction, and the value is serialized along with the other
        /// instance fields.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        #endregion private fields
    }
}
