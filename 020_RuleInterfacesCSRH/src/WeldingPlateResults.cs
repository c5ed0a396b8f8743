/*
 * Carries one row of weld results for a plate as a serializable record of identifying strings and
 * numeric values. Each value sits in a private field behind a plain get/set property. Two
 * accessors report a fixed metadata reference and a metadata flag. ListWeldingPlateResults
 * collects these rows and casts untyped entries into them.
 */
using System;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Runtime serialization enabled by this attribute works on fields, so the private fields,
    /// including _metaDataReference and _isMetaDataClass, are stored along with the property
    /// values.
    /// </summary>
    [Serializable]
    public class WeldingPlateResults
    {
        /// <summary>
        /// Every instance starts with "RowMetaData", and nothing in the class reassigns it, so
        /// GetMetaDataReference returns that string for any object created with new.
        /// </summary>
        string _metaDataReference = "RowMetaData";
		private string _PanelScriptID;
		private string _Panel;
		private string _PlateScriptID;
		private string _Name;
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
		/// A raw int: the class maps it to no enum and accepts any value.
		/// </summary>
		private int _WeldingType;
		private double _F_weld70;
		private double _F_weldEnds;
		private double _tleg70;
		private double _tlegEnds;
		private double _tleg_min;
		private double _XPositionInmm;
        /// <summary>
        /// Never assigned within the class, so it stays false on a newly constructed object.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// The setters store whatever they receive: null strings and negative or NaN numbers are
        /// kept as they are.
        /// </summary>
        public string PanelScriptID

        {
    	get {
            return _PanelScriptID;
        }set {
            _PanelScriptID = value;
        }

    }
        public string Panel

        {
    	get {
            return _Panel;
        }set {
            _Panel = value;
        }

    }
        public string PlateScriptID

        {
    	get {
            return _PlateScriptID;
        }set {
            _PlateScriptID = value;
        }

    }
        public string Name

        {
    	get {
            return _Name;
        }set {
            _Name = value;
        }

    }
        public double Number

        {
    	get {
            return _Number;
        }set {
            _Number = value;
        }

    }
        public string WeldingName

        {
    	get {
            return _WeldingName;
        }set {
            _WeldingName = value;
        }

    }
        public double ThicknessOfAbuttingPlate

        {
    	get {
            return _ThicknessOfAbuttingPlate;
        }set {
            _ThicknessOfAbuttingPlate = value;
        }

    }
        public double ReHDeposit

        {
    	get {
            return _ReHDeposit;
        }set {
            _ReHDeposit = value;
        }

    }
        public double T_gap

        {
    	get {
            return _T_gap;
        }set {
            _T_gap = value;
        }

    }
        public double F

        {
    	get {
            return _F;
        }set {
            _F = value;
        }

    }
        public double Lw

        {
    	get {
            return _Lw;
        }set {
            _Lw = value;
        }

    }
        public double S_ctr

        {
    	get {
            return _S_ctr;
        }set {
            _S_ctr = value;
        }

    }
        public double L_weld

        {
    	get {
            return _L_weld;
        }set {
            _L_weld = value;
        }

    }
        public int WeldingType

        {
    	get {
            return _WeldingType;
        }set {
            _WeldingType = value;
        }

    }
        public double F_weld70

        {
    	get {
            return _F_weld70;
        }set {
            _F_weld70 = value;
        }

    }
        public double F_weldEnds

        {
    	get {
            return _F_weldEnds;
        }set {
            _F_weldEnds = value;
        }

    }
        public double tleg70

        {
    	get {
            return _tleg70;
        }set {
            _tleg70 = value;
        }

    }
        public double tlegEnds

        {
    	get {
            return _tlegEnds;
        }set {
            _tlegEnds = value;
        }

    }
        public double tleg_min

        {
    	get {
            return _tleg_min;
        }set {
            _tleg_min = value;
        }

    }
        public double XPositionInmm

        {
    	get {
            return _XPositionInmm;
        }set {
            _XPositionInmm = value;
        }

    }
        /// <summary>
        /// No setter exists for the flag, so this returns false for any object built by new.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
