/*
 * Holds one record of three strings, Panel, TransverseStiffener and LCP, twelve doubles and one
 * object-typed A_req in a serializable object whose properties simply read and write their backing
 * fields. Nothing links the fields: T_bal and T, or P_FB and the required values, are each stored
 * as assigned. A_req differs from the other values because it starts as null and can hold any
 * type. ListBowImpactTransverseStiffener collects the instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// Binary serialization walks every private field, so whatever object is placed in A_req must
    /// itself be serializable for the record to serialize; a boxed double is.
    /// </summary>
    [Serializable()]
    public class BowImpactTransverseStiffener
    {
        // Field declarations
        private string _Panel;

        private string _TransverseStiffener;

        private string _LCP;

        /// <summary>
        /// The property is spelled Zpos here, unlike ZPos in the other stiffener records, so
        /// anything that reads it by name must use this spelling.
        /// </summary>
        private double _Zpos;

        private double _L;

        private double _T;

        /// <summary>
        /// T_bal and T are separate fields; setting one leaves the other unchanged.
        /// </summary>
        private double _T_bal;

        private double _V;

        private double _XPos;

        private double _alpha;

        private double _beta;

        /// <summary>
        /// This record has P_FB and no property named P, unlike the other records in the namespace.
        /// </summary>
        private double _P_FB;

        private double _tw_req;

        private double _Z_req;

        /// <summary>
        /// Typed object rather than double like A_req in the other stiffener records: it starts as
        /// null rather than 0.0 and accepts any value. A double stored here is boxed, so a reader
        /// must unbox it, as in (double)A_req, which throws InvalidCastException if another type is
        /// stored and NullReferenceException if it is null.
        /// </summary>
        private object _A_req;

        private double _e_extent;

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

        public string TransverseStiffener
        {
            get
            {
                return _TransverseStiffener;
            }

            set
            {
                _TransverseStiffener = value;
            }
        }

        public string LCP
        {
            get
            {
                return _LCP;
            }

            set
            {
                _LCP = value;
            }
        }

        public double Zpos
        {
            get
            {
                return _Zpos;
            }

            set
            {
                _Zpos = value;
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

        public double T_bal
        {
            get
            {
                return _T_bal;
            }

            set
            {
                _T_bal = value;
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

        public double P_FB
        {
            get
            {
                return _P_FB;
            }

            set
            {
                _P_FB = value;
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

        public object A_req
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
        /// No member assigns this again, so GetMetaDataReference returns the initial string for
        /// every instance.
        /// </summary>
        private string _metaDataReference = "";

        // Constructor for BowImpactTransverseStiffener
        public BowImpactTransverseStiffener()
        {
        }
    }
}
