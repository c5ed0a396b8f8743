/*
 * Holds one record of two strings, Panel and Stiffener, and twelve doubles in a serializable
 * object whose properties are plain reads and writes of their backing fields. Z_req, tw_req and
 * A_req sit beside ZPos, L, P and the rest with no formula linking them, so each keeps whatever
 * was last assigned, or 0.0 if it was never set. ListBottomSlammingStiffeners stores the
 * instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// Binary serialization picks up every private field here, including the metadata flag and
    /// reference string.
    /// </summary>
    [Serializable()]
    public class BottomSlammingStiffeners
    {
        // Field declarations
        private string _Panel;

        private string _Stiffener;

        /// <summary>
        /// The stiffener record carries a single ZPos, where the plate records carry a StartZ and
        /// EndZ pair.
        /// </summary>
        private double _ZPos;

        private double _L;

        private double _T;

        private double _V;

        private double _XPos;

        private double _P;

        private double _sigma_all;

        private double _x_Beta;

        private double _Z_req;

        /// <summary>
        /// Betacg appears in this record and in BottomSlamming but not in PitchSlammingStiffeners,
        /// so that type has no matching property for the value.
        /// </summary>
        private double _Betacg;

        private double _tw_req;

        private double _A_req;

        /// <summary>
        /// Only this initializer sets the flag, so IsMetaDataClass returns false for every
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

        public string Stiffener
        {
            get
            {
                return _Stiffener;
            }

            set
            {
                _Stiffener = value;
            }
        }

        public double ZPos
        {
            get
            {
                return _ZPos;
            }

            set
            {
                _ZPos = value;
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

        public double Z_req
        {
            get
            {
                return _Z_req;
            }

            set
            {
                _Z_req = value;
            }
        }

        public double Betacg
        {
            get
            {
                return _Betacg;
            }

            set
            {
                _Betacg = value;
            }
        }

        public double tw_req
        {
            get
            {
                return _tw_req;
            }

            set
            {
                _tw_req = value;
            }
        }

        public double A_req
        {
            get
            {
                return _A_req;
            }

            set
            {
                _A_req = value;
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
        /// The initializer runs before any method can be called; because no member reassigns the
        /// field, GetMetaDataReference returns the initial string every time.
        /// </summary>
        private string _metaDataReference = "";

        // Constructor for BottomSlammingStiffeners
        public BottomSlammingStiffeners()
        {
        }
    }
}
