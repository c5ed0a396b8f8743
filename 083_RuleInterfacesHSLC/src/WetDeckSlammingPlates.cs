/*
 * Holds one record of three strings, Panel, Plate and EPP, and eleven doubles in a serializable
 * object, each property reading or writing its own field directly. It carries Pmin and h_0 from
 * WetDeckSlamming alongside the plate fields, and t_req and sigma_all are plain stored values.
 * Strings start as null and doubles as 0.0. ListWetDeckSlammingPlates holds the instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// Binary serialization includes every private field, including the metadata flag and reference
    /// string.
    /// </summary>
    [Serializable()]
    public class WetDeckSlammingPlates
    {
        // Field declarations
        private string _Panel;

        private string _Plate;

        private string _EPP;

        /// <summary>
        /// StartZ and EndZ are stored independently, so a reversed or equal pair passes through
        /// unchanged.
        /// </summary>
        private double _StartZ;

        private double _EndZ;

        private double _L;

        private double _T;

        private double _V;

        private double _XPos;

        private double _P;

        /// <summary>
        /// Pmin and P are not linked: setting P below Pmin is accepted, and neither setter adjusts
        /// the other field.
        /// </summary>
        private double _Pmin;

        private double _sigma_all;

        /// <summary>
        /// h_0 has no default other than 0.0, so a record read before h_0 is set cannot be told
        /// apart from one that holds a real zero.
        /// </summary>
        private double _h_0;

        private double _t_req;

        /// <summary>
        /// The initializer is the only assignment, so IsMetaDataClass returns false for every
        /// instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        // Field definitions

        public string Panel
        {
            get
            {
                return _Panel;
            }

            set
            {
                _Panel = value;
            }
        }

        public string Plate
        {
            get
            {
                return _Plate;
            }

            set
            {
                _Plate = value;
            }
        }

        public string EPP
        {
            get
            {
                return _EPP;
            }

            set
            {
                _EPP = value;
            }
        }

        public double StartZ
        {
            get
            {
                return _StartZ;
            }

            set
            {
                _StartZ = value;
            }
        }

        public double EndZ
        {
            get
            {
                return _EndZ;
            }

            set
            {
                _EndZ = value;
            }
        }

        public double L
        {
            get
            {
                return _L;
            }

            set
            {
                _L = value;
            }
        }

        public double T
        {
            get
            {
                return _T;
            }

            set
            {
                _T = value;
            }
        }

        public double V
        {
            get
            {
                return _V;
            }

            set
            {
                _V = value;
            }
        }

        public double XPos
        {
            get
            {
                return _XPos;
            }

            set
            {
                _XPos = value;
            }
        }

        public double P
        {
            get
            {
                return _P;
            }

            set
            {
                _P = value;
            }
        }

        public double Pmin
        {
            get
            {
                return _Pmin;
            }

            set
            {
                _Pmin = value;
            }
        }

        public double sigma_all
        {
            get
            {
                return _sigma_all;
            }

            set
            {
                _sigma_all = value;
            }
        }

        public double h_0
        {
            get
            {
                return _h_0;
            }

            set
            {
                _h_0 = value;
            }
        }

        public double t_req
        {
            get
            {
                return _t_req;
            }

            set
            {
                _t_req = value;
            }
        }

        // Constructors and methods
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// No member reassigns this field, so the initial string is what GetMetaDataReference
        /// returns.
        /// </summary>
        private string _metaDataReference = "";

        // Constructor for WetDeckSlammingPlates
        public WetDeckSlammingPlates()
        {
        }
    }
}
