/*
 * Holds one record of three strings, Panel, Plate and EPP, and eleven doubles in a serializable
 * object, with each property a plain read or write of its backing field. Nothing is derived here:
 * t_req and sigma_all are stored just like StartZ, L or P, so they hold 0.0 until some caller
 * assigns them. The strings start as null. ListBottomSlammingPlates collects the instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;

    /// <summary>
    /// Binary serialization of this type covers all private fields, including the metadata flag and
    /// reference string declared further down.
    /// </summary>
    [Serializable()]
    public class BottomSlammingPlates
    {
        // Field declarations
        private string _Panel;

        private string _Plate;

        private string _EPP;

        /// <summary>
        /// StartZ and EndZ are set independently and never compared, so equal or reversed pairs are
        /// stored exactly as given.
        /// </summary>
        private double _StartZ;

        private double _EndZ;

        private double _L;

        private double _T;

        private double _V;

        private double _XPos;

        private double _P;

        private double _Betacg;

        private double _x_Beta;

        /// <summary>
        /// Setters accept any double, including negative values, NaN and infinities; nothing in the
        /// class rejects or clamps them.
        /// </summary>
        private double _t_req;

        private double _sigma_all;

        /// <summary>
        /// No member assigns this after initialization, so IsMetaDataClass returns false for every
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
        /// The field is declared after the method that reads it, but field initializers run before
        /// the constructor body, so the getter never sees it unassigned.
        /// </summary>
        private string _metaDataReference = "";

        // Constructor for BottomSlammingPlates
        public BottomSlammingPlates()
        {
        }
    }
}
