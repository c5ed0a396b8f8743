using System;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Marked serializable, so renaming or retyping a private field changes the binary serialized
    /// form of existing data.
    /// </summary>
    [System.Serializable()]
    public class HullGirderLoad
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
        /// Attribute: LoadCondition
        /// </summary>
        private string _LoadCondition;

        /// <summary>
        /// Attribute: LoadCase
        /// </summary>
        private string _LoadCase;

        /// <summary>
        /// Attribute: LoadName
        /// </summary>
        private string _LoadName;

        /// <summary>
        /// Attribute: LoadValue
        /// </summary>
        private double _LoadValue;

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
            // Strings default to null, not empty, until set; scenario, condition, case and name
            // are free text with no checks here.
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
        /// Attribute: LoadCondition
        /// </summary>
        public string LoadCondition
        {
            get
            {
                return _LoadCondition;
            }
            set
            {
                _LoadCondition = value;
            }
        }
        /// <summary>
        /// Attribute: LoadCase
        /// </summary>
        public string LoadCase
        {
            get
            {
                return _LoadCase;
            }
            set
            {
                _LoadCase = value;
            }
        }
        /// <summary>
        /// Attribute: LoadName
        /// </summary>
        public string LoadName
        {
            get
            {
                return _LoadName;
            }
            set
            {
                _LoadName = value;
            }
        }
        /// <summary>
        /// Attribute: LoadValue
        /// </summary>
        public double LoadValue
        {
            get
            {
                return _LoadValue;
            }
            // Stored as supplied with no unit conversion or range check.
            set
            {
                _LoadValue = value;
            }
        }

        /// <summary>
        /// Determines whether the current instance is a metadata-generated class
        /// </summary>
        /// <returns>returns true/false</returns>
        public bool IsMetaDataClass()
        {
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
