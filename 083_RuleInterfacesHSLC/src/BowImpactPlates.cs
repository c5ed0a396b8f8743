/*
 * Holds one record of three strings, Panel, Plate and EPP, and thirteen doubles in a serializable
 * object, with each property reading or writing its own backing field. Alongside the position and
 * value fields shared with the other plate records, it adds alpha, beta, h_0 and e_extent, and it
 * has no x_Beta or Betacg. No property computes anything, so t_req and sigma_all hold only what a
 * caller stores. ListBowImpactPlates holds the instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// Binary serialization of this type writes all private fields, including the metadata flag and
    /// reference string.
    /// </summary>
    [Serializable()]
    public class BowImpactPlates
    {
        // Field declarations
        private string _Panel;

        private string _Plate;

        private string _EPP;

        /// <summary>
        /// StartZ and EndZ are independent; a record with EndZ below StartZ, or with both equal, is
        /// accepted unchanged.
        /// </summary>
        private double _StartZ;

        private double _EndZ;

        private double _L;

        private double _T;

        private double _V;

        private double _XPos;

        /// <summary>
        /// alpha and beta are stored independently, with no range or relation checked, so any pair
        /// of doubles is accepted.
        /// </summary>
        private double _alpha;

        private double _beta;

        private double _P;

        private double _sigma_all;

        private double _t_req;

        /// <summary>
        /// h_0 and e_extent default to 0.0 like every other double here, so a record read before
        /// they are set cannot be told apart from one that holds a real zero.
        /// </summary>
        private double _h_0;

        private double _e_extent;

        /// <summary>
        /// Nothing reassigns this after the initializer, so IsMetaDataClass returns false for every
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

        public double alpha
        {
            get
            {
                return _alpha;
            }

            set
            {
                _alpha = value;
            }
        }

        public double beta
        {
            get
            {
                return _beta;
            }

            set
            {
                _beta = value;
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

        public double e_extent
        {
            get
            {
                return _e_extent;
            }

            set
            {
                _e_extent = value;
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
        /// No member reassigns this field, so GetMetaDataReference returns its initial string for
        /// every instance.
        /// </summary>
        private string _metaDataReference = "";

        // Constructor for BowImpactPlates
        public BowImpactPlates()
        {
        }
    }
}
