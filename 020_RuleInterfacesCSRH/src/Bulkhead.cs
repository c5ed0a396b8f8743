/*
 * Holds one bulkhead input record as plain read/write properties, each backed by a private field,
 * with no validation or conversion, so whatever a caller or deserializer assigns is returned
 * unchanged. Besides a Tier number, the record keeps two separate groups of values, one for the
 * plate and one for the stiffener, each with its own pressure, load set name and x, y, z load
 * point. Several flags are kept as text. Two methods expose metadata fields that no member writes
 * after construction.
 */
using System;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// [Serializable] lets runtime serialization write every instance field, private ones included,
    /// so the two metadata fields are stored along with the property values.
    /// </summary>
    [Serializable]
    public class Bulkhead
    {
        #region fields
        /// <summary>
        /// If left unset, Tier reads 0, as do all numeric fields below; string fields read null.
        /// </summary>
        private int _Tier;
        public int Tier 
        { 
            get { return _Tier; } 
            set { _Tier = value; } 
        }


        private double _sigYd_plate;
        public double sigYd_plate 
        { 
            get { return _sigYd_plate; } 
            set { _sigYd_plate = value; } 
        }


        /// <summary>
        /// Flags such as this one are stored as strings, not bools, and the class does not parse
        /// them, so any text or null is kept exactly as assigned.
        /// </summary>
        private string _expPartOfMachCasing;
        public string expPartOfMachCasing 
        { 
            get { return _expPartOfMachCasing; } 
            set { _expPartOfMachCasing = value; } 
        }


        private double _sigYd_stiffener;
        public double sigYd_stiffener 
        { 
            get { return _sigYd_stiffener; } 
            set { _sigYd_stiffener = value; } 
        }


        private double _stiffSpacing;
        public double stiffSpacing 
        { 
            get { return _stiffSpacing; } 
            set { _stiffSpacing = value; } 
        }


        private double _stiffSpan;
        public double stiffSpan 
        { 
            get { return _stiffSpan; } 
            set { _stiffSpan = value; } 
        }


        private string _stiffIsFixed;
        public string stiffIsFixed 
        { 
            get { return _stiffIsFixed; } 
            set { _stiffIsFixed = value; } 
        }


        private double _tgr;
        public double tgr 
        { 
            get { return _tgr; } 
            set { _tgr = value; } 
        }


        private double _Zgr;
        public double Zgr 
        { 
            get { return _Zgr; } 
            set { _Zgr = value; } 
        }


        /// <summary>
        /// Pressure, load set name and load point come in two independent groups, Plate and Stiff,
        /// that share no storage, so setting one group leaves the other as it was.
        /// </summary>
        private double _designPressPlate;
        public double designPressPlate 
        { 
            get { return _designPressPlate; } 
            set { _designPressPlate = value; } 
        }


        private string _desLoadSetPlate;
        public string desLoadSetPlate 
        { 
            get { return _desLoadSetPlate; } 
            set { _desLoadSetPlate = value; } 
        }


        private string _isFrontBhdProtectedBehindOtherDeckhouse;
        public string isFrontBhdProtectedBehindOtherDeckhouse 
        { 
            get { return _isFrontBhdProtectedBehindOtherDeckhouse; } 
            set { _isFrontBhdProtectedBehindOtherDeckhouse = value; } 
        }


        /// <summary>
        /// The load point is three separate doubles rather than one structure, so x, y and z must
        /// each be set; any coordinate left unset reads 0.
        /// </summary>
        private double _xLoadPointPlate;
        public double xLoadPointPlate 
        { 
            get { return _xLoadPointPlate; } 
            set { _xLoadPointPlate = value; } 
        }


        private double _yLoadPointPlate;
        public double yLoadPointPlate 
        { 
            get { return _yLoadPointPlate; } 
            set { _yLoadPointPlate = value; } 
        }


        private double _zLoadPointPlate;
        public double zLoadPointPlate 
        { 
            get { return _zLoadPointPlate; } 
            set { _zLoadPointPlate = value; } 
        }


        private string _isVerticalStiff;
        public string isVerticalStiff 
        { 
            get { return _isVerticalStiff; } 
            set { _isVerticalStiff = value; } 
        }


        private double _designPressStiff;
        public double designPressStiff 
        { 
            get { return _designPressStiff; } 
            set { _designPressStiff = value; } 
        }


        private string _desLoadSetStiff;
        public string desLoadSetStiff 
        { 
            get { return _desLoadSetStiff; } 
            set { _desLoadSetStiff = value; } 
        }


        private double _xLoadPointStiff;
        public double xLoadPointStiff 
        { 
            get { return _xLoadPointStiff; } 
            set { _xLoadPointStiff = value; } 
        }


        private double _yLoadPointStiff;
        public double yLoadPointStiff 
        { 
            get { return _yLoadPointStiff; } 
            set { _yLoadPointStiff = value; } 
        }


        private double _zLoadPointStiff;
        public double zLoadPointStiff 
        { 
            get { return _zLoadPointStiff; } 
            set { _zLoadPointStiff = value; } 
        }

        #endregion

        #region MetaData

        /// <summary>
        /// Only the initializer assigns this field within the class, so IsMetaDataClass reports
        /// false unless runtime deserialization restores another value.
        /// </summary>
        private bool _isMetaDataClass = false;

        public bool IsMetaDataClass() 
        {
            return _isMetaDataClass; 
        } 

        /// <summary>
        /// Likewise assigned only by its initializer; GetMetaDataReference returns it as is.
        /// </summary>
        private string _metaDataReference = "";

        public string GetMetaDataReference() 
        {
            return _metaDataReference; 
        }

        #endregion
    }
}
