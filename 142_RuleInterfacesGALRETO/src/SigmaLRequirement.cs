using System;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Marked serializable, so renaming or retyping a private field changes the binary serialized
    /// form of existing data.
    /// </summary>
    [System.Serializable()]
    public class SigmaLRequirement
    {
        /// <summary>
        /// Metadata generated class ID
        /// </summary>
        private string _metaDataReference = "";

        /// <summary>
        /// Never assigned in this class, so it stays false unless set through serialization or
        /// reflection.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Attribute: XPos
        /// </summary>
        private double _XPos;

        /// <summary>
        /// Attribute: LoadScenario
        /// </summary>
        private string _LoadScenario;

        /// <summary>
        /// Attribute: SagHog
        /// </summary>
        private string _SagHog;

        /// <summary>
        /// Attribute: Position
        /// </summary>
        private string _Position;

        /// <summary>
        /// Attribute: Msw
        /// </summary>
        private double _Msw;

        /// <summary>
        /// Attribute: Mwv
        /// </summary>
        private double _Mwv;

        /// <summary>
        /// Attribute: Z_A_gross
        /// </summary>
        private double _Z_A_gross;

        /// <summary>
        /// Attribute: MaterialFactor
        /// </summary>
        private double _MaterialFactor;

        /// <summary>
        /// Attribute: Sigma_L
        /// </summary>
        private double _Sigma_L;

        /// <summary>
        /// Attribute: Sigma_L_perm
        /// </summary>
        private double _Sigma_L_perm;

        /// <summary>
        /// Attribute: RequirementOK
        /// </summary>
        private string _RequirementOK;

        /// <summary>
        /// Attribute: XPos
        /// </summary>
        public double XPos
        {
            // Plain field access with no validation; any double, including NaN or negative, is
            // stored as given.
            get
            {
                return _XPos;
            }
            set
            {
                _XPos = value;
            }
        }
        /// <summary>
        /// Attribute: LoadScenario
        /// </summary>
        public string LoadScenario
        {
            // Strings default to null, not empty, until set.
            get
            {
                return _LoadScenario;
            }
            set
            {
                _LoadScenario = value;
            }
        }
        /// <summary>
        /// Attribute: SagHog
        /// </summary>
        public string SagHog
        {
            get
            {
                return _SagHog;
            }
            set
            {
                _SagHog = value;
            }
        }
        /// <summary>
        /// Attribute: Position
        /// </summary>
        public string Position
        {
            get
            {
                return _Position;
            }
            set
            {
                _Position = value;
            }
        }
        /// <summary>
        /// Attribute: Msw
        /// </summary>
        public double Msw
        {
            get
            {
                return _Msw;
            }
            set
            {
                _Msw = value;
            }
        }
        /// <summary>
        /// Attribute: Mwv
        /// </summary>
        public double Mwv
        {
            get
            {
                return _Mwv;
            }
            set
            {
                _Mwv = value;
            }
        }
        /// <summary>
        /// Attribute: Z_A_gross
        /// </summary>
        public double Z_A_gross
        {
            get
            {
                return _Z_A_gross;
            }
            set
            {
                _Z_A_gross = value;
            }
        }
        /// <summary>
        /// Attribute: MaterialFactor
        /// </summary>
        public double MaterialFactor
        {
            get
            {
                return _MaterialFactor;
            }
            set
            {
                _MaterialFactor = value;
            }
        }
        /// <summary>
        /// Attribute: Sigma_L
        /// </summary>
        public double Sigma_L
        {
            get
            {
                return _Sigma_L;
            }
            // Stored as supplied; nothing here computes it from the moment, section modulus or
            // material fields.
            set
            {
                _Sigma_L = value;
            }
        }
        /// <summary>
        /// Attribute: Sigma_L_perm
        /// </summary>
        public double Sigma_L_perm
        {
            get
            {
                return _Sigma_L_perm;
            }
            // Held independently of Sigma_L; no comparison against it happens in this class.
            set
            {
                _Sigma_L_perm = value;
            }
        }
        /// <summary>
        /// Attribute: RequirementOK
        /// </summary>
        public string RequirementOK
        {
            // Kept as text rather than a bool, so callers must agree on the values used for pass
            // and fail.
            get
            {
                return _RequirementOK;
            }
            set
            {
                _RequirementOK = value;
            }
        }

        /// <summary>
        /// Determines whether the current instance is a metadata-generated class
        /// </summary>
        /// <returns>returns true/false</returns>
        public bool IsMetaDataClass()
        {
            // Returns the flag as stored, with no lookup.
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the metadata class reference ID
        /// </summary>
        public string GetMetaDataReference()
        {
            // Defaults to an empty string, not null, when no reference was set.
            return _metaDataReference;
        }
    }
}
