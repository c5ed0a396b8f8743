/*
 * Holds one record of two strings, Panel and Stiffener, and twelve doubles in a serializable
 * object whose properties read and write their backing fields with no checks. Alongside the
 * stiffener position and requirement fields it carries Pmin and h_0, and none of the values is
 * computed from the others. ListWetDeckSlammingStiffeners collects the instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// Binary serialization picks up every private field here, the metadata flag and reference
    /// string included.
    /// </summary>
    [Serializable()]
    public class WetDeckSlammingStiffeners
    {
        // Field declarations
        private string _Panel;

        private string _Stiffener;

        /// <summary>
        /// A single ZPos stands where the plate records hold a StartZ and EndZ pair.
        /// </summary>
        private double _ZPos;

        private double _L;

        private double _T;

        private double _V;

        private double _XPos;

        private double _P;

        /// <summary>
        /// Pmin is stored beside P with no comparison, so a record with P below Pmin is kept as
        /// given.
        /// </summary>
        private double _Pmin;

        private double _sigma_all;

        private double _h_0;

        /// <summary>
        /// Z_req, tw_req and A_req hold only what a caller stores; changing L, P or any other input
        /// leaves them as they were.
        /// </summary>
        private double _Z_req;

        private double _tw_req;

        private double _A_req;

        /// <summary>
        /// Nothing assigns the flag after this initializer, so IsMetaDataClass returns false for
        /// every instance.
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
        /// No member reassigns this field, so GetMetaDataReference returns the initial string for
        /// every instance.
        /// </summary>
        private string _metaDataReference = "";

        // Constructor for WetDeckSlammingStiffeners
        public WetDeckSlammingStiffeners()
        {
        }
    }
}
