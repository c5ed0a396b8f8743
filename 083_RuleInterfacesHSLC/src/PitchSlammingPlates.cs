/*
 * Holds one record of three strings, Panel, Plate and EPP, and ten doubles in a serializable
 * object, each property a direct read or write of its field. Unlike BottomSlammingPlates it has no
 * Betacg; the other value fields match. t_req and sigma_all are stored like any input, so they
 * hold 0.0 until a caller assigns them. ListPitchSlammingPlates holds the instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// Binary serialization writes all private fields, including the metadata flag and reference
    /// string.
    /// </summary>
    [Serializable()]
    public class PitchSlammingPlates
    {
        // Field declarations
        private string _Panel;

        private string _Plate;

        private string _EPP;

        /// <summary>
        /// StartZ and EndZ are never compared, so a reversed or zero-width pair is stored as given.
        /// </summary>
        private double _StartZ;

        private double _EndZ;

        private double _L;

        private double _T;

        private double _V;

        private double _XPos;

        private double _P;

        /// <summary>
        /// The record computes nothing: t_req keeps whatever value was last assigned, whether or
        /// not the inputs have changed since.
        /// </summary>
        private double _t_req;

        private double _sigma_all;

        private double _x_Beta;

        /// <summary>
        /// Only the initializer assigns the flag, so IsMetaDataClass returns false for every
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

        public double x_Beta
        {
            get
            {
                return _x_Beta;
            }

            set
            {
                _x_Beta = value;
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
        /// No member reassigns this field, so GetMetaDataReference always returns the initial
        /// string.
        /// </summary>
        private string _metaDataReference = "";

        // Constructor for PitchSlammingPlates
        public PitchSlammingPlates()
        {
        }
    }
}
