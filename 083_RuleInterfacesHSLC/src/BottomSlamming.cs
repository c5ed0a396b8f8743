/*
 * Stores seven double values, L, T, V, XPos, x_Beta, Betacg and P, in a serializable object whose
 * properties read and write their backing fields with no checks and no derived values. Each value
 * is 0.0 until its setter runs, so a caller creates an instance with the parameterless constructor
 * and assigns what it needs. ListBottomSlamming gathers such instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// With this attribute, binary serialization includes every private field, so the metadata flag
    /// and reference string travel with the seven values.
    /// </summary>
    [Serializable()]
    public class BottomSlamming
    {
        // Field declarations
        private double _L;

        private double _T;

        private double _V;

        private double _XPos;

        private double _x_Beta;

        private double _Betacg;

        private double _P;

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

        // Constructors and methods
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            // Returns the string set in the field's declaration below; no member of the class
            // assigns it again.
            return _metaDataReference;
        }

        private string _metaDataReference = "";

        // Constructor for BottomSlamming
        public BottomSlamming()
        {
        }
    }
}
