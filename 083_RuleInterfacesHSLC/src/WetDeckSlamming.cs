/*
 * Holds seven double values, L, T, V, XPos, h_0, P and Pmin, in a serializable object whose
 * properties only read and write their backing fields. P and Pmin are separate stored values, and
 * nothing here compares them or picks the larger. ListWetDeckSlamming gathers the instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// Binary serialization covers each private field, including the metadata flag and reference
    /// string.
    /// </summary>
    [Serializable()]
    public class WetDeckSlamming
    {
        // Field declarations
        private double _L;

        private double _T;

        private double _V;

        private double _XPos;

        private double _h_0;

        private double _P;

        /// <summary>
        /// The class never relates Pmin to P: a record with P below Pmin is stored unchanged, and
        /// any comparison between them is left to the code that reads the record.
        /// </summary>
        private double _Pmin;

        /// <summary>
        /// Only this initializer assigns the flag, so IsMetaDataClass returns false for every
        /// instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        // Field definitions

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

        // Constructors and methods
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        private string _metaDataReference = "";

        // Constructor for WetDeckSlamming
        public WetDeckSlamming()
        {
        }
    }
}
